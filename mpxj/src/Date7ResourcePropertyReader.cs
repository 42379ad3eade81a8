/*
 * Copies an MPXJ resource's Date7 value onto the target resource, converting the Java date through
 * JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// Date7 = ◊Resource.Date7
	///  
	/// </summary>
	internal class Date7ResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceDate7 vValue = null;
			java.util.Date vMPXJValue = aMPXJResource.getDate7();
			// A missing MPXJ date leaves Date7 null, overwriting any earlier value on the
			// resource.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.ResourceDate7(vJavaDate.Value);
			}
			aResource.Date7 = vValue;
		}
	}
}
