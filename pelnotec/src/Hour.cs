namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = hr
	/// </summary>
	public class Hour : TimeValue {

		/// <summary>
		/// Sets the unit text; it reads "hr" for a value of 1.0 and "hrs" for any other value.
		/// </summary>
		public Hour(double aDouble) : base(aDouble) {
			Abbreviation = "hr";
		}
	}
}
