namespace mpxj
{
    /// <summary>
    /// Links external predecessor relations to their target tasks in both directions
    /// </summary>
    internal class ExternalPredecessorMapper
    {
        /// <summary>
        /// For each external predecessor it adds a predecessor on the task and the matching
        /// successor on the target, both marked external.
        /// </summary>
        public void Map(ExternalPredecessorList aExternalPredecessorList, AllTaskDictionary aAllTaskDictionary)
        {
            var typeFactory = new RelationTypeFactory();

            foreach (ExternalPredecessor aExternalPredecessor in aExternalPredecessorList)
            {
                var task = aExternalPredecessor.Task;
                var relation = aExternalPredecessor.MPXJRelation;
                var externalTask = relation.getTargetTask();
                // The target is found by its task unique ID in the subproject plus that subproject's
                // unique ID offset, the key its tasks were stored under, across all tasks in the
                // dictionary.
                int uniqueID = ((java.lang.Number)externalTask.getSubprojectTaskUniqueID()).intValue();
                uniqueID += externalTask.getSubprojectTasksUniqueIDOffset().intValue();
                var uniqueIDTemp = new pelnotec.TaskUniqueID(uniqueID);
                // A link to a task of a project that was not read (no task found) is left out.
                var task2 = aAllTaskDictionary.Find(uniqueIDTemp);
                if (task2 == null)
                    continue;
                var p2pRelation = new pelnotec.Relation();

                p2pRelation.Task = new pelnotec.RelationTask(task2);
                p2pRelation.Type = new pelnotec.RelationType(typeFactory.Make(relation.getType()));
                p2pRelation.IsExternal = new pelnotec.RelationIsExternal(true);

                // Predecessor and successor sets are created the first time they are needed, so
                // tasks with no links keep null.
                if (task.Predecessors == null)
                {
                    task.Predecessors = new pelnotec.TaskPredecessors(new pelnotec.Set<pelnotec.Relation>());
                }

                task.Predecessors.Value.Add(p2pRelation);

                var p2pRelation2 = new pelnotec.Relation();

                p2pRelation2.Task = new pelnotec.RelationTask(task);
                p2pRelation2.Type = new pelnotec.RelationType(typeFactory.Make(relation.getType()));
                p2pRelation2.IsExternal = new pelnotec.RelationIsExternal(true);

                if (task2.Successors == null)
                {
                    task2.Successors = new pelnotec.TaskSuccessors(new pelnotec.Set<pelnotec.Relation>());
                }

                task2.Successors.Value.Add(p2pRelation2);
            }
        }
    }
}
