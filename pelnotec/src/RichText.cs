/*
 * Wraps a rich-text string that is read through Value. Empty builds one instance around
 * String.Empty on its first read and returns that same instance on every later read, so all users
 * of Empty share one object.
 */
using System;

namespace pelnotec
{
    public class RichText 
    {

        private static RichText _Empty = null;

        private String _Value;

        public static RichText Empty
        {
            get
            {
                if (_Empty == null)
                {
                    _Empty = new RichText(String.Empty);
                }
                return (_Empty);
            }
        }

        public RichText(String aRichText)
        {
            _Value = aRichText;
        }

        #region Public Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
