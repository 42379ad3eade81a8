using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal.Objects;

namespace GALDEVIOInternal
{
    /// <summary>
    /// The task provider the program ships: it reads project files (through PELNOTECFactory and
    /// mpxj.Reader) instead of a running Microsoft Project. Each file of a set becomes one list of
    /// PELNOTECTask; file filters run through mpxj.FilterEvaluator. What needs Microsoft Project's
    /// window (showing a filter, the selected task) is refused through LastError.
    /// </summary>
    public class ProjectTaskProvider : ITaskProvider
    {
        /// <summary>
        /// Microsoft Project's built-in filter of every task; a file that does not hold it still
        /// answers it.
        /// </summary>
        public const string AllTasksFilterName = "All Tasks";

        private static readonly string[] CustomFieldFamilies = { "Text:30", "Flag:20", "Number:20", "Cost:10", "Date:10", "Start:10", "Finish:10", "Duration:10", "OutlineCode:10" };

        private Dictionary<string, string> settings = new Dictionary<string, string>();
        private List<ErrorTask> errorTasks = new List<ErrorTask>();
        private string activeFile;
        private DateTime activeFileWritten;
        private pelnotec.Project activeProject;

        public string Id
        {
            get { return Globals.ProjectTaskProviderId; }
        }

        public string ProviderName
        {
            get { return "Project files"; }
        }

        public string LastError { get; private set; }

        public bool HadError { get; private set; }

        public EventHandler<TaskExtractionArgs> ExtractionUpdate { get; set; }

        public List<ErrorTask> ErrorTasks
        {
            get { return errorTasks; }
        }

        public bool HasCustomSettings
        {
            get { return false; }
        }

        public bool HasDefaultSettings
        {
            get { return false; }
        }

        public bool CanRunFilter
        {
            get { return true; }
        }

        public string ImageFilename
        {
            get { return "/GALDEVIOInternal;component/assets/images/005-folder_doc.gif"; }
        }

        /// <summary>
        /// Reads every file of the set: its tasks go into tasksByProject under a key made by
        /// ExtractedTaskInformation.FromProject, its information into projectInfo under the file
        /// name. With several files each UniqueID is prefixed with its file's name ("Plan|42").
        /// A file that cannot be read is skipped with the reason in LastError, and the result is
        /// false; the other files are still read.
        /// </summary>
        public bool ConvertTasks(Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> tasksByProject, Dictionary<string, ProjectInformation> projectInfo, ProjectSetPackage projectSet)
        {
            ClearError();
            errorTasks.Clear();

            if (projectSet == null || projectSet.ProjectItems == null || projectSet.ProjectItems.Count == 0)
            {
                SetError("The project set holds no project file.");
                return false;
            }

            bool ok = true;
            string lastError = "";
            bool qualify = projectSet.ProjectItems.Count > 1;

            foreach (ProjectFileSet fileSet in projectSet.ProjectItems)
            {
                Update(new TaskExtractionArgs { ProjectName = fileSet.FileName, NewFile = true, StatusText = "Reading " + fileSet.FileName });

                pelnotec.Project project = ReadProject(fileSet.FileName);
                Dictionary<string, string> prefilter = null;
                if (project != null && fileSet.UsingPrefilter && !string.IsNullOrEmpty(fileSet.CustomFilterName))
                {
                    List<pelnotec.Task> filtered = ExecuteFilter(fileSet.FileName, project, fileSet.CustomFilterName, AllTasks(project));
                    prefilter = filtered == null ? null : filtered.ToDictionary(p => p.UniqueID.Value.ToString(CultureInfo.InvariantCulture), p => p.Name == null ? "" : p.Name.Value);
                    if (filtered == null)
                    {
                        project = null;
                    }
                }

                if (project == null)
                {
                    ok = false;
                    lastError = lastError.Length == 0 ? LastError : lastError + " " + LastError;
                    Update(new TaskExtractionArgs { ProjectName = fileSet.FileName, HadError = true, StatusText = LastError });
                    continue;
                }

                projectInfo[fileSet.FileName] = BuildProjectInformation(project, fileSet.FileName);

                string qualifier = qualify ? Path.GetFileNameWithoutExtension(fileSet.FileName) : "";
                List<IBelrovelTask> tasks = ConvertProjectTasks(project, qualifier, prefilter, fileSet.FileName);
                tasksByProject[ExtractedTaskInformation.FromProject(fileSet, Id)] = tasks;
            }

            if (!ok)
            {
                SetError(lastError);
            }
            return ok;
        }

        /// <summary>
        /// Name (the file's name), start, finish, status date, baseline dates, durations in minutes
        /// and DayDuration in hours per day of the file named by projectItem.Name; null when the
        /// file cannot be read.
        /// </summary>
        public ProjectInformation GetProjectInformation(ProjectItemData projectItem)
        {
            ClearError();
            pelnotec.Project project = ReadProject(projectItem == null ? null : projectItem.Name);
            return project == null ? null : BuildProjectInformation(project, projectItem.Name);
        }

