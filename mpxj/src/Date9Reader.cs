/*
 * Copies a task's ninth custom date from MPXJ, converted through JavaDate, onto the task. A null
 * date assigns null and clears any earlier value.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Date9Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskDate9 lTaskDate9 = null;
			java.util.Date lDate9 = aMPXJTask.getDate9();
			
			if (lDate9 != null)
			{
				JavaDate lDate = new JavaDate(lDate9);
				lTaskDate9 = new TaskDate9(lDate.Value);
			}
			
			aTask.Date9 = lTaskDate9;
		}
	}
}
