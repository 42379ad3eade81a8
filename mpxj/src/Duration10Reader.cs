/*
 * Copies an MPXJ task's Duration10 value onto the target task. TimeValueFactory converts the
 * duration's amount and unit into a time value.
 */
namespace mpxj
{
	/// <summary>
	/// Duration10 = ◊Task.Duration10
	///  
	/// </summary>
	internal class Duration10Reader : TaskPropertyReader
	{
		private TimeValueFactory _Factory;
		
		public Duration10Reader() : base()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskDuration10 vValue = null;
			net.sf.mpxj.Duration vMPXJValue = aMPXJTask.getDuration10();
			if (vMPXJValue != null)
			{
				net.sf.mpxj.TimeUnit vMPXJValueUnit = vMPXJValue.getUnits();
				double vAmount = vMPXJValue.getDuration();
				// A zero amount is treated as absent: 0 hours leaves Duration10 null, while 3
				// hours becomes a time value in hours.
				if (vAmount != 0)
				{
					vValue = new pelnotec.TaskDuration10(_Factory.Make(vAmount, vMPXJValueUnit)); 
				}
			}
			aTask.Duration10 = vValue;
		}
	}
}
