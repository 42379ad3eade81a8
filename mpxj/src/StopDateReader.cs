/*
 * Copies a task's stop date from MPXJ onto the task through JavaDate. When MPXJ returns null, the
 * property is set to null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class StopDateReader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskStopDate lTaskStopDate = null;
			java.util.Date lStop = aMPXJTask.getStop();
			if (lStop != null)
			{
				JavaDate lDate = new JavaDate(lStop);
				lTaskStopDate = new TaskStopDate(lDate.Value);
			}
			
			aTask.StopDate = lTaskStopDate;
		}
	}
}
