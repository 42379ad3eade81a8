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
				double vPELNOTECValueValue1 = vMPXJValue.doubleValue();
				// Zero counts as unset and gives null; any nonzero value, negative or fractional,
				// is stored unchanged.
				if (vPELNOTECValueValue1 != 0)
				{
					vValue = new pelnotec.ResourceNumber9(vPELNOTECValueValue1); 
				}
			}
			aResource.Number9 = vValue;
		}
	}
}
