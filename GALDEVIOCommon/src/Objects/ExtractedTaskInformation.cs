/*
 * Holds what is known about task data read from one project file set: the set itself, its file
 * name and identifier, whether a prefilter was used, and the key of the provider that read it.
 * FromProject fills it from a ProjectFileSet, and Copy duplicates it.
 */
using System;

namespace GALDEVIOCommon.Objects
{
    [Serializable]
    public class ExtractedTaskInformation
    {
        #region Constructor

        public ExtractedTaskInformation()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Indicates if the prefilter was applied to the set of read tasks.
        /// </summary>
        public bool PrefilterApplied { get; set; }

        public string ProjectSet { get; set; }

        public ProjectFileSet ProjectItem { get; set; }

        public ProjectItemData ProjectItemData { get; set; }

        /// <summary>
        /// Key of the task provider that read this data
        /// </summary>
        public string TaskProviderId { get; set; }

        #endregion

        #region Public Methods

        public static ExtractedTaskInformation FromProject(ProjectFileSet set, string taskProviderId)
        {
            // ProjectSet and ProjectItemData.Name both take set.FileName, so they start out equal.
            // A null set throws NullReferenceException here.
            return new ExtractedTaskInformation
                       {
                           ProjectItemData = new ProjectItemData {Name = set.FileName, ProjectData = set.Identifier},
                           PrefilterApplied = set.UsingPrefilter,
                           ProjectSet = set.FileName,
                           ProjectItem = set,
                           TaskProviderId = taskProviderId
                       };
        }

        public ExtractedTaskInformation Copy()
        {
            // MemberwiseClone is shallow, so the copy shares the same ProjectItem and
            // ProjectItemData objects and edits through one show in the other.
            return MemberwiseClone() as ExtractedTaskInformation;
        }

        #endregion
    }
}
