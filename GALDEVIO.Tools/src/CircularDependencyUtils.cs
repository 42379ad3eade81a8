/*
 * Finds the dependency cycles in a task graph given as successor and predecessor lists keyed by
 * task UID. trimEntryNodes and trimExitNodes repeatedly strip tasks that have no predecessors or
 * no successors, because such tasks can't lie on a cycle; they shrink the caller's dictionaries in
 * place. findChains then attaches a virtual root "0" to the first task not yet visited. It walks
 * paths outward breadth first, keeping (successor, path so far) pairs in ToolUtils' file-backed
 * line queue. A path that revisits a task becomes a cycle string such as "/4/7/4/", which is
 * stored once in ThePaths, and new passes start until every remaining task has been visited.
 */
using System;
using System.Collections.Generic;
using GALDEVIOInternal;

namespace GALDEVIO.Tools
{
    public class CircularDependencyUtils
    {
        private Dictionary<string, List<string>> successors;      // each item in the list is a Task UID
        private Dictionary<string, List<string>> predecessors;    // each item in the list is a Task UID
        /// <summary>
        /// UIDs visited by surf, possibly listed more than once; attachToFirstUnprocessed starts
        /// each new pass at the first successors key not in it. Created on first use.
        /// </summary>
        private List<string> processed;
        /// <summary>
        /// Counts the (uid, path) pairs read from the queue in findChains.
        /// </summary>
        private long numPathsChecked = 0;
        /// <summary>
        /// The task that the root "0" points at in the current pass.
        /// </summary>
        private string firstSuccessor;
        /// <summary>
        /// Optional; when it is null, UpdateProgress reports nothing.
        /// </summary>
        private BackgroundWorkerEx backgroundWorker;

        /// <summary>
        /// Number of (uid, path) pairs pushed to the queue, including the root pair of each pass;
        /// Init resets it to zero.
        /// </summary>
        public long TotalPaths
        {
            get { return totalPaths; }
            set { totalPaths = value; }
        }
        private long totalPaths = 0;

        /// <summary>
        /// Cycle strings found so far, each a slash-delimited UID list that starts and ends at the
        /// same task, e.g. "/4/7/4/". The getter creates an empty list if the field is null.
        /// </summary>
        public List<string> ThePaths
        {
            get
            {
                if (thePaths == null)
                {
                    thePaths = new List<string>();
                }
                return thePaths;
            }
            set { thePaths = value; }
        }
        private List<string> thePaths;

        /// <summary>
        /// Init sets it to zero, and each trim method subtracts one for every task it removes.
        /// </summary>
        public int TotalNodes
        {
            get { return totalNodes; }
            set { totalNodes = value; }
        }
        private int totalNodes = 0;

        /// <summary>
        /// Both dictionaries are held by reference, so the trim methods and
        /// attachToFirstUnprocessed change the caller's maps. This overload reports no progress.
        /// </summary>
        public CircularDependencyUtils(Dictionary<string, List<string>> successors, Dictionary<string, List<string>> predecessors)
        {
            this.successors = successors;
            this.predecessors = predecessors;
            Init();
            backgroundWorker = null;
        }

        public CircularDependencyUtils(Dictionary<string, List<string>> successors, 
                                       Dictionary<string, List<string>> predecessors,
                                       BackgroundWorkerEx backgroundWorker)
        {
            this.successors = successors;
            this.predecessors = predecessors;
            this.backgroundWorker = backgroundWorker;
            Init();
        }

        private void Init()
        {
            totalNodes = 0;
            totalPaths = 0;
            thePaths = new List<string>();
        }

