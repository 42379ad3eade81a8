namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Baseline4Work</b>.
	/// </summary>
	public class TaskBaseline4Work : Field
	{
		/// <summary>
		/// Set only at construction. Nothing ties it to the other baseline fields.
		/// </summary>
		private TimeValue _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aValue">A value for the constructed field.</param>
		public TaskBaseline4Work(TimeValue aValue)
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
