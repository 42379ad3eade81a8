using System;

namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Date2</b>.
	/// </summary>
	public class TaskFinishDate2 : CustomField
	{
		/// <summary>
		/// DateTime is a value type, so it is copied in. Kind and time zone are kept as given.
		/// </summary>
		private DateTime _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aDateTime">A value for the constructed field.</param>
		public TaskFinishDate2(DateTime aDateTime)
		{
			_Value=aDateTime;
		}

		/// <summary>
		/// The value of the field.
		/// </summary>
		public DateTime Value
		{
			get
			{
				return _Value;
			}
		}
	}
}
