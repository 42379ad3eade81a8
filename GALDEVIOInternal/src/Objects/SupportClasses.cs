/*
 * Two small comparers. GenericComparer orders values by their hash codes. GenericEqualityComparer
 * decides equality with a supplied delegate and hashes the lower-cased ToString text.
 */
using System;
using System.Collections.Generic;

namespace GALDEVIOInternal.Objects
{
    public class GenericComparer<T> : IComparer<T>
    {
        public int Compare(T x, T y)
        {
            var comparer = new System.Collections.CaseInsensitiveComparer();
            return comparer.Compare(x.GetHashCode(), y.GetHashCode());
        }
    }

	public class GenericEqualityComparer<T> : IEqualityComparer<T>
    {
        private readonly Func<T, T, bool> _comparer;
		 
        public GenericEqualityComparer(Func<T, T, bool> comparer)
        {
            if ( comparer == null ) {
                throw new ArgumentNullException("comparer");
            }
            _comparer = comparer;
        }
        
        public bool Equals(T x, T y)
        {
            return _comparer(x, y);
        }
		public int GetHashCode(T obj)
        {
            // Items the delegate treats as equal must give the same lower-cased ToString text;
            // otherwise hash-based collections will not find them as equal.
            return obj.ToString().ToLower().GetHashCode();
        }
    }
}
