namespace pelnotec {

	public class ResourceAccrueAt {

		/// <summary>
		/// Holds any accrueat subclass by reference; null is accepted.
		/// </summary>
		private pelnotec.accrueat.Enumeration _Value;

		public ResourceAccrueAt(pelnotec.accrueat.Enumeration aValue) {
			_Value = aValue;
		}

		public pelnotec.accrueat.Enumeration Value {

			get {
				return _Value;
			}
		}
	}
}
