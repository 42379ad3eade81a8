/*
 * Tracks the unique ID offset for nested projects. Next pushes the current offset and moves to a
 * new band above every band handed out so far, and Previous returns to the offset that was pushed.
 */
using System.Collections.Generic;

namespace mpxj
{
    internal class UniqueIDOffsetModel
    {
        private UniqueIDOffset _UniqueIDOffset;
        private UniqueIDOffset _MaximumUniqueIDOffset;
        private Stack<UniqueIDOffset> _Stack;

        public UniqueIDOffsetModel()
        {
            _UniqueIDOffset = new UniqueIDOffset(0);
            _MaximumUniqueIDOffset = _UniqueIDOffset;
            _Stack = new Stack<UniqueIDOffset>();
        }

        public void Next()
        {
            _Stack.Push(_UniqueIDOffset);

            // The first call gives 0x00800000, and each later call adds 0x00400000 to the highest
            // so far. For example, Next, Previous, Next gives 0x00800000, then 0, then 0x00C00000.
            if (_MaximumUniqueIDOffset.Value == 0)
            {
                _UniqueIDOffset = new UniqueIDOffset(0x00800000);
            }
            else
            {
                _UniqueIDOffset = new UniqueIDOffset(_MaximumUniqueIDOffset.Value + 0x00400000);
            }

            _MaximumUniqueIDOffset = _UniqueIDOffset;
        }

        public void Previous()
        {
            // Must pair with an earlier Next, because Pop on an empty stack throws
            // InvalidOperationException. The maximum is not lowered, so no band is used twice.
            _UniqueIDOffset = _Stack.Pop();
        }

        public UniqueIDOffset UniqueIDOffset
        {
            get { return _UniqueIDOffset; }
        }
    }
}
