/*
 * A project history entry that ToProjectSetItem turns into a one-file project set.
 */
using System;
using GALDEVIOCommon;
namespace GALDEVIOInternal.Objects
{
    public class ProjectHistoryItem
    {
        public string FriendlyName { get; set; }
        public string ProjectIdentifier { get; set; }
        public string TaskProviderId { get; set; }

        public ProjectSetItem ToProjectSetItem()
        {
            // Each call makes a new GUID Id, so two conversions of the same entry give sets with
            // different Ids.
            return new ProjectSetItem
            {
                CurrentProjectPlaceholder = false,
                Singleton = true,
                TaskProviderId = this.TaskProviderId,
                Name = this.FriendlyName,
                Id = System.Guid.NewGuid().ToString(),
                ProjectFiles =
                {
                    new ProjectFileSet
                    {
                        // The collection initializer adds to the ProjectFiles collection that the
                        // new set already holds, so ProjectSetItem must create it; FileName reuses
                        // the friendly name.
                        FileName = this.FriendlyName,
                        Identifier = this.ProjectIdentifier,
                        UsingPrefilter = false
                    }
                }
            };
        }
    }
}
