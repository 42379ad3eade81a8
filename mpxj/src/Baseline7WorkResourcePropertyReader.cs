/*
 * Turns a resource's seventh baseline work duration from MPXJ into a time value and assigns it.
 * When the value is missing or its amount is zero, the property is set to null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Baseline7WorkResourcePropertyReader: ResourcePropertyReader
	{
		public Baseline7WorkResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceBaseline7Work lResourceBaseline7Work = null;
			net.sf.mpxj.Duration lDuration = aMPXJResource.getBaselineWork(7);
			
			if (lDuration != null)
			{
				net.sf.mpxj.TimeUnit lTimeUnit = lDuration.getUnits();
				double lValue = lDuration.getDuration();
				// The zero test ignores the unit, so 0 days gives null while 3 days goes to
				// Make(3, days) unchanged.
				if (lValue != 0.0)
				{
					lResourceBaseline7Work = new ResourceBaseline7Work(_Factory.Make(lValue, lTimeUnit));
				}
			}
			
			aResource.Baseline7Work = lResourceBaseline7Work;
		}
		
		/// <summary>
		/// Built once in the constructor and reused on every Read of this reader.
		/// </summary>
		private TimeValueFactory _Factory;
	}
}
