/*
 * Turns a relation's lag from MPXJ into a time value and assigns it to the relation. A missing lag
 * or a zero amount assigns null.
 */
using pelnotec;
using net.sf.mpxj;

namespace mpxj
{
	internal class LagRelationPropertyReader: RelationPropertyReader
	{
		public LagRelationPropertyReader()
		{
			_Factory = new TimeValueFactory();
		}
		
		public override void Read(net.sf.mpxj.Relation aMPXJRelation, pelnotec.Relation aRelation, FinderBag aFinderBag, UniqueIDOffset aUniqueIDOffset)
		{
			RelationLag lRelationLag = null;
			net.sf.mpxj.Duration lDuration = aMPXJRelation.getLag();
			
			if (lDuration != null)
			{
				net.sf.mpxj.TimeUnit lTimeUnit = lDuration.getUnits();
				double lValue = lDuration.getDuration();
				// Negative lag is nonzero and kept. For example, -2 days goes to Make(-2, days); 0
				// days gives null.
				if (lValue != 0.0)
				{
					lRelationLag = new RelationLag(_Factory.Make(lValue, lTimeUnit));
				}
			}
			
			aRelation.Lag = lRelationLag;
		}
		/// <summary>
		/// Created once in the constructor and reused on every Read.
		/// </summary>
		private TimeValueFactory _Factory;
	}
}