        /// <summary>
        /// A file dialog for project files; each chosen file is added as an item. False when
        /// nothing is chosen.
        /// </summary>
        public bool SelectProjects(ref List<ProjectItemData> projects)
        {
            ClearError();
            Microsoft.Win32.OpenFileDialog dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Title = "Select project files";
            dialog.Filter = "Project files (*.mpp;*.xml)|*.mpp;*.xml|All files (*.*)|*.*";
            dialog.Multiselect = true;
            dialog.CheckFileExists = true;

            if (dialog.ShowDialog() != true || dialog.FileNames.Length == 0)
            {
                return false;
            }

            if (projects == null)
            {
                projects = new List<ProjectItemData>();
            }
            foreach (string fileName in dialog.FileNames)
            {
                projects.Add(new ProjectItemData { Name = fileName, ProjectData = fileName });
            }
            return true;
        }

        /// <summary>
        /// Showing tasks through a filter needs Microsoft Project's window.
        /// </summary>
        public bool PerformFilterOnTasks(List<string> tasks)
        {
            SetError("Showing tasks in a filter needs Microsoft Project; this provider reads project files.");
            return false;
        }

        /// <summary>
        /// Makes the file the one CountByFilter works on; the same unchanged file is not read
        /// again (the engine sets it before every file-filter criterion).
        /// </summary>
        public bool SetActiveProject(ProjectItemData projectItem)
        {
            ClearError();
            string fileName = projectItem == null ? null : projectItem.Name;
            DateTime written = fileName != null && File.Exists(fileName) ? File.GetLastWriteTimeUtc(fileName) : DateTime.MinValue;
            if (activeProject == null || fileName != activeFile || written != activeFileWritten)
            {
                activeFile = fileName;
                activeFileWritten = written;
                activeProject = ReadProject(activeFile);
            }
            return activeProject != null;
        }

        /// <summary>
        /// The tasks of the file that the file's filter selects; empty with LastError when the file
        /// or the filter is missing.
        /// </summary>
        public List<IBelrovelTask> RunFilter(ProjectItemData projectItem, string filterName)
        {
            ClearError();
            string fileName = projectItem == null ? null : projectItem.Name;
            pelnotec.Project project = ReadProject(fileName);
            List<pelnotec.Task> matched = project == null ? null : ExecuteFilter(fileName, project, filterName, AllTasks(project));
            if (matched == null)
            {
                return new List<IBelrovelTask>();
            }
            Dictionary<string, string> ids = matched.ToDictionary(p => p.UniqueID.Value.ToString(CultureInfo.InvariantCulture), p => "");
            return ConvertProjectTasks(project, "", ids, fileName);
        }

        /// <summary>
        /// The names of the filters the file holds.
        /// </summary>
        public List<string> GetFilterList(ProjectItemData projectItem)
        {
            ClearError();
            pelnotec.Project project = ReadProject(projectItem == null ? null : projectItem.Name);
            if (project == null || project.Filters == null)
            {
                return new List<string>();
            }
            return project.Filters.Cast<pelnotec.FilterItem>().Select(p => p.FilterName).ToList();
        }

        /// <summary>
        /// How many of the given tasks (unique ids without qualifier) of the active project the
        /// file's filter selects. "All Tasks", when the file does not hold it, selects them all.
        /// </summary>
        public int CountByFilter(string filterName, List<string> filteredIds)
        {
            ClearError();
            if (activeProject == null)
            {
                SetError("No project file is active; call SetActiveProject first.");
                return 0;
            }

            HashSet<string> ids = new HashSet<string>(filteredIds ?? new List<string>());
            List<pelnotec.Task> tasks = AllTasks(activeProject).Where(p => ids.Contains(p.UniqueID.Value.ToString(CultureInfo.InvariantCulture))).ToList();
            List<pelnotec.Task> matched = ExecuteFilter(activeFile, activeProject, filterName, tasks);
            return matched == null ? 0 : matched.Count;
        }

        /// <summary>
        /// Reading files needs no settings.
        /// </summary>
        public bool IsConfigured(Dictionary<string, string> settings)
        {
            return true;
        }

        /// <summary>
        /// The selected task is Microsoft Project's; a file has none.
        /// </summary>
        public IBelrovelTask GetSelectedTask()
        {
            SetError("The selected task needs Microsoft Project; this provider reads project files.");
            return null;
        }

        /// <summary>
        /// This provider has no settings of its own to ask for.
        /// </summary>
        public bool ShowCustomSettingsForm(ref Dictionary<string, string> settings)
        {
            return true;
        }

