namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = e%
	/// </summary>
	public class ElapsedPercent : TimeValue {

		/// <summary>
		/// Sets the unit text; as a percent it also gets an "s" ending for any value other than
		/// 1.0.
		/// </summary>
		public ElapsedPercent(double aDouble) : base(aDouble) {
			Abbreviation = "e%";
		}
	}
}
