/*
 * Models a project set as a SetBase entry holding a list of ProjectFileSet, an optional
 * task-provider id and a placeholder flag. It also provides a conversion to ProjectSetPackage and
 * an equality comparer keyed on Id. Id is generated lazily: an item without one gets a Guid the
 * first time it is read, and ProjectSetComparer then relies on that value. ImageName picks the
 * icon; singleton sets ask TaskProviderPluginManager for their provider's image, and other sets
 * use a fixed folder image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;

namespace GALDEVIOInternal.Objects
{
    [Serializable]
    public class ProjectSetItem : SetBase
    {
        public ProjectSetItem()
        {
            this.CurrentProjectPlaceholder = false;
        }

        public bool Enabled
        {
            get;
            set;
        }

        List<ProjectFileSet> projectFiles;
        public List<ProjectFileSet> ProjectFiles
        {
            get
            {
                if (projectFiles == null)
                {
                    projectFiles = new List<ProjectFileSet>();
                }
                return projectFiles;
            }
            set
            {
                projectFiles = value;
            }
        }

        public string TaskProviderId { get; set; }

        public bool CurrentProjectPlaceholder { get; set; }

        string name;
        public override string Name
        {
            get { return name; }
            set { name = value; }
        }

        string description;
        public override string Description
        {
            get { return description; }
            set { description = value; }
        }

        string id;
        public override string Id
        {
            get
            {
                // A null or empty id is replaced by a new Guid string on read and kept, so
                // repeated reads agree. Setting Id to empty makes the next read generate a
                // different one.
                if (string.IsNullOrEmpty(id))
                {
                    id = Guid.NewGuid().ToString();
                }
                return id;
            }
            set { id = value; }
        }

        public override bool Singleton
        {
            get;
            set;
        }

        public override bool TopMost
        {
            get;
            set;
        }

        public override SetItemType SetType
        {
            get { return SetItemType.ProjectSet; }
        }

        public override SetBase Clone()
        {
            // MemberwiseClone is shallow, so the clone and the original share the same
            // projectFiles list object.
            return (SetBase)MemberwiseClone();
        }

        public override string  ImageName
        {
 	        get
            {
                // Reading ImageName also writes TaskProviderId, setting it to
                // Globals.ProjectTaskProviderId when it is empty.
                if (string.IsNullOrEmpty(this.TaskProviderId))
                {
                    this.TaskProviderId = Globals.ProjectTaskProviderId;
                }

                if (this.Singleton)
                {
                    // Singleton sets show the image file of their task provider.
                    ITaskProvider tp = TaskProviderPluginManager.Instance.GetTaskProviderById(this.TaskProviderId);
                    return tp.ImageFilename;
                }

                return "/GALDEVIOInternal;component/assets/images/005-folder_doc.gif";
            }
        }
    }

    public static class ProjectSetExtension
    {
        public static ProjectSetPackage ToProjectSetPackage(this ProjectSetItem projectSetItem)
        {
            return new ProjectSetPackage()
            {
                ProjectSetName = projectSetItem.Name,
                CurrentProjectPlaceHolder = projectSetItem.CurrentProjectPlaceholder,
                ProjectItems = new List<ProjectFileSet>(projectSetItem.ProjectFiles)
            };

        }

    }
    public class ProjectSetComparer : IEqualityComparer<ProjectSetItem>
    {
        #region IEqualityComparer<ProjectSetItem> Members

        /// <summary>
        /// Equality and the hash both use Id only, so items with the same Id hash alike.
        /// </summary>
        public bool Equals(ProjectSetItem x, ProjectSetItem y)
        {
            // Both arguments must be non-null. Reading Id here can assign a fresh Guid to an item
            // that had none.
            return x.Id == y.Id;
        }

        public int GetHashCode(ProjectSetItem item)
        {
            return item.Id.GetHashCode();
        }

        #endregion
    }
}
