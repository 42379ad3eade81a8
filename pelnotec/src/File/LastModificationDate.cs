namespace pelnotec.File {

	using System;
	
	/// <summary>
	/// CalculatedField
	///   Column Name = "File.LastModificationDate"
	///   Data Type = DateTime
	/// </summary>
	public class LastModificationDate {

		/// <summary>
		/// Fixed at construction; this class has no Field base and so no IsCalculated flag.
		/// </summary>
		private DateTime _Value;

		public LastModificationDate(DateTime aDateTime) {
			_Value = aDateTime;
		}

		public DateTime Value {

			get {
				return _Value;
			}
		}
	}
}
