/*
 * TimeValue whose unit abbreviation is "emin".
 */
namespace pelnotec {

	/// <summary>
	/// TimeValue.Abbreviation = emin
	/// </summary>
	public class ElapsedMinute : TimeValue {

		public ElapsedMinute(double aDouble) : base(aDouble) {
			Abbreviation = "emin";
		}
	}
}
