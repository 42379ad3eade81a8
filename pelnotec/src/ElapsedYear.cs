namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = eyr
	/// </summary>
	public class ElapsedYear : TimeValue {

		/// <summary>
		/// Sets the unit text; it reads "eyr" for a value of 1.0 and "eyrs" for any other value.
		/// </summary>
		public ElapsedYear(double aDouble) : base(aDouble) {
			Abbreviation = "eyr";
		}
	}
}
