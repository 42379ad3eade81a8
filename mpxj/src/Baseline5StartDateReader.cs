/*
 * Copies a task's fifth baseline start from MPXJ onto the task as a pelnotec date. If MPXJ returns
 * null, the property is set to null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Baseline5StartDateReader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskBaseline5StartDate lTaskBaseline5StartDate = null;
			java.util.Date lBaselineStart = aMPXJTask.getBaselineStart(5);
			
			// Dates have no zero filter, so any non-null date is converted through JavaDate and
			// stored.
			if (lBaselineStart != null)
			{
				JavaDate lDate = new JavaDate(lBaselineStart);
				lTaskBaseline5StartDate = new TaskBaseline5StartDate(lDate.Value);
			}
			
			aTask.Baseline5StartDate = lTaskBaseline5StartDate;
		}
	}
}
