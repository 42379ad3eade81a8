using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class ACWPReader: TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			// A missing or zero ACWP leaves the property null, so zero is never stored.
			TaskACWP lTaskACWP = null;
			java.lang.Number lAcwp = aMPXJTask.getACWP();
			
			if (lAcwp != null)
			{
				double lValue = lAcwp.doubleValue();
				if (lValue != 0.0)
				{
					lTaskACWP = new TaskACWP(lValue);
				}
			}
			
			aTask.ACWP = lTaskACWP;
		}
	}
}
