namespace pelnotec {

	/// <summary>
	/// CustomField
	///   Column Header = ""
	///   Column Name = "ResourceRate4"
	/// </summary>
	public class ResourceOvertimeRate {

		/// <summary>
		/// Wraps a ResourceRate by reference; the summary names the column ResourceRate4.
		/// </summary>
		private ResourceRate _Rate;

		public ResourceOvertimeRate(ResourceRate aResourceRate) {
			_Rate = aResourceRate;
		}

		public ResourceRate Rate {
		
			get {
				return _Rate;
			}
		}
	}
}
