namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Predecessors"
	///   Column Name = "Task.Predecessors"
	///   Data Type = Set<Relation>
	/// </summary>
	public class TaskPredecessors : CalculatedField {

		/// <summary>
		/// Holds the caller's set by reference, so later additions made by the caller show through
		/// here.
		/// </summary>
		private Set<Relation> _Value;

		public TaskPredecessors(Set<Relation> aValue) {
			_Value = aValue;
		}

		public Set<Relation> Value {

			get {
				return _Value;
			}
		}
	}
}
