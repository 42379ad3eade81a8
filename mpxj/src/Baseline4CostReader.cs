/*
 * Copies a task's fourth baseline cost from MPXJ onto the task. Null or 0.0 assigns null, so a
 * zero cost is never stored and an earlier value is cleared.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Baseline4CostReader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskBaseline4Cost lTaskBaseline4Cost = null;
			java.lang.Number lBaselineCost = aMPXJTask.getBaselineCost(4);
			
			if (lBaselineCost != null)
			{
				double lValue = lBaselineCost.doubleValue();
				if (lValue != 0.0)
				{
					lTaskBaseline4Cost = new TaskBaseline4Cost(lValue);
				}
			}
			
			aTask.Baseline4Cost = lTaskBaseline4Cost;
		}
	}
}
