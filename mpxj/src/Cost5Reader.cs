/*
 * Copies a task's fifth custom cost from MPXJ onto the task. Null or exactly 0.0 assigns null, so
 * 0 is never stored and an earlier value is cleared.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Cost5Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskCost5 lTaskCost5 = null;
			java.lang.Number lCost5 = aMPXJTask.getCost5();
			
			if (lCost5 != null)
			{
				double lValue = lCost5.doubleValue();
				if (lValue != 0.0)
				{
					lTaskCost5 = new TaskCost5(lValue);
				}
			}
			
			aTask.Cost5 = lTaskCost5;
		}
	}
}
