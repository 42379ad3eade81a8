namespace pelnotec {

	/// <summary>
	/// CalculatedField
	///   Column Header = ""
	///   Column Name = "Resource.IsEnterprise"
	///   Data Type = Boolean
	/// </summary>
	public class ResourceIsEnterprise {

		/// <summary>
		/// Fixed at construction; this class has no Field base, so it has no flags.
		/// </summary>
		private bool _Value;

		public ResourceIsEnterprise(bool aBool) {
			_Value = aBool;
		}

		public bool Value {

			get {
				return _Value;
			}
		}
	}
}
