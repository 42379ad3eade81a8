/*
 * Base for readers that each copy one property from an MPXJ relation onto a pelnotec relation.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    abstract class RelationPropertyReader
    {
        public abstract void Read(net.sf.mpxj.Relation aMPXJRelation, pelnotec.Relation aRelation, FinderBag aFinderBag, UniqueIDOffset aUniqueIDOffset);
    }
}
