/*
 * Copies an MPXJ task's Flag2 onto the target task.
 */
namespace mpxj
{
	/// <summary>
	/// Flag2 = ◊Task.Flag2
	///  
	/// </summary>
	internal class Flag2Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskFlag2 vValue = null;
			bool vMPXJValue = aMPXJTask.getFlag2();
			// A TaskFlag2 wrapper is made only for true; false is stored as null,
			// indistinguishable from no flag.
			if (vMPXJValue)
			{
				vValue = new pelnotec.TaskFlag2(vMPXJValue);
			}
			aTask.Flag2 = vValue;
		}
	}
}
