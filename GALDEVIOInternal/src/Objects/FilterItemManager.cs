using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace GALDEVIOInternal.Objects
{
    /// <summary>
    /// The store of custom filters, kept as one XML list in CustomFilters.xml in the program's data
    /// folder, beside the criteria library. The built-in "All Tasks" filter has no conditions and
    /// is always there.
    /// </summary>
    public class FilterItemManager
    {
        private static readonly Guid AllTasksFilterID = new Guid("6B9C3A5E-2F41-4C8D-9E07-1A2B3C4D5E6F");
        private readonly object lockObject = new object();
        private List<FilterItem> filterItems;

        public FilterItemManager()
        {
            Load();
        }

        public Guid GetAllTasksFilterID()
        {
            return AllTasksFilterID;
        }

        /// <summary>
        /// The filter with this id; null when the store has none.
        /// </summary>
        public FilterItem GetFilterItem(Guid id)
        {
            return filterItems.FirstOrDefault(p => p.ID == id);
        }

        /// <summary>
        /// A missing file gives only the built-in filter; a malformed one throws.
        /// </summary>
        private void Load()
        {
            filterItems = new List<FilterItem>();
            filterItems.Add(new FilterItem() { ID = AllTasksFilterID, Name = "All Tasks", Editable = false });

            string fileName = Path.Combine(Globals.AppDataFolder, Globals.ApplicationTitle, "CustomFilters.xml");
            if (!File.Exists(fileName))
            {
                return;
            }

            lock (lockObject)
            {
                using (TextReader reader = new StreamReader(fileName))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(List<FilterItem>));
                    filterItems.AddRange(((List<FilterItem>)serializer.Deserialize(reader)).Where(p => p.ID != AllTasksFilterID));
                }
            }
        }
    }
}
