namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Text5</b>.
	/// </summary>
	public class TaskText5 : CustomField
	{
		/// <summary>
		/// The text is stored without any length limit or trimming.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aValue">A value for the constructed field.</param>
		public TaskText5(string aValue)
		{
			_Value=aValue;
		}

		/// <summary>
		/// The value of the field.
		/// </summary>
		public string Value
		{
			get
			{
				return _Value;
			}
		}
	}
}
