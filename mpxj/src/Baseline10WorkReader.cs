/*
 * Copies baseline work slot 10 from an MPXJ task onto the target task, turning the duration's
 * amount and unit into a time value through a factory kept for the reader's lifetime.
 */
namespace mpxj
{
	internal class Baseline10WorkReader : TaskPropertyReader
	{
		public Baseline10WorkReader()
		{
			_Factory = new TimeValueFactory();
		}

		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline10Work value = null;

			net.sf.mpxj.Duration xmlValue = aMPXJTask.getBaselineWork(10);
			if (xmlValue != null)
			{
				net.sf.mpxj.TimeUnit timeUnit = xmlValue.getUnits();
				double amount = xmlValue.getDuration();

				// A zero amount counts as unset, so 0 hours leaves Baseline10Work null, while 2.5
				// days is kept.
				if (amount != 0.0)
				{
					value = new pelnotec.TaskBaseline10Work(_Factory.Make(amount, timeUnit));
				}
			}
			aTask.Baseline10Work = value;
		}

		private TimeValueFactory _Factory;
	}
}
