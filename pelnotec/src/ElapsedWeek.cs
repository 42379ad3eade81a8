namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = ewk
	/// </summary>
	public class ElapsedWeek : TimeValue {

		/// <summary>
		/// Sets the unit text; it reads "ewk" for a value of 1.0 and "ewks" for any other value.
		/// </summary>
		public ElapsedWeek(double aDouble) : base(aDouble) {
			Abbreviation = "ewk";
		}
	}
}
