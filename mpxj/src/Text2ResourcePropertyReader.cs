/*
 * Copies an MPXJ resource's Text2 string onto the target resource.
 */
namespace mpxj
{
	/// <summary>
	/// Text2 = ◊Resource.Text2
	///  
	/// </summary>
	internal class Text2ResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceText2 vValue = null;
			string vMPXJValue = aMPXJResource.getText2();
			// Empty and null strings both leave Text2 null, replacing any earlier value on the
			// resource.
			if ((vMPXJValue != null) && (vMPXJValue != string.Empty))
			{
				vValue = new pelnotec.ResourceText2(vMPXJValue);
			}
			aResource.Text2 = vValue;
		}
	}
}
