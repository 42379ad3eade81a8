/*
 * Reads a task's Duration8 and converts its amount and unit through a TimeValueFactory into a
 * TaskDuration8. The property is left null when the duration is missing or zero.
 */
using net.sf.mpxj;


namespace mpxj
{
	/// <summary>
	/// Summary description for Duration8Reader.
	/// </summary>
	internal class Duration8Reader : TaskPropertyReader
	{
		private TimeValueFactory _Factory;

		public Duration8Reader()
		{
			_Factory = new TimeValueFactory();
		}

		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskDuration8 td8 = null;
			
			net.sf.mpxj.Duration d = aMPXJTask.getDuration8();

			if( d != null)
			{
				net.sf.mpxj.TimeUnit mu = d.getUnits();
				double dv = d.getDuration();
				// Only the amount decides here, so 0 hours and 0 days both give null, while 4
				// hours gives Make(4, hours).
				if( dv != 0)
				{
					td8 = new pelnotec.TaskDuration8(_Factory.Make(dv, mu));
				}
			}
			
			aTask.Duration8 = td8;
		}
	}
}