        public string RenderItemName(ProjectItemData projectItemData)
        {
            return projectItemData == null ? "" : projectItemData.Name;
        }

        public string RenderItemShortName(ProjectItemData projectItemData)
        {
            return projectItemData == null ? "" : Path.GetFileNameWithoutExtension(projectItemData.Name);
        }

        public Dictionary<string, string> GetDefaultSettings()
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// The custom fields of a task: Text1-30, Flag1-20, Number1-20, Cost1-10, Date1-10,
        /// Start1-10, Finish1-10, Duration1-10 (minutes) and OutlineCode1-10, each named by its
        /// field name (also in ItemData).
        /// </summary>
        public List<CriteriaFieldDefinition> GetCustomFields()
        {
            List<CriteriaFieldDefinition> fields = new List<CriteriaFieldDefinition>();
            foreach (string family in CustomFieldFamilies)
            {
                string name = family.Split(':')[0];
                int count = int.Parse(family.Split(':')[1], CultureInfo.InvariantCulture);
                for (int i = 1; i <= count; i++)
                {
                    CriteriaFieldType fieldType = (CriteriaFieldType)Enum.Parse(typeof(CriteriaFieldType), name + i);
                    fields.Add(new CriteriaFieldDefinition(fieldType, InputTypeOf(typeof(IBelrovelTask).GetProperty(name + i).PropertyType), CriteriaFieldDesignation.UserDefined, name + i) { ItemData = name + i });
                }
            }
            return fields;
        }

        /// <summary>
        /// The task's value of the field: the task field named by ItemData, else by the field
        /// type, else the one that the settings map the definition's name to. A field the task
        /// does not have gives null, with LastError.
        /// </summary>
        public object GetFieldValue(CriteriaFieldDefinition fieldDefinition, IBelrovelTask task)
        {
            ClearError();
            if (fieldDefinition == null || task == null)
            {
                SetError("No field or no task was given.");
                return null;
            }

            PropertyInfo property = TaskField(fieldDefinition.ItemData) ?? TaskField(fieldDefinition.FieldType.ToString());
            string mapped;
            if (property == null && fieldDefinition.Name != null && settings.TryGetValue(fieldDefinition.Name, out mapped))
            {
                property = TaskField(mapped);
            }
            if (property == null)
            {
                SetError("The field " + (fieldDefinition.Name ?? fieldDefinition.FieldType.ToString()) + " is not a field of the project file.");
                return null;
            }
            return property.GetValue(task);
        }

        /// <summary>
        /// Keeps the settings; an entry maps a field name that criteria ask for to a task field
        /// (for example a criterion's own field to "Text5").
        /// </summary>
        public bool Initialize(Dictionary<string, string> settings)
        {
            this.settings = settings ?? new Dictionary<string, string>();
            return true;
        }

        #region Helpers

        private List<IBelrovelTask> ConvertProjectTasks(pelnotec.Project project, string qualifier, Dictionary<string, string> filteredTasks, string fileName)
        {
            List<pelnotec.Task> all = AllTasks(project);
            Dictionary<pelnotec.Task, PELNOTECTask> converted = new Dictionary<pelnotec.Task, PELNOTECTask>();
            List<IBelrovelTask> tasks = new List<IBelrovelTask>();

            for (int i = 0; i < all.Count; i++)
            {
                pelnotec.Task source = all[i];
                PELNOTECTask task = new PELNOTECTask();
                if (task.Convert(source, qualifier, filteredTasks))
                {
                    task.TaskProvider = Id;
                    converted[source] = task;
                    tasks.Add(task);
                }
                else if (task.HadError)
                {
                    string uid = source.UniqueID == null ? "" : source.UniqueID.Value.ToString(CultureInfo.InvariantCulture);
                    errorTasks.Add(new ErrorTask(uid, fileName, source.Name == null ? "" : source.Name.Value));
                }

                Update(new TaskExtractionArgs
                {
                    ProjectName = fileName,
                    TaskExtracted = true,
                    TaskCount = tasks.Count,
                    LastTask = i == all.Count - 1,
                    HadError = task.HadError,
                    HadWarning = task.HadWarning,
                    StatusText = task.HadError ? task.LastMessage : "Extracted task " + task.Name
                });
            }

            foreach (KeyValuePair<pelnotec.Task, PELNOTECTask> pair in converted)
            {
                if (pair.Key.ChildTasks != null)
                {
                    foreach (pelnotec.Task child in pair.Key.ChildTasks)
                    {
                        if (child != null && converted.ContainsKey(child))
                        {
                            pair.Value.OutlineChildren.Add(converted[child]);
                        }
                    }
                }
            }
            return tasks;
        }

