/*
 * Copies an MPXJ task's effort-driven flag onto the target task's IsEffortDriven.
 */
namespace mpxj
{
	/// <summary>
	/// IsEffortDriven = ◊Task.IsEffortDriven
	///  
	/// </summary>
	internal class IsEffortDrivenReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskIsEffortDriven vValue = null;
			bool vMPXJValue = aMPXJTask.getEffortDriven();
			// A wrapper is created only for true; a false flag is stored as null, so it cannot be
			// told apart from a missing one.
			if (vMPXJValue)
			{
				vValue = new pelnotec.TaskIsEffortDriven(vMPXJValue);
			}
			aTask.IsEffortDriven = vValue;
		}
	}
}
