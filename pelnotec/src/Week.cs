namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = wk
	/// </summary>
	public class Week : TimeValue {

		/// <summary>
		/// Sets the unit text; it reads "wk" for a value of 1.0 and "wks" for any other value.
		/// </summary>
		public Week(double aDouble) : base(aDouble) {
			Abbreviation = "wk";
		}
	}
}
