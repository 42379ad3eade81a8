/*
 * Keeps a subaddress string as given; null or empty text is not rejected.
 */
namespace pelnotec {

	public class ResourceHyperlinkSubaddress {

		private string _Value;

		public ResourceHyperlinkSubaddress(string aValue) {
			_Value = aValue;
		}

		public string Value {

			get {
				return _Value;
			}
		}
	}
}
