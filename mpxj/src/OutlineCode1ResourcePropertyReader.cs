/*
 * Copies an MPXJ resource's first outline code text onto the target resource's OutlineCode1.
 */
namespace mpxj
{
	/// <summary>
	/// OutlineCode1 = ◊Resource.OutlineCode1
	///  
	/// </summary>
	internal class OutlineCode1ResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceOutlineCode1 vValue = null;
			string vMPXJValue = aMPXJResource.getOutlineCode1();
			// Null and empty strings both leave OutlineCode1 null; all other text, even
			// whitespace-only, is wrapped unchanged.
			if ((vMPXJValue != null) && (vMPXJValue != string.Empty))
			{
				vValue = new pelnotec.ResourceOutlineCode1(vMPXJValue);
			}
			aResource.OutlineCode1 = vValue;
		}
	}
}
