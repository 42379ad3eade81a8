namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>ResourceOutlineCode2</b>.
	/// </summary>
	public class ResourceOutlineCode2
	{
		/// <summary>
		/// The outline code string is stored without any format or hierarchy check.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aResourceOutlineCode2">A value for the constructed field.</param>
		public ResourceOutlineCode2(string aResourceOutlineCode2)
		{
			_Value=aResourceOutlineCode2;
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
