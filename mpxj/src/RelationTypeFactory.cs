/*
 * Converts MPXJ's numeric relation type into a pelnotec relation type.
 */
using net.sf.mpxj;
using pelnotec.relationtype;
using Enumeration = pelnotec.relationtype.Enumeration;

namespace mpxj
{
	internal class RelationTypeFactory
	{
		public Enumeration Make(RelationType aRelationType)
		{
			// For example, value 1 gives FinishToStart. Any value outside 0 to 3 returns null.
			switch (aRelationType.getValue())
			{
				case 0:
					return new FinishToFinish();
				case 1:
					return new FinishToStart();
				case 2:
					return new StartToFinish();
				case 3:
					return new StartToStart();
				default:
					return null;
			}
		}
	}
}
