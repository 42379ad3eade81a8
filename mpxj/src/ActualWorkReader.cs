/*
 * Converts a task's actual work from an MPXJ Duration into a pelnotec TimeValue through a
 * TimeValueFactory, and leaves the property null when there is no work.
 */
using net.sf.mpxj;


namespace mpxj
{
	internal class ActualWorkReader : TaskPropertyReader
	{
		/// <summary>
		/// Created once in the constructor and reused on every Read call.
		/// </summary>
		private TimeValueFactory _Factory;

		public ActualWorkReader()
		{
			_Factory = new TimeValueFactory();
		}

		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskActualWork taw = null;
			
			net.sf.mpxj.Duration d = aMPXJTask.getActualWork();

			if( d != null)
			{
				net.sf.mpxj.TimeUnit mu = d.getUnits();
				double dv = d.getDuration();
				// Only the amount is tested, so zero work in any unit gives null. Eight hours
				// gives Make(8, hours).
				if( dv != 0)
				{
					taw = new pelnotec.TaskActualWork(_Factory.Make(dv, mu));
				}
			}
			
			aTask.ActualWork = taw;
		}
	}
}
