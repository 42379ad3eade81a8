using System;

namespace pelnotec
{
	/// <summary>
	/// The value of a field named <b>Baseline1StartDate</b>.
	/// </summary>
	public class TaskBaseline1StartDate : Field
	{
		/// <summary>
		/// Value semantics apply, so later changes by the caller cannot affect the stored date.
		/// </summary>
		private DateTime _Value;
		/// <summary>
		/// Constructs a field with a value.
		/// </summary>
		/// <param name="aDateTime">A value for the constructed field.</param>
		public TaskBaseline1StartDate(DateTime aDateTime)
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
