// Stand-in for java.util.List, ArrayList, Iterator and ListIterator of the Java runtime (the raw,
// non-generic forms IKVM exposes).
namespace java.util
{
    public partial interface Iterator
    {
        bool hasNext();

        object next();
    }

    public partial interface ListIterator : Iterator
    {
    }

    public partial interface List : System.Collections.IEnumerable
    {
        int size();

        object get(int index);

        bool add(object item);

        Iterator iterator();

        ListIterator listIterator();
    }

    public partial class ArrayList : java.lang.Object, List
    {
        private readonly System.Collections.Generic.List<object> _items = new System.Collections.Generic.List<object>();

        public ArrayList()
        {
        }

        public int size()
        {
            return _items.Count;
        }

        public object get(int index)
        {
            // An index out of range throws ArgumentOutOfRangeException here, where Java's
            // ArrayList throws IndexOutOfBoundsException.
            return _items[index];
        }

        public bool add(object item)
        {
            _items.Add(item);
            return true;
        }

        public Iterator iterator()
        {
            return new ListItr(_items);
        }

        public ListIterator listIterator()
        {
            return new ListItr(_items);
        }

        public System.Collections.IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        private class ListItr : ListIterator
        {
            private readonly System.Collections.Generic.List<object> _items;
            private int _next;

            public ListItr(System.Collections.Generic.List<object> items)
            {
                _items = items;
            }

            public bool hasNext()
            {
                return _next < _items.Count;
            }

            public object next()
            {
                if (_next >= _items.Count)
                {
                    // Java's iterator throws NoSuchElementException here, and this one has no
                    // fail-fast check against items added during iteration.
                    throw new System.InvalidOperationException("No more elements.");
                }
                return _items[_next++];
            }
        }
    }
}
