namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>ActualOvertimeCost</b>.
	/// </summary>
	public class ResourceActualOvertimeCost
	{
		/// <summary>
		/// Supplied from outside, not computed from overtime work and rates.
		/// </summary>
		private double _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aDouble">A value for the constructed field.</param>
		public ResourceActualOvertimeCost(double aDouble)
		{
			_Value=aDouble;
		}
		/// <summary>
		/// The value of the field.
		/// </summary>
		public double Value
		{
			get
			{
				return _Value;
			}
		}
	}

}
