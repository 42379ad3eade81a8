namespace pelnotec {

	public class TaskType : CalculatedField {

		/// <summary>
		/// Holds any tasktype subclass by reference; null is accepted.
		/// </summary>
		private pelnotec.tasktype.Enumeration _Value;

		public TaskType(pelnotec.tasktype.Enumeration aValue) {
			_Value = aValue;
		}

		public pelnotec.tasktype.Enumeration Value {

			get {
				return _Value;
			}
		}
	}
}