        /// <summary>
        /// The file's tasks in outline order (a parent before its children), without the project
        /// summary task, which Microsoft Project does not list among the tasks either.
        /// </summary>
        private static List<pelnotec.Task> AllTasks(pelnotec.Project project)
        {
            List<pelnotec.Task> result = new List<pelnotec.Task>();
            AddTasks(project.Tasks, result);
            return result;
        }

        private static void AddTasks(pelnotec.Set<pelnotec.Task> tasks, List<pelnotec.Task> result)
        {
            if (tasks == null)
            {
                return;
            }
            foreach (pelnotec.Task task in tasks)
            {
                if (task != null)
                {
                    result.Add(task);
                    AddTasks(task.ChildTasks, result);
                }
            }
        }

        /// <summary>
        /// The tasks that the file's filter selects among the given ones; null with LastError when
        /// the filter is not in the file ("All Tasks" then selects them all).
        /// </summary>
        private List<pelnotec.Task> ExecuteFilter(string fileName, pelnotec.Project project, string filterName, List<pelnotec.Task> tasks)
        {
            pelnotec.FilterItem filter = project.Filters == null ? null : project.Filters.Cast<pelnotec.FilterItem>().FirstOrDefault(p => p.FilterName == filterName);
            if (filter == null)
            {
                if (filterName == AllTasksFilterName)
                {
                    return tasks;
                }
                SetError("The filter " + filterName + " is not in the project file " + fileName + ".");
                return null;
            }

            try
            {
                pelnotec.Set<pelnotec.Task> input = new pelnotec.Set<pelnotec.Task>();
                tasks.ForEach(p => input.Add(p));
                pelnotec.Set<pelnotec.Task> matched = new mpxj.FilterEvaluator().ExecuteFilter(fileName, input, filter);
                return matched.Cast<pelnotec.Task>().Where(p => p != null).ToList();
            }
            catch (Exception ex)
            {
                SetError("The filter " + filterName + " could not be run on " + fileName + ": " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// The file through PELNOTECFactory; null with LastError when it is missing or unreadable.
        /// </summary>
        private pelnotec.Project ReadProject(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
            {
                SetError("The project file " + fileName + " was not found.");
                return null;
            }

            try
            {
                ProjectSetItem projectSet = new ProjectSetItem();
                projectSet.ProjectFiles.Add(new ProjectFileSet { FileName = fileName });
                return new PELNOTECFactory().GetProject(projectSet);
            }
            catch (Exception ex)
            {
                SetError("The project file " + fileName + " could not be read: " + ex.Message);
                return null;
            }
        }

        private ProjectInformation BuildProjectInformation(pelnotec.Project project, string fileName)
        {
            pelnotec.ProjectHeader header = project.Header ?? new pelnotec.ProjectHeader();
            double hoursPerDay = PELNOTECTask.HoursPerDay(project);

            ProjectInformation info = new ProjectInformation();
            info.ProjectName = Path.GetFileName(fileName);
            info.TaskProvider = this;
            info.DayDuration = hoursPerDay;
            info.StartDate = header.StartDate == null ? DateTime.MinValue : header.StartDate.Value;
            info.FinishDate = header.FinishDate == null ? DateTime.MinValue : header.FinishDate.Value;
            info.StatusDate = header.StatusDate == null ? DateTime.MinValue : header.StatusDate.Value;
            info.BaselineStartDate = header.BaselineStartDate == null ? DateTime.MinValue : header.BaselineStartDate.Value;
            info.BaselineFinishDate = header.BaselineFinishDate == null ? DateTime.MinValue : header.BaselineFinishDate.Value;
            info.LastModificationDate = header.LastModificationDate == null ? DateTime.MinValue : header.LastModificationDate.Value;
            info.Duration = header.Duration == null ? 0 : PELNOTECTask.ToMinutes(header.Duration.Value, hoursPerDay);
            info.BaselineDuration = header.BaselineDuration == null ? 0 : PELNOTECTask.ToMinutes(header.BaselineDuration.Value, hoursPerDay);
            return info;
        }

        private static PropertyInfo TaskField(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            return typeof(IBelrovelTask).GetProperty(name) ?? typeof(BelrovelTaskBase).GetProperty(name);
        }

        private static CriteriaInputType InputTypeOf(Type type)
        {
            if (type == typeof(bool)) return CriteriaInputType.Boolean;
            if (type == typeof(DateTime)) return CriteriaInputType.DateTime;
            if (type == typeof(double)) return CriteriaInputType.Double;
            return CriteriaInputType.String;
        }

        private void Update(TaskExtractionArgs args)
        {
            EventHandler<TaskExtractionArgs> handler = ExtractionUpdate;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        private void SetError(string error)
        {
            HadError = true;
            LastError = error;
        }

        private void ClearError()
        {
            HadError = false;
            LastError = "";
        }

        #endregion
    }
}
