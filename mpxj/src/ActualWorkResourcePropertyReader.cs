/*
 * Copies an MPXJ resource's actual work onto the target resource. TimeValueFactory turns the
 * duration's amount and time unit into a time value.
 */
namespace mpxj
{
	/// <summary>
	/// ActualWork = ◊Resource.ActualWork
	///  
	/// </summary>
	internal class ActualWorkResourcePropertyReader : ResourcePropertyReader 
	{
		private TimeValueFactory _Factory;
		
		public ActualWorkResourcePropertyReader() : base()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.ResourceActualWork vValue = null;
			net.sf.mpxj.Duration vMPXJValue = aMPXJResource.getActualWork();
			if (vMPXJValue != null)
			{
				net.sf.mpxj.TimeUnit vMPXJValueUnit = vMPXJValue.getUnits();
				double vAmount = vMPXJValue.getDuration();
				// A zero amount is handled like a missing duration: 0 hours leaves ActualWork null
				// instead of holding a zero time value.
				if (vAmount != 0)
				{
					vValue = new pelnotec.ResourceActualWork(_Factory.Make(vAmount, vMPXJValueUnit)); 
				}
			}
			aResource.ActualWork = vValue;
		}
	}
}
