namespace pelnotec {

	public class ResourceGUID {

		/// <summary>
		/// Holds the GUID text as passed; its format is not checked.
		/// </summary>
		private string _Value;

		public ResourceGUID(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
