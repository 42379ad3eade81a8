/*
 * A numeric amount paired with a unit abbreviation; subclasses such as Week set the abbreviation
 * in their constructors. The factory methods build any subclass by reflection from its runtime
 * type. Equality, hashing and ordering all use only the number, never the unit. Abbreviation
 * pluralises its text based on the current number.
 */
namespace pelnotec {

	using System;

	public class TimeValue {

		public static TimeValue CreateInstance(Type aTimeValueType, double aValue) {
			Object[] timeValueParams = new Object[] {aValue};
			// Activator invokes the subclass constructor that takes the value, e.g. typeof(Week)
			// with 2 gives a Week of 2.
			return (TimeValue) Activator.CreateInstance(aTimeValueType, timeValueParams);
		}

		public static TimeValue CreateZeroInstance(Type aTimeValueType) {
			Object[] timeValueParams = new Object[] {0};
			return (TimeValue) Activator.CreateInstance(aTimeValueType, timeValueParams);
		}
		
		// -- Relational ---

		public static bool operator == (TimeValue aTimeValue1, TimeValue aTimeValue2) {
			// A null operand is equal only to another null operand.
			if (Object.ReferenceEquals(aTimeValue1, null) || Object.ReferenceEquals(aTimeValue2, null)) {
				return Object.ReferenceEquals(aTimeValue1, aTimeValue2);
			}
			return aTimeValue1._Value == aTimeValue2._Value;
		}

		public static bool operator != (TimeValue aTimeValue1, TimeValue aTimeValue2) {
			return !(aTimeValue1 == aTimeValue2);
		}

		/// <summary>
		/// Compares magnitudes only, so Week(1) &lt; ElapsedMinute(2) is true.
		/// </summary>
		public static bool operator > (TimeValue aTimeValue1, TimeValue aTimeValue2) {
			return aTimeValue1._Value > aTimeValue2._Value;
		}

		public static bool operator < (TimeValue aTimeValue1, TimeValue aTimeValue2) {
			return aTimeValue1._Value < aTimeValue2._Value;
		}

		public static bool operator >= (TimeValue aTimeValue1, TimeValue aTimeValue2) {
			return aTimeValue1._Value >= aTimeValue2._Value;
		}

		public static bool operator <= (TimeValue aTimeValue1, TimeValue aTimeValue2) {
			return aTimeValue1._Value <= aTimeValue2._Value;
		}

		public override bool Equals(Object aObject) {
			// An argument of another type, or null, is never equal.
			TimeValue timeValue = aObject as TimeValue;
			if (Object.ReferenceEquals(timeValue, null)) {
				return false;
			}
			return _Value == timeValue._Value;
		}

		public override int GetHashCode() {
			// Hashes the number alone, matching Equals, which ignores the unit.
			return _Value.GetHashCode();
		}

		// --- Main ---

		private double _Value;
		private string _Abbreviation;

		/// <summary>
		/// Create an instance of TimeValue.
		/// </summary>
		public TimeValue(double aDouble) {
			_Value = aDouble;
		}

		public string Abbreviation {

			get {
				string abbreviation = _Abbreviation;

				// Adds "s" for any value other than exactly 1.0: a Week of 2 or 0 reads "wks", and
				// a Week of 1 reads "wk".
				if (_Value != 1.0) {
					abbreviation = abbreviation + "s";
				}

				return abbreviation;
			}
			set {
				_Abbreviation = value;
			}
		}

		public double Value {

			get {
				return _Value;
			}
		}
	}
}
