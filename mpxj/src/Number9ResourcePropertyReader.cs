/*
 * Copies an MPXJ resource's Number9 value onto the target resource as a double.
 */
namespace mpxj
{
	/// <summary>
	/// Number9 = ◊Resource.Number9
	///  
	/// </summary>
	internal class Number9ResourcePropertyReader : ResourcePropertyReader 
	{
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceNumber9 vValue = null;
			java.lang.Number vMPXJValue = aMPXJResource.getNumber9();
			if (vMPXJValue != null)
			{
				double vAmount = vMPXJValue.doubleValue();
				// Exactly zero is treated as absent, so 0 and null both yield a null Number9. Any
				// nonzero number, negative included, is stored.
				if (vAmount != 0)
				{
					vValue = new pelnotec.ResourceNumber9(vAmount); 
				}
			}
			aResource.Number9 = vValue;
		}
	}
}
