/*
 * Two readers fill a pelnotec relation from an MPXJ relation. One converts the relation type
 * through RelationTypeFactory. The other finds the target task by looking up its offset unique ID
 * in the finder bag. Both store null when MPXJ gives no value.
 */
using System;
using net.sf.mpxj;
using pelnotec;

namespace mpxj
{
  class TypeRelationPropertyReader : RelationPropertyReader
  {
    public TypeRelationPropertyReader()
    {
      this._Factory = new RelationTypeFactory();
    }

    public override void Read(net.sf.mpxj.Relation aMPXJRelation, pelnotec.Relation aRelation, pelnotec.FinderBag aFinderBag,
      UniqueIDOffset aUniqueIDOffset)
    {
      pelnotec.RelationType result = null;
      net.sf.mpxj.RelationType mpxjRelationType = aMPXJRelation.getType();
      if (mpxjRelationType != null)
      {
        // The reader keeps one factory and reuses it for every relation it reads, wrapping each
        // result in a new RelationType.
        result = new pelnotec.RelationType(this._Factory.Make(mpxjRelationType));
      }
      aRelation.Type = result;
    }


    private RelationTypeFactory _Factory;
  }

  class TaskRelationPropertyReader : RelationPropertyReader
  {
    public override void Read(net.sf.mpxj.Relation aMPXJRelation, pelnotec.Relation aRelation, pelnotec.FinderBag aFinderBag, 
      UniqueIDOffset aUniqueIDOffset)
    {
      pelnotec.RelationTask result = null;
      net.sf.mpxj.Task mpxjTask = aMPXJRelation.getTargetTask();
      if (mpxjTask != null)
      {
        int mpxjTaskUniqueID = mpxjTask.getUniqueID().intValue();
        // For example, unique ID 12 with an offset value of 1000 is looked up as 1012, so
        // TaskFinder must already hold the tasks under their offset IDs when this runs.
        mpxjTaskUniqueID += aUniqueIDOffset.Value;
        pelnotec.TaskUniqueID taskUniqueIDToFind = new pelnotec.TaskUniqueID(mpxjTaskUniqueID);
        pelnotec.Task taskFound = aFinderBag.TaskFinder.Find(taskUniqueIDToFind);
        result = new pelnotec.RelationTask(taskFound);
      }
      aRelation.Task = result;
    }
  }
}
