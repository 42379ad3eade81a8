namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Text30</b>.
	/// </summary>
	public class TaskText30 : CustomField
	{
		/// <summary>
		/// The string is stored as given, with no length check. Null is allowed.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aValue">A value for the constructed field.</param>
		public TaskText30(string aValue)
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
