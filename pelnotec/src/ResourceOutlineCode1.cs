namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>ResourceOutlineCode1</b>.
	/// </summary>
	public class ResourceOutlineCode1
	{
		/// <summary>
		/// The outline code string is stored without any format or hierarchy check.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aResourceOutlineCode1">A value for the constructed field.</param>
		public ResourceOutlineCode1(string aResourceOutlineCode1)
		{
			_Value=aResourceOutlineCode1;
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
