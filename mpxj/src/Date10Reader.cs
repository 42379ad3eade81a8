/*
 * Copies a task's tenth custom date from MPXJ onto the task, converted through JavaDate. A null
 * date assigns null; there is no other filter.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Date10Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskDate10 lTaskDate10 = null;
			java.util.Date lDate10 = aMPXJTask.getDate10();
			
			if (lDate10 != null)
			{
				JavaDate lDate = new JavaDate(lDate10);
				lTaskDate10 = new TaskDate10(lDate.Value);
			}
			
			aTask.Date10 = lTaskDate10;
		}
	}
}
