/*
 * Serializable record holding just a name, which starts as an empty string rather than null; the
 * public parameterless constructor lets XmlSerializer create it.
 */
using System;

using System.IO.IsolatedStorage;
using System.Xml.Serialization;

namespace GALDEVIOCommon.Objects
{
    [Serializable]
    public class Filter
    {
        string name = "";
        public string Name
        {
            get { return this.name; }
            set { this.name = value; }
        }
        public Filter()
        {

        }
    }
}
