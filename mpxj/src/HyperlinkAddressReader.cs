/*
 * Copies an MPXJ task's hyperlink text onto the target task's HyperlinkAddress.
 */
namespace mpxj
{
	/// <summary>
	/// HyperlinkAddress = ◊Task.HyperlinkAddress
	///  
	/// </summary>
	internal class HyperlinkAddressReader : TaskPropertyReader
	{
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskHyperlinkAddress vValue = null;
			string vMPXJValue = aMPXJTask.getHyperlink();
			// Both null and empty strings leave HyperlinkAddress null; any other text, whitespace
			// included, is wrapped unchanged.
			if ((vMPXJValue != null) && (vMPXJValue != string.Empty))
			{
				vValue = new pelnotec.TaskHyperlinkAddress(vMPXJValue);
			}
			aTask.HyperlinkAddress = vValue;
		}
	}
}
