/*
 * Describes one output for a ProjectFileSet: whether it is displayed, whether it is written to a
 * file, the file name, a display name and an image file.
 */
using System;

namespace GALDEVIOCommon.Objects
{
    public class OutputDefinition
    {
        public OutputDefinition()
        {
            // Each new instance gets a fresh GUID string, and the public setter lets a stored Id
            // replace it.
            Id = Guid.NewGuid().ToString();
        }

        public string Id { get; set; }
        
        public bool HasOutputDisplay { get; set; }

        public bool HasOutputFile { get; set; }

        public string OutputFileName { get; set; }

        public ProjectFileSet ProjectItem { get; set; }

        public string DisplayName { get; set; }

        public string SmallImageFile { get; set; }
    }
}
