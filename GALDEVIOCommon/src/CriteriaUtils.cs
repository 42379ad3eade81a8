using System;

namespace GALDEVIOCommon
{
    /// <summary>
    /// Task tests and conversions shared by the criteria plug-ins. Durations and slack are held in
    /// minutes; dayDuration is the project's working day in hours, so one day is dayDuration * 60
    /// minutes.
    /// </summary>
    public class CriteriaUtils
    {
        /// <summary>
        /// The input's field definition: its FieldDef, else a definition or field type held in
        /// InputValue (a field type's name as text also serves). Never null: anything else gives a
        /// Custom definition named after the value.
        /// </summary>
        public static CriteriaFieldDefinition GetFieldDefinition(CriteriaInput input)
        {
            if (input.FieldDef != null)
                return input.FieldDef;

            object value = input.InputValue;
            if (value is CriteriaFieldDefinition)
                return (CriteriaFieldDefinition)value;

            CriteriaFieldType fieldType;
            if (value is CriteriaFieldType)
                fieldType = (CriteriaFieldType)value;
            else if (value == null || !Enum.TryParse(value.ToString(), out fieldType))
                return new CriteriaFieldDefinition(CriteriaFieldType.Custom, input.InputType, CriteriaFieldDesignation.UserDefined, Convert.ToString(value));

            // Fields that are task properties come from the project file; the others (the MPM
            // fields) are the provider's own.
            CriteriaFieldDesignation designation = typeof(IBelrovelTask).GetProperty(fieldType.ToString()) != null
                ? CriteriaFieldDesignation.ProjectFile : CriteriaFieldDesignation.UserDefined;
            return new CriteriaFieldDefinition(fieldType, input.InputType, designation, fieldType.ToString());
        }

        /// <summary>
        /// "total slack op days": the slack in minutes is compared with days working days.
        /// </summary>
        public static bool SlackConditionMet(IBelrovelTask task, int days, CriteriaOperatorType op, double dayDuration)
        {
            return Compare(task.TotalSlack, op, days * dayDuration * 60);
        }

        public bool IsMilestoneTask(IBelrovelTask task)
        {
            return task.Milestone;
        }

        /// <summary>
        /// A task that carries work: not a summary, not a milestone, and at least one working day
        /// long, so a shorter task is not an effort task.
        /// </summary>
        public bool IsEffortTask(IBelrovelTask task, double dayDuration)
        {
            return !task.Summary && !IsMilestoneTask(task) && DurationValueIn(DurationUnits.Days, task, dayDuration) >= 1;
        }

        public bool IsCompleteTask(IBelrovelTask task)
        {
            return task.ActualFinish != DateTime.MinValue || task.PercentComplete >= 100;
        }

        /// <summary>
        /// Unfinished and not a summary; milestones count.
        /// </summary>
        public bool IsIncompleteTask(IBelrovelTask task)
        {
            return !task.Summary && !IsCompleteTask(task);
        }

        public bool IsIncompleteCriticalTask(IBelrovelTask task)
        {
            return task.Critical && IsIncompleteTask(task);
        }

        public bool IsMissingWBS(IBelrovelTask task)
        {
            return string.IsNullOrWhiteSpace(task.WBS);
        }

        /// <summary>
        /// Unfinished non-summary tasks with no predecessor link.
        /// </summary>
        public bool IsMissingPredecessors(IBelrovelTask task)
        {
            return IsIncompleteTask(task) && string.IsNullOrWhiteSpace(task.Predecessors);
        }

        /// <summary>
        /// Unfinished non-summary tasks with no successor link.
        /// </summary>
        public bool IsMissingSuccessors(IBelrovelTask task)
        {
            return IsIncompleteTask(task) && string.IsNullOrWhiteSpace(task.Successors);
        }

        /// <summary>
        /// A baseline start or a baseline finish is unset.
        /// </summary>
        public bool IsMissingBaselineTask(IBelrovelTask task)
        {
            return task.BaselineStart == DateTime.MinValue || task.BaselineFinish == DateTime.MinValue;
        }

        public bool IsSummaryWithPredecessors(IBelrovelTask task)
        {
            return task.Summary && !string.IsNullOrWhiteSpace(task.Predecessors);
        }

        /// <summary>
        /// A summary linked either way: with predecessors or with successors.
        /// </summary>
        public bool IsSummaryWithLinks(IBelrovelTask task)
        {
            return task.Summary && (!string.IsNullOrWhiteSpace(task.Successors) || !string.IsNullOrWhiteSpace(task.Predecessors));
        }

        public bool IsSummariesWithResources(IBelrovelTask task)
        {
            return task.Summary && HasResources(task);
        }

