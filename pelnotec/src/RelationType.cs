namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = "Type"
	///   Column Name = "Relation.Type"
	///   Data Type = RelationType.Enumeration
	/// </summary>
	public class RelationType {

		/// <summary>
		/// Holds a relationtype subclass, such as FinishToStart, by reference; null is accepted.
		/// </summary>
		private relationtype.Enumeration _Value;

		public RelationType(relationtype.Enumeration aValue) {
			_Value = aValue;
		}

		public relationtype.Enumeration Value {
		
			get {
				return _Value;
			}
		}
	}
}
