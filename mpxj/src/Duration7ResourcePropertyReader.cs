/*
 * Reads a resource's Duration7 as an MPXJ Duration and converts its amount and unit into a
 * pelnotec TimeValue with a TimeValueFactory. Absent or zero durations store null.
 */
using net.sf.mpxj;


namespace mpxj
{
	/// <summary>
	/// Summary description for Duration7ResourcePropertyReader.
	/// </summary>
	internal class Duration7ResourcePropertyReader : ResourcePropertyReader
	{
		/// <summary>
		/// Built once in the constructor and shared by every Read call on this instance.
		/// </summary>
		private TimeValueFactory _Factory;

		public Duration7ResourcePropertyReader()
		{
			_Factory = new TimeValueFactory();
		}

		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ResourceDuration7 rd7 = null;
			
			net.sf.mpxj.Duration d = aMPXJResource.getDuration7();

			if( d != null)
			{
				net.sf.mpxj.TimeUnit mu = d.getUnits();
				double dv = d.getDuration();
				// Zero is treated as unset in any unit. For example, 2.5 days becomes Make(2.5,
				// days) inside ResourceDuration7.
				if( dv != 0)
				{
					rd7 = new pelnotec.ResourceDuration7(_Factory.Make(dv, mu));
				}
			}
			
			aResource.Duration7 = rd7;
		}
	}
}
