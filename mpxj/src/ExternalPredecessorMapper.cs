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
                var targetTask = aAllTaskDictionary.Find(uniqueIDTemp);
                if (targetTask == null)
                    continue;
                var predecessorRelation = new pelnotec.Relation();

                predecessorRelation.Task = new pelnotec.RelationTask(targetTask);
                predecessorRelation.Type = new pelnotec.RelationType(typeFactory.Make(relation.getType()));
                predecessorRelation.IsExternal = new pelnotec.RelationIsExternal(true);

                // Predecessor and successor sets are created the first time they are needed, so
                // tasks with no links keep null.
                if (task.Predecessors == null)
                {
                    task.Predecessors = new pelnotec.TaskPredecessors(new pelnotec.Set<pelnotec.Relation>());
                }

                task.Predecessors.Value.Add(predecessorRelation);

                var successorRelation = new pelnotec.Relation();

                successorRelation.Task = new pelnotec.RelationTask(task);
                successorRelation.Type = new pelnotec.RelationType(typeFactory.Make(relation.getType()));
                successorRelation.IsExternal = new pelnotec.RelationIsExternal(true);

                if (targetTask.Successors == null)
                {
                    targetTask.Successors = new pelnotec.TaskSuccessors(new pelnotec.Set<pelnotec.Relation>());
                }

                targetTask.Successors.Value.Add(successorRelation);
            }
        }
    }
}
