/*
 * Represents one node of a tree of SetBase items for XML serialization, holding its item, its
 * child nodes and a back link to its parent.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Xml.Serialization;

namespace GALDEVIOInternal.Objects
{
    [Serializable]
    public class TreeSetItem
    {
        // SetItem held by SetItem
        private SetBase setItem;

        // Children Property
        private ObservableCollection<TreeSetItem> children;
        public SetBase SetItem
        {
            get { return this.setItem; }
            set { this.setItem = value; }
        }
        /// <summary>
        /// Excluded from XML so the child-to-parent back reference does not form a cycle; after
        /// loading, Parent stays null until set again.
        /// </summary>
        [XmlIgnore]
        public TreeSetItem Parent { get; set; }
        [XmlIgnore]
        public bool Selected { get; set; }
        public ObservableCollection<TreeSetItem> Children
        {
            get
            {
                // Created on first read so Children is never null, even for a node built by the
                // default constructor.
                if (this.children == null)
                    this.children = new ObservableCollection<TreeSetItem>();

                return this.children;
            }
            set { this.children = value; }
        }

        // default constructor
        public TreeSetItem()
            : base()
        {
        }

        // parameterized constructor
        public TreeSetItem(SetBase setItem, TreeSetItem parentItem)
        {
            // initialize contained objects
            this.setItem = setItem;
            this.Parent = parentItem;
        }
    }
}
