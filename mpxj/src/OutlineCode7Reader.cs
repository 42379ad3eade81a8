/*
 * Copies an MPXJ task's seventh outline code text onto the target task's OutlineCode7.
 */
namespace mpxj
{
	/// <summary>
	/// OutlineCode7 = ◊Task.OutlineCode7
	///  
	/// </summary>
	internal class OutlineCode7Reader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskOutlineCode7 vValue = null;
			string vMPXJValue = aMPXJTask.getOutlineCode7();
			// An empty or null string leaves OutlineCode7 null; other text is wrapped as is.
			if ((vMPXJValue != null) && (vMPXJValue != string.Empty))
			{
				vValue = new pelnotec.TaskOutlineCode7(vMPXJValue);
			}
			aTask.OutlineCode7 = vValue;
		}
	}
}
