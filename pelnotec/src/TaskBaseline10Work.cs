namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Baseline10Work</b>.
	/// </summary>
	public class TaskBaseline10Work : Field
	{
		/// <summary>
		/// A baseline work value that is fixed when the object is built. A null reference is
		/// allowed.
		/// </summary>
		private TimeValue _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aValue">A value for the constructed field.</param>
		public TaskBaseline10Work(TimeValue aValue)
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
