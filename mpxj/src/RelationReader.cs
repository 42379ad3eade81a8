using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// This class populates PELNOTEC relations (predecessors and successors) from an MPXJ task.
   /// </summary>
   internal class RelationReader
   {
      // Property readers
      pelnotec.Set<RelationPropertyReader> _PropertyReaders;

      /// <summary>
		/// Constructor
		/// </summary>
		public RelationReader() {
         // Every reader runs on each relation, in the order they are added here.
         _PropertyReaders = new pelnotec.Set<RelationPropertyReader>();
         _PropertyReaders.Add(new TaskRelationPropertyReader());
         _PropertyReaders.Add(new IsExternalRelationPropertyReader());
         _PropertyReaders.Add(new LagRelationPropertyReader());
         _PropertyReaders.Add(new TypeRelationPropertyReader());
      }

      /// <summary>
      /// Read relations from the supplied MPXJ task and populate PELNOTEC relations (predecessors and successors).
      /// </summary>
      /// <param name="aMPXJProjectFile">MPXJ project containing the task</param>
      /// <param name="aProject">PELNOTEC project containing the task</param>
      /// <param name="aMPXJTask">MPXJ task from which to read relations</param>
      /// <param name="aTask">PELNOTEC task to populate with relations</param>
      /// <param name="aFinderBag">bag of finders used to locate referenced objects</param>
      /// <param name="aUniqueIDOffsetModel">model supplying the unique ID offset</param>
      public void Read(
         ProjectFile          aMPXJProjectFile,
         pelnotec.Project          aProject,
         Task                 aMPXJTask,
         pelnotec.Task             aTask,
         pelnotec.FinderBag             aFinderBag,
         UniqueIDOffsetModel  aUniqueIDOffsetModel) {

         java.util.List predecessors = aMPXJTask.getPredecessors();
         java.util.Iterator iterator = predecessors.iterator();
         while (iterator.hasNext()) {
            // Each predecessor link builds a predecessor on this task and a matching successor on
            // the predecessor task.
            Relation mpxjRelation = (Relation)iterator.next();
            pelnotec.Relation pelnotecRelation = new pelnotec.Relation();
            foreach (RelationPropertyReader reader in _PropertyReaders) {
               // The readers resolve the linked task through the finder bag, using the unique ID
               // offset.
               reader.Read(mpxjRelation, pelnotecRelation, aFinderBag, aUniqueIDOffsetModel.UniqueIDOffset);
            }

            // A relation whose task cannot be resolved is dropped entirely, so no successor is
            // created for it.
            if (pelnotecRelation.Task != null && pelnotecRelation.Task.Value != null) {
               if (aTask.Predecessors == null) {
                  // The set is created lazily, so a task with no resolvable predecessors keeps
                  // null here.
                  aTask.Predecessors = new pelnotec.TaskPredecessors(new pelnotec.Set<pelnotec.Relation>());
               }
               aTask.Predecessors.Value.Add(pelnotecRelation);

               // Populate the corresponding successor relations
               pelnotec.Task pelnotecPredecessor = pelnotecRelation.Task.Value;
               if (pelnotecPredecessor.Successors == null) {
                  pelnotecPredecessor.Successors = new pelnotec.TaskSuccessors(new pelnotec.Set<pelnotec.Relation>());
               }
               // The successor is built as a separate relation so it can point back at this task,
               // leaving the predecessor entry unchanged.
               pelnotec.Relation pelnotecSuccessor = new pelnotec.Relation();
               foreach (RelationPropertyReader reader in _PropertyReaders) {
                  // The readers also set the successor's task, which is then overwritten below.
                  reader.Read(mpxjRelation, pelnotecSuccessor, aFinderBag, aUniqueIDOffsetModel.UniqueIDOffset);
               }
               // Must follow the readers, otherwise they would replace this back-reference.
               pelnotecSuccessor.Task = new pelnotec.RelationTask(aTask);
               pelnotecPredecessor.Successors.Value.Add(pelnotecSuccessor);
            }
         }
      }
	}
}
