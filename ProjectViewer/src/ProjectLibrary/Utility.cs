/*
 * Builds an ADO.NET DataSet from a loaded MppProject. GetDataSet defines the columns of a "Tasks"
 * table in a fixed order, and AddTaskRows fills it by walking the task tree recursively. When
 * asked, GetDataSet also builds a "Resources" table. Rows are added positionally, so the order of
 * each Rows.Add argument list must match the order of the column definitions. Value turns a
 * nullable date into DBNull when it has no value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ProjectLibrary.Mpp;

namespace ProjectLibrary
{
    /// <summary>
    /// Turns a loaded schedule into tables for export.
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// A "Tasks" table with one row per task, each parent before its children, and, when
        /// includeResources is true, a "Resources" table with one row per resource. Missing dates
        /// are DBNull; Duration is in working hours.
        /// </summary>
        public static DataSet GetDataSet(MppProject project, bool includeResources)
        {
            // The check comes before any table is created, so a null project never yields a
            // half-built DataSet.
            if (project == null)
                throw new ArgumentNullException("project");

            DataSet dataSet = new DataSet("Project");

            // The order of these columns is the positional contract with the Rows.Add call in
            // AddTaskRows. A column added, removed or moved here must be changed there in the same
            // place.
            DataTable tasks = dataSet.Tables.Add("Tasks");
            tasks.Columns.Add("ID", typeof(long));
            tasks.Columns.Add("Unique ID", typeof(long));
            tasks.Columns.Add("Parent Task ID", typeof(long));
            tasks.Columns.Add("Name", typeof(string));
            tasks.Columns.Add("% Complete", typeof(double));
            tasks.Columns.Add("Start", typeof(DateTime));
            tasks.Columns.Add("Finish", typeof(DateTime));
            tasks.Columns.Add("Actual Start", typeof(DateTime));
            tasks.Columns.Add("Actual Finish", typeof(DateTime));
            // Filled from task.Duration.TotalHours, so a duration of 2 hours 30 minutes is stored
            // as 2.5.
            tasks.Columns.Add("Duration (hours)", typeof(double));
            // Filled by joining the predecessor IDs with ", ", so IDs 3 and 7 become "3, 7" and an
            // empty list becomes an empty string.
            tasks.Columns.Add("Predecessors", typeof(string));
            tasks.Columns.Add("Resource Names", typeof(string));
            // Priority and Constraint Type are stored as the text their ToString gives, not as
            // numbers.
            tasks.Columns.Add("Priority", typeof(string));
            tasks.Columns.Add("Constraint Type", typeof(string));
            tasks.Columns.Add("Constraint Date", typeof(DateTime));
            tasks.Columns.Add("Notes", typeof(string));
            // Only the top-level list is passed here; AddTaskRows reaches the nested tasks itself.
            AddTaskRows(tasks, project.Tasks);

            if (includeResources)
            {
                // The table exists only in this branch, so callers that pass false must not look
                // for "Resources".
                DataTable resources = dataSet.Tables.Add("Resources");
                resources.Columns.Add("ID", typeof(long));
                resources.Columns.Add("Unique ID", typeof(long));
                resources.Columns.Add("Name", typeof(string));
                resources.Columns.Add("Initials", typeof(string));
                resources.Columns.Add("Group", typeof(string));
                resources.Columns.Add("Email", typeof(string));
                resources.Columns.Add("Code", typeof(string));
                resources.Columns.Add("Material Label", typeof(string));
                resources.Columns.Add("Standard Rate", typeof(string));
                resources.Columns.Add("Overtime Rate", typeof(string));
                resources.Columns.Add("Notes", typeof(string));
                foreach (MppResource resource in project.Resources)
                {
                    // These arguments are positional and follow the column order above.
                    resources.Rows.Add(resource.Id, resource.UniqueId, resource.Name, resource.Initials, resource.Group,
                        resource.Email, resource.Code, resource.MaterialLabel, resource.StandardRate, resource.OvertimeRate,
                        resource.Notes);
                }
            }

            return dataSet;
        }

        /// <summary>
        /// Pre-order depth-first walk: each task's row is written, then its children's rows, then
        /// its next sibling's. For tasks A (children B and C) and D, the rows are A, B, C, D. The
        /// recursion is as deep as the task nesting.
        /// </summary>
        private static void AddTaskRows(DataTable table, List<MppTask> tasks)
        {
            foreach (MppTask task in tasks)
            {
                table.Rows.Add(task.Id, task.UniqueId, task.ParentTaskId, task.Name, task.PercentageComplete,
                    Value(task.StartDate), Value(task.FinishDate), Value(task.ActualStartDate), Value(task.ActualFinishDate),
                    task.Duration.TotalHours, string.Join(", ", task.PredecessorTaskIds), task.ResourceNames,
                    task.Priority.ToString(), task.ConstraintType.ToString(), Value(task.ConstraintDate), task.Notes);
                // ChildTasks is enumerated directly, so each task needs a non-null list, which is
                // empty for a leaf.
                AddTaskRows(table, task.ChildTasks);
            }
        }

        private static object Value(DateTime? date)
        {
            // The (object) cast gives both branches of the conditional one type. DBNull.Value is
            // what a DataTable stores for an empty cell.
            return date.HasValue ? (object)date.Value : DBNull.Value;
        }
    }
}
