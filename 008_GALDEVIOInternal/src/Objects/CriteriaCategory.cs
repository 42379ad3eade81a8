using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace GALDEVIOInternal.Objects
{
    /// <summary>
    /// Represents a grouping of criteria - which are identified via their IDs
    /// </summary>
    public class CriteriaCategory
    {
        
        /// <summary>
        /// ID of the criteria to be grouped together
        /// </summary>
        public string CategoryId
        {
            get; set;
        } 

        /// <summary>
        /// The category name of this grouping
        /// </summary>
        public string CategoryName
        {
            get; set;
        } 

        /// <summary>
        /// Criteria IDs from the main criteria library
        /// </summary>
        public List<string> CriteriaItems
        {
            get;set;
        }

        public CriteriaCategory()
        {
            // Starting with an empty list lets callers add and remove ids without a null check.
            CriteriaItems = new List<string>();
        }
    }
}
