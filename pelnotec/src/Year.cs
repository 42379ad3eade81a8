namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = yr
	/// </summary>
	public class Year : TimeValue {

		/// <summary>
		/// Sets the unit text; it reads "yr" for a value of 1.0 and "yrs" for any other value.
		/// </summary>
		public Year(double aDouble) : base(aDouble) {
			Abbreviation = "yr";
		}
	}
}
