namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Rate</b>.
	/// </summary>
	public class ResourceRate
	{
		/// <summary>
		/// A rate is a pair: the amount and the time unit it applies per. Each half means nothing
		/// without the other.
		/// </summary>
		private double _Value;
		TimeValue _TimeValue;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aDouble">A value for the constructed field.</param>
		/// <param name="aTimeValue">secondary for the constructed field</param>
		public ResourceRate(double aDouble, TimeValue aTimeValue)
		{
			_Value=aDouble;
			// The TimeValue reference is stored as passed. Null is not rejected, even though the
			// amount needs a unit to make sense.
			_TimeValue=aTimeValue;
		}

		/// <summary>
		/// A numeric value of the field.
		/// </summary>
		public double Value
		{
			get
			{
				return _Value;
			}
		}
		/// <summary>
		/// A secondary value of the field.
		/// </summary>
		public TimeValue TimeValue
		{
			get
			{
				return _TimeValue;
			}
		}
	}
}