        /// <summary>
        /// Removes, pass after pass, every task that has no predecessor entry or an empty one, and
        /// strikes it from all predecessor lists, so its successors may become entry tasks on the
        /// next pass. It stops after a pass that finds none. Example: with 1→2, 2→3 and 3→2, pass
        /// one removes 1 and leaves 2 with predecessor 3 only, and pass two finds nothing.
        /// Afterwards every successors key has a non-empty predecessor list, which
        /// attachToFirstUnprocessed relies on.
        /// </summary>
        public void trimEntryNodes()
        {
            UpdateProgress(-1, "First Processing Phase . . ." + Environment.NewLine);
            bool doMore = true;
            // Removal waits until after the scan because successors can't change while its keys
            // are being enumerated.
            List<string> toRemove = new List<string>();
            while (doMore)
            {
                doMore = false;
                foreach (string uid in successors.Keys)
                {
                    if (!(predecessors.ContainsKey(uid)) || predecessors[uid].Count == 0)
                    {
                        doMore = true;
                        toRemove.Add(uid);
                    }
                    UpdateProgress(-1, "");
                }
                foreach (string remove in toRemove)
                {
                    successors.Remove(remove);
                    erasePred(remove);
                    totalNodes--;
                    UpdateProgress(-1, "");
                }
                toRemove.Clear();
                UpdateProgress(-1, "");
            }
        }

        /// <summary>
        /// Drops preduid from every predecessor list; the uid's own key in predecessors stays.
        /// </summary>
        private void erasePred(string preduid)
        {
            foreach (string uid in predecessors.Keys)
            {
                List<string> pred = predecessors[uid];
                if (pred.Contains(preduid))
                {
                    pred.Remove(preduid);
                }
            }
        }

        /// <summary>
        /// Mirror of trimEntryNodes for tasks whose successor list is empty: each is removed and
        /// struck from every other successor list, which can empty another task's list for the next
        /// pass. A task that only leads into a cycle keeps a non-empty list and stays. The
        /// predecessors dictionary isn't updated here.
        /// </summary>
        public void trimExitNodes()
        {
            UpdateProgress(-1, "Second Processing Phase . . ." + Environment.NewLine);
            bool doMore = true;
            List<string> toRemove = new List<string>();
            while (doMore)
            {
                doMore = false;
                foreach (string uid in successors.Keys)
                {
                    if (successors[uid].Count == 0)
                    {
                        doMore = true;
                        toRemove.Add(uid);
                    }
                    UpdateProgress(-1, "");
                }
                foreach (string remove in toRemove)
                {
                    successors.Remove(remove);
                    eraseSucc(remove);
                    totalNodes--;
                    UpdateProgress(-1, "");
                }
                toRemove.Clear();
                UpdateProgress(-1, "");
            }
        }

        /// <summary>
        /// Removes succuid from every successor list; the task's own key was removed just before,
        /// so its own list isn't visited.
        /// </summary>
        private void eraseSucc(string succuid)
        {
            foreach (string uid in successors.Keys)
            {
                List<string> succ = successors[uid];
                if (succ.Contains(succuid))
                {
                    succ.Remove(succuid);
                }
            }
        }

        /// <summary>
        /// Each pass seeds the queue with the pair ("0", "/") and then reads pairs until the queue
        /// is empty, handing each to surf, which may push more. Lines are always written as a uid
        /// followed by its path, so each pair of reads yields one item.
        /// </summary>
        public void findChains(ToolUtils toolUtils)
        {
            while (attachToFirstUnprocessed())
            {
                UpdateProgress(-1, "Found an unprocessed chain, creating a job . . ." + Environment.NewLine);
                toolUtils.bufferedWriteLine("0");
                toolUtils.bufferedWriteLine("/");
                totalPaths++;
                UpdateProgress(-1, "Traversing paths . . ." + Environment.NewLine);
                string uid = toolUtils.bufferedReadLine();
                while (uid != null)
                {
                    numPathsChecked++;
                    string cp = toolUtils.bufferedReadLine();
                    surf(uid, cp, toolUtils);
                    uid = toolUtils.bufferedReadLine();
                    UpdateProgress(-1, "");
                }
            }
        }

