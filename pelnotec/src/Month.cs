namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = mon
	/// </summary>
	public class Month : TimeValue {

		/// <summary>
		/// Sets the unit text; it reads "mon" for a value of 1.0 and "mons" for any other value.
		/// </summary>
		public Month(double aDouble) : base(aDouble) {
			Abbreviation = "mon";
		}
	}
}
