/*
 * Copies an MPXJ task's finish variance onto the target task. TimeValueFactory converts the
 * duration's amount and unit into a time value.
 */
namespace mpxj
{
	/// <summary>
	/// FinishVariance = ◊Task.FinishVariance
	///  
	/// </summary>
	internal class FinishVarianceReader : TaskPropertyReader
	{
		private TimeValueFactory _Factory;
		
		public FinishVarianceReader() : base()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
		{
			pelnotec.TaskFinishVariance vValue = null;
			net.sf.mpxj.Duration vMPXJValue = aMPXJTask.getFinishVariance();
			if (vMPXJValue != null)
			{
				net.sf.mpxj.TimeUnit vMPXJValueUnit = vMPXJValue.getUnits();
				double vAmount = vMPXJValue.getDuration();
				// Only exactly zero is dropped, so a variance of 0 days leaves FinishVariance
				// null. A negative amount such as -2 days is still converted and stored.
				if (vAmount != 0)
				{
					vValue = new pelnotec.TaskFinishVariance(_Factory.Make(vAmount, vMPXJValueUnit)); 
				}
			}
			aTask.FinishVariance = vValue;
		}
	}
}
