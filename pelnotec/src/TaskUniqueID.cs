namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Name = "Task.UniqueID"
	///   Data Type = int
	/// </summary>
	public class TaskUniqueID : CalculatedField {

		/// <summary>
		/// Stored as given; this constructor makes no check for uniqueness or sign.
		/// </summary>
		private int _Value;

		public TaskUniqueID(int aValue) {
			_Value = aValue;
		}

		public int Value {

			get {
				return _Value;
			}
		}

		/// <summary>
		/// Two ids are equal when their numbers are, so an id can serve as a dictionary key.
		/// </summary>
		public override bool Equals(object aObject) {
			TaskUniqueID uniqueID = aObject as TaskUniqueID;
			return uniqueID != null && _Value == uniqueID._Value;
		}

		public override int GetHashCode() {
			return _Value.GetHashCode();
		}
	}
}
