using System.Xml.Serialization;
using GALDEVIOCommon.Objects;

namespace GALDEVIOInternal.Objects
{
    /// <summary>
    /// Represents an indiviudal criteria set item in the CriteriaSetLibrary.xml.
    /// </summary>
    public class CriteriaSetItem
    {

        /// <summary>
        /// Gets or sets the criteria set name. matches up with item in associated criteria library file.
        /// </summary>
        /// <value>The name of the criteria set.</value>
        public string CriteriaSetName { get; set; }


        /// <summary>
        /// Gets or sets the criteria file - name of the associated criteria library file.
        /// </summary>
        /// <value>The criteria file.</value>
        public string CriteriaFile { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="CriteriaSetItem"/> is enabled.
        /// </summary>
        /// <value><c>true</c> if enabled; otherwise, <c>false</c>.</value>
        public bool Enabled { get; set; }

    }
}
