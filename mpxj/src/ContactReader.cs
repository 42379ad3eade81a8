/*
 * Copies an MPXJ task's contact text onto the target task.
 */
namespace mpxj
{
	/// <summary>
	/// Contact = ◊Task.Contact
	///  
	/// </summary>
	internal class ContactReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskContact vValue = null;
			string vMPXJValue = aMPXJTask.getContact();
			// Null and empty strings are treated alike, both leaving Contact null. Whitespace-only
			// text is still kept.
			if ((vMPXJValue != null) && (vMPXJValue != string.Empty))
			{
				vValue = new pelnotec.TaskContact(vMPXJValue);
			}
			aTask.Contact = vValue;
		}
	}
}
