/*
 * Read-only wrapper around a resource hyperlink address string.
 */
namespace pelnotec {

	public class ResourceHyperlinkAddress {

		private string _Value;

		public ResourceHyperlinkAddress(string aString) {
			_Value = aString;
		}

		public string Value {
		
			get {
				return _Value;
			}
		}
	}
}
