/*
 * Turns the comma-separated Successors text of a task list into dependency tables. BuildSuccessors
 * first maps each top-level, non-external task's 'Project\ID' to its UniqueID. It then parses
 * every successor reference into a target, a link type and a lag, storing type and lag under
 * 'fromUID/toUID' keys, and BuildPredecessors inverts the resulting map. Both are built lazily on
 * the first read of Successors or Predecessors and never rebuilt, and getTaskRelationship and
 * LinkLagTable hold data only once Successors has been built.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GALDEVIOCommon
{
    public class TaskDependencyHelper
    {
        /// <summary>
        /// Lag per 'fromUID/toUID' link: minutes, or for a percentage lag that share of the source
        /// task's Duration.
        /// </summary>
        private Dictionary<string, double> linkLagTable;
        /// <summary>
        /// UniqueID to its successors' UniqueIDs; null until Successors or Predecessors is first
        /// read.
        /// </summary>
        private Dictionary<string, List<string>> successors;
        /// <summary>
        /// Successor UniqueID to the tasks linking to it; a task nobody links to has no key, so
        /// look it up with ContainsKey.
        /// </summary>
        private Dictionary<string, List<string>> predecessors;
        private Dictionary<string, TaskRelationship> taskLinkTypes;
        private List<IBelrovelTask> tasks;
        private double dayDuration;

        public Dictionary<string, double> LinkLagTable
        {
            get
            {
                if (this.linkLagTable == null)
                    this.linkLagTable = new Dictionary<string, double>();
                return this.linkLagTable;
            }
        }
        
        public Dictionary<string, List<string>> Successors
        {
            get
            {
                if (this.successors == null)
                    this.BuildSuccessors();
                return this.successors;
            }
        }

        public Dictionary<string, List<string>> Predecessors
        {
            get
            {
                if (this.predecessors == null)
                    this.BuildPredecessors();
                return this.predecessors;
            }
        }

        public Dictionary<string, TaskRelationship> TaskLinkTypes
        {
            get
            {
                if (this.taskLinkTypes == null)
                    this.taskLinkTypes = new Dictionary<string, TaskRelationship>();
                return this.taskLinkTypes;
            }
        }

        /// <summary>
        /// dayDuration is the length of a working day in hours; lags in days and weeks are scaled
        /// by it into minutes.
        /// </summary>
        public TaskDependencyHelper(List<IBelrovelTask> tasks, double dayDuration)
        {
            // The list is kept by reference, so changes made to it before the first table read are
            // still seen.
            this.tasks = tasks;
            this.dayDuration = dayDuration;
            this.linkLagTable = new Dictionary<string, double>();
        }

        /// <summary>
        /// Build the successor cross reference table
        /// </summary>
        void BuildSuccessors()
        {
            // Lookup from 'Project\ID' to UniqueID for possible link targets; only non-null,
            // non-external tasks with an empty Subproject enter it, and a repeated Project\ID
            // keeps its first UniqueID.
            Dictionary<string, string> crossRef = new Dictionary<string, string>();

            this.successors = new Dictionary<string, List<string>>();

            // get unique id reference table
            foreach (IBelrovelTask task in this.tasks)
                if (task != null && task.Subproject.Length <= 0 && !task.ExternalTask && !crossRef.ContainsKey(task.Project + "\\" + task.ID))
                    crossRef.Add(task.Project + "\\" + task.ID, task.UniqueID.ToString());

            // build successor table
            TaskRelationship eType;
            // Each non-null task with an empty Subproject gets an entry, even with no successors
            // and even if external, so a duplicate UniqueID throws on Add.
            foreach (IBelrovelTask task in this.tasks)
            {
                if (task != null && task.Subproject.Length <= 0)
                {
                    List<string> successorIds = new List<string>();

                    if (task.Successors.Length > 0)
                    {
                        char[] delimter = { ',' };
                        // task has at least one successor, build link type list
                        string[] deps = task.Successors.Split(delimter);
                        // Worked example: a task in project P with Duration 480 and successor
                        // '7SS+50%' yields type SS, a 50% lag scaled to 240, and target 'P\7',
                        // which crossRef resolves to a UniqueID.
                        foreach (string successor in deps)
                        {
                            // add link format type
                            switch (getLinkType(successor))
                            {
                                case "FS":
                                    eType = TaskRelationship.FinishToStart;
                                    break;
                                case "FF":
                                    eType = TaskRelationship.FinishToFinish;
                                    break;
                                case "SS":
                                    eType = TaskRelationship.StartToStart;
                                    break;
                                case "SF":
                                    eType = TaskRelationship.StartToFinish;
                                    break;
                                default:
                                    eType = TaskRelationship.NoLink;
                                    break;
                            }
                            bool percent = false;
                            double lag = this.getLinkLag(successor, out percent);

                            // A percentage lag comes back as the raw number and becomes that share
                            // of this task's own Duration.
                            if (percent)
                                lag = task.Duration * (lag / 100);

                            // trimDep keeps any path before the id, so 'dir\Alpha.xyz\12SS' stays
                            // path-qualified and goes to ConvertSuccessor, which reduces it to
                            // 'Alpha\12'.
                            string ProjectID = trimDep(successor);
                            // Need to add project prefix
                            if (!ProjectID.Contains("\\"))
                                ProjectID = task.Project + "\\" + ProjectID;
                            else if (successor.Contains("\\"))
                                // Matches cross project predecessor/successor whose id is not prefixed
                                // with the entering projects id. Create a proper mapping
                                ProjectID = ConvertSuccessor(ProjectID);

                            // References with no crossRef match, such as unknown, external or
                            // subproject tasks, are dropped silently; a target named twice is
                            // linked once, keeping the first type and lag.
                            if (crossRef.ContainsKey(ProjectID))
                            {
                                if (!successorIds.Contains(crossRef[ProjectID]))
                                {
                                    string uniqueID = crossRef[ProjectID];
                                    this.TaskLinkTypes.Add(task.UniqueID.ToString() + "/" + uniqueID, eType);
                                    this.linkLagTable.Add(task.UniqueID.ToString() + "/" + uniqueID, lag);
                                    successorIds.Add(crossRef[ProjectID]);
                                }
                            }
                        }
                    }
                    this.successors.Add(task.UniqueID, successorIds);
                }
            }
        }

        /// <summary>
        /// Order matters; a missing pair gives NoLink, and so does every pair before Successors is
        /// built.
        /// </summary>
        public TaskRelationship getTaskRelationship(string fromUID, string toUID)
        {
            string key = fromUID + "/" + toUID;
            if (this.TaskLinkTypes.ContainsKey(key))
                return this.TaskLinkTypes[key];
            return TaskRelationship.NoLink;

        }

        /// <summary>
        /// Keeps the last two backslash-separated parts and cuts four characters off the first of
        /// them, or blanks it at three or fewer: 'dir\Alpha.xyz\12' becomes 'Alpha\12'. Callers
        /// pass only strings with a backslash, so there are at least two parts.
        /// </summary>
        private static string ConvertSuccessor(string tag)
        {
            char[] delimiter = { '\\' };
            string[] splits = tag.Split(delimiter);
            int len = splits.Length;
            string end = splits[len - 2];
            string project = "";
            if (end.Length > 3)
                project = end.Substring(0, end.Length - 4);
            return project + "\\" + splits[len - 1];

        }

        /// <summary>
        /// Build the predecessor cross reference table
        /// </summary>
        void BuildPredecessors()
        {
            // Walks tasks in list order and appends each to its successors' lists, so if A and
            // then B both link to C, the entry for C is [A, B].
            this.predecessors = new Dictionary<string, List<string>>();

            if (this.successors == null)
                this.BuildSuccessors();

            foreach (IBelrovelTask task in this.tasks)
            {
                if (task != null && this.successors.ContainsKey(task.UniqueID))
                {
                    foreach (string successorID in this.successors[task.UniqueID])
                    {
                        if (!this.predecessors.ContainsKey(successorID))
                            this.predecessors[successorID] = new List<string>();
                        this.predecessors[successorID].Add(task.UniqueID);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the type of dependency link specified by the tag argument.
        /// </summary>
        /// <param name="tag">Predecessor sub-string</param>
        /// <returns>Link type</returns>
        static string getLinkType(string tag)
        {
            // Searches only after the last backslash, so characters in a path prefix are not taken
            // for lag signs.
            int startSearch = 0;
            int ind = tag.LastIndexOf('\\');
            if (ind >= 0)
                startSearch = ind + 1;
            int lastpos = tag.Length - 1;

            int ind2 = tag.IndexOf('+', startSearch);
            if (ind2 >= 0)
                lastpos = ind2 - 1;

            // Checked after '+', so when both signs follow the id the '-' position decides where
            // the type ends.
            ind2 = tag.IndexOf('-', startSearch);
            if (ind2 >= 0)
                lastpos = ind2 - 1;

            // A digit just before the lag, or at the end, means no explicit type, which defaults
            // to FS ('12' gives FS); otherwise the two characters ending there are the type
            // ('12FF-1 day' gives FF).
            if (char.IsNumber(tag[lastpos]))
                return "FS";
            return tag.Substring(lastpos - 1, 2);
        }

        /// <summary>
        /// Returns the link lag specified by the tag argument.
        /// </summary>
        /// <param name="tag">Predecessor sub-string</param>
        /// <param name="percent">If true, lag is stipulated as a percentage of duration</param>
        /// <returns>duration in minutes</returns>
        private double getLinkLag(string tag, out bool percent)
        {
            int startSearch = 0;
            percent = false;
            int ind = tag.LastIndexOf('\\');
            if (ind >= 0)
                startSearch = ind + 1;

            // The start moves onto the sign so it stays part of the parsed value, e.g. '+2 days'
            // or '-1 day'.
            int ind2 = tag.IndexOf('+', startSearch);
            if (ind2 >= 0)
                startSearch = ind2;

            int ind3 = tag.IndexOf('-', startSearch);
            if (ind3 >= 0)
                startSearch = ind3;

            // No sign after the id means zero lag, and percent stays false.
            if (ind2 < 0 && ind3 < 0)
                // no link lag stipulated
                return 0;

            tag = tag.Substring(startSearch);

            ind = tag.IndexOf(' ');
            int endInd = tag.IndexOf('%');
            string stringValue = "";
            string stringUnit = "";

            // A space splits value from unit: '+2 days' gives '+2' and 'days', which with an
            // 8-hour day is 2 × 480 = 960 minutes.
            if (ind > -1)
            {
                stringValue = tag.Substring(0, ind);
                stringUnit = tag.Substring(ind + 1);
            }
            else if (endInd > -1)
            {
                stringValue = tag.Substring(0, endInd);
                stringUnit = tag.Substring(endInd);
                percent = true;
            }

            // With no space, the tag splits after the last digit, and index 0, the sign, is never
            // tested. '+3wks' gives '+3' and 'wks', which is 3 × 8 × 60 × 5 = 7200 minutes for an
            // 8-hour day. With no digit the whole tag becomes the value and the unit is empty.
            if (ind == -1)
            {
                ind = -1;
                for (int i = tag.Length - 1; i > 0; i--)
                {
                    if (Char.IsDigit(tag[i]))
                    {
                        ind = i;
                        break;
                    }
                }

                if (ind != -1)
                {
                    stringUnit = tag.Substring(ind + 1);
                    stringValue = tag.Substring(0, ind + 1);
                }
                else
                {
                    stringValue = tag;
                }
            }
            // Unknown or empty units leave the multiplier at 0, so such a lag counts as 0.
            double multiplier = 0;
            #region switch on link unit
            switch (stringUnit.TrimEnd(new char[] { }))
            {
                case "hr":
                case "hrs":
                    multiplier = 60;
                    break;
                case "min":
                case "mins":
                    multiplier = 1;
                    break;
                case "d":
                case "day":
                case "days":
                case "edays":
                    // Days use the working-day length, and 'edays' are scaled the same way; weeks
                    // below count five such days.
                    multiplier = this.dayDuration * 60;
                    break;
                case "wk":
                case "wks":
                    multiplier = this.dayDuration * 60 * 5;
                    break;
                // Percent keeps the raw number; BuildSuccessors scales it by Duration.
                case "%":
                    multiplier = 1;
                    break;
                default:
                    break;
            }
            #endregion

            // convert value string to double

            double val = 0.0;
            // Invariant culture makes '.' the decimal separator; a value that fails to parse stays
            // 0.
            try { val = Double.Parse(stringValue, CultureInfo.InvariantCulture); }catch (Exception) { }
            
            return val * multiplier;

        }

        /// <summary>
        /// trims off the predecessor identifier to produce an uuid.
        /// </summary>
        /// <param name="tag">raw predecessor</param>
        /// <returns>trimmed uuid</returns>
        static string trimDep(string tag)
        {
            // Uses the same search as getLinkType, then steps back over the type letters to the
            // last digit and keeps everything up to it, path included: 'dir\Alpha.xyz\12SS+1d'
            // gives 'dir\Alpha.xyz\12'.
            int startSearch = 0;
            int ind = tag.LastIndexOf('\\');
            if (ind >= 0)
                startSearch = ind + 1;
            int lastpos = tag.Length - 1;

            int ind2 = tag.IndexOf('+', startSearch);
            if (ind2 >= 0)
                lastpos = ind2 - 1;

            ind2 = tag.IndexOf('-', startSearch);
            if (ind2 >= 0)
                lastpos = ind2 - 1;

            while (!char.IsNumber(tag[lastpos]))
                lastpos--;

            return tag.Substring(0, lastpos + 1);
        }
    }
}
