/*
 * Copies baseline 6's work from an MPXJ task onto the target task. TimeValueFactory converts the
 * duration's amount and unit into a time value.
 */
namespace mpxj
{
	/// <summary>
	/// Baseline6Work = ◊Task.Baseline6Work
	///  
	/// </summary>
	internal class Baseline6WorkReader : TaskPropertyReader
	{
		private TimeValueFactory _Factory;
		
		public Baseline6WorkReader() : base()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskBaseline6Work vValue = null;
			net.sf.mpxj.Duration vMPXJValue = aMPXJTask.getBaselineWork(6);
			if (vMPXJValue != null)
			{
				net.sf.mpxj.TimeUnit vMPXJValueUnit = vMPXJValue.getUnits();
				double vAmount = vMPXJValue.getDuration();
				// A zero amount is treated like no work at all, so 0 hours sets Baseline6Work to
				// null rather than a zero time value.
				if (vAmount != 0)
				{
					vValue = new pelnotec.TaskBaseline6Work(_Factory.Make(vAmount, vMPXJValueUnit)); 
				}
			}
			aTask.Baseline6Work = vValue;
		}
	}
}
