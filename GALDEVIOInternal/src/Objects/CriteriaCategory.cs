using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace GALDEVIOInternal.Objects
{
    /// <summary>
    /// Represents a grouping of criteria - which are identified via their IDs.
    /// CategoryId, CategoryName and CriteriaItems are declared in CriteriaCategory.Properties.cs.
    /// </summary>
    public partial class CriteriaCategory
    {
        public CriteriaCategory()
        {
            // Starting with an empty list lets callers add and remove ids without a null check.
            CriteriaItems = new List<string>();
        }
    }
}
