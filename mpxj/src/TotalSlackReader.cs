/*
 * Copies an MPXJ task's total slack onto the target task, turning the duration's amount and unit
 * into a time value through a factory kept for the reader's lifetime.
 */
namespace mpxj
{
	internal class TotalSlackReader : TaskPropertyReader
	{
		public TotalSlackReader()
		{
			_Factory = new TimeValueFactory();
		}

		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskTotalSlack value = null;

			net.sf.mpxj.Duration xmlValue = aMPXJTask.getTotalSlack();
			if (xmlValue != null)
			{
				net.sf.mpxj.TimeUnit timeUnit = xmlValue.getUnits();
				double amount = xmlValue.getDuration();

				// Only exactly zero is dropped, so 0 days leaves TotalSlack null, while negative
				// slack such as -2 days is kept.
				if (amount != 0.0)
				{
					value = new pelnotec.TaskTotalSlack(_Factory.Make(amount, timeUnit));
				}
			}
			aTask.TotalSlack = value;
		}

		private TimeValueFactory _Factory;
	}
}
