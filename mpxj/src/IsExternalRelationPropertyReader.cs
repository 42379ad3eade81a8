/*
 * Marks a relation as external when its MPXJ target task is external. Otherwise the relation's
 * IsExternal is set to null.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class IsExternalRelationPropertyReader: RelationPropertyReader
    {
        public override void Read(net.sf.mpxj.Relation aMPXJRelation, pelnotec.Relation aRelation, FinderBag aFinderBag, UniqueIDOffset aUniqueIDOffset)
        {
            RelationIsExternal isExternal = null;

            // Only the target task is checked, not the source task.
            bool mpxjTargetExternal = aMPXJRelation.getTargetTask().getExternalTask();
            if (mpxjTargetExternal == true)
            {
                isExternal = new RelationIsExternal(true);
            }

            aRelation.IsExternal = isExternal;
        }
    }
}
