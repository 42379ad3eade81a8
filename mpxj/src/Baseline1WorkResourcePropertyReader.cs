/*
 * Turns a resource's first baseline work duration from MPXJ into a time value and assigns it. When
 * the value is missing or its amount is zero, the property is set to null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class Baseline1WorkResourcePropertyReader: ResourcePropertyReader
	{
		public Baseline1WorkResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceBaseline1Work lResourceBaseline1Work = null;
			net.sf.mpxj.Duration lDuration = aMPXJResource.getBaselineWork(1);
			
			if (lDuration != null)
			{
				net.sf.mpxj.TimeUnit lTimeUnit = lDuration.getUnits();
				double lValue = lDuration.getDuration();
				// The zero test ignores the unit, so 0 hours and 0 days both give null. A duration
				// of 8 hours goes to Make(8, hours) unchanged.
				if (lValue != 0.0)
				{
					lResourceBaseline1Work = new ResourceBaseline1Work(_Factory.Make(lValue, lTimeUnit));
				}
			}
			
			aResource.Baseline1Work = lResourceBaseline1Work;
		}
		
		/// <summary>
		/// Built once in the constructor and reused on every Read of this reader.
		/// </summary>
		private TimeValueFactory _Factory;
	}
}
