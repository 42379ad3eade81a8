/*
 * Copies an MPXJ resource's Finish2 date onto the target resource's FinishDate2, converting it
 * through JavaDate.
 */
namespace mpxj
{
	/// <summary>
	/// FinishDate2 = ◊Resource.FinishDate2
	///  
	/// </summary>
	internal class FinishDate2ResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceFinishDate2 vValue = null;
			java.util.Date vMPXJValue = aMPXJResource.getFinish2();
			// A null MPXJ date still gets assigned, as null, replacing any earlier FinishDate2.
			if (vMPXJValue != null)
			{
				JavaDate vJavaDate = new JavaDate(vMPXJValue);
				vValue = new pelnotec.ResourceFinishDate2(vJavaDate.Value);
			}
			aResource.FinishDate2 = vValue;
		}
	}
}
