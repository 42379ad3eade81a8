namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>ResourceOutlineCode3</b>.
	/// </summary>
	public class ResourceOutlineCode3
	{
		/// <summary>
		/// The outline code string is stored without any format or hierarchy check.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aResourceOutlineCode3">A value for the constructed field.</param>
		public ResourceOutlineCode3(string aResourceOutlineCode3)
		{
			_Value=aResourceOutlineCode3;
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
