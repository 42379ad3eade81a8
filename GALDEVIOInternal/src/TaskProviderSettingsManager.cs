/*
 * Loads and saves each task provider's settings, a map from provider id to name-value pairs, as
 * one XML file in the user's application data folder. XmlSerializer cannot handle Dictionary, so
 * both methods go through SerializableDictionary, converting each inner map on the way in and out.
 * ProjectPlatformHelper calls LoadProviderSettings and then looks up its provider's Id.
 */
using GALDEVIOCommon;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace GALDEVIOInternal
{
    public class TaskProviderSettingsManager
    {
        public Dictionary<string, Dictionary<string, string>> ProviderSettings { get; set; }

        public string LastError { get; private set; }

        public bool LoadProviderSettings()
        {
            LastError = "";
            // Reset first, so a missing file or a failed read leaves an empty or partly filled
            // map, never the previous one.
            ProviderSettings = new Dictionary<string, Dictionary<string, string>>();
            var ok = true;

            var savedFile = GetSavedFileName();

            try
            {
                if (!File.Exists(savedFile))
                {
                    // A missing file returns false with LastError empty, which sets it apart from
                    // a read error.
                    return false;
                }

                using (TextReader reader = new StreamReader(savedFile))
                {
                    var serializer = new XmlSerializer(typeof(SerializableDictionary<string, SerializableDictionary<string, string>>));
                    var dict = (SerializableDictionary<string, SerializableDictionary<string, string>>)serializer.Deserialize(reader);

                    foreach (var key in dict.Keys)
                    {
                        ProviderSettings.Add(key, dict[key].ToDictionary(p => p.Key, p => p.Value));
                    }
                }
            }
            catch (Exception ex)
            {
                ok = false;
                LastError = ex.Message;
            }

            return ok;
        }

        public void SaveProviderSettings()
        {
            var savedFile = GetSavedFileName();

            // Errors are not caught here; ProviderSettings must be non-null and the folder must
            // already exist, and any existing file is overwritten.
            using (TextWriter writer = new StreamWriter(savedFile))
            {
                var dict = new SerializableDictionary<string, SerializableDictionary<string, string>>();

                foreach (var key in ProviderSettings.Keys)
                {
                    dict.Add(key, ProviderSettings[key].ToSerializableDictionary());
                }

                var serializer = new XmlSerializer(typeof(SerializableDictionary<string, SerializableDictionary<string, string>>));
                serializer.Serialize(writer, dict);
            }
        }

        private String GetSavedFileName()
        {
            var savedLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Belrovel Software\Belrovel Project Analyzer";

            return Path.Combine(savedLocation, "TaskProviderSettings.xml");
        }
    }
}
