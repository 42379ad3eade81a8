/*
 * Turns one task read from a project file into the analyzer's task model, and does the same for
 * each resource assigned to it. Convert first copies every writable field of the task model by
 * reflection: it maps the field's name to the reader's property name, unwraps that property's
 * value, and coerces it to the field's type. Fields that reflection cannot fill are then set by
 * hand: the unique id, the project names, notes, constraint, display texts, link texts and
 * resources. HoursPerDay and ToMinutes supply the time arithmetic for tasks, lags and resources
 * alike. HadError, HadWarning and LastMessage report the outcome of the latest Convert on this
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;

namespace GALDEVIOInternal
{
    /// <summary>
    /// A task read from a project file: Convert takes a pelnotec.Task (from mpxj.Reader) and copies
    /// its fields. Durations, slack, work and lags are minutes: a day is the file's hours per day, a
    /// week five days and a month twenty, as in Microsoft Project's defaults. Links are text as
    /// Microsoft Project shows them ("3FS+2d,5SS", a plain id for a finish-to-start link without
    /// lag) keyed by ID, by UniqueID and by WBS.
    /// </summary>
    [Serializable]
    public class PELNOTECTask : BelrovelTaskBase
    {
        /// <summary>
        /// Task fields whose pelnotec property has another name; StartN and FinishN read
        /// StartDateN and FinishDateN. The other fields share their name.
        /// </summary>
        private static readonly Dictionary<string, string> SourceNames = new Dictionary<string, string>
        {
            { "Start", "StartDate" }, { "Finish", "FinishDate" }, { "ActualStart", "ActualStartDate" },
            { "ActualFinish", "ActualFinishDate" }, { "BaselineStart", "BaselineStartDate" },
            { "BaselineFinish", "BaselineFinishDate" }, { "EarlyStart", "EarlyStartDate" },
            { "EarlyFinish", "EarlyFinishDate" }, { "LateStart", "LateStartDate" }, { "LateFinish", "LateFinishDate" },
            { "PreleveledStart", "PreleveledStartDate" }, { "PreleveledFinish", "PreleveledFinishDate" },
            { "Resume", "ResumeDate" }, { "Stop", "StopDate" }, { "Created", "CreatedDate" },
            { "Critical", "IsCritical" }, { "Milestone", "IsMilestone" }, { "Summary", "IsSummary" },
            { "Marked", "IsMarked" }, { "Recurring", "IsRecurring" }, { "Rollup", "IsRollup" },
            { "ExternalTask", "IsExternal" }, { "EffortDriven", "IsEffortDriven" }, { "Estimated", "IsEstimated" },
            { "LevelIndividualAssignments", "LevelAssignments" }, { "WBS", "WBSCode" }
        };

        /// <summary>
        /// Outcome of the latest Convert. Convert clears all three first, so a failure on an
        /// earlier task does not carry over to the next one.
        /// </summary>
        private bool hadError;
        private bool hadWarning;
        private string lastMessage = "";

        /// <summary>
        /// XmlSerializer and other callers create tasks through this constructor, so a new task
        /// always starts with "" texts and empty lists.
        /// </summary>
        public PELNOTECTask()
        {
            // Strings are made "" here rather than left null, so the text fields of a task that
            // Convert never filled still read as empty.
            Initialize();
        }

        /// <summary>
        /// Fills this task from a pelnotec.Task. uniqueQualifier, when given, prefixes the UniqueID
        /// ("Plan|42") so tasks of several files stay apart. With filteredTasks (the prefilter's
        /// unique ids) a task outside it is not converted: false with HadWarning.
        /// </summary>
        public override bool Convert(object o, string uniqueQualifier, Dictionary<string, string> filteredTasks)
        {
            // The instance can be converted again. Fields the new source leaves unset are not
            // cleared, because the loop below skips null values, so they keep their earlier
            // values.
            hadError = false;
            hadWarning = false;
            lastMessage = "";

            // A task without a UniqueID is rejected with HadError, because every link text and the
            // filter check rely on that id.
            pelnotec.Task t = o as pelnotec.Task;
            if (t == null || t.UniqueID == null)
            {
                hadError = true;
                lastMessage = "The object is not a task read from a project file.";
                return false;
            }

            // Invariant culture keeps the id free of group separators, so it matches the
            // prefilter's keys and the link texts. The prefilter is checked against this bare id,
            // before the qualifier is added.
            string uid = t.UniqueID.Value.ToString(CultureInfo.InvariantCulture);
            // A null dictionary means no prefilter, so every task is converted. An empty
            // dictionary turns every task away.
            if (filteredTasks != null && !filteredTasks.ContainsKey(uid))
            {
                hadWarning = true;
                lastMessage = "Task " + uid + " is not in the prefilter.";
                return false;
            }

            // Any exception raised while copying fields ends the conversion with HadError and the
            // message, instead of escaping to the caller.
            try
            {
                pelnotec.Project project = t.Project == null ? null : t.Project.Value;
                // One hours-per-day value is used for every time field and lag of this task, so
                // all its minute values agree. With 7.5 hours per day, a duration of 2 days
                // becomes 900 minutes.
                double hoursPerDay = HoursPerDay(project);

                // Each settable property of the base type is a candidate field. SetValue on the
                // base property runs this class's override, because the properties are virtual.
                foreach (PropertyInfo target in typeof(BelrovelTaskBase).GetProperties())
                {
                    // Indexers are skipped because they cannot be read or set without an index.
                    if (target.CanWrite && target.GetIndexParameters().Length == 0)
                    {
                        string source;
                        // A name in the map is used as it stands. Any other name goes to
                        // NumberedSourceName, which handles StartN and FinishN and returns the
                        // rest unchanged.
                        if (!SourceNames.TryGetValue(target.Name, out source))
                        {
                            source = NumberedSourceName(target.Name);
                        }
                        // A source without the property, or with an unset or unconvertible value,
                        // yields null. For example, Project unwraps to a project object and
                        // ConstraintType is an enumeration; both are assigned explicitly below.
                        object value = ToFieldValue(ReadField(t, source), target.PropertyType, hoursPerDay);
                        // Skipping null keeps what Initialize or an earlier Convert put there,
                        // instead of resetting the field to a default.
                        if (value != null)
                        {
                            target.SetValue(this, value);
                        }
                    }
                }

                // The assignments below run after the loop on purpose: they overwrite whatever the
                // loop wrote to the same fields.
                Active = true;
                UniqueQualifier = uniqueQualifier ?? "";
                // With qualifier "Plan" and uid 42 this gives "Plan|42". A null or empty qualifier
                // leaves "42", and the qualifier field is stored as "".
                UniqueID = string.IsNullOrEmpty(uniqueQualifier) ? uid : uniqueQualifier + "|" + uid;
                Project = ProjectName(project);
                // A subproject is named the same way as the project, from its file name. Without
                // one the field is "".
                Subproject = t.SubProject == null || t.SubProject.Value == null ? "" : ProjectName(t.SubProject.Value);
                // Only the rich-text form of the notes is copied. A missing note gives "".
                Notes = t.Notes == null || t.Notes.RichText == null ? "" : t.Notes.RichText.Value ?? "";
                // A missing constraint maps to ConstraintType.Unknown through the default case.
                ConstraintType = ToConstraintType(t.Constraint == null ? null : t.Constraint.Value);
                // The deadline is stored as text: "NA" when unset, otherwise the invariant
                // culture's general date and time format (month first).
                Deadline = t.DeadlineDate == null ? "NA" : t.DeadlineDate.Value.ToString(CultureInfo.InvariantCulture);
                // DateTime.MinValue stands for an unset status date, the same sentinel DateToText
                // turns into "NA".
                StatusDate = project != null && project.Header != null && project.Header.StatusDate != null ? project.Header.StatusDate.Value : DateTime.MinValue;

                // These texts keep the file's own unit, not minutes. An unset duration reads "0
                // days".
                DurationText = DurationToText(t.Duration == null ? null : t.Duration.Value);
                BaselineDurationText = DurationToText(t.BaselineDuration == null ? null : t.BaselineDuration.Value);
                // These must follow the loop, which is what fills Start, Finish and the baseline
                // dates they format.
                StartText = DateToText(Start);
                FinishText = DateToText(Finish);
                BaselineStartText = DateToText(BaselineStart);
                BaselineFinishText = DateToText(BaselineFinish);

                // Relations returns lists, so the six texts below enumerate the links without
                // reading the reader's sets again. Links without a target task are dropped.
                IEnumerable<pelnotec.Relation> predecessors = Relations(t.Predecessors == null ? null : t.Predecessors.Value);
                IEnumerable<pelnotec.Relation> successors = Relations(t.Successors == null ? null : t.Successors.Value);
                // The same links are written three times: keyed by row ID, by UniqueID and by WBS
                // code. Only the key differs; the type and lag parts are identical.
                Predecessors = LinksText(predecessors, t, other => other.ID == null ? "" : other.ID.Value.ToString(CultureInfo.InvariantCulture), hoursPerDay);
                Successors = LinksText(successors, t, other => other.ID == null ? "" : other.ID.Value.ToString(CultureInfo.InvariantCulture), hoursPerDay);
                // The UniqueID keys are the other tasks' bare ids, without this task's qualifier.
                UniqueIDPredecessors = LinksText(predecessors, t, other => other.UniqueID == null ? "" : other.UniqueID.Value.ToString(CultureInfo.InvariantCulture), hoursPerDay);
                UniqueIDSuccessors = LinksText(successors, t, other => other.UniqueID == null ? "" : other.UniqueID.Value.ToString(CultureInfo.InvariantCulture), hoursPerDay);
                WBSPredecessors = LinksText(predecessors, t, other => other.WBSCode == null ? "" : other.WBSCode.Value, hoursPerDay);
                WBSSuccessors = LinksText(successors, t, other => other.WBSCode == null ? "" : other.WBSCode.Value, hoursPerDay);

                // A new list replaces any list from an earlier Convert, so resources never pile up
                // across conversions.
                Resources = new List<IResource>();
                if (t.Assignments != null && t.Assignments.Value != null)
                {
                    foreach (pelnotec.Assignment assignment in t.Assignments.Value)
                    {
                        // Assignments without a resource, such as a task with no one assigned, add
                        // nothing.
                        if (assignment != null && assignment.Resource != null && assignment.Resource.Value != null)
                        {
                            Resources.Add(new PELNOTECResource().Convert(assignment.Resource.Value));
                        }
                    }
                }
                // Names and initials are joined in assignment order with no space, as in
                // "Design,Test". No resources give "".
                ResourceNames = string.Join(",", Resources.Select(r => r.Name));
                ResourceInitials = string.Join(",", Resources.Select(r => r.Initials));
            }
            catch (Exception ex)
            {
                // HadError is set and the uid goes into the message. Fields copied before the
                // exception stay set on this instance.
                hadError = true;
                lastMessage = "Task " + uid + " could not be converted: " + ex.Message;
                return false;
            }

            // True only when every step above ran without an exception.
            return true;
        }

        /// <summary>
        /// Minutes of a time value: elapsed units count calendar time (a day of 24 hours), the
        /// others working time (a day of hoursPerDay, a week of five days, a month of twenty, a year
        /// of twelve months). Percent units are returned as they are.
        /// </summary>
        public static double ToMinutes(pelnotec.TimeValue value, double hoursPerDay)
        {
            // A null value counts as no time, so an unset lag or slack adds nothing.
            if (value is null)
            {
                return 0;
            }

            // Working-time units build on the file's working day. With 8 hours: a day is 480
            // minutes, a week 2400, a month 9600 and a year 115200.
            double minutesPerDay = hoursPerDay * 60;
            switch (value)
            {
                // The type pattern picks the unit, and Value is the count in that unit.
                case pelnotec.Minute _: return value.Value;
                case pelnotec.Hour _: return value.Value * 60;
                case pelnotec.Day _: return value.Value * minutesPerDay;
                case pelnotec.Week _: return value.Value * minutesPerDay * 5;
                case pelnotec.Month _: return value.Value * minutesPerDay * 20;
                case pelnotec.Year _: return value.Value * minutesPerDay * 20 * 12;
                case pelnotec.ElapsedMinute _: return value.Value;
                case pelnotec.ElapsedHour _: return value.Value * 60;
                // Elapsed units ignore the working calendar. A day is 1440 minutes and a week
                // 10080, whatever the file's hours per day.
                case pelnotec.ElapsedDay _: return value.Value * 24 * 60;
                case pelnotec.ElapsedWeek _: return value.Value * 7 * 24 * 60;
                // An elapsed month is fixed at 30 days and an elapsed year at 365, so 1 elapsed
                // month is 43200 minutes.
                case pelnotec.ElapsedMonth _: return value.Value * 30 * 24 * 60;
                case pelnotec.ElapsedYear _: return value.Value * 365 * 24 * 60;
                // Anything not matched above, percent units included, is returned unscaled.
                default: return value.Value;
            }
        }

        /// <summary>
        /// The file's working hours per day; 8 when the file does not say.
        /// </summary>
        public static double HoursPerDay(pelnotec.Project project)
        {
            // A zero or negative value is treated the same as a missing one, so it can never zero
            // out or flip every duration.
            if (project != null && project.Header != null && project.Header.HoursPerDay != null && project.Header.HoursPerDay.Value > 0)
            {
                return project.Header.HoursPerDay.Value;
            }
            return 8;
        }

        /// <summary>
        /// "Name" of a project: its file name without folder and extension, as Microsoft Project
        /// shows it in a task's Project field.
        /// </summary>
        public static string ProjectName(pelnotec.Project project)
        {
            // Any missing link in the header chain gives "", never an exception.
            if (project == null || project.Header == null || project.Header.FileName == null || project.Header.FileName.Value == null)
            {
                return "";
            }
            // "C:\Plans\Bridge.mpp" gives "Bridge". A file name with no full path gives "".
            return System.IO.Path.GetFileNameWithoutExtension(project.Header.FileName.Value.FullFileName ?? "");
        }

        /// <summary>
        /// The links as text, joined by ','. Each is the other task's key, then the type unless it
        /// is finish-to-start without lag, then the lag with its unit: "3FS+2d", "5SS", "7".
        /// A task of another project is named "project\key".
        /// </summary>
        private static string LinksText(IEnumerable<pelnotec.Relation> relations, pelnotec.Task task, Func<pelnotec.Task, string> key, double hoursPerDay)
        {
            List<string> links = new List<string>();
            // Entries keep the reader's relation order.
            foreach (pelnotec.Relation relation in relations)
            {
                // Relations already dropped links without a target task, so other is never null
                // here.
                pelnotec.Task other = relation.Task.Value;
                // A missing type counts as finish-to-start through LinkType's default.
                string type = LinkType(relation.Type == null ? null : relation.Type.Value);
                string lag = LagText(relation.Lag == null ? null : relation.Lag.Value, hoursPerDay);
                string prefix = "";
                // A prefix is added only when both tasks know their project and the projects are
                // not the same, so links inside one file stay bare.
                if (other.Project != null && task.Project != null && other.Project.Value != task.Project.Value)
                {
                    prefix = ProjectName(other.Project.Value) + "\\";
                }
                // Link 3, finish-to-start, lag +2 days gives "3FS+2d". Finish-to-start with no lag
                // gives just "3". A start-to-start link with no lag still carries its type: "5SS".
                // A key of "" leaves an entry without its number.
                links.Add(prefix + key(other) + (type == "FS" && lag.Length == 0 ? "" : type) + lag);
            }
            // No links give "", not null.
            return string.Join(",", links);
        }

        /// <summary>
        /// A null set gives an empty list, so callers can always enumerate the result.
        /// </summary>
        private static IEnumerable<pelnotec.Relation> Relations(pelnotec.Set<pelnotec.Relation> set)
        {
            if (set == null)
            {
                return new List<pelnotec.Relation>();
            }
            // Links with a null entry or without a target task are dropped here, so callers never
            // check for them.
            return set.Cast<pelnotec.Relation>().Where(r => r != null && r.Task != null && r.Task.Value != null).ToList();
        }

        private static string LinkType(pelnotec.relationtype.Enumeration type)
        {
            // The enumeration value's runtime type name picks the case, so no reference to the
            // reader's value classes is needed.
            switch (type == null ? "" : type.GetType().Name)
            {
                case "StartToStart": return "SS";
                case "FinishToFinish": return "FF";
                case "StartToFinish": return "SF";
                // Finish-to-start is both the named default and the answer for a missing or
                // unrecognized type.
                default: return "FS";
            }
        }

        /// <summary>
        /// Lag text in the units TaskDependencyHelper reads: "+2d", "-4hr", "+1wk", "+30min",
        /// "+2edays", "+50%"; other units are written in minutes. No lag gives "".
        /// </summary>
        private static string LagText(pelnotec.TimeValue lag, double hoursPerDay)
        {
            // A zero lag gives "", the same as no lag, so LinksText can drop "FS" for it.
            if (lag is null || lag.Value == 0)
            {
                return "";
            }

            // For the named units the amount stays in the file's own unit; only the default case
            // converts it.
            double amount = lag.Value;
            string unit;
            switch (lag)
            {
                case pelnotec.Minute _: unit = "min"; break;
                case pelnotec.Hour _: unit = "hr"; break;
                case pelnotec.Day _: unit = "d"; break;
                case pelnotec.Week _: unit = "wk"; break;
                case pelnotec.ElapsedDay _: unit = "edays"; break;
                case pelnotec.Percent _:
                case pelnotec.ElapsedPercent _: unit = "%"; break;
                // Other units, such as months or elapsed hours, are written in minutes. With 8
                // hours per day, a lag of 1 month gives "+9600min".
                default:
                    amount = ToMinutes(lag, hoursPerDay);
                    unit = "min";
                    break;
            }
            // A positive amount gets "+"; a negative one already carries "-" from formatting.
            // "0.##" keeps at most two decimals: 1.333 days gives "+1.33d" and -0.5 days "-0.5d".
            return (amount > 0 ? "+" : "") + amount.ToString("0.##", CultureInfo.InvariantCulture) + unit;
        }

        private static ConstraintType ToConstraintType(pelnotec.constraint.Enumeration constraint)
        {
            // The constraint is matched by the runtime type name of the value, the same way as in
            // LinkType.
            switch (constraint == null ? "" : constraint.GetType().Name)
            {
                case "AsSoonAsPossible": return ConstraintType.ASAP;
                case "AsLateAsPossible": return ConstraintType.ALAP;
                case "MustStartOn": return ConstraintType.MSO;
                case "MustFinishOn": return ConstraintType.MFO;
                case "StartNoEarlierThan": return ConstraintType.SNET;
                case "StartNoLaterThan": return ConstraintType.SNLT;
                case "FinishNoEarlierThan": return ConstraintType.FNET;
                case "FinishNoLaterThan": return ConstraintType.FNLT;
                // A missing or unrecognized constraint gives Unknown, never an exception.
                default: return ConstraintType.Unknown;
            }
        }

        private static string DurationToText(pelnotec.TimeValue duration)
        {
            if (duration is null)
            {
                // An unset duration reads as zero days rather than "".
                return "0 days";
            }
            // The amount stays in the file's own unit and is followed by the unit's abbreviation
            // from the reader, with up to two decimals.
            return duration.Value.ToString("0.##", CultureInfo.InvariantCulture) + " " + duration.Abbreviation;
        }

        private static string DateToText(DateTime date)
        {
            // MinValue is the unset marker in every date field, so it reads "NA" rather than the
            // year-1 date.
            return date == DateTime.MinValue ? "NA" : date.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// StartN and FinishN of the numbered custom fields are StartDateN and FinishDateN in
        /// pelnotec; every other name is its own.
        /// </summary>
        internal static string NumberedSourceName(string name)
        {
            // Only names made of the prefix plus one or more digits change: "Start3" becomes
            // "StartDate3" and "Finish10" "FinishDate10".
            foreach (string prefix in new[] { "Start", "Finish" })
            {
                // The length test keeps plain "Start" and "Finish" unchanged here; they are mapped
                // through SourceNames instead. "StartSlack" and "StartText" stay as they are
                // because their suffix is not all digits.
                if (name.Length > prefix.Length && name.StartsWith(prefix) && name.Substring(prefix.Length).All(char.IsDigit))
                {
                    return prefix + "Date" + name.Substring(prefix.Length);
                }
            }
            return name;
        }

        /// <summary>
        /// The value inside a pelnotec field wrapper (its Value), or null when the source has no
        /// such field or leaves it unset.
        /// </summary>
        internal static object ReadField(object source, string name)
        {
            // Properties are looked up by name on the object's runtime type, so the same code
            // serves tasks and resources.
            PropertyInfo property = source.GetType().GetProperty(name);
            // A name the source lacks gives null rather than an error, so fields with no
            // counterpart are simply left alone.
            object wrapper = property == null ? null : property.GetValue(source);
            if (wrapper == null)
            {
                return null;
            }
            // Each reader field is a wrapper around a Value. A wrapper without Value gives null.
            PropertyInfo valueProperty = wrapper.GetType().GetProperty("Value");
            return valueProperty == null ? null : valueProperty.GetValue(wrapper);
        }

        /// <summary>
        /// A source value as the target type: time values become minutes, numbers, flags, dates
        /// and text pass through; anything else (objects, enumerations) gives null and is left
        /// to the caller.
        /// </summary>
        internal static object ToFieldValue(object value, Type targetType, double hoursPerDay)
        {
            // Time values are reduced to minutes first, so a double field receives minutes
            // whatever unit the file used.
            if (value is pelnotec.TimeValue)
            {
                value = ToMinutes((pelnotec.TimeValue)value, hoursPerDay);
            }
            // Objects that are not IConvertible, such as project or relation wrappers, are
            // refused, and so are enumerations. The caller must set such fields itself.
            if (value == null || !(value is IConvertible) || value is Enum)
            {
                return null;
            }
            // Text fields take any convertible value in invariant form: 42 becomes "42" and true
            // becomes "True".
            if (targetType == typeof(string))
            {
                return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            // A date field accepts only a date; a number or text is refused, so the field keeps
            // its previous value.
            if (targetType == typeof(DateTime))
            {
                return value is DateTime ? value : null;
            }
            // Numbers and flags convert between each other. A double becomes an int by rounding to
            // nearest, and a nonzero number becomes true. Text and dates are refused; text is
            // never parsed.
            if (targetType == typeof(double) || targetType == typeof(int) || targetType == typeof(bool))
            {
                // A value too large for an int makes ChangeType throw. Convert's catch then fails
                // the whole task.
                return value is DateTime || value is string ? null : System.Convert.ChangeType(value, targetType, CultureInfo.InvariantCulture);
            }
            // Any other field type, such as lists or enumerations, is left to the caller.
            return null;
        }

        /// <summary>
        /// A copy with the same field values; the lists are new, their items shared.
        /// </summary>
        public override IBelrovelTask Copy()
        {
            // MemberwiseClone copies every field, so texts and values are shared; strings cannot
            // change, so sharing them is harmless.
            PELNOTECTask copy = (PELNOTECTask)MemberwiseClone();
            // The outline and resource lists are new, so adding to or removing from the copy
            // leaves the original's lists unchanged. A null list becomes empty.
            copy.OutlineChildren = new List<IBelrovelTask>(OutlineChildren ?? new List<IBelrovelTask>());
            copy.Resources = new List<IResource>(Resources ?? new List<IResource>());
            return copy;
        }

        /// <summary>
        /// Empty task: texts "", lists empty, active.
        /// </summary>
        public override void Initialize()
        {
            // Every writable string property of this class is set, custom text fields included.
            // Read-only ones such as LastMessage are skipped by CanWrite.
            foreach (PropertyInfo property in typeof(PELNOTECTask).GetProperties())
            {
                if (property.CanWrite && property.PropertyType == typeof(string))
                {
                    property.SetValue(this, "");
                }
            }
            // Lists are set after the strings so that a new task never holds a null list.
            OutlineChildren = new List<IBelrovelTask>();
            Resources = new List<IResource>();
            Active = true;
        }

        /// <summary>
        /// A single task raises no extraction updates; the provider does.
        /// </summary>
        public override EventHandler<TaskExtractionArgs> ExtractionUpdate
        {
            // Any handler given here is dropped rather than stored.
            set { }
        }

        /// <summary>
        /// Reports the latest Convert only; Copy carries the flag over to the copy.
        /// </summary>
        public override bool HadError
        {
            get { return hadError; }
        }

        public override bool HadWarning
        {
            get { return hadWarning; }
        }

        public override string LastMessage
        {
            get { return lastMessage; }
        }

        #region Fields

        /// <summary>
        /// Through the loop in Convert, time fields hold minutes, dates hold DateTime.MinValue when
        /// unset, and number and flag fields keep the defaults of their types.
        /// </summary>
        public override double ACWP { get; set; }
        public override bool Active { get; set; }
        public override double ActualDuration { get; set; }
        public override DateTime ActualFinish { get; set; }
        public override double ActualOvertimeCost { get; set; }
        public override double ActualOvertimeWork { get; set; }
        public override DateTime ActualStart { get; set; }
        public override double ActualWork { get; set; }
        public override double BaselineCost { get; set; }
        public override double BaselineDuration { get; set; }
        public override bool BaselineDurationEstimated { get; set; }
        /// <summary>
        /// Unlike BaselineDuration, which holds minutes, this holds the file's own unit, as written
        /// by DurationToText.
        /// </summary>
        public override string BaselineDurationText { get; set; }
        public override DateTime BaselineFinish { get; set; }
        public override string BaselineFinishText { get; set; }
        public override DateTime BaselineStart { get; set; }
        public override string BaselineStartText { get; set; }
        public override double BaselineWork { get; set; }
        public override double BCWP { get; set; }
        public override double BCWS { get; set; }
        public override double BestCaseDuration { get; set; }
        public override double WorstCaseDuration { get; set; }
        public override double MostLikelyCaseDuration { get; set; }
        /// <summary>
        /// Both constraint fields are enumerations, so the loop never fills them. Only
        /// ConstraintType is set, in Convert.
        /// </summary>
        public override ConstraintType ConstraintType { get; set; }
        public override ConstraintType ConstraintType2 { get; set; }
        public override double Cost { get; set; }
        public override double Cost1 { get; set; }
        public override double Cost2 { get; set; }
        public override double Cost3 { get; set; }
        public override double Cost4 { get; set; }
        public override double Cost5 { get; set; }
        public override double Cost6 { get; set; }
        public override double Cost7 { get; set; }
        public override double Cost8 { get; set; }
        public override double Cost9 { get; set; }
        public override double Cost10 { get; set; }
        public override double CostVariance { get; set; }
        public override DateTime Created { get; set; }
        public override bool Critical { get; set; }
        public override DateTime Date1 { get; set; }
        public override DateTime Date2 { get; set; }
        public override DateTime Date3 { get; set; }
        public override DateTime Date4 { get; set; }
        public override DateTime Date5 { get; set; }
        public override DateTime Date6 { get; set; }
        public override DateTime Date7 { get; set; }
        public override DateTime Date8 { get; set; }
        public override DateTime Date9 { get; set; }
        public override DateTime Date10 { get; set; }
        /// <summary>
        /// Text, not a date: "NA" or the formatted deadline, as set in Convert.
        /// </summary>
        public override string Deadline { get; set; }
        public override string DurationText { get; set; }
        /// <summary>
        /// Minutes of working time, by ToMinutes with the file's hours per day.
        /// </summary>
        public override double Duration { get; set; }
        public override double Duration1 { get; set; }
        public override double Duration2 { get; set; }
        public override double Duration3 { get; set; }
        public override double Duration4 { get; set; }
        public override double Duration5 { get; set; }
        public override double Duration6 { get; set; }
        public override double Duration7 { get; set; }
        public override double Duration8 { get; set; }
        public override double Duration9 { get; set; }
        public override double Duration10 { get; set; }
        public override bool DurationEstimated1 { get; set; }
        public override bool DurationEstimated2 { get; set; }
        public override bool DurationEstimated3 { get; set; }
        public override bool DurationEstimated4 { get; set; }
        public override bool DurationEstimated5 { get; set; }
        public override bool DurationEstimated6 { get; set; }
        public override bool DurationEstimated7 { get; set; }
        public override bool DurationEstimated8 { get; set; }
        public override bool DurationEstimated9 { get; set; }
        public override bool DurationEstimated10 { get; set; }
        public override double DurationVariance { get; set; }
        public override DateTime EarlyFinish { get; set; }
        public override DateTime EarlyStart { get; set; }
        public override bool EffortDriven { get; set; }
        public override bool Estimated { get; set; }
        public override bool ExternalTask { get; set; }
        public override DateTime Finish { get; set; }
        public override string FinishText { get; set; }
        public override DateTime Finish1 { get; set; }
        public override DateTime Finish2 { get; set; }
        public override DateTime Finish3 { get; set; }
        public override DateTime Finish4 { get; set; }
        public override DateTime Finish5 { get; set; }
        public override DateTime Finish6 { get; set; }
        public override DateTime Finish7 { get; set; }
        public override DateTime Finish8 { get; set; }
        public override DateTime Finish9 { get; set; }
        public override DateTime Finish10 { get; set; }
        public override double FinishSlack { get; set; }
        public override double FinishVariance { get; set; }
        public override double FixedCost { get; set; }
        public override int FixedCostAccrual { get; set; }
        public override bool Flag1 { get; set; }
        public override bool Flag2 { get; set; }
        public override bool Flag3 { get; set; }
        public override bool Flag4 { get; set; }
        public override bool Flag5 { get; set; }
        public override bool Flag6 { get; set; }
        public override bool Flag7 { get; set; }
        public override bool Flag8 { get; set; }
        public override bool Flag9 { get; set; }
        public override bool Flag10 { get; set; }
        public override bool Flag11 { get; set; }
        public override bool Flag12 { get; set; }
        public override bool Flag13 { get; set; }
        public override bool Flag14 { get; set; }
        public override bool Flag15 { get; set; }
        public override bool Flag16 { get; set; }
        public override bool Flag17 { get; set; }
        public override bool Flag18 { get; set; }
        public override bool Flag19 { get; set; }
        public override bool Flag20 { get; set; }
        public override double FreeSlack { get; set; }
        public override string ID { get; set; }
        public override DateTime LateFinish { get; set; }
        public override DateTime LateStart { get; set; }
        public override bool LevelIndividualAssignments { get; set; }
        public override bool LevelingCanSplit { get; set; }
        public override double LevelingDelay { get; set; }
        public override bool LinkedFields { get; set; }
        public override bool Marked { get; set; }
        public override bool Manual { get; set; }
        public override bool Milestone { get; set; }
        public override string Name { get; set; }
        public override string Notes { get; set; }
        public override double Number1 { get; set; }
        public override double Number2 { get; set; }
        public override double Number3 { get; set; }
        public override double Number4 { get; set; }
        public override double Number5 { get; set; }
        public override double Number6 { get; set; }
        public override double Number7 { get; set; }
        public override double Number8 { get; set; }
        public override double Number9 { get; set; }
        public override double Number10 { get; set; }
        public override double Number11 { get; set; }
        public override double Number12 { get; set; }
        public override double Number13 { get; set; }
        public override double Number14 { get; set; }
        public override double Number15 { get; set; }
        public override double Number16 { get; set; }
        public override double Number17 { get; set; }
        public override double Number18 { get; set; }
        public override double Number19 { get; set; }
        public override double Number20 { get; set; }
        /// <summary>
        /// XmlSerializer skips this list, so a task read back from XML has the empty list the
        /// constructor gives it.
        /// </summary>
        [XmlIgnore]
        public override List<IBelrovelTask> OutlineChildren { get; set; }
        public override int OutlineLevel { get; set; }
        public override string OutlineCode1 { get; set; }
        public override string OutlineCode2 { get; set; }
        public override string OutlineCode3 { get; set; }
        public override string OutlineCode4 { get; set; }
        public override string OutlineCode5 { get; set; }
        public override string OutlineCode6 { get; set; }
        public override string OutlineCode7 { get; set; }
        public override string OutlineCode8 { get; set; }
        public override string OutlineCode9 { get; set; }
        public override string OutlineCode10 { get; set; }
        public override string OutlineNumber { get; set; }
        public override bool Overallocated { get; set; }
        public override double OvertimeCost { get; set; }
        public override double OvertimeWork { get; set; }
        public override double PercentComplete { get; set; }
        public override double PercentWorkComplete { get; set; }
        /// <summary>
        /// Comma-joined link text keyed by row ID, such as "3FS+2d,7"; the UniqueID and WBS forms
        /// below share its layout.
        /// </summary>
        public override string Predecessors { get; set; }
        public override DateTime PreleveledFinish { get; set; }
        public override DateTime PreleveledStart { get; set; }
        public override int Priority { get; set; }
        public override string Project { get; set; }
        public override bool Recurring { get; set; }
        public override double RegularWork { get; set; }
        public override double RemainingCost { get; set; }
        public override double RemainingDuration { get; set; }
        public override double RemainingOvertimeCost { get; set; }
        public override double RemainingOvertimeWork { get; set; }
        public override double RemainingWork { get; set; }
        public override string ResourceInitials { get; set; }
        public override string ResourceNames { get; set; }
        /// <summary>
        /// XmlSerializer skips the resources too. Only ResourceNames and ResourceInitials keep them
        /// in saved XML.
        /// </summary>
        [XmlIgnore]
        public override List<IResource> Resources { get; set; }
        public override bool ResponsePending { get; set; }
        public override DateTime Resume { get; set; }
        public override bool Rollup { get; set; }
        public override string ScheduledDuration { get; set; }
        public override DateTime ScheduledStart { get; set; }
        public override DateTime ScheduledFinish { get; set; }
        public override string StartText { get; set; }
        public override DateTime Start { get; set; }
        public override DateTime Start1 { get; set; }
        public override DateTime Start2 { get; set; }
        public override DateTime Start3 { get; set; }
        public override DateTime Start4 { get; set; }
        public override DateTime Start5 { get; set; }
        public override DateTime Start6 { get; set; }
        public override DateTime Start7 { get; set; }
        public override DateTime Start8 { get; set; }
        public override DateTime Start9 { get; set; }
        public override DateTime Start10 { get; set; }
        public override double StartSlack { get; set; }
        public override double StartVariance { get; set; }
        public override DateTime Stop { get; set; }
        public override string Subproject { get; set; }
        public override string Successors { get; set; }
        public override bool Summary { get; set; }
        public override string Text1 { get; set; }
        public override string Text2 { get; set; }
        public override string Text3 { get; set; }
        public override string Text4 { get; set; }
        public override string Text5 { get; set; }
        public override string Text6 { get; set; }
        public override string Text7 { get; set; }
        public override string Text8 { get; set; }
        public override string Text9 { get; set; }
        public override string Text10 { get; set; }
        public override string Text11 { get; set; }
        public override string Text12 { get; set; }
        public override string Text13 { get; set; }
        public override string Text14 { get; set; }
        public override string Text15 { get; set; }
        public override string Text16 { get; set; }
        public override string Text17 { get; set; }
        public override string Text18 { get; set; }
        public override string Text19 { get; set; }
        public override string Text20 { get; set; }
        public override string Text21 { get; set; }
        public override string Text22 { get; set; }
        public override string Text23 { get; set; }
        public override string Text24 { get; set; }
        public override string Text25 { get; set; }
        public override string Text26 { get; set; }
        public override string Text27 { get; set; }
        public override string Text28 { get; set; }
        public override string Text29 { get; set; }
        public override string Text30 { get; set; }
        public override double TotalSlack { get; set; }
        /// <summary>
        /// The bare uid or "qualifier|uid", as built in Convert.
        /// </summary>
        public override string UniqueID { get; set; }
        public override string UniqueQualifier { get; set; }
        public override string UniqueIDPredecessors { get; set; }
        public override string UniqueIDSuccessors { get; set; }
        public override bool UpdateNeeded { get; set; }
        public override string VAC { get; set; }
        public override bool Warning { get; set; }
        public override string WBS { get; set; }
        public override string WBSPredecessors { get; set; }
        public override string WBSSuccessors { get; set; }
        public override double Work { get; set; }
        public override double WorkVariance { get; set; }
        public override string TaskProvider { get; set; }

        #endregion
    }

    /// <summary>
    /// A resource assigned to a PELNOTECTask, copied from a pelnotec.Resource; work in minutes.
    /// </summary>
    [Serializable]
    public class PELNOTECResource : IResource
    {
        /// <summary>
        /// Resource fields whose reader property has another name. Every other field goes through
        /// NumberedSourceName, as for tasks.
        /// </summary>
        private static readonly Dictionary<string, string> SourceNames = new Dictionary<string, string>
        {
            { "AvailableFrom", "AvailableFromDate" }, { "AvailableTo", "AvailableToDate" }, { "PeakUnits", "Peak" }
        };

        /// <summary>
        /// Only checks the type; it converts nothing.
        /// </summary>
        public bool CanConvert(object o)
        {
            return o is pelnotec.Resource;
        }

        /// <summary>
        /// Fills this resource from a pelnotec.Resource and returns it; anything else gives null.
        /// </summary>
        public IResource Convert(object o)
        {
            // Any other object, null included, gives null. No error state is recorded for a
            // resource.
            pelnotec.Resource r = o as pelnotec.Resource;
            if (r == null)
            {
                return null;
            }

            // A resource's work is converted with its own file's hours per day, or 8 when the file
            // does not say.
            double hoursPerDay = PELNOTECTask.HoursPerDay(r.Project == null ? null : r.Project.Value);
            // The same reflection copy as for tasks, over this class's own properties. Exceptions
            // are not caught here but reach the caller; inside PELNOTECTask.Convert they fail the
            // whole task.
            foreach (PropertyInfo target in typeof(PELNOTECResource).GetProperties())
            {
                if (target.CanWrite)
                {
                    string source;
                    if (!SourceNames.TryGetValue(target.Name, out source))
                    {
                        source = PELNOTECTask.NumberedSourceName(target.Name);
                    }
                    // Enumerations and lists are refused by ToFieldValue, so AccrueAt and PayRates
                    // keep their values from before this call.
                    object value = PELNOTECTask.ToFieldValue(PELNOTECTask.ReadField(r, source), target.PropertyType, hoursPerDay);
                    if (value != null)
                    {
                        target.SetValue(this, value);
                    }
                }
            }

            // The accrual kind is matched by the runtime type name of the value, as for link types
            // and constraints.
            switch (r.AccrueAt == null || r.AccrueAt.Value == null ? "" : r.AccrueAt.Value.GetType().Name)
            {
                case "Start": AccrueAt = GALDEVIOCommon.AccrueAt.Start; break;
                case "Prorated": AccrueAt = GALDEVIOCommon.AccrueAt.Prorated; break;
                case "End": AccrueAt = GALDEVIOCommon.AccrueAt.End; break;
                // A missing or unrecognized accrual gives Unknown.
                default: AccrueAt = GALDEVIOCommon.AccrueAt.Unknown; break;
            }
            // Returns this instance, so the task can create and convert a resource in one
            // expression.
            return this;
        }

        #region Fields

        public AccrueAt AccrueAt { get; set; }
        public double ActualCost { get; set; }
        public double ActualOvertimeCost { get; set; }
        public double ActualOvertimeWork { get; set; }
        /// <summary>
        /// Work fields hold minutes, because time values pass through ToMinutes.
        /// </summary>
        public double ActualWork { get; set; }
        public double ACWP { get; set; }
        /// <summary>
        /// Unset dates stay DateTime.MinValue.
        /// </summary>
        public DateTime AvailableFrom { get; set; }
        public DateTime AvailableTo { get; set; }
        public double BaselineCost { get; set; }
        public double BaselineWork { get; set; }
        public double BCWP { get; set; }
        public double BCWS { get; set; }
        public bool CanLevel { get; set; }
        public string Code { get; set; }
        public bool Confirmed { get; set; }
        public double Cost { get; set; }
        public double Cost1 { get; set; }
        public double Cost10 { get; set; }
        public double Cost2 { get; set; }
        public double Cost3 { get; set; }
        public double Cost4 { get; set; }
        public double Cost5 { get; set; }
        public double Cost6 { get; set; }
        public double Cost7 { get; set; }
        public double Cost8 { get; set; }
        public double Cost9 { get; set; }
        public double CostPerUse { get; set; }
        public double CostVariance { get; set; }
        public double CV { get; set; }
        public DateTime Date1 { get; set; }
        public DateTime Date10 { get; set; }
        public DateTime Date2 { get; set; }
        public DateTime Date3 { get; set; }
        public DateTime Date4 { get; set; }
        public DateTime Date5 { get; set; }
        public DateTime Date6 { get; set; }
        public DateTime Date7 { get; set; }
        public DateTime Date8 { get; set; }
        public DateTime Date9 { get; set; }
        public double Duration1 { get; set; }
        public double Duration10 { get; set; }
        public double Duration2 { get; set; }
        public double Duration3 { get; set; }
        public double Duration4 { get; set; }
        public double Duration5 { get; set; }
        public double Duration6 { get; set; }
        public double Duration7 { get; set; }
        public double Duration8 { get; set; }
        public double Duration9 { get; set; }
        public string EMailAddress { get; set; }
        public DateTime Finish1 { get; set; }
        public DateTime Finish10 { get; set; }
        public DateTime Finish2 { get; set; }
        public DateTime Finish3 { get; set; }
        public DateTime Finish4 { get; set; }
        public DateTime Finish5 { get; set; }
        public DateTime Finish6 { get; set; }
        public DateTime Finish7 { get; set; }
        public DateTime Finish8 { get; set; }
        public DateTime Finish9 { get; set; }
        public bool Flag1 { get; set; }
        public bool Flag10 { get; set; }
        public bool Flag11 { get; set; }
        public bool Flag12 { get; set; }
        public bool Flag13 { get; set; }
        public bool Flag14 { get; set; }
        public bool Flag15 { get; set; }
        public bool Flag16 { get; set; }
        public bool Flag17 { get; set; }
        public bool Flag18 { get; set; }
        public bool Flag19 { get; set; }
        public bool Flag2 { get; set; }
        public bool Flag20 { get; set; }
        public bool Flag3 { get; set; }
        public bool Flag4 { get; set; }
        public bool Flag5 { get; set; }
        public bool Flag6 { get; set; }
        public bool Flag7 { get; set; }
        public bool Flag8 { get; set; }
        public bool Flag9 { get; set; }
        public string Group { get; set; }
        public bool GroupBySummary { get; set; }
        public string Hyperlink { get; set; }
        public string HyperlinkAddress { get; set; }
        public string HyperlinkHREF { get; set; }
        public string HyperlinkSubAddress { get; set; }
        public string Initials { get; set; }
        public string MaterialLabel { get; set; }
        public double MaxUnits { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public double Number1 { get; set; }
        public double Number10 { get; set; }
        public double Number11 { get; set; }
        public double Number12 { get; set; }
        public double Number13 { get; set; }
        public double Number14 { get; set; }
        public double Number15 { get; set; }
        public double Number16 { get; set; }
        public double Number17 { get; set; }
        public double Number18 { get; set; }
        public double Number19 { get; set; }
        public double Number2 { get; set; }
        public double Number20 { get; set; }
        public double Number3 { get; set; }
        public double Number4 { get; set; }
        public double Number5 { get; set; }
        public double Number6 { get; set; }
        public double Number7 { get; set; }
        public double Number8 { get; set; }
        public double Number9 { get; set; }
        public string OutlineCode1 { get; set; }
        public string OutlineCode10 { get; set; }
        public string OutlineCode2 { get; set; }
        public string OutlineCode3 { get; set; }
        public string OutlineCode4 { get; set; }
        public string OutlineCode5 { get; set; }
        public string OutlineCode6 { get; set; }
        public string OutlineCode7 { get; set; }
        public string OutlineCode8 { get; set; }
        public string OutlineCode9 { get; set; }
        public bool Overallocated { get; set; }
        public double OvertimeCost { get; set; }
        public double OvertimeRate { get; set; }
        public double OvertimeWork { get; set; }
        /// <summary>
        /// Starts empty and is never filled by Convert, so it is never null.
        /// </summary>
        public List<IPayRate> PayRates { get; set; } = new List<IPayRate>();
        /// <summary>
        /// Read from the reader's "Peak" field.
        /// </summary>
        public double PeakUnits { get; set; }
        public double PercentWorkComplete { get; set; }
        public double RegularWork { get; set; }
        public double RemainingCost { get; set; }
        public double RemainingOvertimeCost { get; set; }
        public double RemainingOvertimeWork { get; set; }
        public double RemainingWork { get; set; }
        public bool ResponsePending { get; set; }
        public double StandardRate { get; set; }
        public DateTime Start1 { get; set; }
        public DateTime Start10 { get; set; }
        public DateTime Start2 { get; set; }
        public DateTime Start3 { get; set; }
        public DateTime Start4 { get; set; }
        public DateTime Start5 { get; set; }
        public DateTime Start6 { get; set; }
        public DateTime Start7 { get; set; }
        public DateTime Start8 { get; set; }
        public DateTime Start9 { get; set; }
        public string Text1 { get; set; }
        public string Text10 { get; set; }
        public string Text11 { get; set; }
        public string Text12 { get; set; }
        public string Text13 { get; set; }
        public string Text14 { get; set; }
        public string Text15 { get; set; }
        public string Text16 { get; set; }
        public string Text17 { get; set; }
        public string Text18 { get; set; }
        public string Text19 { get; set; }
        public string Text2 { get; set; }
        public string Text20 { get; set; }
        public string Text21 { get; set; }
        public string Text22 { get; set; }
        public string Text23 { get; set; }
        public string Text24 { get; set; }
        public string Text25 { get; set; }
        public string Text26 { get; set; }
        public string Text27 { get; set; }
        public string Text28 { get; set; }
        public string Text29 { get; set; }
        public string Text3 { get; set; }
        public string Text30 { get; set; }
        public string Text4 { get; set; }
        public string Text5 { get; set; }
        public string Text6 { get; set; }
        public string Text7 { get; set; }
        public string Text8 { get; set; }
        public string Text9 { get; set; }
        /// <summary>
        /// The reader's id as text, without any qualifier, unlike the task's UniqueID.
        /// </summary>
        public string UniqueID { get; set; }
        public bool UpdateNeeded { get; set; }
        public string VAC { get; set; }
        public double Work { get; set; }
        public double WorkVariance { get; set; }

        #endregion
    }
}
