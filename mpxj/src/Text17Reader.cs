/*
 * Copies an MPXJ task's Text17 string onto the target task.
 */
namespace mpxj
{
	/// <summary>
	/// Text17 = ◊Task.Text17
	///  
	/// </summary>
	internal class Text17Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskText17 vValue = null;
			string vMPXJValue = aMPXJTask.getText17();
			// An empty string is treated like null, so both leave Text17 null.
			if ((vMPXJValue != null) && (vMPXJValue != string.Empty))
			{
				vValue = new pelnotec.TaskText17(vMPXJValue);
			}
			aTask.Text17 = vValue;
		}
	}
}
