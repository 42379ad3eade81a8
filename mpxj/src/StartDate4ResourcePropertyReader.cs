/*
 * Copies an MPXJ resource's Start4 date onto the target resource's StartDate4, converting the Java
 * date through JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// StartDate4 = ◊Resource.StartDate4
	///  
	/// </summary>
	internal class StartDate4ResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceStartDate4 vValue = null;
			java.util.Date vMPXJValue = aMPXJResource.getStart4();
			// A missing MPXJ date still assigns null, clearing any StartDate4 the resource already
			// had.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.ResourceStartDate4(vJavaDate.Value);
			}
			aResource.StartDate4 = vValue;
		}
	}
}
