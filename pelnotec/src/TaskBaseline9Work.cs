namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Baseline9Work</b>.
	/// </summary>
	public class TaskBaseline9Work : Field
	{
		/// <summary>
		/// The reference is stored without a copy. It stays immutable as long as TimeValue does.
		/// </summary>
		private TimeValue _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aValue">A value for the constructed field.</param>
		public TaskBaseline9Work(TimeValue aValue)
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
