/*
 * Copies an MPXJ resource's accrual setting onto the target resource. AccrueAtFactory maps it to
 * an enumeration value.
 */
using pelnotec.accrueat;

namespace mpxj
{
	/// <summary>
	/// AccrueAt = ◊Resource.AccrueAt
	///  
	/// </summary>
	internal class AccrueAtResourcePropertyReader : ResourcePropertyReader 
	{
		private AccrueAtFactory _Factory;
		
		public AccrueAtResourcePropertyReader() : base()
		{
			_Factory = new AccrueAtFactory();
		}
		
		public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag) 
		{
			pelnotec.accrueat.Enumeration vAccrueAt = null;
			vAccrueAt = _Factory.Make(aMPXJResource.getAccrueAt());
			// A new ResourceAccrueAt wrapper is assigned on every call, whatever enumeration value
			// the factory returns.
			aResource.AccrueAt = new pelnotec.ResourceAccrueAt(vAccrueAt);
		}
	}
}
