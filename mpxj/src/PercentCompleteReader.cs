/*
 * Copies a task's percentage complete from MPXJ onto the task as a whole number. A missing value,
 * or one that truncates to 0, assigns null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class PercentCompleteReader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskPercentComplete lTaskPercentComplete = null;
			java.lang.Number lPercentageComplete = aMPXJTask.getPercentageComplete();
			
			if (lPercentageComplete != null)
			{
				// intValue truncates, so 99.6 becomes 99 and 0.4 becomes 0, which gives null.
				int lValue = lPercentageComplete.intValue();
				if (lValue != 0)
				{
					lTaskPercentComplete = new TaskPercentComplete(lValue);
				}
			}
			
			aTask.PercentComplete = lTaskPercentComplete;
		}
	}
}
