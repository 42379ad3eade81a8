/*
 * Walks every task in the project tree, parents before children, and rolls assignment data up to
 * each task. A task is marked overallocated when one of its assignments has a resource with an
 * Overallocated value set. The overtime work of the task's assignments is summed into a single
 * TaskOvertimeWork. Tasks without assignments, or with no overtime, keep their earlier values.
 */
using System;
namespace mpxj
{
    class OvertimeCalculator
    {
        public void Calculate(pelnotec.Project aProject)
        {
            TimeValueFactory f = new TimeValueFactory();
            foreach (pelnotec.Task t in AllTasks(aProject.Tasks))
            {
                bool overallocated = false;
                Double overtimeWorkTotal = 0.0;
                // Holds the runtime type of the last overtime TimeValue seen; the total is later
                // rebuilt as that type, and it stays null if no assignment has overtime.
                System.Type overtimeUnitsClass = null;
                if (t.Assignments != null)
                {
                    foreach (pelnotec.Assignment a in t.Assignments.Value)
                    {
                        // One overallocated resource is enough to mark the whole task as
                        // overallocated; an assignment without a resource has none.
                        if (a.Resource != null && a.Resource.Value != null && a.Resource.Value.Overallocated != null)
                        {
                            overallocated = true;
                        }
                        if (a.OvertimeWork != null)
                        {
                            overtimeWorkTotal = overtimeWorkTotal + a.OvertimeWork.Value.Value;
                            // For example, overtime of 2 and then 3 in the same TimeValue type
                            // sums to 5.0 and records that type.
                            overtimeUnitsClass = a.OvertimeWork.Value.GetType();
                        }
                    }
                }
                // Overallocated is only ever set to true here and is never cleared for tasks that
                // have no overallocated resource.
                if (overallocated)
                {
                    t.Overallocated = new pelnotec.TaskOverallocated(overallocated);
                }
                if (overtimeUnitsClass != null)
                {
                    // Activator calls the constructor of the recorded TimeValue type that takes
                    // the boxed double total.
                    object[] pArgsOvertimeUnits = { overtimeWorkTotal };
                    pelnotec.TimeValue overtimeWork = (pelnotec.TimeValue)Activator.CreateInstance(overtimeUnitsClass, pArgsOvertimeUnits);
                    t.OvertimeWork = new pelnotec.TaskOvertimeWork(overtimeWork);
                }
            }
        }

        // Every task of the tree, each before its children.
        private static System.Collections.Generic.IEnumerable<pelnotec.Task> AllTasks(pelnotec.Set<pelnotec.Task> aTasks)
        {
            if (aTasks == null)
                yield break;
            foreach (pelnotec.Task t in aTasks)
            {
                yield return t;
                foreach (pelnotec.Task child in AllTasks(t.ChildTasks))
                    yield return child;
            }
        }
    }
}
