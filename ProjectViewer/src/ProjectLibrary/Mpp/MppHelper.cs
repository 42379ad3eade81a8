/*
 * Builds the viewer's model from a schedule file in one pass. Resources are mapped first and kept
 * in a dictionary keyed by the reader's resource objects. Tasks are then mapped recursively from
 * the top level down, and each assignment links a task and its resource both ways through that
 * dictionary. Durations are turned into working time using the file's hours per day. Reader values
 * are copied field by field, and only when they are set.
 */
using System;
using System.Collections.Generic;

namespace ProjectLibrary.Mpp
{
    /// <summary>
    /// Loads a schedule file through the product's reader (mpxj.Reader) and turns the model it
    /// returns into the viewer's MppProject, MppTask and MppResource.
    /// </summary>
    public class MppHelper
    {
        /// <summary>
        /// Reads the file and maps it. The reader's exceptions (missing file, unreadable content)
        /// reach the caller unchanged.
        /// </summary>
        public MppProject LoadProjectFile(string fileName)
        {
            pelnotec.Project source = new mpxj.Reader().Read(fileName);
            MppProject project = new MppProject();
            // This stays 8 unless the header gives a positive value. With a header of 7.5, a 2-day
            // task becomes 15 hours.
            double hoursPerDay = 8;

            if (source.Header != null)
            {
                if (source.Header.StartDate != null) project.StartDate = source.Header.StartDate.Value;
                if (source.Header.FinishDate != null) project.FinishDate = source.Header.FinishDate.Value;
                if (source.Header.HoursPerDay != null && source.Header.HoursPerDay.Value > 0) hoursPerDay = source.Header.HoursPerDay.Value;
            }

            // Resources must be mapped before any task, because MapTask looks up assigned
            // resources here. An assignment to a resource missing from source.Resources is
            // skipped.
            Dictionary<pelnotec.Resource, MppResource> resources = new Dictionary<pelnotec.Resource, MppResource>();
            foreach (pelnotec.Resource resource in source.Resources)
            {
                MppResource mppResource = MapResource(resource);
                // The indexer is used rather than Add, so a repeated key replaces the earlier
                // entry instead of throwing.
                resources[resource] = mppResource;
                project.Resources.Add(mppResource);
            }

            foreach (pelnotec.Task task in source.Tasks)
            {
                // Only top-level tasks go into project.Tasks, each with parent id 0. MapTask adds
                // their descendants to ChildTasks itself.
                project.Tasks.Add(MapTask(task, 0, hoursPerDay, resources));
            }

            return project;
        }

        /// <summary>
        /// Maps one task and its whole subtree. parentTaskId is the parent's Id, not its UniqueId.
        /// </summary>
        private MppTask MapTask(pelnotec.Task task, long parentTaskId, double hoursPerDay, Dictionary<pelnotec.Resource, MppResource> resources)
        {
            MppTask mppTask = new MppTask();
            mppTask.ParentTaskId = parentTaskId;
            if (task.ID != null) mppTask.Id = task.ID.Value;
            if (task.UniqueID != null) mppTask.UniqueId = task.UniqueID.Value;
            if (task.Name != null) mppTask.Name = task.Name.Value;
            if (task.StartDate != null) mppTask.StartDate = task.StartDate.Value;
            if (task.FinishDate != null) mppTask.FinishDate = task.FinishDate.Value;
            if (task.ActualStartDate != null) mppTask.ActualStartDate = task.ActualStartDate.Value;
            if (task.ActualFinishDate != null) mppTask.ActualFinishDate = task.ActualFinishDate.Value;
            // A duration of 2 weeks at 8 hours per day becomes 80 hours.
            if (task.Duration != null && task.Duration.Value != null) mppTask.Duration = ToWorkingTime(task.Duration.Value, hoursPerDay);
            // The reader leaves a value of 0 unset, so a missing value reads as 0.
            if (task.PercentComplete != null) mppTask.PercentageComplete = task.PercentComplete.Value;
            // The cast is unchecked, so a priority of 550 becomes an unnamed MppPriority of 550.
            if (task.Priority != null) mppTask.Priority = (MppPriority)task.Priority.Value;
            if (task.Notes != null && task.Notes.RichText != null) mppTask.Notes = task.Notes.RichText.Value;

            if (task.Constraint != null && task.Constraint.Value != null)
            {
                MppConstraintType constraintType;
                // The constraint type is found by matching the reader's constraint class name to
                // an enum member. A name with no member leaves ConstraintType at its default,
                // AsSoonAsPossible.
                if (Enum.TryParse(task.Constraint.Value.GetType().Name, out constraintType)) mppTask.ConstraintType = constraintType;
                // Only constraints that carry a date set ConstraintDate. All others leave it null.
                pelnotec.constraint.ConstraintWithDate withDate = task.Constraint.Value as pelnotec.constraint.ConstraintWithDate;
                if (withDate != null && withDate.ConstraintDate != null) mppTask.ConstraintDate = withDate.ConstraintDate.Value;
            }

            if (task.Predecessors != null && task.Predecessors.Value != null)
            {
                foreach (pelnotec.Relation relation in task.Predecessors.Value)
                {
                    pelnotec.Task predecessor = relation.Task == null ? null : relation.Task.Value;
                    // Predecessors are recorded by display ID. Several relations to the same task
                    // are stored once.
                    if (predecessor != null && predecessor.ID != null && !mppTask.PredecessorTaskIds.Contains(predecessor.ID.Value))
                        mppTask.PredecessorTaskIds.Add(predecessor.ID.Value);
                }
            }

            if (task.Assignments != null && task.Assignments.Value != null)
            {
                foreach (pelnotec.Assignment assignment in task.Assignments.Value)
                {
                    MppResource mppResource;
                    // The Contains check stops a task with two assignments to the same resource
                    // from linking it twice on either side.
                    if (assignment.Resource != null && assignment.Resource.Value != null
                        && resources.TryGetValue(assignment.Resource.Value, out mppResource)
                        && !mppTask.Resources.Contains(mppResource))
                    {
                        mppTask.Resources.Add(mppResource);
                        mppResource.Tasks.Add(mppTask);
                    }
                }
            }

            if (task.ChildTasks != null)
            {
                foreach (pelnotec.Task child in task.ChildTasks)
                {
                    // When this task has no ID, its Id is 0, which is the same parent value
                    // top-level tasks get.
                    mppTask.ChildTasks.Add(MapTask(child, mppTask.Id, hoursPerDay, resources));
                }
            }

            return mppTask;
        }

