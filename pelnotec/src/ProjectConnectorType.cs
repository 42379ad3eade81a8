namespace pelnotec {

	public class ProjectConnectorType {

		/// <summary>
		/// Keeps the ConnectorType reference as passed; null is accepted.
		/// </summary>
		private ConnectorType _Value;

		public ProjectConnectorType(ConnectorType aValue) {
			_Value = aValue;
		}

		public ConnectorType Value {

			get {
				return _Value;
			}
		}
	}
}
