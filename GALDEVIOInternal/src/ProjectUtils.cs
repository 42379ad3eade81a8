/*
 * Wraps Microsoft Project COM automation for the rest of GALDEVIO. It turns raw Project field
 * values into .NET types and GALDEVIO enums, and reads one task field chosen by a
 * CriteriaFieldType. It also builds and applies task filters, opens files, reads and changes the
 * calculation and leveling options, and attaches to an already running Project. Many COM calls go
 * through Try... wrappers that share one loop: up to defaultRetries attempts, with a sleep of
 * defaultDurationBetweenRetries milliseconds after either of two listed COM error codes, and in
 * all of them but TryGetTaskFilterList an unlisted COM error ends the loop. The string-returning
 * Try methods report "" for success and a message otherwise, and stop early with a fixed message
 * when ProjectHasModalDialogOpen reports the main window disabled. Instance methods share the app
 * and pcUtil fields set by the constructors, while static ones take an app argument or connect to
 * a running instance through Win32Helper.GetActiveObject.
 */
namespace GALDEVIOInternal
{
    using System;
    using System.Collections.Generic;

    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    using GALDEVIOCommon;

    using GALDEVIOInternal.Objects;

    using MSP = Microsoft.Office.Interop.MSProject;

    using pculib;

    /// <summary>
    /// Holds a Project application reference and the PCUtil used to obtain it, but most members are
    /// static and work on whatever application object the caller passes in or finds running.
    /// </summary>
    public class ProjectUtils
    {
        #region Class variables and constants

        /// <summary>
        /// Type.Missing is the COM marker for an omitted optional argument; it is used by the
        /// ViewApply call in RunMarkedTaskFilter, while the Try methods each keep their own local
        /// copy.
        /// </summary>
        public static object missing = System.Type.Missing;
        /// <summary>
        /// Attempt count used by every overload that takes no explicit retries. Being public,
        /// static and writable, a change here alters all of those calls process-wide. With the
        /// defaults of 10 attempts and 1000 milliseconds, one call can sleep about ten seconds
        /// before giving up.
        /// </summary>
        public static int defaultRetries = 10;
        /// <summary>
        /// Milliseconds handed to Thread.Sleep after each retryable COM error, in the overloads
        /// that take no explicit delay.
        /// </summary>
        public static int defaultDurationBetweenRetries = 1000;

        /// <summary>
        /// Project application used by the instance methods; GetFilterList replaces it through
        /// pcUtil when it is null.
        /// </summary>
        private MSP._MSProject app;
        /// <summary>
        /// Kept so that a new Project application can be obtained later without creating another
        /// PCUtil.
        /// </summary>
        private PCUtil pcUtil;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for ProjectUtils that takes in a Project Server name.
        /// </summary>
        /// <param name="projectServerName"></param>
        public ProjectUtils(string projectServerName)
        {
            // Construction calls PCUtil.LaunchProject at once, so creating a ProjectUtils already
            // involves COM work and can fail with its exceptions.
            this.pcUtil = new PCUtil();
            this.app = this.pcUtil.LaunchProject();
        }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProjectUtils()
        {
            this.pcUtil = new PCUtil();
            this.app = this.pcUtil.LaunchProject();
        }

        #endregion

        /// <summary>
        /// Method that will get a string value of the filename from a universal name (task provider driver specific)
        /// </summary>
        /// <param name="filename">filename</param>
        /// <returns></returns>
        public static string GetFullyQualifiedName(string filename)
        {
            // Starts empty so that a failed or empty lookup falls through to the input name below.
            string name = "";
            try
            {
                // Any exception from the universal-name lookup is swallowed, and the method then
                // behaves as if no translation had been found.
                name = Win32Helper.GetUniversalName(filename);
            }
            catch (Exception)
            {
            }

            // When no universal name came back, the caller's string is used as it is.
            if (string.IsNullOrEmpty(name))
            {
                name = filename;
            }

            // Removes the three-character "<>\" prefix that TryOpenProjectServerProject puts in
            // front of server project names; for example "<>\Plan A" becomes "Plan A". Only a
            // leading prefix is removed, and a null input with no translation throws at this test.
            if (name.StartsWith("<>\\"))
            {
                name = name.Substring(3, name.Length - 3);
            }

            return name;
        }

        
        #region Project Utility Conversion Methods

        /// <summary>
        /// Utility method for parsing a null check on a MPXJ value and return a double value.
        /// </summary>
        /// <param name="obj">MSP Value object</param>
        /// <returns>double</returns>
        public static double ParseProjectDouble(object obj)
        {
            double val = 0;
            if (obj != null && obj.ToString() != "")
            {
                val = Convert.ToDouble(obj);
            }
            return val;
        }

