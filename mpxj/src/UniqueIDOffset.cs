/*
 * Holds one integer, fixed in the constructor and exposed as read-only.
 */
using pelnotec;

namespace mpxj
{
	internal class UniqueIDOffset
	{
		public UniqueIDOffset(int aValue)
		{
			_Value = aValue;
		}

		public int Value
		{
			get
			{
				return _Value;
			}
		}

		private int _Value;
	}
}
