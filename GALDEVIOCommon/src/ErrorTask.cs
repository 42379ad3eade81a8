/*
 * Value type holding a task's ID, project and name; only the name can change after construction,
 * and a default instance leaves all three null.
 */
namespace GALDEVIOCommon
{
	public struct ErrorTask
	{
		private string taskID;
		private string project;
		private string taskName;

		public ErrorTask(string taskID, string project, string taskName)
		{
			this.taskID = taskID;
			this.project = project;
			this.taskName = taskName;
		}

		public string TaskID
		{
			get
			{
				return this.taskID;
			}
		}

		public string Project
		{
			get
			{
				return this.project;
			}
		}

		public string TaskName
		{
			get
			{
				return this.taskName;
			}
			set
			{
				this.taskName = value;
			}
		}
	}
}