        /// <summary>
        /// An unfinished discrete task (not a summary, not a milestone) without resources.
        /// </summary>
        public bool IsNoAssignedResourceTask(IBelrovelTask task)
        {
            return IsIncompleteTask(task) && !IsMilestoneTask(task) && !HasResources(task);
        }

        /// <summary>
        /// Any constraint but As Soon/Late As Possible; Unknown (unset) is not a constraint.
        /// </summary>
        public bool IsConstrainedTask(IBelrovelTask task)
        {
            ConstraintType type = task.ConstraintType;
            return type != ConstraintType.ASAP && type != ConstraintType.ALAP && type != ConstraintType.Unknown;
        }

        public bool IsActualFinishBeforeStart(IBelrovelTask task)
        {
            return task.ActualStart != DateTime.MinValue && task.ActualFinish != DateTime.MinValue
                && task.ActualFinish < task.ActualStart;
        }

        /// <summary>
        /// The task has predecessors and none of them is finish-to-start. Predecessors text is a
        /// comma list such as "3,5SS+2 days,Proj\7FF"; an entry without a type is finish-to-start.
        /// </summary>
        public bool WithNonFinishToStartPredecessors(IBelrovelTask task)
        {
            if (string.IsNullOrWhiteSpace(task.Predecessors))
                return false;
            foreach (string entry in task.Predecessors.Split(','))
            {
                if (entry.Trim().Length > 0 && GetLinkType(entry) == TaskRelationship.FinishToStart)
                    return false;
            }
            return true;
        }

        public bool PctEqZero(IBelrovelTask task)
        {
            return task.PercentComplete == 0;
        }

        public bool PctLT100(IBelrovelTask task)
        {
            return task.PercentComplete < 100;
        }

        public bool DurationEvaluation(IBelrovelTask task, DurationUnits units, DurationEvaluator evaluator, int value, double dayDuration)
        {
            double duration = DurationValueIn(units, task, dayDuration);
            switch (evaluator)
            {
                case DurationEvaluator.GreaterThan:
                    return duration > value;
                case DurationEvaluator.LessThan:
                    return duration < value;
                default:
                    return duration == value;
            }
        }

        public bool DurationEvaluation(IBelrovelTask task, DurationUnits units, CriteriaOperatorType op, int value, double dayDuration)
        {
            return Compare(DurationValueIn(units, task, dayDuration), op, value);
        }

        /// <summary>
        /// The task's duration (or baseline duration), held in minutes, in the given unit: a week
        /// is 5 working days, a month 20, a year 260. Day-based units give 0 when dayDuration is
        /// not positive.
        /// </summary>
        public double DurationValueIn(DurationUnits units, IBelrovelTask task, double dayDuration, bool baseline = false)
        {
            double minutes = baseline ? task.BaselineDuration : task.Duration;
            double dayMinutes = dayDuration * 60;
            switch (units)
            {
                case DurationUnits.Minutes:
                    return minutes;
                case DurationUnits.Hours:
                    return minutes / 60;
            }
            if (dayMinutes <= 0)
                return 0;
            switch (units)
            {
                case DurationUnits.Weeks:
                    return minutes / (dayMinutes * 5);
                case DurationUnits.Months:
                    return minutes / (dayMinutes * 20);
                case DurationUnits.Years:
                    return minutes / (dayMinutes * 260);
                default:
                    return minutes / dayMinutes;
            }
        }

        private static bool HasResources(IBelrovelTask task)
        {
            return !string.IsNullOrWhiteSpace(task.ResourceNames) || (task.Resources != null && task.Resources.Count > 0);
        }

        public static bool Compare(double value, CriteriaOperatorType op, double limit)
        {
            switch (op)
            {
                case CriteriaOperatorType.GreaterThan:
                    return value > limit;
                case CriteriaOperatorType.GreaterThanOrEqualTo:
                    return value >= limit;
                case CriteriaOperatorType.LessThan:
                    return value < limit;
                case CriteriaOperatorType.LessThanOrEqualTo:
                    return value <= limit;
                case CriteriaOperatorType.NotEqual:
                    return value != limit;
                default:
                    return value == limit;
            }
        }

        /// <summary>
        /// Link type of one predecessor entry: the two letters before any lag, after the last
        /// backslash; a bare id is finish-to-start.
        /// </summary>
        private static TaskRelationship GetLinkType(string entry)
        {
            string item = entry.Substring(entry.LastIndexOf('\\') + 1);
            int lag = item.IndexOfAny(new char[] { '+', '-' });
            if (lag >= 0)
                item = item.Substring(0, lag);
            item = item.Trim().ToUpperInvariant();
            if (item.EndsWith("SS"))
                return TaskRelationship.StartToStart;
            if (item.EndsWith("FF"))
                return TaskRelationship.FinishToFinish;
            if (item.EndsWith("SF"))
                return TaskRelationship.StartToFinish;
            return TaskRelationship.FinishToStart;
        }
    }
}
