using System;
using System.Collections.Generic;
using System.ComponentModel;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;

namespace GALDEVIOInternal.Objects
{
    /// <summary>
    /// Reportset data for most recent GALDEVIO version. Inherits the properies and functions of set base.
    /// </summary>
    public class ReportSetItem : SetBase
    {
        /// <summary>
        /// Created on first read of ReportItems, so callers never see null.
        /// </summary>
        private List<ReportItem> reportItems;

        private string name;

        private string description;

        /// <summary>
        /// List of all reportitems in this reportset
        /// </summary>
        public List<ReportItem> ReportItems
        {
            get
            {
                if (this.reportItems == null)
                    this.reportItems = new List<ReportItem>();
                return this.reportItems;
            }
        }

        #region set base overrides

        /// <summary>
        /// Name of the reportset
        /// </summary>
        public override string Name { 
            get { return this.name; } 
            set { this.name = value; } 
        }
        
        /// <summary>
        /// Description of this reportset
        /// </summary>
        public override string Description { 
            get { return this.description; }
            set { this.description = value; } 
        }

        /// <summary>
        /// Left empty until first read; the Id getter then fills it in.
        /// </summary>
        private string id;

        /// <summary>
        /// Unique ID of this reportset
        /// </summary>
        public override string Id { 
            get 
            {
                // A missing id is replaced once with a new GUID string and then kept. The Id of an
                // instance therefore stays the same after the first read, and ReportSetComparer
                // relies on that.
                if (string.IsNullOrEmpty(this.id))
                    this.id = System.Guid.NewGuid().ToString();
                return this.id;
            } 
            set { this.id = value; } 
        }


        /// <summary>
        /// Indicates if this reportset is a singleton
        /// </summary>
        public override bool Singleton { get; set; }

        /// <summary>
        /// Indicates if this reportset shows in the top level
        /// </summary>
        public override bool TopMost { get; set; }

        /// <summary>
        /// Determines which icon is shown in the tooltip or form
        /// for this reportset.
        /// </summary>
        public override string ImageName
        {
            get
            { 
                // A singleton set shows a document icon, with the protected variant when ReadOnly
                // is set. Any other set shows the folder icon.
                if (this.Singleton)
                {
                    if (!this.ReadOnly)
                        return "/GALDEVIOInternal;component/assets/images/055-doc_report.gif";
                    else
                        return "/GALDEVIOInternal;component/assets/images/report-protected.gif";
                }
                else
                    return "/GALDEVIOInternal;component/assets/images/005-folder_doc.gif";
            }
        }


        /// <summary>
        /// Type of SetItem. Can be reportset, criteria or category.
        /// </summary>
        public override SetItemType SetType
        {
            get { return SetItemType.ReportSet; }
        }
        #endregion

        /// <summary>
        /// Indicates if this reportset is read-only. Normally only reportsets 
        /// build into GALDEVIO are readonly. Usefull to avoid changing built-in 
        /// reportsets. 
        /// </summary>
        public bool ReadOnly { get; set; }


        /// <summary>
        /// Indicates if this reportset is imported. Usefull for preventing the
        /// overwriting of an imported reportset with a similarly named one. 
        /// </summary>
        public bool Imported { get; set; }

        /// <summary>
        /// Determines whether this reportset has calculated
        /// fields with embedded criteria. Usefull to know for code
        /// to avoid unnecessary work.
        /// </summary>
        public bool ContainsCriteriaDefitions { get; set; }

        private List<Criteria> embeddedCriteria;

        /// <summary>
        /// List containing any embedded criteria in calculated fields used in this
        /// report set.
        /// </summary>
        public List<Criteria> EmbeddedCriteria
        {
            get
            {
                // Created on first read. Because the setter can store null, the next read replaces
                // that null with an empty list.
                if (this.embeddedCriteria == null)
                    this.embeddedCriteria = new List<Criteria>();
                return this.embeddedCriteria;
            }
            set { this.embeddedCriteria = value; }
        }


        #region ICloneable Members

        /// <summary>
        /// returns a shallow copy of this instance with empty report item and embedded criteria lists.
        /// </summary>
        /// <returns></returns>
        public override SetBase Clone()
        {
            // MemberwiseClone copies the name, description, flags and id. The clone therefore has
            // the same Id as its source, and ReportSetComparer treats the two as the same set.
            ReportSetItem newSet = this.MemberwiseClone() as ReportSetItem;
            // The clone gets its own empty lists. Without this, it would share the source's lists,
            // and adding to one would change the other.
            newSet.embeddedCriteria = new List<Criteria>();
            newSet.reportItems = new List<ReportItem>();
            return newSet;
        }

        #endregion
    }

    /// <summary>
    /// Compares ReportSets. A report set is considered the same
    /// as another report set when their items have the same custom id,
    /// regardless of their name or something else.
    /// </summary>
    public class ReportSetComparer : IEqualityComparer<ReportSetItem>
    {
        #region IEqualityComparer<ReportSetItem> Members

        /// <summary>
        /// Returns true when two reportsets are considered to be the same.
        /// </summary>
        public bool Equals(ReportSetItem x, ReportSetItem y)
        {
            // Only Id is compared, so sets with different names or contents can still be equal.
            // Reading Id here may generate and store a GUID on either item.
            return x.Id == y.Id;
        }

        /// <summary>
        /// This uses the same Id that Equals reads, so the two methods stay consistent.
        /// </summary>
        public int GetHashCode(ReportSetItem item)
        {
            return item.Id.GetHashCode();
        }

        #endregion
    }
}
