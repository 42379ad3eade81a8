using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;

namespace PluginManager
{
    public class PluginLoader
    {
        string appDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), @"Belrovel Software\Belrovel Project Analyzer"); //AppData Roaming Path

        public string LastError { get; set; }

        private List<FieldCommon.IFieldProvider> providerCache;

        public PluginLoader()
        {

        }

        /// <summary>
        /// Gets the location of our Plugins
        /// Assumes Plugins appear in a folder below our current
        /// executing assembly.
        /// </summary>
        /// <returns>The location of the plugins</returns>

        private string GetPluginLocation()
        {
            // track down where the executing assembly lives
            string s = System.Reflection.Assembly.GetExecutingAssembly().Location;

            // drop the file name and goto Plugin directory
            s = Path.GetDirectoryName(s);

            return Path.Combine(s, "Plugins");
        }

        /// <summary>
        /// Loads a list of all plugin interfaces of a certain type. I.e. of all
        /// instances that expose a specified interface
        /// Returns the instances as an array of the base object or pass an interface
        /// to work with
        /// </summary>
        /// <param name="Interface">Type object of the interface we are looking to find</param>
        public List<T> GetPluginList<T>(Type Interface)
        {
            List<string> list = new List<string>();
            List<T> theInstances = new List<T>();

            //make sure app data folder exists

            if (!Directory.Exists(appDataFolder))
            {
                Directory.CreateDirectory(appDataFolder);
            }

            var logFile = Path.Combine(appDataFolder, "PluginLoader.log");

            // Cleared per scan so LastError reflects only this run.
            LastError = "";
            // Throws DirectoryNotFoundException when the Plugins folder is absent; this sits
            // outside the per-file try, so the exception reaches the caller.
            list.AddRange(Directory.GetFiles(GetPluginLocation(), "*.dll"));

            foreach (string s in list)
            {
                try
                {
                    AssemblyName name = AssemblyName.GetAssemblyName(s);
                    // Loading by assembly name rather than path keeps the plugin in the default
                    // load context, so a duplicate identity resolves to the copy already loaded;
                    // an assembly found only in the Plugins folder is loaded from its path.
                    Assembly assembly;
                    try
                    {
                        assembly = Assembly.Load(name);
                    }
                    catch (FileNotFoundException)
                    {
                        assembly = Assembly.LoadFrom(s);
                    }

                    // An assembly with some types that cannot load (a WPF base class where WPF is
                    // not installed) still offers the types that do.
                    Type[] typelist;
                    try
                    {
                        typelist = assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException ex)
                    {
                        typelist = Array.FindAll(ex.Types, t => t != null);
                    }
                    foreach (Type currenttype in typelist)
                    {
                        if (!currenttype.IsAbstract)
                        {
                            //make sure theobject has the correct interface
                            if (currenttype.GetInterface(Interface.FullName) != null)
                            {
                                // Logs the interface name, not the type found, so one line per
                                // instance.
                                File.AppendAllText(logFile, "Found type " + Interface.FullName + Environment.NewLine);

                                // Needs a public parameterless constructor; a failure here lands
                                // in the general catch and skips the rest of this file's types.
                                var instance = Activator.CreateInstance(currenttype);
                                // The cast assumes T is the type passed as Interface; a mismatch
                                // throws InvalidCastException, caught below.
                                theInstances.Add((T)instance);
                            }
                        }
                    }
                }

                //This exception just means this assembly is a PCL or doesn't contain any IFieldProviders
                catch (ReflectionTypeLoadException ex)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("Message:");
                    sb.AppendLine(ex.Message);

                    sb.AppendLine("Loader Exceptions:");
                    for (int i = 0; i < ex.LoaderExceptions.Length; i++)
                    {
                        sb.AppendLine(ex.LoaderExceptions[i].Message);
                    }

                    File.AppendAllText(logFile, sb.ToString());

                    continue;
                }

                //"wrong" dll (could still include dependency which has platform specific dll's)
                catch (BadImageFormatException ex)
                {
                    File.AppendAllText(logFile, ex.StackTrace);
                    File.AppendAllText(logFile, ex.Message);

                    continue;
                }

                catch (Exception ex)
                {
                    var sb = new StringBuilder();
                    sb.AppendLine("Message:");
                    sb.AppendLine(ex.Message);

                    if (ex.StackTrace != null)
                        sb.AppendLine(ex.StackTrace);

                    if (ex.InnerException != null)
                    {
                        sb.AppendLine(ex.InnerException.Message);
                        if (ex.InnerException.StackTrace != null)
                            sb.AppendLine(ex.InnerException.StackTrace);
                    }

                    // Only the general catch sets LastError, and each such failure overwrites the
                    // previous one, so it holds the last file's error.
                    LastError = sb.ToString();
                    File.AppendAllText(logFile, LastError);
                }
            }

            //Return 0 length list if no plugins found
            return theInstances;
        }

        public FieldCommon.IFieldProvider LoadProviderPlugin(string id)
        {
            FieldCommon.IFieldProvider ret = null;

            LastError = "";

            // The cache is rebuilt whenever it is empty, so when no provider is found every call
            // rescans the plugin folder.
            if (this.providerCache == null || this.providerCache.Count == 0)
            {
                this.providerCache = this.GetPluginList<FieldCommon.IFieldProvider>(typeof(FieldCommon.IFieldProvider));
            }

            if (this.providerCache != null)
            {
                foreach (FieldCommon.IFieldProvider p in this.providerCache)
                {
                    // The first provider whose Id() equals id wins; later duplicates are never
                    // returned, and null comes back when none match.
                    if (p.Id() == id)
                    {
                        ret = p;
                        break;
                    }
                }
            }


            return ret;
        }
    }
}
