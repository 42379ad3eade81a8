namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Text10</b>.
	/// </summary>
	public class ResourceText10
	{
		/// <summary>
		/// Read-only once constructed. Null is allowed.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aValue">A value for the constructed field.</param>
		public ResourceText10(string aValue)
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
