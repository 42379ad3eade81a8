/*
 * Sets a task's Flag11 only when MPXJ reports true. False assigns null, so a stored TaskFlag11
 * always holds true.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Flag11Reader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			TaskFlag11 lTaskFlag11 = null;
			bool lFlag11 = aMPXJTask.getFlag11();

			if (lFlag11)
			{
				lTaskFlag11 = new TaskFlag11(lFlag11);
			}
			
			aTask.Flag11 = lTaskFlag11;
		}
	}
}
