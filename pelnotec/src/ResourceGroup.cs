/*
 * Wraps a resource group name string that is fixed at construction and returned unchanged by
 * Value.
 */
using System;

namespace pelnotec
{

    public class ResourceGroup
    {

        private String _Value;

        public ResourceGroup(String aResourceGroup)
        {
            _Value = aResourceGroup;
        }

        #region Properties

        public String Value
        {
            get { return _Value; }
        }

        #endregion

    }
}
