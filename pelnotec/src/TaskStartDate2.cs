using System;

namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Date2</b>.
	/// </summary>
	public class TaskStartDate2 : CustomField
	{
		/// <summary>
		/// The date is copied as given. It is not checked against TaskFinishDate2.
		/// </summary>
		private DateTime _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aDateTime">A value for the constructed field.</param>
		public TaskStartDate2(DateTime aDateTime)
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
