/*
 * Computes the ratio of two task fields chosen through inputs, summed over active tasks that are
 * neither summaries nor milestones. PerformCalculation resolves both field definitions with
 * CriteriaUtils.GetFieldDefinition, resets, then reads each task's values through
 * projectInformation.TaskProvider.GetFieldValue and adds them to running totals. The score is the
 * sum of the numerators divided by the sum of the denominators, and tasks whose numerator is below
 * their denominator are marked. A null field value stops the run and leaves a message in
 * lastError.
 */
using System;
using System.Collections.Generic;
using GALDEVIOCommon;

namespace GALDEVIOCriteria
{
    #region PerformanceIndex

    public class PerformanceIndex : ISPACriteria
    {
        private int matchCount = 0;
        private int totalCount = 0;
        private double numeratorTotal=0;
        private double denominatorTotal = 0;
        private float score = 0;
        private string lastError = "";
        private List<string> markedTasks = new List<string>();
        /// <summary>
        /// Index 0 names the numerator field and index 1 the denominator field, with Number1 and
        /// Number2 as the defaults.
        /// </summary>
        private List<CriteriaInput> inputs;


        public PerformanceIndex()
        {
            inputs = new List<CriteriaInput>();
            inputs.Add(new CriteriaInput("Numerator", CriteriaInputType.Field, CriteriaFieldType.Number1));
            inputs.Add(new CriteriaInput("Denominator", CriteriaInputType.Field, CriteriaFieldType.Number2));
        }

        public string CriteriaName()
        { return "Performance Index"; }

        public string Author()
        {
            return CriteriaGlobals.Author;
        }

        public string Description()
        {
            return "The ratio of two fields selectable through criteria input";
        }

        public string Version()
        {
            return CriteriaGlobals.CriteriaVersion;
        }

        public string id()
        {
            return "{6ff4c1c3-39df-4cc8-b239-73a18a5dc54c}";
        }

        public bool PerformCalculation(List<IBelrovelTask> tasks, ProjectInformation projectInformation)
        {
            // The definitions are resolved before Reset, so if resolution throws, the previous
            // run's results are left in place.
            CriteriaFieldDefinition numeratorDef = CriteriaUtils.GetFieldDefinition(inputs[0]);
            CriteriaFieldDefinition denomDef = CriteriaUtils.GetFieldDefinition(inputs[1]);
            
            bool ok = true;
            Reset();

            CriteriaUtils cu = new CriteriaUtils();
            foreach (IBelrovelTask task in tasks)
            {
                if (!TaskExtensions.IsNullOrInactive(task))
                { 
                    bool summary=task.Summary;
                    bool milestone=cu.IsMilestoneTask(task);

                    if ((!summary) && (!milestone))
                    {
                        double numerator = 0;
                        double denom = 0;
                        // A null value ends the whole calculation at once and returns false. The
                        // counters and totals keep what the earlier tasks added, and score stays
                        // at the 0 set by Reset.
                        object numObj = projectInformation.TaskProvider.GetFieldValue(numeratorDef, task);
                        if (numObj == null)
                        {
                            lastError = "Error obtaining value from numerator field.  Task name: " + task.Name;
                            return false;
                        }
                        numerator = Convert.ToDouble(numObj);
                        object denomObj = projectInformation.TaskProvider.GetFieldValue(denomDef, task);
                        if (denomObj == null)
                        {
                            lastError = "Error obtaining value from denominator field.  Task name: " + task.Name;
                            return false;
                        }
                        denom = Convert.ToDouble(denomObj);
                        numeratorTotal += numerator;
                        denominatorTotal += denom;
                        totalCount++;

                        // Only a strictly smaller numerator marks a task; equal values are not
                        // marked.
                        if (numerator < denom)
                        {
                            matchCount++;
                            markedTasks.Add(task.UniqueID);
                        }
                    }
                }
            }

            // This is a ratio of sums, not an average of per-task ratios, so tasks with larger
            // values weigh more. Example: pairs (8, 10) and (12, 10) give 20 / 20 = 1.0, while the
            // first task is still marked. If the denominator sum is zero or negative, the score
            // stays 0.
            if(denominatorTotal>0)
                score=(float)(numeratorTotal/denominatorTotal);

            return ok;
        }

        public float GetScore()
        {
            return score;
        }

        public int GetMatched()
        {
            return matchCount;
        }

        public int GetTotal()
        {
            return totalCount;
        }

        public List<string> GetMarkedTasks()
        {
            return markedTasks;
        }

        public void Reset()
        {
            ResetLastError();
            markedTasks.Clear();
            numeratorTotal = 0;
            denominatorTotal = 0;
            score = 0;
            matchCount = 0;
            totalCount = 0;
        }

        public string LastError()
        {
 	        return lastError;
        }

        private void ResetLastError()
        {
            this.lastError = "";
        }

        public bool HasInputs()
        {
            return true;
        }

        public List<CriteriaInput> GetInputs()
        {
            return inputs;
        }

        public void SetInputs(List<CriteriaInput> inputs)
        {
            if(inputs!=null)
                this.inputs=inputs;
        }

        public ScoringStructure GetDefaultScoring()
        {
            // HigherIsBetter grading: 0.85 and 0.95 are the band edges for this ratio.
            return new ScoringStructure
            {
                GradeType = GradingType.HigherIsBetter,
                Left = 0.85,
                Middle = 0.95,
                Right = 0.0
            };
        }

        public string AdditionalInformation()
        {
            return "";
        }

        /// <summary>
        /// The score stays a ratio near 1 and is not multiplied by 100 as the percentage rules do.
        /// </summary>
        public ScoreType CriteriaScoreType()
        {
            return ScoreType.RawValue;
        }


        public string HelpFile
        {
            get { return ""; }
        }


        public bool IsGeneric
        {
            get { return true; }
        }
    }

    #endregion
}
