/*
 * Pairs a ProjectFileSet with a StorageDate in a class marked Serializable. StorageDate stays
 * DateTime.MinValue until it is assigned.
 */
using System;
using GALDEVIOCommon.Objects;

namespace GALDEVIOCommon
{
    [Serializable]
    public class StoredTaskInformation
    {
        #region Constructor

        public StoredTaskInformation()
        {
        }

        #endregion

        #region Properties

        public ProjectFileSet ProjectItem { get; set; }     

        public DateTime StorageDate { get; set; }

        #endregion
    }
}
