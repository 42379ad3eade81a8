/*
 * Sets a task's Flag5 only when MPXJ reports true. False assigns null, so a stored TaskFlag5
 * always holds true.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Flag5Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskFlag5 lTaskFlag5 = null;
			bool lFlag5 = aMPXJTask.getFlag5();
			
			if (lFlag5)
			{
				lTaskFlag5 = new TaskFlag5(lFlag5);
			}
			
			aTask.Flag5 = lTaskFlag5;
		}
	}
}
