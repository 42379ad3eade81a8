using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;

namespace GALDEVIO
{
    /// <summary>
    /// The steps of an analysis that the main window and the automation interface share: the
    /// criteria library, the project and report sets, the scoring inputs extracted through the
    /// task providers, and the report output built from the engine's scores.
    /// </summary>
    public class Analysis
    {
        public string LastError { get; private set; }

        /// <summary>The criteria library, where the criteria category control reads it.</summary>
        public static string CriteriaLibraryFile
        {
            get { return Path.Combine(Globals.AppDataFolder + "\\" + Globals.ApplicationTitle, "CriteriaLibrary.xml"); }
        }

        /// <summary>The project and report sets, kept by TreeSetItemManager.</summary>
        public static string SetsFile
        {
            get { return Path.Combine(Globals.AppDataFolder, Globals.ApplicationTitle, "Sets.xml"); }
        }

        /// <summary>
        /// Reads the criteria library; a missing or empty library is made from the criteria
        /// plug-ins, one criterion each with the plug-in's default scoring, and saved.
        /// </summary>
        public List<Criteria> LoadCriteriaLibrary()
        {
            var criteriaList = new List<Criteria>();
            var manager = new CriteriaFileManager();
            if (File.Exists(CriteriaLibraryFile))
            {
                manager.Open(ref criteriaList, CriteriaLibraryFile);
            }
            if (criteriaList.Count == 0)
            {
                foreach (ISPACriteria plugin in CriteriaPluginManager.Instance.GetCriteriaList())
                {
                    // The library's own criterion of each plug-in is known by the plug-in's id.
                    Criteria criteria = CriteriaPluginManager.Instance.CreateCriteria(plugin);
                    criteria.FilterId = plugin.id();
                    criteriaList.Add(criteria);
                }
                Directory.CreateDirectory(Path.GetDirectoryName(CriteriaLibraryFile));
                manager.Save(criteriaList, CriteriaLibraryFile);
            }
            return criteriaList;
        }

        /// <summary>
        /// A project set of one project file, read by the given task provider; its name is the
        /// file's path, as the provider's own project picker gives it.
        /// </summary>
        public static ProjectSetItem CreateProjectSet(string fileName, string taskProviderId)
        {
            return new ProjectHistoryItem
            {
                FriendlyName = fileName,
                ProjectIdentifier = fileName,
                TaskProviderId = taskProviderId
            }.ToProjectSetItem();
        }

        /// <summary>
        /// A project set of the picked projects, read by the first one's task provider; its name
        /// lists theirs. The engine scores each of its projects.
        /// </summary>
        public static ProjectSetItem CreateProjectSet(List<ProjectHistoryItem> projects)
        {
            ProjectSetItem projectSet = projects[0].ToProjectSetItem();
            foreach (ProjectHistoryItem project in projects.Skip(1))
            {
                projectSet.ProjectFiles.AddRange(project.ToProjectSetItem().ProjectFiles);
            }
            projectSet.Name = string.Join(", ", projects.Select(p => p.FriendlyName));
            return projectSet;
        }

        /// <summary>A report set with one report of the given type listing the criteria in order.</summary>
        public static ReportSetItem CreateReportSet(string name, string reportTypeId, IEnumerable<Criteria> criteria)
        {
            var report = new ReportItem { Name = name, ReportTypeId = reportTypeId };
            int row = 0;
            foreach (Criteria c in criteria)
            {
                report.ReportItems.Add(new ReportItemInformation { CriteriaId = c.FilterId, RowNumber = row, SortOrder = row });
                row++;
            }
            var reportSet = new ReportSetItem { Name = name, Singleton = true };
            reportSet.ReportItems.Add(report);
            return reportSet;
        }

        /// <summary>
        /// Extracts the tasks and project information of the project sets through their task
        /// providers; null with LastError when the extraction fails.
        /// </summary>
        public ScoringInputItems ExtractInputs(List<ProjectSetItem> projectSets, ReportSetItem reportSet, List<Criteria> criteriaList, EventHandler<TaskExtractionArgs> progress)
        {
            LastError = "";
            var inputs = new ScoringInputItems { CriteriaList = criteriaList };
            inputs.ReportItems.Add(reportSet);

            var taskAbstracter = new TaskAbstracter();
            if (progress != null)
            {
                taskAbstracter.TaskExtractionEvent += progress;
            }
            if (!taskAbstracter.ExtractTasks(inputs.ExtractedTasksByProject, inputs.ProjectInfo, projectSets))
            {
                LastError = string.Join(Environment.NewLine, taskAbstracter.ErrorList);
                return null;
            }
            return inputs;
        }

