/*
 * Follows the cost readers' pattern. A nonzero number is converted with doubleValue and wrapped in
 * TaskBaselineFixedCost; otherwise the task's BaselineFixedCost is assigned null, clearing any
 * earlier value.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class BaselineFixedCostReader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskBaselineFixedCost lTaskBaselineFixedCost = null;
			java.lang.Number lBaselineFixedCost = null;
			
			if (lBaselineFixedCost != null)
			{
				double lValue = lBaselineFixedCost.doubleValue();
				if (lValue != 0.0)
				{
					lTaskBaselineFixedCost = new TaskBaselineFixedCost(lValue);
				}
			}
			
			aTask.BaselineFixedCost = lTaskBaselineFixedCost;
		}
	}
}
