/*
 * Converts a resource's standard rate into a pelnotec ResourceRate that pairs the rate amount with
 * a TimeValue carrying the rate's time unit. A missing or zero rate stores null.
 */
using net.sf.mpxj;

namespace mpxj
{
	internal class StandardRateResourcePropertyReader : ResourcePropertyReader
	{
		private TimeValueFactory _Factory;

		public StandardRateResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}

		public override void Read(net.sf.mpxj.Resource aMPXJResource,	pelnotec.Resource aResource,	net.sf.mpxj.ProjectFile aMPXJProjectFile,pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceStandardRate srr = null;
			
			net.sf.mpxj.Rate r = aMPXJResource.getStandardRate();

			if( r != null)
			{
				double rv = r.getAmount();
				// A zero amount counts as no rate, whatever its unit.
				if( rv != 0)
				{
					double av = 0.0;
					net.sf.mpxj.TimeUnit mu = r.getUnits();
					// The TimeValue is built from an amount of 0.0 and the rate's unit. The rate
					// amount itself travels in rv, so 25 per hour becomes ResourceRate(25,
					// Make(0.0, hours)).
					pelnotec.TimeValue tv = _Factory.Make(av, mu);
					pelnotec.ResourceRate rr = new pelnotec.ResourceRate(rv, tv);
					srr = new pelnotec.ResourceStandardRate(rr);
				}
			}
			
			aResource.StandardRate = srr;
		}
	}
}
