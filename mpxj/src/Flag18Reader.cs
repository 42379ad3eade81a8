/*
 * Copies an MPXJ task's Flag18 onto the target task.
 */
namespace mpxj
{
	/// <summary>
	/// Flag18 = ◊Task.Flag18
	///  
	/// </summary>
	internal class Flag18Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskFlag18 vValue = null;
			bool vMPXJValue = aMPXJTask.getFlag18();
			// Only true creates a TaskFlag18 wrapper; false leaves Flag18 null, so false and unset
			// look the same.
			if (vMPXJValue)
			{
				vValue = new pelnotec.TaskFlag18(vMPXJValue);
			}
			aTask.Flag18 = vValue;
		}
	}
}
