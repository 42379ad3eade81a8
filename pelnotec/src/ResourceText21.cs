namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Text21</b>.
	/// </summary>
	public class ResourceText21
	{
		/// <summary>
		/// The text is stored verbatim, with no length limit.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aValue">A value for the constructed field.</param>
		public ResourceText21(string aValue)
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
