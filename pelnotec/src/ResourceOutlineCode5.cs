namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>ResourceOutlineCode5</b>.
	/// </summary>
	public class ResourceOutlineCode5
	{
		/// <summary>
		/// The outline code string is stored without any format or hierarchy check.
		/// </summary>
		private string _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aResourceOutlineCode5">A value for the constructed field.</param>
		public ResourceOutlineCode5(string aResourceOutlineCode5)
		{
			_Value=aResourceOutlineCode5;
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
