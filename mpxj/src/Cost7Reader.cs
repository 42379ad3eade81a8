/*
 * Copies a task's Cost7 number onto the pelnotec task, and uses null for an absent or zero value.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class Cost7Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskCost7 tc7 = null;

			java.lang.Number n = aMPXJTask.getCost7();

			if( n != null)
			{
				double dv = n.doubleValue();
				// A cost of 0 becomes null. A cost of 12.5 becomes TaskCost7(12.5).
				if( dv != 0)
				{
					tc7 = new pelnotec.TaskCost7(dv);
				}
			}
			
			aTask.Cost7 = tc7;
		}
	}
}
