namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>ResourceOutlineCode8</b>.
	/// </summary>
	public class ResourceOutlineCode8
	{
		/// <summary>
		/// The outline code string is stored without any format or hierarchy check.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aResourceOutlineCode8">A value for the constructed field.</param>
		public ResourceOutlineCode8(string aResourceOutlineCode8)
		{
			_Value=aResourceOutlineCode8;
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
