namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>ResourceOutlineCode10</b>.
	/// </summary>
	public class ResourceOutlineCode10
	{
		/// <summary>
		/// The outline code string is stored without any format or hierarchy check.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aResourceOutlineCode10">A value for the constructed field.</param>
		public ResourceOutlineCode10(string aResourceOutlineCode10)
		{
			_Value=aResourceOutlineCode10;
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
