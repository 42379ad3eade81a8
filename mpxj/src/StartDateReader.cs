/*
 * Copies a task's start date from MPXJ, converted through JavaDate, onto the task. When MPXJ
 * returns null, the property is set to null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class StartDateReader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskStartDate lTaskStartDate = null;
			java.util.Date lStart = aMPXJTask.getStart();
			
			if (lStart != null)
			{
				JavaDate lDate = new JavaDate(lStart);
				lTaskStartDate = new TaskStartDate(lDate.Value);
			}
			
			aTask.StartDate = lTaskStartDate;
		}
	}
}
