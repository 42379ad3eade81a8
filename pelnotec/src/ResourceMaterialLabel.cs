/*
 * Wraps a resource's material label string that is fixed at construction and returned unchanged by
 * Value, which has no setter.
 */
using System;

namespace pelnotec
{

    public class ResourceMaterialLabel
    {

        private String _Value;

        public ResourceMaterialLabel(String aResourceMaterialLabel)
        {
            _Value = aResourceMaterialLabel;
        }

        #region Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
