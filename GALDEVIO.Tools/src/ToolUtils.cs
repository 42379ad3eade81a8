/*
 * Turns a list of tasks into the UID-keyed successor and predecessor maps that cycle search uses,
 * along with per-task lookups and per-link type and lag tables. It also provides a disk-backed
 * line queue. buildData runs first and creates the lookup tables, which buildSuccessors fills with
 * each link's type and lag while parsing every task's Successors text into UIDs; buildPredecessors
 * then inverts the successor map. bufferedWriteLine and bufferedReadLine share a series of
 * numbered files under appDataFolder named after JobNumber. Writes append to the newest file, and
 * reads consume the oldest one and delete it once exhausted, so the pair works as a first-in
 * first-out queue.
 */
using System;
using System.Collections.Generic;
using System.IO;       
using System.Globalization;
using System.Collections;
using GALDEVIOInternal;
using GALDEVIOCommon;


namespace GALDEVIO.Tools
{
    public class ToolUtils
    {
        /// <summary>
        /// Byte size above which the writer moves to a new numbered file; it is checked only once
        /// per million or so writes, so a file can grow past it before the switch.
        /// </summary>
        private int maxFileSize = 1000000000;
        private int totalNodes;
        Dictionary<string, List<string>> successors;      // each item in the list is a Task UID
        Dictionary<string, List<string>> predecessors;    // each item in the list is a Task UID

        /// <summary>
        /// Random six-digit number set in the constructor; every queue file name of this instance
        /// contains it.
        /// </summary>
        private int jobNumber;
        private string appDataFolder = "";
        /// <summary>
        /// Writes since the last file size check.
        /// </summary>
        private long numWrites = 0;
        /// <summary>
        /// reader works through file readerNumber and writer appends to file writerNumber; the
        /// queue's pending lines sit in the files from readerNumber to writerNumber.
        /// </summary>
        private TextReader reader = null;
        private int readerNumber = 0;
        private string readerFilename = null;
        private TextWriter writer = null;
        private int writerNumber = 0;
        private string writerFilename = null;
        
        /// <summary>
        /// Filled by buildData, which enters only tasks with an empty Subproject, keyed by UniqueID
        /// as text.
        /// </summary>
        ArrayList summaries;
        Dictionary<string, int> durations;
        Dictionary<string, IBelrovelTask> tasks;
        Dictionary<string, int> slackOf;
        /// <summary>
        /// Keyed "predUID/succUID"; buildData creates it empty and buildSuccessors fills it.
        /// </summary>
        Dictionary<string, string> linkTypeTable;
        Dictionary<string, int> linkLagTable;
        bool excludeSummaries = false;
        private List<IBelrovelTask> inputTasks;

        /// <summary>
        /// Keeps the task list by reference; nothing is read from it until buildData or
        /// buildSuccessors runs.
        /// </summary>
        public ToolUtils(List<IBelrovelTask> inputTasks, bool excludeSummaries, string appDataFolder)
        {
            this.inputTasks = inputTasks;
            this.excludeSummaries = excludeSummaries;
            this.appDataFolder = appDataFolder;
            Random random = new Random();
            // Random.Next's upper bound is exclusive, so the number lies from 100000 to 999998.
            jobNumber = random.Next(100000, 999999);
        }

        public int TotalNodes
        {
            get { return totalNodes; }
        }

        public int JobNumber
        {
            get { return jobNumber; }
        }

        /// <summary>
        /// Resets all lookup tables, including the link tables that buildSuccessors fills, and
        /// records each task with an empty Subproject. Null tasks are skipped, and a UniqueID seen
        /// twice makes Dictionary.Add throw.
        /// </summary>
        public void buildData()
        {
            summaries = new ArrayList();
            durations = new Dictionary<string, int>();
            tasks = new Dictionary<string, IBelrovelTask>();
            slackOf = new Dictionary<string, int>();
            linkTypeTable = new Dictionary<string, string>();
            linkLagTable = new Dictionary<string, int>();

            string uid;
            foreach (IBelrovelTask task in inputTasks)
            {
                if (task != null)
                {
                    if (task.Subproject.Length <= 0)
                    {
                        uid = task.UniqueID.ToString();
                        // add summary task to summaries, if applicable
                        if (task.Summary)
                        {
                            // this is a summary
                            summaries.Add(uid);
                        }
                        durations.Add(uid, (int)task.Duration);
                        tasks.Add(uid, task);
                        slackOf.Add(uid, (int)task.TotalSlack);
                    }
                }
            }
        }

