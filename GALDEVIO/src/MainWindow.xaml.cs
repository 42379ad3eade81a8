/*
 * Runs schedule analyses from one window: the user builds a project set from the history picker or
 * from the project open in Microsoft Project, checks criteria, and picks a renderer and a report
 * type. Analyze saves both sets and scores them on a BackgroundWorkerEx, and the progress and
 * completion handlers update the window. ShowOutput then sets up the renderer and either shows its
 * display in outputHost or writes its file. When a renderer asks for a score's matched tasks,
 * Renderer_OutputRequest passes them to a task provider. The criteriaLibrary field is loaded at
 * construction, reloaded after the Criteria Manager saves, and passed to every scoring run, while
 * the automation members reuse the same controls and paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using GALDEVIO.Tools;
using GALDEVIO.Tools.criticalpath;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using GALDEVIOInternal.Windows;

namespace GALDEVIO
{
    /// <summary>
    /// The analyzer's main window: pick projects, criteria and a report, Analyze (or analyze the
    /// project open in Microsoft Project), and see the chosen renderer's output; the Tools menu
    /// opens the Criteria Manager and the tools. The same class serves the automation
    /// interface through the same code.
    /// </summary>
    public partial class MainWindow : Window, ISPAAutomation
    {
        /// <summary>
        /// One Analysis for all runs; its LastError is read when Score gives no output.
        /// </summary>
        private readonly Analysis analysis = new Analysis();
        /// <summary>
        /// The full library handed to every Score call; DoScore also uses it as the criteria when
        /// none is checked.
        /// </summary>
        private List<Criteria> criteriaLibrary;
        /// <summary>
        /// The latest run's worker, replaced on each Analyze; it is kept so that closing the window
        /// or Return can stop a busy run.
        /// </summary>
        private BackgroundWorkerEx worker;

        public MainWindow()
        {
            // The library is made before the criteria control reads it.
            criteriaLibrary = analysis.LoadCriteriaLibrary();
            InitializeComponent();

            comboRenderers.ItemsSource = OutputRendererPluginManager.Instance.GetOutputRendererList();
            comboRenderers.SelectedIndex = 0;
            // The report types by their descriptions.
            comboReportTypes.ItemsSource = Enum.GetValues(typeof(InternalReportType)).Cast<InternalReportType>()
                .ToDictionary(p => p.ToString(), p => typeof(InternalReportType).GetField(p.ToString()).GetCustomAttribute<EnumDescription>().Text);
            comboReportTypes.SelectedIndex = 0;

            // LoadMRU treats null as an empty history and leaves nothing selected, so Analyze
            // needs a pick or added projects.
            projectHistory.LoadMRU(Analysis.LoadProjectHistory());
        }

        #region Analyze

        private void AddProject_Click(object sender, RoutedEventArgs e)
        {
            ProjectHistoryItem project = projectHistory.SelectedProject;
            // A null pick does nothing, and Contains keeps an item already listed from being added
            // twice.
            if (project != null && !listProjects.Items.Contains(project))
            {
                listProjects.Items.Add(project);
            }
        }

        private void RemoveProject_Click(object sender, RoutedEventArgs e)
        {
            if (listProjects.SelectedItem != null)
            {
                listProjects.Items.Remove(listProjects.SelectedItem);
            }
        }

        /// <summary>
        /// Scores the projects added to the set, or else the picked project.
        /// </summary>
        private void Analyze_Click(object sender, RoutedEventArgs e)
        {
            List<ProjectHistoryItem> projects = listProjects.Items.Cast<ProjectHistoryItem>().ToList();
            // Added projects take precedence; the picked project is used only when the list is
            // empty. With neither, null reaches Analyze, which shows its message.
            if (projects.Count == 0 && projectHistory.SelectedProject != null)
            {
                projects.Add(projectHistory.SelectedProject);
            }
            Analyze(projects.Count == 0 ? null : Analysis.CreateProjectSet(projects));
        }

        /// <summary>
        /// Scores the project open in Microsoft Project, as Analyze does.
        /// </summary>
        private void ActiveProject_Click(object sender, RoutedEventArgs e)
        {
            ProjectSetItem projectSet = ProjectUtils.CreateProjectSetItemFromActiveProject();
            if (projectSet == null)
            {
                MessageBox.Show("Microsoft Project is not running or has no project open.", Globals.ApplicationTitle);
                return;
            }
            Analyze(projectSet);
        }

        private void Analyze(ProjectSetItem projectSet)
        {
            List<Criteria> criteria = criteriaControl.CheckedCriteria;
            var renderer = comboRenderers.SelectedItem as IOutputRenderer;
            // All three are required; when any is missing, nothing is saved or started.
            if (projectSet == null || criteria.Count == 0 || renderer == null)
            {
                MessageBox.Show("Pick a project, at least one criterion and a report.", Globals.ApplicationTitle);
                return;
            }

            ReportSetItem reportSet = Analysis.CreateReportSet(renderer.RendererName, (string)comboReportTypes.SelectedValue, criteria);
            // SaveSets runs before the worker starts, so it happens whatever the run's outcome.
            Analysis.SaveSets(projectSet, reportSet);

            // The button stays disabled until RunWorkerCompleted, so a second run cannot start on
            // top of this one.
            buttonAnalyze.IsEnabled = false;
            outputHost.Content = null;
            worker = new BackgroundWorkerEx { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.ProgressChanged += (s, args) =>
            {
                // Clamped to 0..100: a report of 130 shows 100, and one of -5 shows 0.
                progressBar.Value = Math.Max(0, Math.Min(100, args.ProgressPercentage));
                var scoring = args.UserState as ScoringProgress;
                // Any other state is shown as text; Convert.ToString turns a null state into an
                // empty string.
                textStatus.Text = scoring != null ? scoring.StatusText + " " + scoring.TaskName : Convert.ToString(args.UserState);
            };
            // Score runs on the worker's own thread and is handed the worker; DoScore passes null
            // instead.
            worker.DoWork += (s, args) => args.Result = analysis.Score(projectSet, reportSet, criteriaLibrary, worker);
            worker.RunWorkerCompleted += (s, args) =>
            {
                // Re-enabled on every outcome: cancelled, failed or finished.
                buttonAnalyze.IsEnabled = true;
                // Result may only be read when the run neither failed nor was stopped.
                if (args.Cancelled)
                {
                    textStatus.Text = "Analysis stopped";
                    return;
                }
                // A thrown error, or a result that is not a ReportOutput, gives null. The message
                // is then the exception's, or Analysis.LastError when Score returned nothing
                // without throwing.
                var output = args.Error == null ? args.Result as ReportOutput : null;
                if (output == null)
                {
                    textStatus.Text = args.Error != null ? args.Error.Message : analysis.LastError;
                    MessageBox.Show(textStatus.Text, Globals.ApplicationTitle);
                    return;
                }
                // A stopped run has already returned at the Cancelled check, so only a run that
                // ended by itself is rendered.
                ShowOutput(renderer, output);
            };
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Hands the report to the renderer: a display (the scorecard) is shown in the window, a
        /// file (the HTML report) is written and opened.
        /// </summary>
        private bool ShowOutput(IOutputRenderer renderer, ReportOutput output)
        {
            renderer.OutputRequest -= Renderer_OutputRequest;
            // Removing before adding keeps one subscription when the same renderer is used again,
            // so one request does not run the handler twice.
            renderer.OutputRequest += Renderer_OutputRequest;
            Dictionary<string, string> settings = renderer.HasDefaultSettings ? renderer.GetDefaultSettings(output.ReportTypeId) : new Dictionary<string, string>();
            // Outputs of an earlier render are cleared, so only this report's definitions are
            // walked below.
            renderer.FinalOutputs.Clear();
            // RenderOutput is skipped when Initialize fails. Either failure shows LastError and
            // returns false, which DoScore passes on.
            if (!renderer.Initialize(settings) || !renderer.RenderOutput(output, new FinalReportOutputInformation()))
            {
                textStatus.Text = renderer.LastError;
                MessageBox.Show(renderer.LastError, Globals.ApplicationTitle);
                return false;
            }
            foreach (OutputDefinition definition in renderer.FinalOutputs)
            {
                // A later display replaces an earlier one in the window; a definition with neither
                // a display nor a file is skipped.
                if (definition.HasOutputDisplay)
                {
                    outputHost.Content = renderer.DoOutputDisplay(definition);
                }
                else if (definition.HasOutputFile)
                {
                    renderer.DoOutputFile(definition);
                }
            }
            textStatus.Text = "Analysis complete";
            return true;
        }

        /// <summary>
        /// A renderer asks for a score's matched tasks: the project's task provider filters them
        /// in the project.
        /// </summary>
        private void Renderer_OutputRequest(IOutputRenderer renderer, RendererEventArgs e)
        {
            ITaskProvider provider = TaskProviderPluginManager.Instance.GetTaskProviderById(e.Key.TaskProviderId);
            // With no provider or no score, the request is dropped silently.
            if (provider == null || e.Score == null)
            {
                return;
            }
            // Only the part after the last '|' is kept: "a|b|12" becomes "12". An id without '|'
            // stays whole, because LastIndexOf gives -1 and Substring(0) keeps everything.
            List<string> ids = e.Score.MatchedIds.Select(id => id.Substring(id.LastIndexOf('|') + 1)).ToList();
            // The project is made active first, and filtering is not tried when that fails; either
            // failure shows the provider's LastError.
            if (!provider.SetActiveProject(e.Key.ProjectItemData) || !provider.PerformFilterOnTasks(ids))
            {
                MessageBox.Show(provider.LastError, Globals.ApplicationTitle);
            }
        }

        #endregion

        #region Tools

        private void CircularDependency_Click(object sender, RoutedEventArgs e)
        {
            RunCircularDependencyCheck();
        }

        private void LongestPath_Click(object sender, RoutedEventArgs e)
        {
            RunLongestPath();
        }

        private void DCMA_Click(object sender, RoutedEventArgs e)
        {
            RunDCMAAssessment();
        }

        private void ScheduleCompare_Click(object sender, RoutedEventArgs e)
        {
            RunScheduleCompare();
        }

        /// <summary>
        /// After a save, the library and the criteria control are read again, so the next
        /// analysis uses the edited criteria.
        /// </summary>
        private void CriteriaManager_Click(object sender, RoutedEventArgs e)
        {
            var window = new CriteriaManagerWindow();
            window.ShowDialog();
            // ShowDialog blocks until the dialog closes, and the library is reloaded only when it
            // saved.
            if (window.Saved)
            {
                criteriaLibrary = analysis.LoadCriteriaLibrary();
                criteriaControl.RebindCategoryTree();
            }
        }

        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            // Closing during a run stops it at once; its completion then takes the cancelled path.
            if (worker != null && worker.IsBusy)
            {
                worker.StopImmediately();
            }
        }

        #endregion

        #region ISPAAutomation

        public bool Initialize()
        {
            // Stops and clears any run first; success only means the library loaded as non-null.
            Return();
            return criteriaLibrary != null;
        }

        /// <summary>
        /// Scores the file with the checked criteria (all of the library when none is checked)
        /// and shows the chosen renderer's report of the chosen type, as Analyze does.
        /// </summary>
        public bool DoScore(string fileName)
        {
            var renderer = comboRenderers.SelectedItem as IOutputRenderer;
            List<Criteria> criteria = criteriaControl.CheckedCriteria;
            // With nothing checked, the whole library becomes the report's criteria.
            if (criteria.Count == 0)
            {
                criteria = criteriaLibrary;
            }
            // A missing file or no renderer fails before any scoring.
            if (renderer == null || !File.Exists(fileName))
            {
                return false;
            }
            ProjectSetItem projectSet = Analysis.CreateProjectSet(fileName, Globals.ProjectTaskProviderId);
            ReportSetItem reportSet = Analysis.CreateReportSet(renderer.RendererName, (string)comboReportTypes.SelectedValue, criteria);
            // Scores on the calling thread with no worker, so the caller waits and no progress is
            // shown.
            ReportOutput output = analysis.Score(projectSet, reportSet, criteriaLibrary, null);
            // Score's LastError is shown either way; on success ShowOutput then overwrites it with
            // its own status.
            textStatus.Text = analysis.LastError;
            // True only when Score returned output and the renderer both initialized and rendered.
            return output != null && ShowOutput(renderer, output);
        }

        public void RunLongestPath()
        {
            // The tool uses the project's start and end, and its folder is the application's title
            // under the app data folder.
            new LongestPath(new LongestPathSettings
            {
                ApplicationFolder = Path.Combine(Globals.AppDataFolder, Globals.ApplicationTitle),
                ApplicationDirectory = Win32Helper.GetGALDEVIOLocation(),
                ApplicationTitle = Globals.ApplicationTitle,
                LongestPathUseProjectStart = true,
                LongestPathUseProjectEnd = true
            }).Show();
        }

        public void RunScheduleCompare()
        {
            new ScheduleCompare(Globals.AppDataFolder, Globals.ApplicationTitle).Show();
        }

        public void RunCircularDependencyCheck()
        {
            new CircularDependencyChecker(Globals.AppDataFolder, Globals.ApplicationTitle).Show();
        }

        public void RunDCMAAssessment()
        {
            new DCMA14ptAssessment(Globals.AppDataFolder, Globals.ApplicationTitle).Show();
        }

        public void Return()
        {
            // Completion of the stopped run is handled after this method clears the window, so the
            // status then reads "Analysis stopped".
            if (worker != null && worker.IsBusy)
            {
                worker.StopImmediately();
            }
            outputHost.Content = null;
            textStatus.Text = "";
            progressBar.Value = 0;
        }

        #endregion
    }
}
