/*
 * Copies the project header's duration into the pelnotec header, converting the amount and unit
 * through a TimeValueFactory. A missing or zero duration stores null.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class DurationProjectHeaderPropertyReader : ProjectHeaderPropertyReader
	{
		private TimeValueFactory _Factory;

		public DurationProjectHeaderPropertyReader()
		{
			_Factory = new TimeValueFactory();
		}

		public override void Read(string aFileName, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, net.sf.mpxj.ProjectHeader aMPXJHeader,	pelnotec.ProjectHeader aHeader, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.ProjectHeaderDuration prd = null;
			
			net.sf.mpxj.Duration d = aMPXJHeader.getDuration();

			if( d != null)
			{
				net.sf.mpxj.TimeUnit mu = d.getUnits();
				double dv = d.getDuration();
				// Zero in any unit is treated as no duration. For example, 20 days becomes
				// ProjectHeaderDuration(Make(20, days)).
				if( dv != 0)
				{
					prd = new pelnotec.ProjectHeaderDuration(_Factory.Make(dv, mu));
				}
			}
			
			// Always assigned, so null replaces any duration set earlier on this header.
			aHeader.Duration = prd;
		}
	}
}
