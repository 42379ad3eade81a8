/*
 * Value type holding a task's ID, project and name; only the name can change after construction.
 */
namespace GALDEVIOInternal.Objects
{
    public struct ErrorTasks
    {
        private int taskID;
        private string project;
        private string taskName;

        public ErrorTasks(int taskID, string project, string taskName)
        {
            this.taskID = taskID;
            this.project = project;
            this.taskName = taskName;
        }

        public int TaskID
        {
            get { return taskID; }
        }

        public string Project
        {
            get { return project; }
        }

        /// <summary>
        /// Because this is a struct, setting TaskName on a copy leaves the original value
        /// unchanged.
        /// </summary>
        public string TaskName
        {
            get { return taskName; }
            set { taskName = value; }
        }
    }
}
