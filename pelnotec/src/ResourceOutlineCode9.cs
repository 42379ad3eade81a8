namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>ResourceOutlineCode9</b>.
	/// </summary>
	public class ResourceOutlineCode9
	{
		/// <summary>
		/// The outline code string is stored without any format or hierarchy check.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aResourceOutlineCode9">A value for the constructed field.</param>
		public ResourceOutlineCode9(string aResourceOutlineCode9)
		{
			_Value=aResourceOutlineCode9;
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
