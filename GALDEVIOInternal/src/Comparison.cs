/*
 * String equality helpers in which null and empty count as the same value, including an
 * order-insensitive check for delimited lists and a helper that sorts a delimited list.
 */
using System.Linq;

namespace GALDEVIOInternal
{
    public static class Comparison
    {
        public static bool AreEqual(string a, string b)
        {
            if (string.IsNullOrEmpty(a))
                return string.IsNullOrEmpty(b);
            return string.Equals(a, b);
        }

        /// <summary>
        /// The split parts are compared as sets: "a;b" equals "b;a", and because Except ignores
        /// duplicates, "a;a;b" also equals "a;b".
        /// </summary>
        public static bool AreEqualDelimited(string a, string b, char delimiter)
        {
            if (string.IsNullOrEmpty(a))
                return string.IsNullOrEmpty(b);

            if (b == null)
                return false;

            if (a.Equals(b))
                return true;

            var l = a.Split(delimiter).OrderBy(p => p).ToList();
            var r = b.Split(delimiter).OrderBy(p => p).ToList();

            // If one is not in the other, then the two should not be equal
            return (l.Except(r).Count() == 0 && r.Except(l).Count() == 0);
        }

        /// <summary>
        /// Example: "c,a,b" with ',' becomes "a,b,c"; null or empty input is returned unchanged.
        /// </summary>
        public static string MakeDelimitedOrdered(this string a, char delimiter)
        {
            if (string.IsNullOrEmpty(a))
                return a;

            var l = a.Split(delimiter).OrderBy(p => p).ToList();
            return string.Join(delimiter.ToString(), l.ToArray());
        }
    }
}
