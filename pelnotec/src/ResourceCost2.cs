namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Cost2</b>.
	/// </summary>
	public class ResourceCost2
	{
		/// <summary>
		/// The cost is held as an unrounded double. Negatives are allowed.
		/// </summary>
		private double _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aDouble">A value for the constructed field.</param>
		public ResourceCost2(double aDouble)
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
