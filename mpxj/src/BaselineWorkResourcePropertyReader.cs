/*
 * Turns a resource's baseline work, read through the overload without an index, into a time value
 * and assigns it. A missing value or a zero amount assigns null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class BaselineWorkResourcePropertyReader: ResourcePropertyReader
	{
		public BaselineWorkResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
		{
			ResourceBaselineWork lResourceBaselineWork = null;
			net.sf.mpxj.Duration lDuration = aMPXJResource.getBaselineWork();
			
			if (lDuration != null)
			{
				net.sf.mpxj.TimeUnit lTimeUnit = lDuration.getUnits();
				double lValue = lDuration.getDuration();
				// The zero check ignores the unit, so 0 hours gives null and 40 hours goes to
				// Make(40, hours).
				if (lValue != 0.0)
				{
					lResourceBaselineWork = new ResourceBaselineWork(_Factory.Make(lValue, lTimeUnit));
				}
			}
			
			aResource.BaselineWork = lResourceBaselineWork;
		}
		
		/// <summary>
		/// Created once in the constructor and shared by every Read call.
		/// </summary>
		private TimeValueFactory _Factory;
	}
}
