/*
 * Copies an MPXJ resource's Duration5 value onto the target resource. TimeValueFactory converts
 * the duration's amount and unit into a time value.
 */
namespace mpxj
{
	/// <summary>
	/// Duration5 = ◊Resource.Duration5
	///  
	/// </summary>
	internal class Duration5ResourcePropertyReader : ResourcePropertyReader 
	{
		private TimeValueFactory _Factory;
		
		public Duration5ResourcePropertyReader() : base()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceDuration5 vValue = null;
			net.sf.mpxj.Duration vMPXJValue = aMPXJResource.getDuration5();
			if (vMPXJValue != null)
			{
				net.sf.mpxj.TimeUnit vMPXJValueUnit = vMPXJValue.getUnits();
				double vAmount = vMPXJValue.getDuration();
				// Only an exact zero is discarded, so 0 days gives a null Duration5, while a
				// nonzero amount of any sign is converted with its unit.
				if (vAmount != 0)
				{
					vValue = new pelnotec.ResourceDuration5(_Factory.Make(vAmount, vMPXJValueUnit)); 
				}
			}
			aResource.Duration5 = vValue;
		}
	}
}
