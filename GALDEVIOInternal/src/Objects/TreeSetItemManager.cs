/*
 * Loads and saves a whole list of TreeSetItem trees as one XML file with XmlSerializer. Both
 * methods lock the same per-instance object, so loads and saves through one manager do not
 * overlap; separate manager instances do not share that lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Xml.Serialization;
using GALDEVIOInternal.Objects;

namespace GALDEVIOInternal.Objects
{
    public class TreeSetItemManager 
    {
        // locking object used on i/o operations
        private Object lockObject = new object();

        // default ctor
        public TreeSetItemManager()
            : base()
        {
        }

        public List<TreeSetItem> LoadTreeItems(string fileName)
        {
            List<TreeSetItem> setItems = new List<TreeSetItem>();

            try
            {
                lock (this.lockObject)
                {
                    using (TextReader stream = new StreamReader(fileName))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(List<TreeSetItem>));

                        // The deserialized list replaces the empty one; any file or XML error
                        // propagates to the caller, including FileNotFoundException, which is
                        // rethrown.
                        setItems = (List<TreeSetItem>)serializer.Deserialize(stream);
                    }
                }
            }
            catch (FileNotFoundException)
            {
                throw;
            }

            return setItems;
        }

        public void SaveTreeItems(List<TreeSetItem> items, string fileName)
        {
            lock (this.lockObject)
            {
                // StreamWriter overwrites an existing file instead of appending to it.
                using (TextWriter stream = new StreamWriter(fileName))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(List<TreeSetItem>));

                    serializer.Serialize(stream, items);
                }
            }
        }
    }
}
