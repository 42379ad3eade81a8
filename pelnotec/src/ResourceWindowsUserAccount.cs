namespace pelnotec {

	public class ResourceWindowsUserAccount {

		/// <summary>
		/// Holds the account name as passed, null included.
		/// </summary>
		private string _Value;

		public ResourceWindowsUserAccount(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
