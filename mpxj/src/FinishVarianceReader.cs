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
				double vPELNOTECValueValue1 = vMPXJValue.getDuration();
				// A zero variance, meaning on time, counts as unset and gives null; early and late
				// variances of either sign are kept.
				if (vPELNOTECValueValue1 != 0)
				{
					vValue = new pelnotec.TaskFinishVariance(_Factory.Make(vPELNOTECValueValue1, vMPXJValueUnit)); 
				}
			}
			aTask.FinishVariance = vValue;
		}
	}
}