        /// <summary>
        /// Extracts the tasks of the project set and scores them with the report set's criteria:
        /// the step the window and DoScore share. Null, with the reason in LastError, when a step
        /// fails.
        /// </summary>
        public ReportOutput Score(ProjectSetItem projectSet, ReportSetItem reportSet, List<Criteria> criteriaList, BackgroundWorkerEx worker)
        {
            EventHandler<TaskExtractionArgs> progress = null;
            if (worker != null)
            {
                progress = (s, args) => worker.ReportProgress(0, args.StatusText);
            }
            ScoringInputItems inputs = ExtractInputs(new List<ProjectSetItem> { projectSet }, reportSet, criteriaList, progress);
            if (inputs == null)
            {
                return null;
            }
            var engine = new ScoringEngine(worker, Globals.Log);
            if (!engine.PerformScore(inputs))
            {
                LastError = engine.LastError;
                return null;
            }
            return BuildReportOutput(reportSet.ReportItems[0], inputs, engine);
        }

        /// <summary>
        /// Builds the output of one report from the engine's scores: the projects, their tasks
        /// and one output item per report row holding each project's score.
        /// </summary>
        public static ReportOutput BuildReportOutput(ReportItem report, ScoringInputItems inputs, ScoringEngine engine)
        {
            List<IBelrovelTask> tasks = inputs.ExtractedTasksByProject.Values.SelectMany(p => p).ToList();
            var output = new ReportOutput
            {
                ReportTypeId = report.ReportTypeId,
                ReportName = report.Name,
                RunDate = DateTime.Now,
                ProjectKeys = engine.Scores.Keys.ToList(),
                Tasks = tasks.OfType<BelrovelTaskBase>().ToList(),
                TotalTasks = tasks.Count,
                SummaryTasks = tasks.Count(t => t.Summary),
                NonSummaryTasks = tasks.Count(t => !t.Summary),
                FirstTaskName = tasks.Select(t => t.Name).FirstOrDefault(),
                LastTaskName = tasks.Select(t => t.Name).LastOrDefault()
            };
            ProjectInformation projectInformation = inputs.ProjectInfo.Values.FirstOrDefault();
            if (projectInformation != null)
            {
                output.StatusDate = projectInformation.StatusDate;
            }

            foreach (ReportItemInformation row in report.ReportItems)
            {
                Criteria criteria = inputs.CriteriaList.FirstOrDefault(c => c.FilterId == row.CriteriaId);
                if (criteria == null)
                {
                    continue;
                }
                var item = new ReportOutputItem
                {
                    RowNumber = row.RowNumber,
                    ColumnNumber = row.ColumnNumber,
                    SortOrder = row.SortOrder,
                    Criteria = criteria,
                    Score = new SerializableDictionary<ExtractedTaskInformation, Score>()
                };
                foreach (var project in engine.Scores)
                {
                    Score score;
                    if (project.Value.TryGetValue(criteria.FilterId, out score))
                    {
                        item.Score.Add(project.Key, score);
                        item.FullScoresByProject.Add(project.Key, engine.ScoresByProject[project.Key]);
                    }
                }
                output.OutputItems.Add(item);
            }
            return output;
        }

        /// <summary>
        /// Keeps the project set and the report set in the sets file, a tree node each, before the
        /// earlier ones, replacing an earlier set of the same name.
        /// </summary>
        public static void SaveSets(ProjectSetItem projectSet, ReportSetItem reportSet)
        {
            var manager = new TreeSetItemManager();
            List<TreeSetItem> items = LoadSets();
            items.RemoveAll(p => p.SetItem != null && (p.SetItem.Name == projectSet.Name || p.SetItem.Name == reportSet.Name));
            // Newest first, as the project history lists them.
            items.Insert(0, new TreeSetItem(reportSet, null));
            items.Insert(0, new TreeSetItem(projectSet, null));
            Directory.CreateDirectory(Path.GetDirectoryName(SetsFile));
            manager.SaveTreeItems(items, SetsFile);
        }

        /// <summary>
        /// The project files of the kept project sets, newest first and each once, for the
        /// project picker.
        /// </summary>
        public static List<ProjectHistoryItem> LoadProjectHistory()
        {
            var history = new List<ProjectHistoryItem>();
            foreach (ProjectSetItem projectSet in LoadSets().Select(p => p.SetItem).OfType<ProjectSetItem>())
            {
                foreach (ProjectFileSet file in projectSet.ProjectFiles)
                {
                    if (!history.Any(p => p.FriendlyName == file.FileName && p.ProjectIdentifier == file.Identifier))
                    {
                        history.Add(new ProjectHistoryItem { FriendlyName = file.FileName, ProjectIdentifier = file.Identifier, TaskProviderId = projectSet.TaskProviderId });
                    }
                }
            }
            return history;
        }

        /// <summary>The kept sets; none when the file is not there yet.</summary>
        public static List<TreeSetItem> LoadSets()
        {
            if (!File.Exists(SetsFile))
            {
                return new List<TreeSetItem>();
            }
            return new TreeSetItemManager().LoadTreeItems(SetsFile);
        }
    }
}
