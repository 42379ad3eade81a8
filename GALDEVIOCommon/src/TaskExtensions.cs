/*
 * Extension methods on IBelrovelTask for checking whether a task is missing or inactive and
 * whether a duration text can be read as a number.
 */
using System;

namespace GALDEVIOCommon
{
    public static class TaskExtensions
    {
        public static Boolean IsNullOrInactive(this IBelrovelTask task)
        {
            if (task == null || task.Active == false)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unlike IsNullOrInactive, a null task gives false here.
        /// </summary>
        public static Boolean IsInactive(this IBelrovelTask task)
        {
            if (task == null)
            {
                return false;
            }

            return task.Active == false;
        }

        public static Boolean IsValidDuration(this IBelrovelTask task, double durationValue, string durationText)
        {
            // Tasks not marked manual, and empty or null text, are accepted without parsing.
            if (task.Manual == false || string.IsNullOrEmpty(durationText))
            {
                return true;
            }

            // first attempt to remove any time format
            int space = durationText.IndexOf(" ");
            double result = -1;
            string toParse = "";

            // Only the text before the first space is parsed, e.g. "3 days" gives "3", which
            // parses, while "abc" fails.
            if (space != -1)
                toParse = durationText.Substring(0, space).Trim();
            else
                toParse = durationText.Trim();

            if (Double.TryParse(toParse, out result))
                return true;

            return false;
        }
    }
}