        /// <summary>
        /// Copies each resource field that is set. Rates are turned into text by RateText.
        /// </summary>
        private static MppResource MapResource(pelnotec.Resource resource)
        {
            MppResource mppResource = new MppResource();
            if (resource.ID != null) mppResource.Id = resource.ID.Value;
            if (resource.UniqueID != null) mppResource.UniqueId = resource.UniqueID.Value;
            if (resource.Name != null) mppResource.Name = resource.Name.Value;
            if (resource.Initials != null) mppResource.Initials = resource.Initials.Value;
            if (resource.Group != null) mppResource.Group = resource.Group.Value;
            if (resource.EMailAddress != null) mppResource.Email = resource.EMailAddress.Value;
            if (resource.Code != null) mppResource.Code = resource.Code.Value;
            if (resource.MaterialLabel != null) mppResource.MaterialLabel = resource.MaterialLabel.Value;
            if (resource.StandardRate != null) mppResource.StandardRate = RateText(resource.StandardRate.Rate);
            if (resource.OvertimeRate != null) mppResource.OvertimeRate = RateText(resource.OvertimeRate.Rate);
            if (resource.Notes != null && resource.Notes.RichText != null) mppResource.Notes = resource.Notes.RichText.Value;
            return mppResource;
        }

        /// <summary>
        /// An amount per time unit, such as "50/hr". The unit's abbreviation is taken in the
        /// singular (from a value of 1).
        /// </summary>
        private static string RateText(pelnotec.ResourceRate rate)
        {
            if (rate == null) return null;
            // The current culture formats the amount, so 50.5 prints as "50,5" where the comma is
            // the decimal separator.
            string text = rate.Value.ToString(System.Globalization.CultureInfo.CurrentCulture);
            if (rate.TimeValue != null)
                text += "/" + pelnotec.TimeValue.CreateInstance(rate.TimeValue.GetType(), 1.0).Abbreviation;
            return text;
        }

        /// <summary>
        /// Working time of a duration: a day is hoursPerDay, a week 5 days, a month 20 days and a
        /// year 52 weeks; elapsed units count every hour of the calendar. Percent units have no
        /// length and give zero.
        /// </summary>
        private static TimeSpan ToWorkingTime(pelnotec.TimeValue duration, double hoursPerDay)
        {
            double amount = duration.Value;
            // Dispatches on the reader's unit class name. For example, 1 Year at 8 hours per day
            // is 8 × 5 × 52 = 2080 hours, while 1 ElapsedYear is 365 days, or 8760 hours.
            switch (duration.GetType().Name)
            {
                case "Minute": case "ElapsedMinute": return TimeSpan.FromMinutes(amount);
                case "Hour": case "ElapsedHour": return TimeSpan.FromHours(amount);
                // Working units scale by hoursPerDay. Elapsed units below use 24-hour days
                // instead.
                case "Day": return TimeSpan.FromHours(amount * hoursPerDay);
                case "Week": return TimeSpan.FromHours(amount * hoursPerDay * 5);
                case "Month": return TimeSpan.FromHours(amount * hoursPerDay * 20);
                case "Year": return TimeSpan.FromHours(amount * hoursPerDay * 5 * 52);
                case "ElapsedDay": return TimeSpan.FromDays(amount);
                case "ElapsedWeek": return TimeSpan.FromDays(amount * 7);
                case "ElapsedMonth": return TimeSpan.FromDays(amount * 30);
                case "ElapsedYear": return TimeSpan.FromDays(amount * 365);
                // Any unit name not listed here maps to zero.
                default: return TimeSpan.Zero;
            }
        }
    }
}
