/*
 * Copies a task's fifth custom number from MPXJ onto the task. Null or 0.0 assigns null; any other
 * value, including negatives such as -3.5, is stored.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Number5Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskNumber5 lTaskNumber5 = null;
			java.lang.Number lNumber5 = aMPXJTask.getNumber5();
			
			if (lNumber5 != null)
			{
				double lValue = lNumber5.doubleValue();
				if (lValue != 0.0)
				{
					lTaskNumber5 = new TaskNumber5(lValue);
				}
			}
			
			aTask.Number5 = lTaskNumber5;
		}
	}
}
