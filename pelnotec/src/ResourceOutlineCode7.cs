namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>ResourceOutlineCode7</b>.
	/// </summary>
	public class ResourceOutlineCode7
	{
		/// <summary>
		/// The outline code string is stored without any format or hierarchy check.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aResourceOutlineCode7">A value for the constructed field.</param>
		public ResourceOutlineCode7(string aResourceOutlineCode7)
		{
			_Value=aResourceOutlineCode7;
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
