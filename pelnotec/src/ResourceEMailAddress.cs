namespace pelnotec {

	public class ResourceEMailAddress {

		/// <summary>
		/// Holds a string as passed, null included, with no format check.
		/// </summary>
		private string _Value;

		public ResourceEMailAddress(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
