using System;
using System.Collections.Generic;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal.Objects;

namespace GALDEVIOInternal
{
    /// <summary>
    /// Gets project information and tasks for project sets, each through the task provider the
    /// set names (the project-file provider when it names none). What went wrong is in ErrorList.
    /// </summary>
    public class TaskAbstracter
    {
        private List<string> errorList = new List<string>();

        /// <summary>
        /// Progress of the extraction, passed on from the provider.
        /// </summary>
        public event EventHandler<TaskExtractionArgs> TaskExtractionEvent;

        /// <summary>
        /// The errors of the last call.
        /// </summary>
        public List<string> ErrorList
        {
            get { return errorList; }
        }

        /// <summary>
        /// The information of each file of the set, keyed by file name; null when the provider is
        /// not found or no file could be read.
        /// </summary>
        public Dictionary<string, ProjectInformation> GetProjectInformation(ProjectSetItem projectSet)
        {
            errorList.Clear();
            ITaskProvider provider = GetProvider(projectSet);
            if (provider == null)
            {
                return null;
            }

            Dictionary<string, ProjectInformation> result = new Dictionary<string, ProjectInformation>();
            foreach (ProjectFileSet file in projectSet.ProjectFiles)
            {
                ProjectInformation info = provider.GetProjectInformation(file.CreateProjectItemData());
                if (info == null)
                {
                    errorList.Add(provider.LastError);
                }
                else
                {
                    result[file.FileName] = info;
                }
            }
            return result.Count == 0 ? null : result;
        }

        /// <summary>
        /// Adds the tasks of every file of every set to tasksByProject and their information to
        /// projectInfo (keyed by file name). False when a set's provider is missing or a set could
        /// not be read; the sets that could be read are still added.
        /// </summary>
        public bool ExtractTasks(Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> tasksByProject, Dictionary<string, ProjectInformation> projectInfo, List<ProjectSetItem> projectSets)
        {
            errorList.Clear();
            bool ok = true;

            foreach (ProjectSetItem projectSet in projectSets ?? new List<ProjectSetItem>())
            {
                ITaskProvider provider = GetProvider(projectSet);
                if (provider == null)
                {
                    ok = false;
                    continue;
                }

                // The provider is shared by the whole program, so the handler is only attached
                // for this set.
                provider.ExtractionUpdate = OnExtractionUpdate;
                try
                {
                    if (!provider.ConvertTasks(tasksByProject, projectInfo, projectSet.ToProjectSetPackage()))
                    {
                        ok = false;
                        errorList.Add(provider.LastError);
                    }
                }
                catch (Exception ex)
                {
                    ok = false;
                    errorList.Add("The tasks of " + projectSet.Name + " could not be read: " + ex.Message);
                }
                finally
                {
                    provider.ExtractionUpdate = null;
                }
            }

            return ok;
        }

        private ITaskProvider GetProvider(ProjectSetItem projectSet)
        {
            if (projectSet == null)
            {
                errorList.Add("No project set was given.");
                return null;
            }

            string id = string.IsNullOrEmpty(projectSet.TaskProviderId) ? Globals.ProjectTaskProviderId : projectSet.TaskProviderId;
            try
            {
                ITaskProvider provider = TaskProviderPluginManager.Instance.GetTaskProviderById(id, true);
                if (provider == null)
                {
                    errorList.Add("The task provider " + id + " of " + projectSet.Name + " is not installed.");
                }
                return provider;
            }
            catch (Exception ex)
            {
                errorList.Add(ex.Message);
                return null;
            }
        }

        private void OnExtractionUpdate(object sender, TaskExtractionArgs e)
        {
            EventHandler<TaskExtractionArgs> handler = TaskExtractionEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
