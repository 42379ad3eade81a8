/*
 * Keeps the application's criteria categories in one static list that is read lazily from
 * CriteriaCategories.xml under the application data folder and written back on demand. The first
 * read of Categories calls Load, which builds the path and passes it to LoadFrom for
 * deserialization. Save serializes the current list and then reloads it from the file. All static
 * members share lockObject.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace GALDEVIOInternal.Objects
{
    public sealed class CriteriaCategoryManager
    {
        private static CriteriaCategoryManager instance = null;
        private static readonly object lockObject = new object();

        private static List<CriteriaCategory> categories;
        public static List<CriteriaCategory> Categories
        {
            get
            {
                lock (lockObject)
                {
                    // Only a null list triggers loading. LoadFrom takes lockObject again, and that
                    // works because a C# lock can be re-entered by the thread that already holds
                    // it.
                    if (categories == null)
                    {
                        Load();
                    }

                    return categories;
                }
            }
        }

        private CriteriaCategoryManager()
        {
        }

        public static CriteriaCategoryManager Instance
        {
            get
            {
                lock (lockObject)
                {
                    if (instance == null)
                    {
                        instance = new CriteriaCategoryManager();
                    }
                    return instance;
                }
            }
        }

        public static void LoadFrom(string fileName)
        {
            // The list is reset before the file check, so a missing file leaves an empty, non-null
            // list, and Categories will not try to load again.
            categories = new List<CriteriaCategory>();

            //If we don't have any file, we create an empty list.
            if (!File.Exists(fileName))
            {
                return;
            }

            lock (lockObject)
            {
                using (StreamReader reader = new StreamReader(fileName))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(List<CriteriaCategory>));
                    categories = (List<CriteriaCategory>)serializer.Deserialize(reader);
                }
            }
        }

        private static void Load()
        {

            string curCriteriaCategoryFilename = Path.Combine(Globals.AppDataFolder + "\\" + Globals.ApplicationTitle, "CriteriaCategories.xml");
            LoadFrom(curCriteriaCategoryFilename);
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        public static void Save()
        {
            string curCriteriaCategoryFilename = Path.Combine(Globals.AppDataFolder + "\\" + Globals.ApplicationTitle, "CriteriaCategories.xml");

            lock (lockObject)
            {
                using (StreamWriter writer = new StreamWriter(curCriteriaCategoryFilename))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(List<CriteriaCategory>));
                    serializer.Serialize(writer, categories);
                }

                // Reloading replaces the categories object, so a list obtained from Categories
                // before Save is no longer the one later reads return.
                Load();
            }
        }

    }
}
