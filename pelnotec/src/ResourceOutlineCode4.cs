namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>ResourceOutlineCode4</b>.
	/// </summary>
	public class ResourceOutlineCode4
	{
		/// <summary>
		/// The outline code string is stored without any format or hierarchy check.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aResourceOutlineCode4">A value for the constructed field.</param>
		public ResourceOutlineCode4(string aResourceOutlineCode4)
		{
			_Value=aResourceOutlineCode4;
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
