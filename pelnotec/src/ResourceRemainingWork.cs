namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>RemainingWork</b>.
	/// </summary>
	public class ResourceRemainingWork
	{
		/// <summary>
		/// Only the reference is kept. A null TimeValue is accepted, and Value will then return
		/// null.
		/// </summary>
		private TimeValue _Value;

        /// <summary>
        /// Constructs a new value for <see cref="Value"/>.
        /// </summary>
        /// <param name="aTimeValue">an initialization value</param>
		public ResourceRemainingWork(TimeValue aTimeValue)
		{
			_Value=aTimeValue;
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