        /// <summary>
        /// Summaries are held in an ArrayList, so each lookup is a linear scan.
        /// </summary>
        public bool isSummary(string uid)
        {
            return summaries.Contains(uid);
        }

        /// <summary>
        /// Like slack and task, this indexes directly, so a UID that buildData didn't record throws
        /// KeyNotFoundException.
        /// </summary>
        public int duration(string uid)
        {
            return durations[uid];
        }

        public int slack(string uid)
        {
            return slackOf[uid];
        }

        public IBelrovelTask task(string uid)
        {
            return tasks[uid];
        }

        /// <summary>
        /// Returns the type that buildSuccessors recorded for the link, or "" when no such link was
        /// recorded.
        /// </summary>
        public string linkType(string pred, string succ)
        {
            string tag = pred + "/" + succ;
            if(linkTypeTable.ContainsKey(tag))
            {
                return linkTypeTable[tag];
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the lag that getLinkLag computed for the link, or 0 when no such link was
        /// recorded.
        /// </summary>
        public int linkLag(string pred, string succ)
        {
            string tag = pred + "/" + succ;
            if (linkLagTable.ContainsKey(tag))
            {
                return linkLagTable[tag];
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Makes two passes over the tasks. The first maps "Project\ID" to UniqueID for each
        /// non-external task with an empty Subproject, keeping the first task for a repeated tag.
        /// The second parses each kept task's comma-separated Successors and resolves each entry to
        /// a UID through that map, dropping entries that match no tag, and it records each link's
        /// type and lag. Every kept task gets a key, even one with no successors. It needs
        /// buildData first and runs once per buildData, because a link already in the tables makes
        /// Add throw.
        /// </summary>
        public Dictionary<string, List<string>> buildSuccessors()
        {
            totalNodes = 0;

            // need dictionary of all tags and uids to discover and convert external dependencies
            Dictionary<string, string> uidDictionary = new Dictionary<string, string>();

            successors = new Dictionary<string, List<string>>();

            string projName;
            foreach(IBelrovelTask task in inputTasks)
            {
                if (task != null)
                {
                    if (task.Subproject.Length <= 0)
                    {
                        if (!task.ExternalTask)
                        {
                            projName = task.Project;
                            string tag = projName + "\\" + task.ID;
                            if (!uidDictionary.ContainsKey(tag))
                            {
                                uidDictionary.Add(tag, task.UniqueID.ToString());
                            }
                        }
                    }
                }
            }

            

            foreach (IBelrovelTask task in inputTasks)
            {
                if (task != null)
                {
                    if (task.Subproject.Length <= 0)
                    {
                        // With excludeSummaries set, summary tasks get no key here and are also
                        // left out of other tasks' successor lists.
                        if (!(excludeSummaries && task.Summary))
                        {
                            List<string> succs = new List<string>();
                            if (task.Successors.Length > 0)
                            {
                                char[] seps = { ',' };
                                string[] deps = task.Successors.Split(seps);
                                foreach (string s in deps)
                                {
                                    string linkType = getLinkType(s);
                                    int linkLag = getLinkLag(s);
                                    string trimmed = trimDep(s);
                                    // An entry without a path refers to a task in this task's own
                                    // project, so "12" becomes "<Project>\12".
                                    if (!(trimmed.Contains("\\")))
                                    {
                                        trimmed = task.Project + @"\" + trimmed;
                                    }
                                    else
                                    {
                                        if (s.Contains("\\"))
                                        {
                                            // An entry with a path is reduced to project name and
                                            // ID: "C:\plans\Plan.prj\12" becomes "Plan\12".
                                            trimmed = convertSuccessor(trimmed);
                                        }
                                    }
                                    if(uidDictionary.ContainsKey(trimmed))
                                    {

                                        // Skipping a successor that is already listed also keeps
                                        // the link tables from getting a second Add for the same
                                        // key.
                                        if (!succs.Contains(uidDictionary[trimmed]))
                                        {
                                            string succUID = uidDictionary[trimmed];
                                            linkTypeTable.Add(task.UniqueID.ToString() + "/" + succUID, linkType);
                                            linkLagTable.Add(task.UniqueID.ToString() + "/" + succUID, linkLag);
                                            // The link stays in the tables even when its successor
                                            // is a summary left out of the list.
                                            if ((!excludeSummaries) || (!isSummary(succUID)))
                                            {
                                                succs.Add(uidDictionary[trimmed]);
                                            }
                                        }
                                    }
                                }
                            }
                            // totalNodes counts the keys added here.
                            successors.Add(task.UniqueID.ToString(), succs);
                            totalNodes++;
                        }
                    }
                }
            }


            return successors;
        }
        
        /// <summary>
        /// Returns the entry up to the last digit of its task ID, keeping any path and dropping
        /// type letters and lag: "12SS+1d" gives "12". The end starts just before the '+', or
        /// before a '-' that follows the path, and then walks left past letters, so the entry needs
        /// a digit there.
        /// </summary>
        private static string trimDep(string tag)
        {
            int tagStart = 0;
            int pathEnd = tag.LastIndexOf('\\');
            if (pathEnd >= 0)
            {
                tagStart = pathEnd + 1;
            }
            int taskIdEnd = tag.Length - 1;
            int plusLoc = tag.IndexOf('+', tagStart);
            if (plusLoc >= 0)
            {
                taskIdEnd = plusLoc - 1;
            }
            int minLoc = tag.IndexOf('-', tagStart);
            if (minLoc >= 0)
            {
                taskIdEnd = minLoc - 1;
            }
            while (!Char.IsNumber(tag[taskIdEnd]))
            {
                taskIdEnd--;
            }
            return tag.Substring(0, taskIdEnd + 1);
        }        
        
        /// <summary>
        /// Finds the same ID end as trimDep. A digit there means the entry has no type letters and
        /// the link is "FS"; otherwise the type is the two characters ending there, so "12SS+1d"
        /// gives "SS".
        /// </summary>
        private static string getLinkType(string tag)
        {
            int tagStart = 0;
            int pathEnd = tag.LastIndexOf('\\');
            if (pathEnd >= 0)
            {
                tagStart = pathEnd + 1;
            }
            int taskIdEnd = tag.Length - 1;
            int plusLoc = tag.IndexOf('+', tagStart);
            if (plusLoc >= 0)
            {
                taskIdEnd = plusLoc - 1;
            }
            int minLoc = tag.IndexOf('-', tagStart);
            if (minLoc >= 0)
            {
                taskIdEnd = minLoc - 1;
            }
            if (Char.IsNumber(tag[taskIdEnd]))
            {
                return "FS";
            }
            else
            {
                return tag.Substring(taskIdEnd - 1, 2);
            }
        }

        /// <summary>
        /// Returns the lag with time units scaled to minutes, counting an hour as 60, a day as 8
        /// hours and a week as 5 days; "%" keeps the number as it is. The text from the sign on is
        /// split at its first space into value and unit. Example: "12FS+2 days" gives "+2" and
        /// "days", so 2 × 480 = 960, and "3SS-1.5 hrs" gives -90. An unknown unit or an unparsable
        /// value gives 0.
        /// </summary>
        private static int getLinkLag(string tag)
        {
            double lagValue = 0;
            int lagMultiplier = 0;
            try
            {
                int tagStart = 0;
                int pathEnd = tag.LastIndexOf('\\');
                if (pathEnd >= 0)
                {
                    tagStart = pathEnd + 1;
                }
                int plusLoc = tag.IndexOf('+', tagStart);
                if (plusLoc >= 0)
                {
                    tagStart = plusLoc;
                }
                // The '-' search starts at the '+' when there is one, so only a '-' after the '+'
                // counts, and it then wins.
                int minLoc = tag.IndexOf('-', tagStart);
                if (minLoc >= 0)
                {
                    tagStart = minLoc;
                }
                if ((plusLoc < 0) && (minLoc < 0))
                {
                    // no lag was found
                    return 0;
                }

                // The substring keeps the sign, so Double.Parse sees "+2" or "-1.5".
                tag = tag.Substring(tagStart);    // get whatever is after the "+" sign
                int endOfLagValue = tag.IndexOf(' ');
                String lagValueStr = "";
                String lagUnitStr = "";
                if (endOfLagValue != -1)
                {
                    lagValueStr = tag.Substring(0, endOfLagValue);
                    lagUnitStr = tag.Substring(endOfLagValue + 1);
                }
                else
                {
                    // totally unexpected because an "eLags=True" attribute was added to the aggregator call
                    // but, run with it in case it is needed
                    int charIndex = tag.Length - 1;
                    // Without a space, value and unit split after the last digit: "+3d" gives "+3"
                    // and "d".
                    for (; charIndex > -1; charIndex--)
                    {
                        if (Char.IsDigit(tag[charIndex]))
                        {
                            break;
                        }
                    }
                    lagUnitStr = tag.Substring(charIndex+1, tag.Length-charIndex-1);
                    lagValueStr = tag.Substring(0, charIndex + 1);
                }

                switch (lagUnitStr)
                {
                    case "hr":
                        lagMultiplier = 60;
                        break;
                    case "hrs":
                        lagMultiplier = 60;
                        break;
                    case "min":
                        lagMultiplier = 1;
                        break;
                    case "mins":
                        lagMultiplier = 1;
                        break;
                    case "emins":
                        lagMultiplier = 1;
                        break;
                    case "d":
                        lagMultiplier = 60 * 8;
                        break;
                    case "day":
                        lagMultiplier = 60 * 8;
                        break;
                    case "days":
                        lagMultiplier = 60 * 8;
                        break;
                    case "ed":
                        lagMultiplier = 60 * 8;
                        break;
                    case "edays":
                        lagMultiplier = 60 * 8;
                        break;
                    case "wk":
                        lagMultiplier = 60 * 8 * 5;
                        break;
                    case "wks":
                        lagMultiplier = 60 * 8 * 5;
                        break;
                    case "%":
                        lagMultiplier = 1; // hack
                        break;
                    default:
                        break;
                }
                try
                {
                    lagValue = Double.Parse(lagValueStr, CultureInfo.InvariantCulture);
                }
                catch (Exception) { }
            }
            catch (Exception e)
            {
                throw e;
            }
            // Math.Round rounds halves to the nearest even number, so a lag of 2.5 min gives 2.
            return (int)Math.Round(lagValue * lagMultiplier);
        }

        /// <summary>
        /// Keeps the last two path parts, drops the last four characters of the file name part and
        /// joins the two: "C:\plans\Plan.prj\12" gives "Plan\12". The tag needs at least two parts
        /// and a file name of at least four characters.
        /// </summary>
        private static string convertSuccessor(string tag)
        {
            // take only the filename and figure out which version of the dependee project to look for
            char[] seps = { '\\' };
            string[] names = tag.Split(seps);
            int numFileParts = names.Length;
            string filename = names[numFileParts-2];
            string projectFilename = filename.Substring(0, filename.Length - 4);
            return projectFilename + "\\" + names[numFileParts-1];
        }


        /// <summary>
        /// Inverts the map built by buildSuccessors, giving each listed successor a list of the
        /// tasks that name it. A task that nobody names gets no key, which trimEntryNodes treats
        /// like an empty list.
        /// </summary>
        public Dictionary<string, List<string>> buildPredecessors()
        {
            predecessors = new Dictionary<string, List<string>>();
            foreach(string fromUid in successors.Keys)
            {
                List<string> succList = successors[fromUid];
                foreach (string toUid in succList)
                {
                    if (predecessors.ContainsKey(toUid))
                    {
                        List<string> predList = predecessors[toUid];
                        predList.Add(fromUid);
                    }
                    else
                    {
                        List<string> predList = new List<string>();
                        predList.Add(fromUid);
                        predecessors.Add(toUid, predList);
                    }
                }
            }
            return predecessors;
        }

        /// <summary>
        /// Appends one line to the queue. The first write after the queue was emptied creates file
        /// job-&lt;JobNumber&gt;-&lt;n&gt;.dat and also opens a reader on it; the shared read/write
        /// mode lets that reader see lines the writer has flushed. The flush after every line makes
        /// each line readable by bufferedReadLine at once.
        /// </summary>
        public void bufferedWriteLine(string str)
        {
            if (writer == null)
            {
                writerFilename = appDataFolder + "\\job-" + jobNumber.ToString() + "-" + writerNumber++ + ".dat";
                writer = new StreamWriter(writerFilename);
                readerFilename = writerFilename;
                System.IO.FileStream inputFile = new System.IO.FileStream(readerFilename,
                                                     System.IO.FileMode.Open,
                                                     System.IO.FileAccess.Read,
                                                     System.IO.FileShare.ReadWrite);
                reader = new StreamReader(inputFile);
            }
            // numWrites is tested before it is incremented, so the size check runs on every
            // 1,000,001st write. A file over maxFileSize is closed and writing moves to the next
            // numbered file, while the reader stays on the old one.
            if ((numWrites++) == 1000000)
            {
                // let's check to see if the file size is too large
                FileInfo fileInfo = new FileInfo(writerFilename);
                Int64 currentSize = fileInfo.Length;
                if (currentSize > maxFileSize)
                {
                    writer.Close();
                    writer.Dispose();
                    writer = null;
                    System.GC.Collect();
                    writerFilename = appDataFolder + "\\job-" + jobNumber.ToString() + "-" + writerNumber++ + ".dat";
                    writer = new StreamWriter(writerFilename);
                }
                numWrites = 0;
            }
            writer.WriteLine(str);
            writer.Flush();
        }

        /// <summary>
        /// Takes the oldest line, or null when the queue is empty. At the end of a file the reader
        /// deletes that file and moves to the next number. If the writer was still on that file it
        /// is closed first, so the next write starts a new file with the number the reader now
        /// expects. When no next file exists, the reader stays null and null is returned. Example:
        /// with files 0 and 1, reading past the end of 0 deletes it and continues in 1.
        /// </summary>
        public string bufferedReadLine()
        {
            // With no open reader, a fresh empty file is opened for both sides. Its first read
            // returns null, so the end-of-file branch closes and deletes it, and with no later
            // file null is returned.
            if (reader == null)
            {
                writerFilename = appDataFolder + "\\job-" + jobNumber.ToString() + "-" + writerNumber++ + ".dat";
                writer = new StreamWriter(writerFilename);
                readerFilename = writerFilename;
                System.IO.FileStream inputFile = new System.IO.FileStream(readerFilename,
                                                     System.IO.FileMode.Open,
                                                     System.IO.FileAccess.Read,
                                                     System.IO.FileShare.ReadWrite);
                reader = new StreamReader(inputFile);
            }
            string str = reader.ReadLine();
            if (str == null)
            {
                if (writerFilename == readerFilename)
                {
                    writer.Close();
                    writer.Dispose();
                    writer = null;
                    System.GC.Collect();
                }
                reader.Close();
                reader.Dispose();
                reader = null;
                System.GC.Collect();
                System.IO.File.Delete(readerFilename);
                readerFilename = appDataFolder + "\\job-" + jobNumber.ToString() + "-" + ++readerNumber + ".dat";
                if (System.IO.File.Exists(readerFilename))
                {
                    System.IO.FileStream inputFile = new System.IO.FileStream(readerFilename,
                                                     System.IO.FileMode.Open,
                                                     System.IO.FileAccess.Read,
                                                     System.IO.FileShare.ReadWrite);
                    reader = new StreamReader(inputFile);
                    str = reader.ReadLine();
                }
                else
                {
                    return null;
                }
            }
            return str;
        }

    }
}
