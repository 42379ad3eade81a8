/*
 * Copies an MPXJ resource's Text28 string onto the target resource.
 */
namespace mpxj
{
	/// <summary>
	/// Text28 = ◊Resource.Text28
	///  
	/// </summary>
	internal class Text28ResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceText28 vValue = null;
			string vMPXJValue = aMPXJResource.getText28();
			// Null and empty text both result in a null Text28; any other string, whitespace
			// included, is wrapped unchanged.
			if ((vMPXJValue != null) && (vMPXJValue != string.Empty))
			{
				vValue = new pelnotec.ResourceText28(vMPXJValue);
			}
			aResource.Text28 = vValue;
		}
	}
}
