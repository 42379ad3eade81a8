namespace pelnotec {

	using System;

	/// <summary>
	/// CalculatedField
	///   Column Header = "EV Method"
	///   Column Name = "Task.EarnedValueMethod"
	///   Data Type = EarnedValueMethod.Enumeration
	/// </summary>
	public class TaskEarnedValueMethod : CalculatedField {

		/// <summary>
		/// Holds any earnedvaluemethod subclass by reference; null is accepted, and the value is
		/// fixed once the constructor has run.
		/// </summary>
		private pelnotec.earnedvaluemethod.Enumeration _Value;

		public TaskEarnedValueMethod(pelnotec.earnedvaluemethod.Enumeration aEarnedValueMethod) {
			_Value = aEarnedValueMethod;
		}

		public pelnotec.earnedvaluemethod.Enumeration Value {
		
			get {
				return _Value;
			}
		}
	}
}