        /// <summary>
        /// Picks the first successors key not yet visited and makes the virtual task "0" its root.
        /// successors["0"] is replaced with that one task, "0" is struck from every predecessor
        /// list left by the previous pass, and it is added to the new start's list. Returns false
        /// once every key has been visited. Because "0" counts as a predecessor, the start task's
        /// predecessor count rises by one, which changes where surf's chain walk stops.
        /// </summary>
        private bool attachToFirstUnprocessed()
        {
            if (processed == null)
            {
                processed = new List<string>();
            }
            bool found = false;
            foreach (string uid in successors.Keys)
            {
                if (!(processed.Contains(uid)))
                {
                    firstSuccessor = uid;
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                return false;
            }

            List<string> succ = new List<string>();
            succ.Add(firstSuccessor);
            successors["0"] = succ;

            erasePred("0");

            // Indexing needs a predecessors entry for the start task; trimEntryNodes leaves only
            // successors keys that have one.
            predecessors[firstSuccessor].Add("0");

            return true;
        }

        /// <summary>
        /// Extends the path cp_in with uid. If uid already appears in the path, the part from its
        /// first appearance is a cycle. Otherwise it follows the chain while each next task has
        /// exactly one predecessor and the current one exactly one successor, then queues every
        /// successor of the last task with the path so far. Example: with 0→A, A→B and B→A, A has
        /// predecessors 0 and B, so surf(0,"/") queues (A,"/0/"). surf(A,"/0/") walks to B, stops
        /// before A and queues (A,"/0/A/B/"), and that call finds "/A/" and records "/A/B/A/".
        /// </summary>
        private void surf(string uid, string cp_in, ToolUtils toolUtils)
        {
            // processed only marks tasks as visited for attachToFirstUnprocessed; surf expands a
            // task again for every path that reaches it.
            processed.Add(uid);

            // The slashes on both sides keep "1" from matching inside "/12/".
            if (cp_in.Contains('/' + uid + '/'))
            {
                cp_in = cp_in + uid + '/';

                string circularPath = trim(cp_in,uid);

                // A cycle reached again by another path, or entered at another of its tasks, is
                // reported once.
                if (!isKnownCycle(circularPath))
                {
                    thePaths.Add(circularPath);

                    UpdateProgress(-1, "Found: " + circularPath + Environment.NewLine);
                }

                return;
            }

            cp_in = cp_in + uid + '/';

            List<string> thisSuccessors = successors[uid];
            
            while (thisSuccessors != null && thisSuccessors.Count == 1)
            {
                uid = thisSuccessors[0];
                if (predecessors[uid].Count != 1)
                {
                    // we are at a strand that goes to multiple successors
                    break;
                }
                cp_in = cp_in + uid + '/';
                thisSuccessors = successors[uid];
                processed.Add(uid);
            }
            // After a break, thisSuccessors is still the one-task list whose task has several
            // predecessors, so that task is queued with a path that stops just before it.
            if (thisSuccessors != null)
            {
                // there may be strands that go to multiple successors
                foreach (string succ in thisSuccessors)
                {
                    toolUtils.bufferedWriteLine(succ);
                    toolUtils.bufferedWriteLine(cp_in);
                    // Counts every queued pair, so a branching graph makes it grow once per path,
                    // not once per task.
                    totalPaths++;
                }
            }
        }

        /// <summary>
        /// True when a cycle already found holds the same tasks in the same order, starting at any
        /// of them: "/4/7/4/" and "/7/4/7/" are one cycle.
        /// </summary>
        private bool isKnownCycle(string circularPath)
        {
            // "/4/7/4/" without its closing uid is "/4/7/"; a rotation of it lies inside
            // "/4/7/" + "4/7/".
            string ring = circularPath.Substring(0, circularPath.LastIndexOf('/', circularPath.Length - 2) + 1);
            foreach (string found in thePaths)
            {
                string foundRing = found.Substring(0, found.LastIndexOf('/', found.Length - 2) + 1);
                // The equal-length test is needed because a longer doubled ring can contain a
                // shorter, different cycle: "/1/2/3/1/2/3/" contains "/1/2/".
                if (foundRing.Length == ring.Length && (foundRing + foundRing.Substring(1)).Contains(ring))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Cuts the path so it starts at the first "/uid/", or returns it unchanged if the marked
        /// uid isn't in it. In surf the closing uid is always already in the path, so "/0/A/B/A/"
        /// with A gives "/A/B/A/".
        /// </summary>
        public string trim(string list, string uid)
        {
            string uidMarked = '/' + uid + '/';
            int istart = list.IndexOf(uidMarked);
            if (istart < 0)
            {
                return list;
            }
            return list.Substring(istart);
        }

        /// <summary>
        /// Every call in this class passes -1 as the progress value, and many pass empty text
        /// between messages.
        /// </summary>
        private void UpdateProgress(int progress, string progressText)
        {
            if (backgroundWorker != null)
            {
                backgroundWorker.ReportProgress(progress, progressText);
            }
        }
    }
}
