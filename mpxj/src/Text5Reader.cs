/*
 * Copies an MPXJ task's Text5 string onto the target task.
 */
namespace mpxj
{
	/// <summary>
	/// Text5 = ◊Task.Text5
	///  
	/// </summary>
	internal class Text5Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskText5 vValue = null;
			string vMPXJValue = aMPXJTask.getText5();
			// A null or empty string leaves Text5 null; other text is stored as given.
			if ((vMPXJValue != null) && (vMPXJValue != string.Empty))
			{
				vValue = new pelnotec.TaskText5(vMPXJValue);
			}
			aTask.Text5 = vValue;
		}
	}
}
