namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>RemainingWork</b>.
	/// </summary>
	public class TaskRemainingWork : CalculatedField
	{
		/// <summary>
		/// The value is passed in, not computed from work figures. Null is allowed.
		/// </summary>
		private TimeValue _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aValue">A value for the constructed field.</param>
		public TaskRemainingWork(TimeValue aValue)
		{
			_Value=aValue;
		}

		/// <summary>
		/// The value of the field.
		/// </summary>
		public TimeValue Value
		{
			get
			{
				return _Value;
			}
		}
	}
}
