using System;
using System.Collections.Generic;
using GALDEVIOCommon.Objects;

namespace GALDEVIOCommon
{
    /// <summary>
    /// Stores snapshots of converted tasks and reloads them by StoredTaskInformation. Methods
    /// return a bool result; on false, read HadError and LastError.
    /// </summary>
    public interface IBelrovelTaskStorage
    {
        // Properties
        #region Provider Information
        /// <summary>
        /// Returns the Name of the Provider.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Returns a unique Identifier for this provider.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Defines whether there were any errors encountered.
        /// </summary>
        bool HadError { get; }

        /// <summary>
        /// Contains the last error.
        /// </summary>
        string LastError { get; }
        #endregion

        #region Task Information
        /// <summary>
        /// Methods to use when searching for stored tasks.
        /// </summary>
        List<StoredTaskInformation> HasTaskInformation(ProjectFileSet projectItem, DateTime startDate, DateTime endDate);
        /// <summary>
        /// Overload with an open end date. It takes only a start date for the stored snapshots of
        /// projectItem.
        /// </summary>
        List<StoredTaskInformation> HasTaskInformation(ProjectFileSet projectItem, DateTime startDate);
        /// <summary>
        /// Overload with no date bounds, for all stored snapshots of projectItem.
        /// </summary>
        List<StoredTaskInformation> HasTaskInformation(ProjectFileSet projectItem);

        /// <summary>
        /// Loads the stored tasks for the given task information.
        /// </summary>
        bool GetTaskInformation(StoredTaskInformation taskInformation, ref List<IBelrovelTask> tasks);

        /// <summary>
        /// Saves the Task Information to this provider.
        /// </summary>
        bool SaveTaskInformation(StoredTaskInformation taskInformation, List<IBelrovelTask> tasks);

        /// <summary>
        /// Remove specific task
        /// </summary>
        bool RemoveTaskInformation(StoredTaskInformation taskInformation);

        /// <summary>
        /// Remove all tasks
        /// </summary>
        bool RemoveAllTaskInformation();
        #endregion
    }
}
