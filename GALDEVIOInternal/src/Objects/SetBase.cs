using System;
using System.Xml.Serialization;

namespace GALDEVIOInternal.Objects
{
    /// <summary>
    /// Base of the sets kept in the set tree. XmlInclude names every kind of set so that
    /// TreeSetItemManager's XmlSerializer can write and read a TreeSetItem.SetItem of any kind.
    /// </summary>
    [Serializable]
    [XmlInclude(typeof(ProjectSetItem))]
    [XmlInclude(typeof(ReportSetItem))]
    public abstract class SetBase : ISet
    {
        public abstract string Name { get; set; }
        public abstract string Description { get; set; }
        public abstract string Id { get; set; }
        public abstract bool Singleton { get; set; }

        /// <summary>
        /// True when the set shows at the top level of the tree.
        /// </summary>
        public abstract bool TopMost { get; set; }
        public abstract SetItemType SetType { get; }

        /// <summary>
        /// Pack URI of the icon the tree shows for this set.
        /// </summary>
        public abstract string ImageName { get; }
        public abstract SetBase Clone();
    }
}
