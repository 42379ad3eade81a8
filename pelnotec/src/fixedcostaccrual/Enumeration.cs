/*
 * Base for fixed-cost accrual values; subclasses set the display name.
 */
namespace pelnotec.fixedcostaccrual{

	public class Enumeration {

		private string _DisplayName;

		public string DisplayName {

			get {
				return _DisplayName;
			}
			set {
				_DisplayName = value;
			}
		}
	}
}
