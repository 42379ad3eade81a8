namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = ehr
	/// </summary>
	public class ElapsedHour : TimeValue {

		/// <summary>
		/// Sets the unit text; it reads "ehr" for a value of 1.0 and "ehrs" for any other value.
		/// </summary>
		public ElapsedHour(double aDouble) : base(aDouble) {
			Abbreviation = "ehr";
		}
	}
}
