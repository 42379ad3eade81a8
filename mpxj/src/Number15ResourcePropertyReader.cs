/*
 * Copies an MPXJ resource's Number15 value onto the target resource as a double.
 */
namespace mpxj
{
	/// <summary>
	/// Number15 = ◊Resource.Number15
	///  
	/// </summary>
	internal class Number15ResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceNumber15 vValue = null;
			java.lang.Number vMPXJValue = aMPXJResource.getNumber15();
			if (vMPXJValue != null)
			{
				double vAmount = vMPXJValue.doubleValue();
				// An exact zero is treated as missing, so 0 and null both give a null Number15.
				// Other values such as -1.5 are stored as given.
				if (vAmount != 0)
				{
					vValue = new pelnotec.ResourceNumber15(vAmount); 
				}
			}
			aResource.Number15 = vValue;
		}
	}
}
