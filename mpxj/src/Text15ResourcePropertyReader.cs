/*
 * Copies an MPXJ resource's Text15 string onto the target resource.
 */
namespace mpxj
{
	/// <summary>
	/// Text15 = ◊Resource.Text15
	///  
	/// </summary>
	internal class Text15ResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceText15 vValue = null;
			string vMPXJValue = aMPXJResource.getText15();
			// Null and empty strings are treated the same and leave Text15 null; whitespace-only
			// text still counts as a value.
			if ((vMPXJValue != null) && (vMPXJValue != string.Empty))
			{
				vValue = new pelnotec.ResourceText15(vMPXJValue);
			}
			aResource.Text15 = vValue;
		}
	}
}
