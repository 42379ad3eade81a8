namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = min
	/// </summary>
	public class Minute : TimeValue {

		/// <summary>
		/// Sets the unit text; it reads "min" for a value of 1.0 and "mins" for any other value.
		/// </summary>
		public Minute(double aDouble) : base(aDouble) {
			Abbreviation = "min";
		}
	}
}
