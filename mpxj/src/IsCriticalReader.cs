/*
 * Copies an MPXJ task's critical flag onto the target task's IsCritical.
 */
namespace mpxj
{
	/// <summary>
	/// IsCritical = ◊Task.IsCritical
	///  
	/// </summary>
	internal class IsCriticalReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskIsCritical vValue = null;
			bool vMPXJValue = aMPXJTask.getCritical();
			// Only a critical task gets a wrapper; false leaves IsCritical null, the same as
			// unset.
			if (vMPXJValue)
			{
				vValue = new pelnotec.TaskIsCritical(vMPXJValue);
			}
			aTask.IsCritical = vValue;
		}
	}
}
