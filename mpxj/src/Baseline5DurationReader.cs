/*
 * Copies baseline 5's duration from an MPXJ task onto the target task. TimeValueFactory builds a
 * time value from the duration's amount and unit.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline5Duration = ◊Task.Baseline5Duration
	///  
	/// </summary>
	internal class Baseline5DurationReader : TaskPropertyReader
	{
		private TimeValueFactory _Factory;
		
		public Baseline5DurationReader() : base()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline5Duration vValue = null;
			net.sf.mpxj.Duration vMPXJValue = aMPXJTask.getBaselineDuration(5);
			if (vMPXJValue != null)
			{
				net.sf.mpxj.TimeUnit vMPXJValueUnit = vMPXJValue.getUnits();
				double vAmount = vMPXJValue.getDuration();
				// Only an exact zero is dropped: 0 days leaves Baseline5Duration null, while 2.5
				// days becomes a time value in days.
				if (vAmount != 0)
				{
					vValue = new pelnotec.TaskBaseline5Duration(_Factory.Make(vAmount, vMPXJValueUnit)); 
				}
			}
			aTask.Baseline5Duration = vValue;
		}
	}
}
