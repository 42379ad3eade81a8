/*
 * Holds one String as a custom field; the constructor keeps the text as given, null included,
 * without parsing it.
 */
using System;

namespace pelnotec
{

    public class TaskOutlineCode9:CustomField
    {

        private String _Value;

        public TaskOutlineCode9(String aTaskOutlineCode9)
        {
            _Value = aTaskOutlineCode9;
        }

        #region Public Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
