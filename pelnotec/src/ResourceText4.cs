namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Text4</b>.
	/// </summary>
	public class ResourceText4
	{
		/// <summary>
		/// Null and empty strings are both accepted and kept apart.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aValue">A value for the constructed field.</param>
		public ResourceText4(string aValue)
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