        /// <summary>
        /// Utility method for parsing a null check on a MPXJ value and return a bool value.
        /// </summary>
        /// <param name="boolValue">Project Bool Value Object</param>
        /// <returns>bool</returns>
        public static bool ParseProjectBool(object boolValue)
        {
            // Null gives false. Text that Boolean.TryParse accepts ("True" or "false", in any
            // case, with surrounding spaces) is converted. Otherwise only the exact text "1"
            // counts as true, so "0", "-1", "yes" and "" all give false.
            bool returnVal = false;
            if (boolValue != null)
            {
                if (Boolean.TryParse(boolValue.ToString(), out returnVal))
                {
                    returnVal = Convert.ToBoolean(boolValue);
                }
                else
                {
                    if (Boolean.TrueString == boolValue.ToString())
                    {
                        returnVal = true;
                    }

                    if (boolValue.ToString() == "1")
                    {
                        returnVal = true;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Utility method for parsing a null check on a MPXJ value and return a int value.
        /// </summary>
        /// <param name="intValue">MSP Value</param>
        /// <returns>int value</returns>
        public static int ParseProjectInt(object intValue)
        {
            // -1 for null marks a missing value. Non-null values go through Convert.ToInt32, so a
            // double is rounded and non-numeric text throws.
            var returnVal = -1;
            if (intValue != null)
            {
                returnVal = Convert.ToInt32(intValue);
            }

            return returnVal;
        }

        /// <summary>
        /// Utility method for converting a project style duration object.
        /// </summary>
        /// <param name="durationString">Duration string object</param>
        /// <returns>double</returns>
        public static double ParseProjectStyleDuration(string durationString)
        {
            // Reads a duration of the form PT<h>H<m>M<s>S. For example, with "PT8H30M0S", removing
            // "PT" leaves "8H30M0S". Splitting on H, M and S gives "8", "30" and "0" plus a
            // trailing empty piece, and TimeSpan(8, 30, 0).TotalMinutes returns 510.
            var splitDelimeter = new[] { 'H', 'M', 'S' };
            var timeSplit = durationString.Replace("PT", "").Split(splitDelimeter);

            // All three parts must be present and be whole numbers. "PT8H0S" splits into "8", "0"
            // and "", so Convert.ToInt32("") throws for the seconds part. Fractional seconds such
            // as "0.5" also throw, and a null string throws earlier, at Replace.
            var returnSpan = new TimeSpan(Convert.ToInt32(timeSplit[0]), Convert.ToInt32(timeSplit[1]), Convert.ToInt32(timeSplit[2]));

            return returnSpan.TotalMinutes;
        }
        
        /// <summary>
        /// Utility method for parsing a null check on a CSV date that carries a day component.
        /// </summary>
        /// <param name="date">Date </param>
        /// <returns>DateTime value</returns>
        public static DateTime ParseProjectDateWithDay(string date)
        {
            // DateTime.MinValue stands for blank or "NA" input, the same marker ParseProjectDate
            // uses.
            var returnVal = DateTime.MinValue;
            if (!(string.IsNullOrEmpty(@date) || date.ToString() == "NA"))
            {
                // remove the day component before we create the date time object
                date = date.Substring(3);
                // After the first three characters are dropped, the rest (a leading space is
                // allowed) must parse as a date under the current culture. Input of fewer than
                // three characters makes Substring throw, and exactly three leaves an empty
                // string, which fails to parse.
                returnVal = Convert.ToDateTime(date);
            }

            return returnVal;
        }

        /// <summary>
        /// Utility method for converting Project Constraint values to GALDEVIO enum.
        /// </summary>
        /// <param name="val">Constraint type value</param>
        /// <returns>GALDEVIO Constraint type</returns>
        public static ConstraintType ParseConstraintInt(int val)
        {
            // Maps the integer constraint codes 1 to 7 onto the GALDEVIO enum. 0 and any value
            // outside 1 to 7 fall back to ASAP; for example 5 gives SNLT and 9 gives ASAP.
            var returnVal = ConstraintType.ASAP;
            switch (val)
            {
                case 1:
                    returnVal = ConstraintType.ALAP;
                    break;
                case 2:
                    returnVal = ConstraintType.MSO;
                    break;
                case 3:
                    returnVal = ConstraintType.MFO;
                    break;
                case 4:
                    returnVal = ConstraintType.SNET;
                    break;
                case 5:
                    returnVal = ConstraintType.SNLT;
                    break;
                case 6:
                    returnVal = ConstraintType.FNET;
                    break;
                case 7:
                    returnVal = ConstraintType.FNLT;
                    break;
            }

            return returnVal;
        }

        /// <summary>
        /// Utility method for converting an N/A string value for a constraint to GALDEVIO enum.
        /// </summary>
        /// <param name="val">Constraint type string value</param>
        /// <returns>GALDEVIO Constraint type</returns>
        public static ConstraintType ParseConstraintString(string val)
        {
            // ASAP is the result for any text not matched below.
            var returnVal = ConstraintType.ASAP;

            // The text is lower-cased first, so "Must Start On" and "must start on" both give MSO.
            // Any phrase not listed, including one for as soon as possible, gives ASAP, and a null
            // string throws at ToLower.
            switch (val.ToLower())
            {
                case "finish no later than":
                    returnVal = ConstraintType.FNLT;
                    break;
                case "start no earlier than":
                    returnVal = ConstraintType.SNET;
                    break;
                case "as late as possible":
                    returnVal = ConstraintType.ALAP;
                    break;
                case "finish no earlier than":
                    returnVal = ConstraintType.FNET;
                    break;
                case "must finish on":
                    returnVal = ConstraintType.MFO;
                    break;
                case "must start on":
                    returnVal = ConstraintType.MSO;
                    break;
                case "start no later than":
                    returnVal = ConstraintType.SNLT;
                    break;
            }

            return returnVal;
        }

        /// <summary>
        /// Utility method that strips a UOM from a string and returns a double value from the original string.
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        public static double ParseProjectDoubleStripUOM(string val)
        {
            // double.MinValue marks blank or "NA" input, unlike ParseProjectDouble, which uses 0.
            double returnVal = double.MinValue;
            if (!(string.IsNullOrEmpty(val) || val.ToString() == "NA"))
            {
                // Collects the numeric characters of val one by one; other characters, such as
                // letters, spaces and unit suffixes, are skipped rather than ending the scan.
                var tempVal = "";
                for (int i = 0; i < val.Length; i++)
                {
                    // Keeps digits and dots, and keeps a minus sign only when it would be the
                    // first character kept. So "12.5 hrs" gives "12.5", "-3d" gives "-3", and
                    // "5-2" gives "52" because the later minus is dropped. Commas are dropped too,
                    // so "1,200" gives 1200.
                    if (char.IsDigit(val[i]) || val[i] == '.' || (val[i] == '-' && tempVal.Length == 0))
                    {
                        tempVal += val[i];
                    }
                }

                returnVal = Convert.ToDouble(tempVal);
            }

            return returnVal;
        }
        
        /// <summary>
        /// Utility method for parsing a null check on a MPXJ value and return a dateTime value.
        /// </summary>
        /// <param name="date">DateTime value</param>
        /// <returns>DateTime value</returns>
        public static DateTime ParseProjectDate(object date)
        {
            // Null or the text "NA" gives DateTime.MinValue. Anything else goes to
            // Convert.ToDateTime, so an empty string or unparsable text throws instead of mapping
            // to MinValue.
            var returnVal = DateTime.MinValue;
            if (date != null && date.ToString() != "NA")
            {
                returnVal = Convert.ToDateTime(date);
            }

            return returnVal;
        }

        /// <summary>
        /// This method will call the mspTask object and return all the values in specified string, double, int, boo, and date out params.
        /// method returns true if a known field is set from the criteria.  Otherwise it will return false.
        /// </summary>
        /// <param name="fieldType">GALDEVIO CriteriaField value</param>
        /// <param name="task">MSP Task Object</param>
        /// <param name="doubleVal">out double val.</param>
        /// <param name="stringVal">out string val.</param>
        /// <param name="boolVal">out bool val.</param>
        /// <param name="intVal">out int val.</param>
        /// <param name="dateTimeVal">out DateTime val.</param>
        /// <returns>bool</returns>
        public static bool GetProjectFieldValue(CriteriaFieldType fieldType, MSP.Task task, out double doubleVal, out string stringVal, out bool boolVal, out int intVal, out DateTime dateTimeVal)
        {
            // Stays true for every field listed in the switch; only the default branch clears it.
            // So false means that this CriteriaFieldType has no mapping here, not that the task's
            // value was blank.
            bool returnVal = true;

            // Each out parameter starts at a marker value, and each case fills at most one of
            // them, so the caller must know which output belongs to the field type. A mapped but
            // blank field can still differ from these markers: a blank Number field comes back as
            // 0 from ParseProjectDouble, not as -1.
            doubleVal = -1;
            stringVal = string.Empty;
            boolVal = false;
            intVal = -1;
            dateTimeVal = DateTime.MinValue;

            // Each property read on task is a COM call, and no retry wrapper surrounds this
            // switch, so an error from Project reaches the caller as an exception.
            switch (fieldType)
            {
                case CriteriaFieldType.ACWP:
                    // A direct unboxing cast instead of ParseProjectDouble, so a null or
                    // non-double value throws instead of giving 0. The BaselineWork,
                    // BaselineDurationEstimated and Critical cases below use the same kind of
                    // cast.
                    doubleVal = (double)task.ACWP;
                    break;
                case CriteriaFieldType.BCWP:
                    doubleVal = ParseProjectDouble(task.BCWP);
                    break;
                case CriteriaFieldType.BCWS:
                    doubleVal = ParseProjectDouble(task.BCWS);
                    break;
                case CriteriaFieldType.Cost1:
                    doubleVal = ParseProjectDouble(task.Cost1);
                    break;
                case CriteriaFieldType.Cost2:
                    doubleVal = ParseProjectDouble(task.Cost2);
                    break;
                case CriteriaFieldType.Cost3:
                    doubleVal = ParseProjectDouble(task.Cost3);
                    break;
                case CriteriaFieldType.Cost4:
                    doubleVal = ParseProjectDouble(task.Cost4);
                    break;
                case CriteriaFieldType.Cost5:
                    doubleVal = ParseProjectDouble(task.Cost5);
                    break;
                case CriteriaFieldType.Cost6:
                    doubleVal = ParseProjectDouble(task.Cost6);
                    break;
                case CriteriaFieldType.Cost7:
                    doubleVal = ParseProjectDouble(task.Cost7);
                    break;
                case CriteriaFieldType.Cost8:
                    doubleVal = ParseProjectDouble(task.Cost8);
                    break;
                case CriteriaFieldType.Cost9:
                    doubleVal = ParseProjectDouble(task.Cost9);
                    break;
                case CriteriaFieldType.Cost10:
                    doubleVal = ParseProjectDouble(task.Cost10);
                    break;
                case CriteriaFieldType.ActualCost:
                    doubleVal = ParseProjectDouble(task.ActualCost);
                    break;
                case CriteriaFieldType.ActualDuration:
                    // Duration, work and slack values pass on the numbers Project returns, with no
                    // unit conversion here.
                    doubleVal = ParseProjectDouble(task.ActualDuration);
                    break;
                case CriteriaFieldType.ActualFinish:
                    dateTimeVal = ParseProjectDate(task.ActualFinish);
                    break;
                case CriteriaFieldType.ActualOvertimeCost:
                    doubleVal = ParseProjectDouble(task.ActualOvertimeCost);
                    break;
                case CriteriaFieldType.ActualOvertimeWork:
                    doubleVal = ParseProjectDouble(task.ActualOvertimeWork);
                    break;
                case CriteriaFieldType.ActualStart:
                    dateTimeVal = ParseProjectDate(task.ActualStart);
                    break;
                case CriteriaFieldType.ActualWork:
                    doubleVal = ParseProjectDouble(task.ActualWork);
                    break;
                case CriteriaFieldType.BaselineCost:
                    doubleVal = ParseProjectDouble(task.BaselineCost);
                    break;
                case CriteriaFieldType.BaselineDuration:
                    doubleVal = ParseProjectDouble(task.BaselineDuration);
                    break;
                case CriteriaFieldType.BaselineDurationEstimated:
                    boolVal = (bool)task.BaselineDurationEstimated;
                    break;
                case CriteriaFieldType.BaselineFinish:
                    dateTimeVal = ParseProjectDate(task.BaselineFinish);
                    break;
                case CriteriaFieldType.BaselineStart:
                    dateTimeVal = ParseProjectDate(task.BaselineStart);
                    break;
                case CriteriaFieldType.BaselineWork:
                    doubleVal = (double)task.BaselineWork;
                    break;
                case CriteriaFieldType.ConstraintType:
                    // Constraint type comes back as Project's raw integer, the form that
                    // ParseConstraintInt takes, not as a GALDEVIO enum.
                    intVal = ParseProjectInt(task.ConstraintType);
                    break;
                case CriteriaFieldType.CostVariance:
                    doubleVal = ParseProjectDouble(task.CostVariance);
                    break;
                case CriteriaFieldType.Created:
                    dateTimeVal = ParseProjectDate(task.Created);
                    break;
                case CriteriaFieldType.Critical:
                    boolVal = (bool)task.Critical;
                    break;
                case CriteriaFieldType.Date1:
                    dateTimeVal = ParseProjectDate(task.Date1);
                    break;
                case CriteriaFieldType.Date2:
                    dateTimeVal = ParseProjectDate(task.Date2);
                    break;
                case CriteriaFieldType.Date3:
                    dateTimeVal = ParseProjectDate(task.Date3);
                    break;
                case CriteriaFieldType.Date4:
                    dateTimeVal = ParseProjectDate(task.Date4);
                    break;
                case CriteriaFieldType.Date5:
                    dateTimeVal = ParseProjectDate(task.Date5);
                    break;
                case CriteriaFieldType.Date6:
                    dateTimeVal = ParseProjectDate(task.Date6);
                    break;
                case CriteriaFieldType.Date7:
                    dateTimeVal = ParseProjectDate(task.Date7);
                    break;
                case CriteriaFieldType.Date8:
                    dateTimeVal = ParseProjectDate(task.Date8);
                    break;
                case CriteriaFieldType.Date9:
                    dateTimeVal = ParseProjectDate(task.Date9);
                    break;
                case CriteriaFieldType.Date10:
                    dateTimeVal = ParseProjectDate(task.Date10);
                    break;
                case CriteriaFieldType.Duration1:
                    doubleVal = ParseProjectDouble(task.Duration1);
                    break;
                case CriteriaFieldType.Duration2:
                    doubleVal = ParseProjectDouble(task.Duration2);
                    break;
                case CriteriaFieldType.Duration3:
                    doubleVal = ParseProjectDouble(task.Duration3);
                    break;
                case CriteriaFieldType.Duration4:
                    doubleVal = ParseProjectDouble(task.Duration4);
                    break;
                case CriteriaFieldType.Duration5:
                    doubleVal = ParseProjectDouble(task.Duration5);
                    break;
                case CriteriaFieldType.Duration6:
                    doubleVal = ParseProjectDouble(task.Duration6);
                    break;
                case CriteriaFieldType.Duration7:
                    doubleVal = ParseProjectDouble(task.Duration7);
                    break;
                case CriteriaFieldType.Duration8:
                    doubleVal = ParseProjectDouble(task.Duration8);
                    break;
                case CriteriaFieldType.Duration9:
                    doubleVal = ParseProjectDouble(task.Duration9);
                    break;
                case CriteriaFieldType.Duration10:
                    doubleVal = ParseProjectDouble(task.Duration10);
                    break;
                case CriteriaFieldType.DurationEstimated1:
                    boolVal = ParseProjectBool(task.Duration1Estimated);
                    break;
                case CriteriaFieldType.DurationEstimated2:
                    boolVal = ParseProjectBool(task.Duration2Estimated);
                    break;
                case CriteriaFieldType.DurationEstimated3:
                    boolVal = ParseProjectBool(task.Duration3Estimated);
                    break;
                case CriteriaFieldType.DurationEstimated4:
                    boolVal = ParseProjectBool(task.Duration4Estimated);
                    break;
                case CriteriaFieldType.DurationEstimated5:
                    boolVal = ParseProjectBool(task.Duration5Estimated);
                    break;
                case CriteriaFieldType.DurationEstimated6:
                    boolVal = ParseProjectBool(task.Duration6Estimated);
                    break;
                case CriteriaFieldType.DurationEstimated7:
                    boolVal = ParseProjectBool(task.Duration7Estimated);
                    break;
                case CriteriaFieldType.DurationEstimated8:
                    boolVal = ParseProjectBool(task.Duration8Estimated);
                    break;
                case CriteriaFieldType.DurationEstimated9:
                    boolVal = ParseProjectBool(task.Duration9Estimated);
                    break;
                case CriteriaFieldType.DurationEstimated10:
                    boolVal = ParseProjectBool(task.Duration10Estimated);
                    break;
                case CriteriaFieldType.DurationVariance:
                    doubleVal = ParseProjectDouble(task.DurationVariance);
                    break;
                case CriteriaFieldType.EarlyFinish:
                    dateTimeVal = ParseProjectDate(task.EarlyFinish);
                    break;
                case CriteriaFieldType.EarlyStart:
                    dateTimeVal = ParseProjectDate(task.EarlyStart);
                    break;
                case CriteriaFieldType.Finish:
                    dateTimeVal = ParseProjectDate(task.Finish);
                    break;
                case CriteriaFieldType.Finish1:
                    dateTimeVal = ParseProjectDate(task.Finish1);
                    break;
                case CriteriaFieldType.Finish2:
                    dateTimeVal = ParseProjectDate(task.Finish2);
                    break;
                case CriteriaFieldType.Finish3:
                    dateTimeVal = ParseProjectDate(task.Finish3);
                    break;
                case CriteriaFieldType.Finish4:
                    dateTimeVal = ParseProjectDate(task.Finish4);
                    break;
                case CriteriaFieldType.Finish5:
                    dateTimeVal = ParseProjectDate(task.Finish5);
                    break;
                case CriteriaFieldType.Finish6:
                    dateTimeVal = ParseProjectDate(task.Finish6);
                    break;
                case CriteriaFieldType.Finish7:
                    dateTimeVal = ParseProjectDate(task.Finish7);
                    break;
                case CriteriaFieldType.Finish8:
                    dateTimeVal = ParseProjectDate(task.Finish8);
                    break;
                case CriteriaFieldType.Finish9:
                    dateTimeVal = ParseProjectDate(task.Finish9);
                    break;
                case CriteriaFieldType.Finish10:
                    dateTimeVal = ParseProjectDate(task.Finish10);
                    break;
                case CriteriaFieldType.FinishSlack:
                    doubleVal = ParseProjectDouble(task.FinishSlack);
                    break;
                case CriteriaFieldType.FinishVariance:
                    doubleVal = ParseProjectDouble(task.FinishVariance);
                    break;
                case CriteriaFieldType.Flag1:
                    boolVal = ParseProjectBool(task.Flag1);
                    break;
                case CriteriaFieldType.Flag2:
                    boolVal = ParseProjectBool(task.Flag2);
                    break;
                case CriteriaFieldType.Flag3:
                    boolVal = ParseProjectBool(task.Flag3);
                    break;
                case CriteriaFieldType.Flag4:
                    boolVal = ParseProjectBool(task.Flag4);
                    break;
                case CriteriaFieldType.Flag5:
                    boolVal = ParseProjectBool(task.Flag5);
                    break;
                case CriteriaFieldType.Flag6:
                    boolVal = ParseProjectBool(task.Flag6);
                    break;
                case CriteriaFieldType.Flag7:
                    boolVal = ParseProjectBool(task.Flag7);
                    break;
                case CriteriaFieldType.Flag8:
                    boolVal = ParseProjectBool(task.Flag8);
                    break;
                case CriteriaFieldType.Flag9:
                    boolVal = ParseProjectBool(task.Flag9);
                    break;
                case CriteriaFieldType.Flag10:
                    boolVal = ParseProjectBool(task.Flag10);
                    break;
                case CriteriaFieldType.Flag11:
                    boolVal = ParseProjectBool(task.Flag11);
                    break;
                case CriteriaFieldType.Flag12:
                    boolVal = ParseProjectBool(task.Flag12);
                    break;
                case CriteriaFieldType.Flag13:
                    boolVal = ParseProjectBool(task.Flag13);
                    break;
                case CriteriaFieldType.Flag14:
                    boolVal = ParseProjectBool(task.Flag14);
                    break;
                case CriteriaFieldType.Flag15:
                    boolVal = ParseProjectBool(task.Flag15);
                    break;
                case CriteriaFieldType.Flag16:
                    boolVal = ParseProjectBool(task.Flag16);
                    break;
                case CriteriaFieldType.Flag17:
                    boolVal = ParseProjectBool(task.Flag17);
                    break;
                case CriteriaFieldType.Flag18:
                    boolVal = ParseProjectBool(task.Flag18);
                    break;
                case CriteriaFieldType.Flag19:
                    boolVal = ParseProjectBool(task.Flag19);
                    break;
                case CriteriaFieldType.Flag20:
                    boolVal = ParseProjectBool(task.Flag20);
                    break;
                case CriteriaFieldType.FreeSlack:
                    doubleVal = ParseProjectDouble(task.FreeSlack);
                    break;
                case CriteriaFieldType.ID:
                    // ID and UniqueID are numbers in Project but are returned as text through
                    // stringVal.
                    stringVal = task.ID.ToString();
                    break;
                case CriteriaFieldType.LateFinish:
                    dateTimeVal = ParseProjectDate(task.LateFinish);
                    break;
                case CriteriaFieldType.LateStart:
                    dateTimeVal = ParseProjectDate(task.LateStart);
                    break;
                case CriteriaFieldType.LevelIndividualAssignments:
                    boolVal = ParseProjectBool(task.LevelIndividualAssignments);
                    break;
                case CriteriaFieldType.LevelingCanSplit:
                    boolVal = ParseProjectBool(task.LevelingCanSplit);
                    break;
                case CriteriaFieldType.LevelingDelay:
                    doubleVal = ParseProjectDouble(task.LevelingDelay);
                    break;
                case CriteriaFieldType.LinkedFields:
                    boolVal = ParseProjectBool(task.LinkedFields);
                    break;
                case CriteriaFieldType.Marked:
                    boolVal = ParseProjectBool(task.Marked);
                    break;
                case CriteriaFieldType.Milestone:
                    boolVal = ParseProjectBool(task.Milestone);
                    break;
                case CriteriaFieldType.Name:
                    // No conversion runs on the string fields, so whatever Project returns is
                    // passed through as it is, including an empty string.
                    stringVal = task.Name;
                    break;
                case CriteriaFieldType.Notes:
                    stringVal = task.Notes;
                    break;
                case CriteriaFieldType.Number1:
                    doubleVal = ParseProjectDouble(task.Number1);
                    break;
                case CriteriaFieldType.Number2:
                    doubleVal = ParseProjectDouble(task.Number2);
                    break;
                case CriteriaFieldType.Number3:
                    doubleVal = ParseProjectDouble(task.Number3);
                    break;
                case CriteriaFieldType.Number4:
                    doubleVal = ParseProjectDouble(task.Number4);
                    break;
                case CriteriaFieldType.Number5:
                    doubleVal = ParseProjectDouble(task.Number5);
                    break;
                case CriteriaFieldType.Number6:
                    doubleVal = ParseProjectDouble(task.Number6);
                    break;
                case CriteriaFieldType.Number7:
                    doubleVal = ParseProjectDouble(task.Number7);
                    break;
                case CriteriaFieldType.Number8:
                    doubleVal = ParseProjectDouble(task.Number8);
                    break;
                case CriteriaFieldType.Number9:
                    doubleVal = ParseProjectDouble(task.Number9);
                    break;
                case CriteriaFieldType.Number10:
                    doubleVal = ParseProjectDouble(task.Number10);
                    break;
                case CriteriaFieldType.Number11:
                    doubleVal = ParseProjectDouble(task.Number11);
                    break;
                case CriteriaFieldType.Number12:
                    doubleVal = ParseProjectDouble(task.Number12);
                    break;
                case CriteriaFieldType.Number13:
                    doubleVal = ParseProjectDouble(task.Number13);
                    break;
                case CriteriaFieldType.Number14:
                    doubleVal = ParseProjectDouble(task.Number14);
                    break;
                case CriteriaFieldType.Number15:
                    doubleVal = ParseProjectDouble(task.Number15);
                    break;
                case CriteriaFieldType.Number16:
                    doubleVal = ParseProjectDouble(task.Number16);
                    break;
                case CriteriaFieldType.Number17:
                    doubleVal = ParseProjectDouble(task.Number17);
                    break;
                case CriteriaFieldType.Number18:
                    doubleVal = ParseProjectDouble(task.Number18);
                    break;
                case CriteriaFieldType.Number19:
                    doubleVal = ParseProjectDouble(task.Number19);
                    break;
                case CriteriaFieldType.Number20:
                    doubleVal = ParseProjectDouble(task.Number20);
                    break;
                case CriteriaFieldType.OutlineCode1:
                    stringVal = task.OutlineCode1;
                    break;
                case CriteriaFieldType.OutlineCode2:
                    stringVal = task.OutlineCode2;
                    break;
                case CriteriaFieldType.OutlineCode3:
                    stringVal = task.OutlineCode3;
                    break;
                case CriteriaFieldType.OutlineCode4:
                    stringVal = task.OutlineCode4;
                    break;
                case CriteriaFieldType.OutlineCode5:
                    stringVal = task.OutlineCode5;
                    break;
                case CriteriaFieldType.OutlineCode6:
                    stringVal = task.OutlineCode6;
                    break;
                case CriteriaFieldType.OutlineCode7:
                    stringVal = task.OutlineCode7;
                    break;
                case CriteriaFieldType.OutlineCode8:
                    stringVal = task.OutlineCode8;
                    break;
                case CriteriaFieldType.OutlineCode9:
                    stringVal = task.OutlineCode9;
                    break;
                case CriteriaFieldType.OutlineCode10:
                    stringVal = task.OutlineCode10;
                    break;
                case CriteriaFieldType.OutlineNumber:
                    stringVal = task.OutlineNumber;
                    break;
                case CriteriaFieldType.Overallocated:
                    boolVal = ParseProjectBool(task.Overallocated);
                    break;
                case CriteriaFieldType.OvertimeCost:
                    doubleVal = ParseProjectDouble(task.OvertimeCost);
                    break;
                case CriteriaFieldType.OvertimeWork:
                    doubleVal = ParseProjectDouble(task.OvertimeWork);
                    break;
                case CriteriaFieldType.Predecessors:
                    stringVal = task.Predecessors;
                    break;
                case CriteriaFieldType.PreleveledFinish:
                    dateTimeVal = ParseProjectDate(task.PreleveledFinish);
                    break;
                case CriteriaFieldType.PreleveledStart:
                    dateTimeVal = ParseProjectDate(task.PreleveledStart);
                    break;
                case CriteriaFieldType.Priority:
                    intVal = ParseProjectInt(task.Priority);
                    break;
                case CriteriaFieldType.Project:
                    stringVal = task.Project;
                    break;
                case CriteriaFieldType.Recurring:
                    boolVal = ParseProjectBool(task.Recurring);
                    break;
                case CriteriaFieldType.RegularWork:
                    doubleVal = ParseProjectDouble(task.RegularWork);
                    break;
                case CriteriaFieldType.RemainingCost:
                    doubleVal = ParseProjectDouble(task.RemainingCost);
                    break;
                case CriteriaFieldType.RemainingDuration:
                    doubleVal = ParseProjectDouble(task.RemainingDuration);
                    break;
                case CriteriaFieldType.RemainingOvertimeCost:
                    doubleVal = ParseProjectDouble(task.RemainingOvertimeCost);
                    break;
                case CriteriaFieldType.RemainingOvertimeWork:
                    doubleVal = ParseProjectDouble(task.RemainingOvertimeWork);
                    break;
                case CriteriaFieldType.RemainingWork:
                    doubleVal = ParseProjectDouble(task.RemainingWork);
                    break;
                case CriteriaFieldType.ResourceGroup:
                    stringVal = task.ResourceGroup;
                    break;
                case CriteriaFieldType.ResourceInitials:
                    stringVal = task.ResourceInitials;
                    break;
                case CriteriaFieldType.ResourceNames:
                    stringVal = task.ResourceNames;
                    break;
                case CriteriaFieldType.Resume:
                    dateTimeVal = ParseProjectDate(task.Resume);
                    break;
                case CriteriaFieldType.Rollup:
                    boolVal = ParseProjectBool(task.Rollup);
                    break;
                case CriteriaFieldType.Start:
                    dateTimeVal = ParseProjectDate(task.Start);
                    break;
                case CriteriaFieldType.Start1:
                    dateTimeVal = ParseProjectDate(task.Start1);
                    break;
                case CriteriaFieldType.Start2:
                    dateTimeVal = ParseProjectDate(task.Start2);
                    break;
                case CriteriaFieldType.Start3:
                    dateTimeVal = ParseProjectDate(task.Start3);
                    break;
                case CriteriaFieldType.Start4:
                    dateTimeVal = ParseProjectDate(task.Start4);
                    break;
                case CriteriaFieldType.Start5:
                    dateTimeVal = ParseProjectDate(task.Start5);
                    break;
                case CriteriaFieldType.Start6:
                    dateTimeVal = ParseProjectDate(task.Start6);
                    break;
                case CriteriaFieldType.Start7:
                    dateTimeVal = ParseProjectDate(task.Start7);
                    break;
                case CriteriaFieldType.Start8:
                    dateTimeVal = ParseProjectDate(task.Start8);
                    break;
                case CriteriaFieldType.Start9:
                    dateTimeVal = ParseProjectDate(task.Start9);
                    break;
                case CriteriaFieldType.Start10:
                    dateTimeVal = ParseProjectDate(task.Start10);
                    break;
                case CriteriaFieldType.StartSlack:
                    doubleVal = ParseProjectDouble(task.StartSlack);
                    break;
                case CriteriaFieldType.StartVariance:
                    doubleVal = ParseProjectDouble(task.StartVariance);
                    break;
                case CriteriaFieldType.Stop:
                    dateTimeVal = ParseProjectDate(task.Stop);
                    break;
                case CriteriaFieldType.Subproject:
                    stringVal = task.Subproject;
                    break;
                case CriteriaFieldType.Successors:
                    stringVal = task.Successors;
                    break;
                case CriteriaFieldType.Summary:
                    boolVal = ParseProjectBool(task.Summary);
                    break;
                case CriteriaFieldType.Text1:
                    stringVal = task.Text1;
                    break;
                case CriteriaFieldType.Text2:
                    stringVal = task.Text2;
                    break;
                case CriteriaFieldType.Text3:
                    stringVal = task.Text3;
                    break;
                case CriteriaFieldType.Text4:
                    stringVal = task.Text4;
                    break;
                case CriteriaFieldType.Text5:
                    stringVal = task.Text5;
                    break;
                case CriteriaFieldType.Text6:
                    stringVal = task.Text6;
                    break;
                case CriteriaFieldType.Text7:
                    stringVal = task.Text7;
                    break;
                case CriteriaFieldType.Text8:
                    stringVal = task.Text8;
                    break;
                case CriteriaFieldType.Text9:
                    stringVal = task.Text9;
                    break;
                case CriteriaFieldType.Text10:
                    stringVal = task.Text10;
                    break;
                case CriteriaFieldType.Text11:
                    stringVal = task.Text11;
                    break;
                case CriteriaFieldType.Text12:
                    stringVal = task.Text12;
                    break;
                case CriteriaFieldType.Text13:
                    stringVal = task.Text13;
                    break;
                case CriteriaFieldType.Text14:
                    stringVal = task.Text14;
                    break;
                case CriteriaFieldType.Text15:
                    stringVal = task.Text15;
                    break;
                case CriteriaFieldType.Text16:
                    stringVal = task.Text16;
                    break;
                case CriteriaFieldType.Text17:
                    stringVal = task.Text17;
                    break;
                case CriteriaFieldType.Text18:
                    stringVal = task.Text18;
                    break;
                case CriteriaFieldType.Text19:
                    stringVal = task.Text19;
                    break;
                case CriteriaFieldType.Text20:
                    stringVal = task.Text20;
                    break;
                case CriteriaFieldType.Text21:
                    stringVal = task.Text21;
                    break;
                case CriteriaFieldType.Text22:
                    stringVal = task.Text22;
                    break;
                case CriteriaFieldType.Text23:
                    stringVal = task.Text23;
                    break;
                case CriteriaFieldType.Text24:
                    stringVal = task.Text24;
                    break;
                case CriteriaFieldType.Text25:
                    stringVal = task.Text25;
                    break;
                case CriteriaFieldType.Text26:
                    stringVal = task.Text26;
                    break;
                case CriteriaFieldType.Text27:
                    stringVal = task.Text27;
                    break;
                case CriteriaFieldType.Text28:
                    stringVal = task.Text28;
                    break;
                case CriteriaFieldType.Text29:
                    stringVal = task.Text29;
                    break;
                case CriteriaFieldType.Text30:
                    stringVal = task.Text30;
                    break;
                case CriteriaFieldType.TotalSlack:
                    doubleVal = ParseProjectDouble(task.TotalSlack);
                    break;
                case CriteriaFieldType.UniqueID:
                    stringVal = task.UniqueID.ToString();
                    break;
                case CriteriaFieldType.UniqueIDPredecessors:
                    stringVal = task.UniqueIDPredecessors;
                    break;
                case CriteriaFieldType.UniqueIDSuccessors:
                    stringVal = task.UniqueIDSuccessors;
                    break;
                case CriteriaFieldType.VAC:
                    // VAC is the one field here that is null-checked before ToString. When it is
                    // null, stringVal keeps its empty default, although the method still returns
                    // true.
                    if (task.VAC != null)
                    {
                        stringVal = task.VAC.ToString();
                    }
                    break;
                case CriteriaFieldType.WBS:
                    stringVal = task.WBS;
                    break;
                case CriteriaFieldType.WBSPredecessors:
                    stringVal = task.WBSPredecessors;
                    break;
                case CriteriaFieldType.WBSSuccessors:
                    stringVal = task.WBSSuccessors;
                    break;
                case CriteriaFieldType.Work:
                    doubleVal = ParseProjectDouble(task.Work);
                    break;
                case CriteriaFieldType.WorkVariance:
                    doubleVal = ParseProjectDouble(task.WorkVariance);
                    break;
                // Any CriteriaFieldType not listed above lands here. All outputs keep their
                // markers and the method returns false.
                default:
                    returnVal = false;
                    break;
            }
            return returnVal;
        }

        #region TestNull Method

        /// <summary>
        /// Plain null check: true only for a null reference, so an empty string or DBNull.Value
        /// gives false.
        /// </summary>
        public static bool TestNull(object obj)
        {
            var returnVal = false;

            if (obj == null)
            {
                returnVal = true;
            }

            return returnVal;
        }
        
        #endregion
        #endregion

        #region Helper Methods

        #region Execution Methods
        /// <summary>
        /// Utility method for launching Microsoft Project and Applying an all task filter.
        /// </summary>
        /// <param name="app">MSP app.</param>
        public static void ApplyAllTasksFilter(MSP._MSProject app)
        {
            // When no application is passed in, a new one is obtained through PCUtil. The
            // reassignment is local, so the caller's variable still holds null afterwards.
            if (app == null)
            {
                PCUtil pcUtil = new PCUtil();
                app = pcUtil.LaunchProject();
            }

            // FilterExists reads app.ActiveProject directly, so a project must be active. The
            // filter is created only when no task filter already has the exact name "All Tasks";
            // an existing one is applied unchanged.
            if (!FilterExists(app, "All Tasks"))
            {
                app.FilterEdit("All Tasks", true, true, true, false, "", "", "Name", "", "does not equal", "", false, true);
            }

            // Apply the filter specified
            app.FilterApply("All Tasks", false, "", "");
        }

        #endregion

        #region Filter Methods
        /// <summary>
        /// Gets the names of all task filters available in the active project.
        /// </summary>
        /// <returns>List of filter names.</returns>
        public List<string> GetFilterList()
        {
            // The empty file name skips the open step in the overload below, so the filters come
            // from whichever project is already active.
            return GetFilterList("");
        }

        /// <summary>
        /// Gets the names of all task filters available in the active project, opening the given file first if one is supplied.
        /// </summary>
        /// <param name="fileName">file name to open before reading the filters.</param>
        /// <returns>List of filter names.</returns>
        public List<string> GetFilterList(string fileName)
        {
            var returnVal = new List<string>();

            // A missing application reference is replaced through the stored pcUtil before any COM
            // call.
            if (this.app == null)
            {
                this.app = this.pcUtil.LaunchProject();
            }

            if (this.app != null)
            {
                // The text returned by TryOpenFile is not examined, so a missing file or a failed
                // open still falls through, and the filters are read from whatever project is
                // active afterwards.
                if (!String.IsNullOrEmpty(@fileName))
                {
                    TryOpenFile(app, @fileName, false);
                }

                // Both lookups use the retrying helpers. A null from either one leaves the
                // returned list empty instead of throwing.
                MSP.Project activeProject = TryGetActiveProject(app);
                if (activeProject != null)
                {
                    MSP.List colFilters = TryGetTaskFilterList(activeProject);
                    if (colFilters != null)
                    {
                        // Each element of the COM list is turned into a name with ToString, in the
                        // order Project returns them.
                        foreach (var strFilter in colFilters)
                        {
                            returnVal.Add(strFilter.ToString());
                        }
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Uses the class defaults for the number of attempts and the delay between them.
        /// </summary>
        public static MSP.List TryGetTaskFilterList(MSP.Project activeProject)
        {
            return TryGetTaskFilterList(activeProject, defaultRetries, defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Returns null when the list could not be read within the allowed attempts, and returns it
        /// at once when retries is 0 or less, since the loop never runs.
        /// </summary>
        public static MSP.List TryGetTaskFilterList(MSP.Project activeProject, int retries, int durationBetweenRetries)
        {
            var bTryAgain = true;

            MSP.List returnVal = null;

            // Unlike the other retry loops in this class, bTryAgain is cleared only after the read
            // succeeds, so any COMException leads to another attempt; only the two listed codes
            // add a sleep first. For example, with retries 3 and a lasting unlisted error, the
            // read is tried three times back to back and null comes back.
            for (var index = 0; index < retries; index++)
            {
                if (!bTryAgain)
                {
                    break;
                }

                try
                {
                    returnVal = activeProject.TaskFilterList;
                    bTryAgain = false;
                }
                catch (COMException cex)
                {
                    // Only these two COM error codes lead to a wait. Exceptions that are not
                    // COMException are not caught and leave the method.
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                }

                ProjectHasModalDialogOpen(activeProject.Application);
            }

            return returnVal;
        }

        #endregion

        #region ProjectCriteriaManager Methods

        /// <summary>
        /// Gets all fields defined as flags from the Project Criteria Manager.
        /// </summary>
        /// <returns>List of strings of all CriteriaFieldTypes defined as user defined fields</returns>
        public static List<string> GetUserDefinableFlagFields()
        {
            // Creates a new ProjectCriteriaManager on each call and returns only fields whose
            // input type is Boolean, as the names of their CriteriaFieldType values.
            var pcm = new ProjectCriteriaManager();
            return pcm.GetUserFieldsOfType(CriteriaInputType.Boolean).ConvertAll<string>(p => p.FieldType.ToString());
        }

        /// <summary>
        /// Gets all fields defined as Strings from the Project Criteria Manager.
        /// </summary>
        /// <returns>List of strings of all CriteriaFieldTypes defined as user defined fields</returns>
        public static List<string> GetUserDefinableStringFields()
        {
            // Same pattern as the flag fields, filtered on the String input type.
            var pcm = new ProjectCriteriaManager();
            return pcm.GetUserFieldsOfType(CriteriaInputType.String).ConvertAll<string>(p => p.FieldType.ToString());
        }

        /// <summary>
        /// Gets all fields defined as Numbers from the Project Criteria Manager.
        /// </summary>
        /// <returns>List of strings of all CriteriaFieldTypes defined as user defined fields</returns>
        public static List<string> GetUserDefinableNumberFields()
        {
            // Integer fields come first in the result, followed by Double fields. The two lists
            // are appended as returned, so a field reported by both calls would appear twice.
            var pcm = new ProjectCriteriaManager();

            var returnVal = new List<string>();
            returnVal.AddRange(pcm.GetUserFieldsOfType(CriteriaInputType.Integer).ConvertAll<string>(p => p.FieldType.ToString()));
            returnVal.AddRange(pcm.GetUserFieldsOfType(CriteriaInputType.Double).ConvertAll<string>(p => p.FieldType.ToString()));

            return returnVal;
        }

        /// <summary>
        /// Gets all user-defined fields that have the given type from the Project Criteria Manager.
        /// </summary>
        /// <param name="fieldType">The type to search for user-defined fields.</param>
        /// <returns></returns>
        public static List<CriteriaFieldType> GetUserDefinableFieldsOfFieldType(string fieldType)
        {
            // The field-type text is passed to ProjectCriteriaManager unchanged, and the matching
            // fields come back as enum values rather than names.
            var pcm = new ProjectCriteriaManager();

            return pcm.GetUserFieldsOfFieldType(fieldType).ConvertAll<CriteriaFieldType>(p => p.FieldType);
        }
        #endregion

        /// <summary>
        /// Utility method for determining if the Project MAJOR version is greater than 11, otherwise, if it equals 11, inspects minor version and raises version check
        /// </summary>
        /// <returns>bool</returns>
        public static bool IsRequiredProjectVersion()
        {
            // Stays false unless the version lookup fails or one of the version tests below
            // passes.
            bool returnVal = false;

            PCUtil pcUtil = new PCUtil();
            // The version details come from PCUtil.GetProjectVersionInfo, called with null.
            var version = pcUtil.GetProjectVersionInfo(null);

            if (version != null)
            {
                var vInfo = new StringBuilder();
                vInfo.AppendLine("FileVersion: " + version.FileVersion);
                vInfo.AppendLine("FileMajorPart: " + version.FileMajorPart);
                vInfo.AppendLine("FileMinorPart: " + version.FileMinorPart);
                vInfo.AppendLine("FileBuildPart:" + version.FileBuildPart);
                vInfo.AppendLine("ProductVersion: " + version.ProductVersion);
                vInfo.AppendLine("ProductMajorPart: " + version.ProductMajorPart);
                vInfo.AppendLine("ProductMinorPart: " + version.ProductMinorPart);
                vInfo.AppendLine("ProductBuildPart: " + version.ProductBuildPart);

                // The file and product version parts are all logged at Info level before the
                // decision, so a rejected installation can be looked into from the log.
                Globals.Log.WriteLogLine(LogType.Info, vInfo.ToString());

                //// Any major version of Project newer than 11 is fine, as well as any instance of 11 with minor version 3 or FileBuild >= 8173.
                if (version.FileMajorPart > 11)
                {
                    // Any file major part above 11 passes, whatever the minor and build parts are.
                    returnVal = true;
                }
                else
                {
                    if (version.FileMajorPart == 11)
                    {
                        // For major part 11, minor part 3 passes with any build, and any other
                        // minor part needs build 8173 or higher: 11.2.8173 passes and 11.2.8172
                        // fails. Major parts below 11 never pass.
                        if (version.FileMinorPart == 3 || version.FileBuildPart >= 8173)
                        {
                            returnVal = true;
                        }
                    }
                }
            }
            else
            {
                // When no version information is available, the check passes instead of blocking.
                returnVal = true;
            }

            return returnVal;
        }

        /// <summary>
        /// Inspects the current .MPP file for the filter
        /// </summary>
        /// <param name="app">The MS Project Application.</param>
        /// <param name="filterName">The name of the filter to verify.</param>
        /// <returns>bool</returns>
        public static bool FilterExists(MSP._MSProject app, string filterName)
        {
            // Scans the active project's task filters in order and stops at the first match.
            bool returnVal = false;
            // No retry wrapper and no null check: app.ActiveProject is read directly, so an error
            // from Project or the lack of an active project raises an exception to the caller.
            foreach (var item in app.ActiveProject.TaskFilterList)
            {
                string currentFilter = item.ToString();
                // Ordinal, case-sensitive comparison, so "all tasks" does not match "All Tasks".
                if (currentFilter == filterName)
                {
                    returnVal = true;
                    break;
                }
            }

            return returnVal;
        }
        #endregion

        #region Singleton Report Methods

        /// <summary>
        /// Builds a one-file project set describing the project active in a running Project, or
        /// returns null when none can be reached.
        /// </summary>
        public static ProjectSetItem CreateProjectSetItemFromActiveProject()
        {
            MSP._MSProject app = null;
            ProjectSetItem returnVal = null;
            try
            {
                // Attaches only to an instance that is already running, found by the
                // "MSProject.Application" ProgID. Any failure leaves app null, and the method then
                // returns null.
                app = (MSP._MSProject)Win32Helper.GetActiveObject("MSProject.Application");
            }
            catch (Exception)
            {
                //Project is not running, so there is nothing to connect to
            }

            if (app != null)
            {
                MSP.Project activeProject = TryGetActiveProject(app);
                if (activeProject != null)
                {
                    // The new item is flagged both as the current-project placeholder and as a
                    // singleton, and is tied to Globals.ProjectTaskProviderId.
                    returnVal = new ProjectSetItem();
                    returnVal.CurrentProjectPlaceholder = true;
                    returnVal.Name = activeProject.Name;
                    returnVal.TaskProviderId = Globals.ProjectTaskProviderId;
                    returnVal.Singleton = true;
                    // The single file entry uses the project's FullName, with both the prefilter
                    // and the quick filter switched off.
                    returnVal.ProjectFiles.Add(new ProjectFileSet() { FileName = activeProject.FullName, UsingPrefilter = false, UseQuickFilter = false });
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Collects the UniqueID of each task in the active selection of a running Project. It
        /// returns an empty list when Project cannot be reached or when the selection or its task
        /// collection is null.
        /// </summary>
        public static List<int> GetCurrentlyFilteredIDs()
        {
            MSP._MSProject app = null;
            List<int> filteredIds = new List<int>();
            try
            {
                app = (MSP._MSProject)Win32Helper.GetActiveObject("MSProject.Application");
            }
            catch (Exception)
            {
                //Project is not running, so there is nothing to connect to
            }

            // ActiveSelection is read through COM up to three times here without retries, so an
            // error from Project is thrown from this condition.
            if (app != null && app.ActiveSelection != null && app.ActiveSelection.Tasks != null)
            {
                foreach (MSP.Task task in app.ActiveSelection.Tasks)
                {
                    // Null entries are skipped, so the result can hold fewer IDs than the
                    // selection holds tasks.
                    if (task != null)
                    {
                        filteredIds.Add(task.UniqueID);
                    }
                }
            }

            return filteredIds;
        }

        /// <summary>
        /// True only when a running Project can be attached to and TryGetActiveProject returns a
        /// project for it; every other outcome, including a failed attach, gives false.
        /// </summary>
        public static bool IsProjectOpenWithActiveProject()
        {
            MSP._MSProject app = null;
            bool returnVal = false;
            try
            {
                app = (MSP._MSProject)Win32Helper.GetActiveObject("MSProject.Application");
            }
            catch (Exception)
            {
                //Project is not running, so there is nothing to connect to
            }

            if (app != null)
            {
                MSP.Project activeProject = TryGetActiveProject(app);
                if (activeProject != null)
                {
                    returnVal = true;
                }
            }

            return returnVal;
        }
        #endregion

        /// <summary>
        /// Recalculates through COM at once, with no retry or dialog check, so errors go to the
        /// caller.
        /// </summary>
        public static void ForceCalculation(MSP._MSProject app)
        {
            app.CalculateProject();
        }

        public static bool IsProject2010(MSP._MSProject app)
        {
            // Plain prefix test on the version text: "14.0" gives true, while "15.0" or "4.0"
            // gives false.
            if (app.Version.StartsWith("14."))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Forwards to the retrying overload with the class defaults.
        /// </summary>
        public static void ToggleAutoCalculation(MSP._MSProject app, bool autoCalcOn)
        {
            ToggleAutoCalculation(app, autoCalcOn, defaultRetries, defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Sets only the first argument of OptionsCalculation; every other argument is passed as
        /// Type.Missing. There is no return value, so nothing reports whether the change took
        /// effect after the attempts ran out.
        /// </summary>
        public static void ToggleAutoCalculation(MSP._MSProject app, bool autoCalcOn, int retries, int durationBetweenRetries)
        {
            bool bTryAgain = true;

            object missingArgument = Type.Missing;

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    // Cleared before the call, so an unlisted COM error ends the loop on the next
                    // pass; only the listed codes set it back to true after sleeping.
                    bTryAgain = false;
                    //  http://msdn.microsoft.com/en-us/library/office/ff838996.aspx
                    app.OptionsCalculation(autoCalcOn, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument);
                }
                catch (COMException cex)
                {
                    // An unlisted COMException is swallowed here with nothing reported, and
                    // non-COM exceptions propagate to the caller.
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the retrying overload with the class defaults.
        /// </summary>
        public static MSP.PjCalculation GetCalculationSetting(MSP._MSProject app)
        {
            return GetCalculationSetting(app, defaultRetries, defaultDurationBetweenRetries);
        }

        public static MSP.PjCalculation GetCalculationSetting(MSP._MSProject app, int retries, int durationBetweenRetries)
        {
            bool bTryAgain = true;

            // (PjCalculation)(-1) comes back when the setting could not be read: with retries 0,
            // after an unlisted COM error, or when every attempt hit a listed error. Comparing
            // against -1 tells that apart from a real setting.
            MSP.PjCalculation returnVal = (MSP.PjCalculation)(-1);

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;
                    returnVal = app.Calculation;
                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Forwards to the retrying overload with the class defaults.
        /// </summary>
        public static void ToggleResourceAutoLevelCalculationSetting(MSP._MSProject app, bool autoCalcOn)
        {
            ToggleResourceAutoLevelCalculationSetting(app, autoCalcOn, defaultRetries, defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Sets both the AutoLevel property and the first LevelingOptions argument to the same
        /// value. If the property assignment succeeds but LevelingOptions hits a listed error, the
        /// next attempt repeats both steps.
        /// </summary>
        public static void ToggleResourceAutoLevelCalculationSetting(MSP._MSProject app, bool autoCalcOn, int retries, int durationBetweenRetries)
        {
            bool bTryAgain = true;

            object missingArgument = Type.Missing;

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;
                    app.AutoLevel = autoCalcOn;
                    app.LevelingOptions(autoCalcOn, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument);
                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                }
            }
        }

        /// <summary>
        /// Forwards to the retrying overload with the class defaults.
        /// </summary>
        public static bool GetResourceAutoLevelCalculationSetting(MSP._MSProject app)
        {
            return GetResourceAutoLevelCalculationSetting(app, defaultRetries, defaultDurationBetweenRetries);
        }

        public static bool GetResourceAutoLevelCalculationSetting(MSP._MSProject app, int retries, int durationBetweenRetries)
        {
            bool bTryAgain = true;

            // False doubles as the failure value, so an unreadable setting looks the same as
            // automatic leveling being off.
            bool returnVal = false;

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;
                    returnVal = app.AutoLevel;
                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Forwards to the retrying overload with the class defaults.
        /// </summary>
        public static MSP.Selection TryGetActiveSelection(MSP._MSProject app)
        {
            return TryGetActiveSelection(app, defaultRetries, defaultDurationBetweenRetries);
        }

        public static MSP.Selection TryGetActiveSelection(MSP._MSProject app, int retries, int durationBetweenRetries)
        {
            bool bTryAgain = true;

            // Null when the selection could not be read. Unlike the string-returning Try methods,
            // no modal-dialog check runs in this loop.
            MSP.Selection returnVal = null;

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;
                    returnVal = app.ActiveSelection;
                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Opens the file with the class retry defaults; the full overload below describes the
        /// texts that can come back.
        /// </summary>
        public static string TryOpenFile(MSP._MSProject app, string fileName, bool readOnly)
        {
            return TryOpenFile(app, fileName, readOnly, defaultRetries, defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Returns true when a window with Project's main window class has exactly the style value
        /// below. The window is found by class name through Win32Helper.FindWindow, not taken from
        /// app.
        /// </summary>
        public static bool ProjectHasModalDialogOpen(MSP._MSProject app)
        {
            bool returnVal = false;

            try
            {
                // A handle of 0 or less means that no window of that class was found, and the
                // method returns false.
                int projectWindowHandle = Win32Helper.FindWindow("JWinproj-WhimperMainClass", null);
                if (projectWindowHandle > 0)
                {
                    IntPtr windowPtr = new IntPtr(projectWindowHandle);

                    int disabledMainWindowStyle = 0x1ECF0000;

                    // Reads the window's style with index -16 and compares it with the whole
                    // constant for equality, so any extra or missing style bit makes the result
                    // false.
                    int windowStyle = Win32Helper.GetWindowLong(windowPtr, -16);

                    if (windowStyle == disabledMainWindowStyle)
                    {
                        returnVal = true;
                    }
                }
            }
            catch (Exception)
            { }

            // Exceptions during the lookup are swallowed above, so a failure to query the window
            // reads as no dialog being open.
            return returnVal;
        }

        /// <summary>
        /// Returns "" after a successful open. Otherwise it returns a "could not be located"
        /// message when the file is absent, the COM message and stack trace for an unlisted COM
        /// error, a timeout message when the last attempt hit a listed error, or the fixed dialog
        /// message.
        /// </summary>
        public static string TryOpenFile(MSP._MSProject app, string fileName, bool readOnly, int retries, int durationBetweenRetries)
        {
            string returnVal = "";
            object missingArgument = Type.Missing;
            bool bTryAgain = true;

            // Checked before any COM call, so a missing path never reaches Project and gets no
            // retries.
            if (!File.Exists(fileName))
            {
                return fileName + " could not be located.";
            }

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;
                    // FileOpen gets the name, the readOnly flag and fixed flags, pjPoolReadOnly
                    // for the resource pool option, and Type.Missing for the rest.
                    app.FileOpen(@fileName, readOnly, false, true, false, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, MSP.PjPoolOpen.pjPoolReadOnly, missingArgument, missingArgument, missingArgument, missingArgument);
                    
                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                    else
                    {
                        // Unlisted COM errors are reported through the returned text and, because
                        // bTryAgain stays false, end the loop on the next pass.
                        returnVal = cex.Message + Environment.NewLine + cex.StackTrace;
                    }
                }

                // On the last attempt, a listed error that has just led to a sleep turns into the
                // timeout message. For example, with 10 retries, ten busy attempts give "Timed out
                // waiting to open the file: " plus the name, after about ten seconds of sleeping.
                if (i == retries - 1 && bTryAgain)
                {
                    returnVal = "Timed out waiting to open the file: " + fileName;
                }

                // Checked after every attempt, including a successful one, so an open dialog makes
                // the method return the fixed message even when FileOpen itself returned normally.
                if (ProjectHasModalDialogOpen(app))
                {
                    return "Project may have a prompt dialog open or is not responding in a timely fashion.  In order for GALDEVIO to communicate with Project, all dialogs in Project must be closed.";
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Forwards to the retrying overload with the class defaults.
        /// </summary>
        public static string TryOpenProjectServerProject(MSP._MSProject app, string projectName)
        {
            return TryOpenProjectServerProject(app, projectName, defaultRetries, defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Follows the same pattern as TryOpenFile for a server project name, without the
        /// file-existence check; the same kinds of text come back, with "project" in the timeout
        /// message.
        /// </summary>
        public static string TryOpenProjectServerProject(MSP._MSProject app, string projectName, int retries, int durationBetweenRetries)
        {
            string returnVal = "";
            object missingArgument = Type.Missing;
            bool bTryAgain = true;

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;
                    // The name gets the "<>\" prefix that GetFullyQualifiedName strips again. The
                    // project opens with the read-only argument false, and pjDoNotOpenPool is
                    // passed for the pool option.
                    app.FileOpen(@"<>\" + projectName, false, false, true, false, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, missingArgument, MSP.PjPoolOpen.pjDoNotOpenPool, missingArgument, missingArgument, missingArgument, missingArgument);

                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                    else
                    {
                        returnVal = cex.Message + Environment.NewLine + cex.StackTrace;
                    }
                }

                if (i == retries - 1 && bTryAgain)
                {
                    returnVal = "Timed out waiting to open the project: " + projectName;
                }

                if (ProjectHasModalDialogOpen(app))
                {
                    return "Project may have a prompt dialog open or is not responding in a timely fashion.  In order for GALDEVIO to communicate with Project, all dialogs in Project must be closed.";
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Forwards to the retrying overload with the class defaults.
        /// </summary>
        public static MSP.Project TryGetActiveProject(MSP._MSProject app)
        {
            return TryGetActiveProject(app, defaultRetries, defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Returns null when no attempt read the active project. An unlisted COM error also gives
        /// null, after a single attempt.
        /// </summary>
        public static MSP.Project TryGetActiveProject(MSP._MSProject app, int retries, int durationBetweenRetries)
        {
            bool bTryAgain = true;

            MSP.Project returnVal = null;

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;
                    returnVal = app.ActiveProject;
                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                }

                ProjectHasModalDialogOpen(app);
            }

            return returnVal;
        }

        /// <summary>
        /// Forwards to the retrying overload with the class defaults.
        /// </summary>
        public static string TryApplyAllTasksFilter(MSP._MSProject app)
        {
            return TryApplyAllTasksFilter(app, defaultRetries, defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Same filter setup as ApplyAllTasksFilter, but run inside the retry loop and without
        /// obtaining Project when app is null.
        /// </summary>
        public static string TryApplyAllTasksFilter(MSP._MSProject app, int retries, int durationBetweenRetries)
        {
            string returnVal = "";
            bool bTryAgain = true;

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;

                    // FilterExists is inside the try, so a listed COM error while scanning the
                    // filters is retried too. The whole check, create and apply sequence then
                    // starts again on the next attempt.
                    if (!FilterExists(app, "All Tasks"))
                    {
                        app.FilterEdit("All Tasks", true, true, true, false, "", "", "Name", "", "does not equal", "", false, true);
                    }

                    // Apply the filter specified
                    app.FilterApply("All Tasks", false, "", "");
                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                    else
                    {
                        returnVal = cex.Message + Environment.NewLine + cex.StackTrace;
                    }
                }

                if (i == retries - 1 && bTryAgain)
                {
                    returnVal = "Timed out applying all tasks filter";
                }

                if (ProjectHasModalDialogOpen(app))
                {
                    return "Project may have a prompt dialog open or is not responding in a timely fashion.  In order for GALDEVIO to communicate with Project, all dialogs in Project must be closed.";
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Forwards every FilterEdit argument unchanged, with the class retry defaults.
        /// </summary>
        public static string TryFilterEdit(MSP._MSProject app, string name, bool taskFilter, bool create, bool overwriteExisting, bool parenthesis, string newName, string fieldName, string newFieldName, string operatorName, string value, string operation, bool showInMenu, bool showSummaryTasks)
        {
            return TryFilterEdit(app, name, taskFilter, create, overwriteExisting, parenthesis, newName, fieldName, newFieldName, operatorName, value, operation, showInMenu, showSummaryTasks, defaultRetries, defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Retrying wrapper around one FilterEdit call; the returned text follows the same rules as
        /// TryOpenFile, apart from the file check.
        /// </summary>
        public static string TryFilterEdit(MSP._MSProject app, string name, bool taskFilter, bool create, bool overwriteExisting, bool parenthesis, string newName, string fieldName, string newFieldName, string operatorName, string value, string operation, bool showInMenu, bool showSummaryTasks, int retries, int durationBetweenRetries)
        {
            string returnVal = "";
            bool bTryAgain = true;

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;
                    // Arguments reach FilterEdit in the same order they were received, so callers
                    // must place the criteria strings in Project's positional order.
                    app.FilterEdit(name, taskFilter, create, overwriteExisting, parenthesis, newName, fieldName, newFieldName, operatorName, value, operation, showInMenu, showSummaryTasks);
                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                    else
                    {
                        returnVal = cex.Message + Environment.NewLine + cex.StackTrace;
                    }
                }

                if (i == retries - 1 && bTryAgain)
                {
                    returnVal = "Timed out applying all tasks filter";
                }

                if (ProjectHasModalDialogOpen(app))
                {
                    return "Project may have a prompt dialog open or is not responding in a timely fashion.  In order for GALDEVIO to communicate with Project, all dialogs in Project must be closed.";
                }
            }

            return returnVal;
        }

        // Method to automatically apply the highlight filter definition.
        public static void RunMarkedTaskFilter(MSP._MSProject app)
        {
            // This one name is used both to look the filter up and to create it, so FilterExists
            // finds an earlier copy only on an exact, case-sensitive match.
            var hilightFilterName = "GALDEVIO: Marked Tasks";
            
            // modal dialog issue
            try
            {
                // try and apply the custom marked filter, if it doesn't exist we need to pop an exception for project to launch
                // this will bring up the modal dialog issue.
                TryFilterApply(app, hilightFilterName, false, "", "");
            }
            catch (System.Exception)
            {
                // the above statement should generate an exceptioninfo
                // more code generates exception for project if it has modal dialog.
                try
                {
                    // Reached only by exceptions that are not COMException, since TryFilterApply
                    // turns COM errors into returned text. Any failure while switching to the
                    // "&Gantt Chart" view is ignored.
                    app.ViewApply("&Gantt Chart", missing, missing);
                }
                catch (System.Exception)
                {
                }
            }

            // Creates the filter when it is missing, as a task filter on the Marked field equal to
            // "1". This FilterExists call has no retry, and the text returned by TryFilterEdit is
            // not checked.
            if (!FilterExists(app, hilightFilterName))
            {
                TryFilterEdit(app, hilightFilterName, true, true, true, false, "", "Marked", "", "equals", "1", "And", false,
                           false);
            }

            // The final apply is a direct COM call without retries, so an error from Project or a
            // missing filter is raised to the caller. It must come after the creation step above.
            app.FilterApply(hilightFilterName, false, "", "");
        }

        /// <summary>
        /// Forwards to the retrying overload with the class defaults.
        /// </summary>
        public static string TryFilterApply(MSP._MSProject app, string name, bool highlight, string value1, string value2)
        {
            return TryFilterApply(app, name, highlight, value1, value2, defaultRetries, defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Applies a named filter with the highlight flag and two values. Returns "" on success,
        /// and the usual error, timeout or dialog text otherwise.
        /// </summary>
        public static string TryFilterApply(MSP._MSProject app, string name, bool highlight, string value1, string value2, int retries, int durationBetweenRetries)
        {
            string returnVal = "";
            bool bTryAgain = true;

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;
                    // Only one attempt's outcome counts: a success clears bTryAgain, so the next
                    // pass breaks out of the loop.
                    app.FilterApply(name, highlight, value1, value2);
                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                    else
                    {
                        returnVal = cex.Message + Environment.NewLine + cex.StackTrace;
                    }
                }

                if (i == retries - 1 && bTryAgain)
                {
                    returnVal = "Timed out attempting to show all sub tasks";
                }

                if (ProjectHasModalDialogOpen(app))
                {
                    return "Project may have a prompt dialog open or is not responding in a timely fashion.  In order for GALDEVIO to communicate with Project, all dialogs in Project must be closed.";
                }
            }

            return returnVal;
        }


        /// <summary>
        /// This method will check the MPP file and determine if all tasks will be created as manual tasks.
        /// </summary>
        /// <returns>bool</returns>
        public static bool ActiveProjectHasNewTasksCreatedAsManual(MSP._MSProject app)
        {
            // False is also the answer whenever the property cannot be read, so callers see "not
            // manual" and "unknown" the same way.
            bool returnVal = false;
            try
            {

                //*** gets the value of the default task mode for the project 
                var val = app.ActiveProject.GetType().InvokeMember("NewTasksCreatedAsManual", System.Reflection.BindingFlags.GetProperty, null, app.ActiveProject, null);
                // The property is read late-bound, by name, through reflection on the
                // ActiveProject COM object; any exception, including when no project is active, is
                // swallowed by the catch below.
                if (val != null)
                {
                    // Boolean.Parse accepts only true or false text, in any case; other text
                    // throws and is caught, which gives false.
                    returnVal = Boolean.Parse(val.ToString());
                }
            }
            catch (Exception)
            {
                //***  Do nothing this is just an error check.
            }

            return returnVal;
        }

        /// <summary>
        /// Forwards to the retrying overload with the class defaults.
        /// </summary>
        public static string TryShowAllTasks(MSP._MSProject app)
        {
            return TryShowAllTasks(app, defaultRetries, defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Method to call Outline Show All Tasks, handles timeout issues on Project Server.
        /// </summary>
        /// <param name="app">MSP._MSProject object</param>
        /// <param name="retries">The amount of retries to attempt</param>
        /// <param name="durationBetweenRetries">The amount of time between retries</param>
        /// <returns></returns>
        public static string TryShowAllTasks(MSP._MSProject app, int retries, int durationBetweenRetries)
        {
            string returnVal = "";
            bool bTryAgain = true;

            for (int i = 0; i < retries; i++)
            {
                if (bTryAgain == false)
                {
                    break;
                }

                try
                {
                    bTryAgain = false;
                    // Expands the whole outline; a listed COM error repeats the call after the
                    // usual sleep.
                    app.OutlineShowAllTasks();
                }
                catch (COMException cex)
                {
                    if (cex.ErrorCode == -2147417846 || cex.ErrorCode == -2147418111)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        bTryAgain = true;
                    }
                    else if (cex.ErrorCode == 1100)
                    {
                        // Error code 1100 ends the loop with an empty result, the same as success,
                        // and skips the modal-dialog check for that attempt.
                        break;
                    }
                    else
                    {
                        returnVal = cex.Message + Environment.NewLine + cex.StackTrace;
                    }
                }

                if (i == retries - 1 && bTryAgain)
                {
                    // Reached only when the last attempt hit a listed error, so the sleep before
                    // it has already been spent.
                    returnVal = "Timed out attempting to show all sub tasks";
                }

                if (ProjectHasModalDialogOpen(app))
                {
                    return "Project may have a prompt dialog open or is not responding in a timely fashion.  In order for GALDEVIO to communicate with Project, all dialogs in Project must be closed.";
                }
            }

            return returnVal;
        }

        /// <summary>
        /// Test to see if a connection to MS Project can be established
        /// </summary>
        public static void TestProjectConnection()
        {
            // Obtains Project through PCUtil and calls About on it. Nothing is caught, so a
            // failure to reach Project surfaces to the caller as an exception.
            PCUtil pcUtil = new PCUtil();
            MSP._MSProject projectApp = pcUtil.LaunchProject();
            projectApp.About();
        }
    }
}
