/*
 * Finds active tasks that have started or finished ahead of what their predecessor links allow,
 * and reports how many there are. PerformCalculation builds a TaskDependencyHelper from the task
 * list to get each task's predecessor IDs and link types. It indexes the tasks by UniqueID and
 * then compares actual start and finish dates across every predecessor link. Each flagged pair
 * adds a line of text to additionalInformation, while each flagged task is marked and counted only
 * once. The score is the match count, and the total is the number of active tasks that have a
 * predecessor entry.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    public class OutOfSequenceTasks : ISPACriteria
    {
        # region Private Members
        
        private string lastError = "";
        List<string> markedTasks = new List<string>();
        int matchCount;
        int totalCount;
        float score;

        /// <summary>
        /// Holds one line for each out-of-sequence pair from the latest calculation. Reset empties
        /// it and AdditionalInformation returns it.
        /// </summary>
        string additionalInformation = "";
        # endregion
        #region ISPACriteria Members

        public string CriteriaName()
        {
            return "Out of Sequence Tasks";
        }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "Determines tasks that have begun when their predecessors or successors are not 100% complete";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{92F70415-1188-4453-B6F3-EF7A0A4778A6}";
        }

        public string LastError()
        {
            return lastError;
        }


        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // The helper is built from the full list, including inactive tasks, and supplies both
            // the Predecessors map and the link type lookup used below.
            TaskDependencyHelper helper = new TaskDependencyHelper(tasks, projectInformation.DayDuration);	

		    bool success = true;

		    // Reset clears the counts, the marked list and the text before the new pass. Without
		    // it, results would build up across calls.
		    Reset();		

		    // Create a Dictionary of tasks we use to lookup task objects quickly
		    Dictionary<string, IBelrovelTask> taskHash = new Dictionary<string,IBelrovelTask>();
		    // Dictionary.Add throws ArgumentException if two non-null tasks share a UniqueID, so
		    // IDs must be unique within the list.
		    foreach (IBelrovelTask task in tasks)
		    {
			    if(task != null)
				    taskHash.Add(task.UniqueID.ToString(), task);
		    }
		
		    // Now loop through each task and find their predecessors
		    // if we have the predecessor we will see if it is marked as 
		    // begun and not finished
		
		    foreach (IBelrovelTask task in tasks)
		    {
                bool isMatched = false;
                // Only active tasks that appear in the helper's Predecessors map are examined and
                // counted in the total.
                if (!task.IsNullOrInactive() && helper.Predecessors.ContainsKey(task.UniqueID))
                {
                    List<String> predecessors = helper.Predecessors[task.UniqueID];
                    foreach (string strPredecessor in predecessors)
                    {
                        // The indexer throws KeyNotFoundException if a predecessor ID is not among
                        // the non-null tasks passed in, so every ID in the helper's map must come
                        // from this list.
                        IBelrovelTask predecessor = taskHash[strPredecessor];

                        if (!predecessor.IsNullOrInactive())
                        {
                            // An external predecessor is checked even when its UniqueID equals the
                            // task's, while other self-links are skipped.
                            bool isExternalPred = predecessor.ExternalTask;
                            // Make sure the predecessor isn't the task iteself.. cause this can happen with multi-project linking.
                            if (predecessor.UniqueID != task.UniqueID || isExternalPred)
                            {
                                // A date of DateTime.MinValue means the event has not happened, so
                                // each flag below becomes true only when the matching actual date
                                // is recorded.
                                bool predecessorIsBegun = false;
                                bool predecessorIsFinished = false;
                                bool taskIsBegun = false;
                                bool taskIsFinished = false;
                                DateTime taskFinish = task.ActualFinish;
                                DateTime taskStart = task.ActualStart;
                                DateTime predFinish = predecessor.ActualFinish;
                                DateTime predStart = predecessor.ActualStart;

                                if (taskFinish != DateTime.MinValue)
                                {
                                    taskIsFinished = true;
                                }
                                if (predFinish != DateTime.MinValue)
                                {
                                    predecessorIsFinished = true;
                                }
                                if (taskStart != DateTime.MinValue)
                                {
                                    taskIsBegun = true;
                                }
                                if (predStart != DateTime.MinValue)
                                {
                                    predecessorIsBegun = true;
                                }

                                bool outOfSequenceFlag = false;

                                // Each case flags progress on the successor that its link does not
                                // yet permit. FF flags a task that finished before its predecessor
                                // did, FS one that began before the predecessor finished, SF one
                                // that finished before the predecessor began, and SS one that
                                // began before the predecessor began. Any other link type flags
                                // nothing.
                                TaskRelationship relationshipType = helper.getTaskRelationship(predecessor.UniqueID, task.UniqueID);
                                switch (relationshipType)
                                {
                                    case TaskRelationship.FinishToFinish:
                                        if (taskIsFinished && (!predecessorIsFinished))
                                        {
                                            outOfSequenceFlag = true;
                                        }
                                        break;
                                    // Example: a finish-to-start predecessor with an ActualStart
                                    // but an ActualFinish still at MinValue, paired with a task
                                    // that has an ActualStart, gives predecessorIsFinished false
                                    // and taskIsBegun true, so the pair is flagged.
                                    case TaskRelationship.FinishToStart:
                                        if ((!predecessorIsFinished))
                                        {
                                            if ((taskIsBegun))
                                            {
                                                outOfSequenceFlag = true;
                                            }
                                        }
                                        break;
                                    case TaskRelationship.StartToFinish:
                                        if (taskIsFinished && (!predecessorIsBegun))
                                        {
                                            outOfSequenceFlag = true;
                                        }
                                        break;
                                    case TaskRelationship.StartToStart:
                                        if ((taskIsBegun) && (!predecessorIsBegun))
                                        {
                                            outOfSequenceFlag = true;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                // A task with several bad links gets one text line per link but is
                                // marked and counted only once, guarded by isMatched, which starts
                                // false for each task.
                                if (outOfSequenceFlag == true)
                                {
                                    additionalInformation += "[" + predecessor.Name + " (UID: " + predecessor.UniqueID + ")] and [" + task.Name + " (UID: " + task.UniqueID + ")] are out of sequence.\r\n";
                                    if (!isMatched)
                                    {
                                        markedTasks.Add(task.UniqueID);
                                        matchCount++;
                                        isMatched = true;
                                    }
                                }
                            }
                        }
                    }
				    // The examined task is counted here whether or not any link was flagged, so
				    // matchCount never exceeds totalCount.
				    totalCount++;
			    }
		    }
		
		    return success;
        }

        private TaskRelationship GetRelationship(IBelrovelTask task, string successors)
        {
            string[] successorArray = successors.Split(',');
            TaskRelationship retVal = TaskRelationship.FinishToStart;

            foreach (string successor in successorArray)
            {
                TaskRelationship currRelationship = TaskRelationship.FinishToStart;
                String tmpSuccessor = successor;
                int lastSlash = tmpSuccessor.LastIndexOf('\\');
                if (lastSlash != -1)
                {
                    tmpSuccessor = tmpSuccessor.Substring(lastSlash, (tmpSuccessor.Length - lastSlash)).Trim('\\');
                }

                if (tmpSuccessor.Length > 2)
                {
                    // See if the successor has a SS, FF or SF on it..
                    string linkage = tmpSuccessor.Substring(tmpSuccessor.Length - 2, 2);

                    switch (linkage.ToUpper())
                    {
                        case "SS":
                            currRelationship = TaskRelationship.StartToStart;
                            tmpSuccessor = tmpSuccessor.Substring(0, (tmpSuccessor.Length - 2));
                            break;
                        case "FF":
                            currRelationship = TaskRelationship.FinishToFinish;
                            tmpSuccessor = tmpSuccessor.Substring(0, (tmpSuccessor.Length - 2));
                            break;
                        case "SF":
                            currRelationship = TaskRelationship.StartToFinish;
                            tmpSuccessor = tmpSuccessor.Substring(0, (tmpSuccessor.Length - 2));
                            break;
                        case "FS":
                            currRelationship = TaskRelationship.FinishToStart;
                            tmpSuccessor = tmpSuccessor.Substring(0, (tmpSuccessor.Length - 2));
                            break;
                        default:
                            break;
                    }
                }

                if (tmpSuccessor == task.UniqueID.ToString())
                {
                    retVal = currRelationship;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// The value returned is matchCount, to suit the TaskCount score type.
        /// </summary>
        public float GetScore()
        {
            return matchCount;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        /// <summary>
        /// Returns the internal list, so the next Reset clears what the caller holds.
        /// </summary>
        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            score = 0;
            matchCount = 0;
            totalCount = 0;
            // Clearing the text is needed because the calculation appends to it with +=.
            additionalInformation = "";
        }

        public bool HasInputs()
        {
            return false;
        }

        public List<CriteriaInput> GetInputs()
        {
            return null;
        }

        public void SetInputs(List<CriteriaInput> inputs)
        {
        }

        /// <summary>
        /// BooleanGrade grading with Middle set to 1 applies to the integer count of out-of-sequence
        /// tasks.
        /// </summary>
        public ScoringStructure GetDefaultScoring()
        {
            ScoringStructure retVal = new ScoringStructure();
            retVal.GradeType = GradingType.BooleanGrade;
            retVal.Left = 0;
            retVal.Middle = 1;
            retVal.Right = 0;

            return retVal;
        }

        public string AdditionalInformation()
        {
            // Returns the pair descriptions from the last calculation, each ending in a carriage
            // return and line feed.
            return additionalInformation;
        }

        public ScoreType CriteriaScoreType()
        {
            return ScoreType.TaskCount;
        }

        public string HelpFile
        {
            get { return "OutOfSequence.html"; }
        }

        public bool IsGeneric
        {
            get { return false; }
        }

        #endregion

        private void ResetLastError()
        {
            lastError = "";
        }
}
}
