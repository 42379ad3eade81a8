/*
 * Turns each CriteriaFieldType value into a CriteriaFieldDefinition once, on the first read of
 * CriteriaFields, and keeps that list for every later call. Each name is classified from its text
 * alone. IsCustomField decides the designation from a pattern of family plus number, and
 * GetInputType picks the input type from the name with its trailing digits removed. The two Get
 * methods only filter that cached list, so a change to the enum shows up in a newly built manager,
 * not in one whose list already exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using GALDEVIOCommon;

namespace GALDEVIOInternal
{
    /// <summary>
    /// The task fields criteria can read, one CriteriaFieldDefinition each. The numbered custom
    /// fields (Text1, Flag1, Number1, ...) are UserDefined; the rest come with the project file.
    /// </summary>
    public class ProjectCriteriaManager
    {
        /// <summary>
        /// Null until the first read of CriteriaFields; after that it holds the built list and is
        /// never rebuilt.
        /// </summary>
        private List<CriteriaFieldDefinition> criteriaFields;

        public List<CriteriaFieldDefinition> CriteriaFields
        {
            get
            {
                if (criteriaFields == null)
                {
                    criteriaFields = new List<CriteriaFieldDefinition>();
                    // Definitions follow the order Enum.GetValues gives, which is by underlying
                    // value.
                    foreach (CriteriaFieldType fieldType in Enum.GetValues(typeof(CriteriaFieldType)))
                    {
                        // These two values are not real fields, so they get no definition.
                        if (fieldType == CriteriaFieldType.Custom || fieldType == CriteriaFieldType.NumberOfFields)
                        {
                            continue;
                        }

                        string name = fieldType.ToString();
                        // Example: "Flag7" matches the custom pattern and becomes UserDefined;
                        // "Critical" does not and stays ProjectFile.
                        CriteriaFieldDesignation designation = IsCustomField(name) ? CriteriaFieldDesignation.UserDefined : CriteriaFieldDesignation.ProjectFile;
                        criteriaFields.Add(new CriteriaFieldDefinition(fieldType, GetInputType(name), designation, name));
                    }
                }
                // The same list instance is returned each time, so a caller that changes it
                // changes it for every later caller.
                return criteriaFields;
            }
        }

        /// <summary>
        /// User-defined fields of one input type, e.g. Boolean gives Flag1 to Flag20.
        /// </summary>
        public List<CriteriaFieldDefinition> GetUserFieldsOfType(CriteriaInputType inputType)
        {
            // Reads CriteriaFields, so it builds the cache if needed; a type with no user fields
            // gives an empty list.
            return CriteriaFields.Where(p => p.Designation == CriteriaFieldDesignation.UserDefined && p.InputType == inputType).ToList();
        }

        /// <summary>
        /// User-defined fields of one kind, named without the number: "Text" gives Text1 to Text30.
        /// </summary>
        public List<CriteriaFieldDefinition> GetUserFieldsOfFieldType(string fieldType)
        {
            // The comparison ignores case, so "text" also gives Text1 to Text30; an unknown kind
            // gives an empty list.
            return CriteriaFields.Where(p => p.Designation == CriteriaFieldDesignation.UserDefined &&
                string.Equals(FieldKind(p.FieldType.ToString()), fieldType, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        private static string FieldKind(string name)
        {
            // Only trailing digits are removed: "Start10" becomes "Start", and "ACWP" stays as it
            // is.
            return name.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9');
        }

        private static bool IsCustomField(string name)
        {
            // At least one digit must follow the family, so plain "Start" or "Duration" is not
            // custom, while "Start3" and "DurationEstimated2" are.
            return Regex.IsMatch(name, "^(Cost|Date|Duration|DurationEstimated|Finish|Flag|Number|OutlineCode|Start|Text)[0-9]+$");
        }

        private static CriteriaInputType GetInputType(string name)
        {
            string kind = FieldKind(name);
            // Matching is exact and case-sensitive on the stripped name, so "Flag12" lands on
            // "Flag", and "DurationEstimated4" lands on Boolean rather than on "Duration".
            switch (kind)
            {
                case "Flag":
                case "DurationEstimated":
                case "BaselineDurationEstimated":
                case "Critical":
                case "LevelIndividualAssignments":
                case "LevelingCanSplit":
                case "LinkedFields":
                case "Marked":
                case "Milestone":
                case "Overallocated":
                case "Recurring":
                case "Rollup":
                case "Summary":
                    return CriteriaInputType.Boolean;
                case "Date":
                case "Start":
                case "Finish":
                case "ActualFinish":
                case "ActualStart":
                case "BaselineFinish":
                case "BaselineStart":
                case "Created":
                case "EarlyFinish":
                case "EarlyStart":
                case "LateFinish":
                case "LateStart":
                case "PreleveledFinish":
                case "PreleveledStart":
                case "Resume":
                case "Stop":
                    return CriteriaInputType.DateTime;
                case "Duration":
                case "ActualDuration":
                case "BaselineDuration":
                case "BestCaseDuration":
                case "WorstCaseDuration":
                case "MostLikelyCaseDuration":
                case "DurationVariance":
                case "RemainingDuration":
                case "FinishSlack":
                case "FreeSlack":
                case "StartSlack":
                case "TotalSlack":
                case "FinishVariance":
                case "StartVariance":
                case "LevelingDelay":
                case "ID":
                case "UniqueID":
                case "OutlineLevel":
                case "Priority":
                case "ConstraintType":
                    // Durations, slack and variances are whole minutes.
                    return CriteriaInputType.Integer;
                case "Number":
                case "Cost":
                case "ACWP":
                case "BCWP":
                case "BCWS":
                case "ActualCost":
                case "ActualOvertimeCost":
                case "ActualOvertimeWork":
                case "ActualWork":
                case "BaselineCost":
                case "BaselineWork":
                case "CostVariance":
                case "OvertimeCost":
                case "OvertimeWork":
                case "RegularWork":
                case "RemainingCost":
                case "RemainingOvertimeCost":
                case "RemainingOvertimeWork":
                case "RemainingWork":
                case "VAC":
                case "Work":
                case "WorkVariance":
                    return CriteriaInputType.Double;
                // Every kind not listed, such as Text or OutlineCode, is read as a string.
                default:
                    return CriteriaInputType.String;
            }
        }
    }
}
