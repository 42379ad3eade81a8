namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = emon
	/// </summary>
	public class ElapsedMonth : TimeValue {

		public ElapsedMonth(double aDouble) : base(aDouble) {
			// Sets the unit text; it reads "emon" for a value of 1.0 and "emons" for any other
			// value.
			Abbreviation = "emon";
		}
	}
}
