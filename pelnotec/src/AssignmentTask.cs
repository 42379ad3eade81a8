namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Task"
	///   Column Name = "Assignment.Task"
	///   Data Type = Task
	/// </summary>
	public class AssignmentTask {

		/// <summary>
		/// Holds the task by reference, so changes to that task show through this field.
		/// </summary>
		private Task _Value;

		public AssignmentTask(Task aTask) {
			_Value = aTask;
		}

		public Task Value {
			
			get {
				return _Value;
			}
		}
	}
}
