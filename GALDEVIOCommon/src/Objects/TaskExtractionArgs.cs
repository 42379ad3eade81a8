/*
 * Carries task extraction progress to event handlers: project, status text, extraction, last-task,
 * new-file, error and warning flags, and a task count.
 */
using System;

namespace GALDEVIOCommon.Objects
{
    public class TaskExtractionArgs :EventArgs
    {
        public string ProjectName { get; set; }
        public string StatusText { get; set; }
        public bool TaskExtracted { get; set;}
        public bool LastTask { get; set; }
        public int TaskCount { get; set; }
        public bool NewFile { set; get; }

        public bool HadError { get; set;}

        public bool HadWarning { get; set; }

        public TaskExtractionArgs()
        {
            // -1 until a sender assigns a count.
            this.TaskCount = -1;
        }
    }
}
