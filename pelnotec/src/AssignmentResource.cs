namespace pelnotec {

	public class AssignmentResource {

		/// <summary>
		/// Holds the resource by reference; null is accepted when no resource was found.
		/// </summary>
		private Resource _Value;

		public AssignmentResource(Resource aValue) {
			_Value = aValue;
		}

		public Resource Value {

			get {
				return _Value;
			}
		}
	}
}
