using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using GALDEVIO.Tools;
using GALDEVIO.Tools.criticalpath;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;

namespace GALDEVIO
{
    /// <summary>
    /// The analyzer's main window: pick a project and criteria, Analyze, and see the chosen
    /// renderer's output; the Tools menu opens the tools. The same class serves the automation
    /// interface through the same code.
    /// </summary>
    public partial class MainWindow : Window, ISPAAutomation
    {
        private readonly Analysis analysis = new Analysis();
        private List<Criteria> criteriaLibrary;
        private BackgroundWorkerEx worker;

        public MainWindow()
        {
            // The library is made before the criteria control reads it.
            criteriaLibrary = analysis.LoadCriteriaLibrary();
            InitializeComponent();

            comboRenderers.ItemsSource = OutputRendererPluginManager.Instance.GetOutputRendererList();
            comboRenderers.SelectedIndex = 0;

            projectHistory.LoadMRU(Analysis.LoadSets()
                .Select(p => p.SetItem).OfType<ProjectSetItem>()
                .Where(p => p.ProjectFiles.Count > 0)
                .Select(p => new ProjectHistoryItem { FriendlyName = p.Name, ProjectIdentifier = p.ProjectFiles[0].Identifier, TaskProviderId = p.TaskProviderId })
                .ToList());
        }

        #region Analyze

        private void Analyze_Click(object sender, RoutedEventArgs e)
        {
            ProjectHistoryItem project = projectHistory.SelectedProject;
            List<Criteria> criteria = criteriaControl.CheckedCriteria;
            var renderer = comboRenderers.SelectedItem as IOutputRenderer;
            if (project == null || criteria.Count == 0 || renderer == null)
            {
                MessageBox.Show("Pick a project, at least one criterion and a report.", Globals.ApplicationTitle);
                return;
            }

            ProjectSetItem projectSet = project.ToProjectSetItem();
            ReportSetItem reportSet = Analysis.CreateReportSet(renderer.RendererName, InternalReportType.SimpleList.ToString(), criteria);
            Analysis.SaveSets(projectSet, reportSet);

            buttonAnalyze.IsEnabled = false;
            outputHost.Content = null;
            worker = new BackgroundWorkerEx { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
            worker.ProgressChanged += (s, args) =>
            {
                progressBar.Value = Math.Max(0, Math.Min(100, args.ProgressPercentage));
                var scoring = args.UserState as ScoringProgress;
                textStatus.Text = scoring != null ? scoring.StatusText + " " + scoring.TaskName : Convert.ToString(args.UserState);
            };
            worker.DoWork += (s, args) => args.Result = analysis.Score(projectSet, reportSet, criteriaLibrary, worker);
            worker.RunWorkerCompleted += (s, args) =>
            {
                buttonAnalyze.IsEnabled = true;
                var output = args.Result as ReportOutput;
                if (output == null)
                {
                    textStatus.Text = args.Error != null ? args.Error.Message : analysis.LastError;
                    MessageBox.Show(textStatus.Text, Globals.ApplicationTitle);
                    return;
                }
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
            renderer.OutputRequest += Renderer_OutputRequest;
            Dictionary<string, string> settings = renderer.HasDefaultSettings ? renderer.GetDefaultSettings(output.ReportTypeId) : new Dictionary<string, string>();
            renderer.FinalOutputs.Clear();
            if (!renderer.Initialize(settings) || !renderer.RenderOutput(output, new FinalReportOutputInformation()))
            {
                textStatus.Text = renderer.LastError;
                MessageBox.Show(renderer.LastError, Globals.ApplicationTitle);
                return false;
            }
            foreach (OutputDefinition definition in renderer.FinalOutputs)
            {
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
            if (provider == null || e.Score == null)
            {
                return;
            }
            List<string> ids = e.Score.MatchedIds.Select(id => id.Substring(id.LastIndexOf('|') + 1)).ToList();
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

        private void Exit_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void Window_Closed(object sender, EventArgs e)
        {
            if (worker != null && worker.IsBusy)
            {
                worker.StopImmediately();
            }
        }

        #endregion

        #region ISPAAutomation

        public bool Initialize()
        {
            Return();
            return criteriaLibrary != null;
        }

        /// <summary>
        /// Scores the file with the checked criteria (all of the library when none is checked)
        /// and shows the report of the chosen renderer, as Analyze does.
        /// </summary>
        public bool DoScore(string fileName)
        {
            var renderer = comboRenderers.SelectedItem as IOutputRenderer;
            List<Criteria> criteria = criteriaControl.CheckedCriteria;
            if (criteria.Count == 0)
            {
                criteria = criteriaLibrary;
            }
            if (renderer == null || !File.Exists(fileName))
            {
                return false;
            }
            ProjectSetItem projectSet = Analysis.CreateProjectSet(fileName, Globals.ProjectTaskProviderId);
            ReportSetItem reportSet = Analysis.CreateReportSet(renderer.RendererName, InternalReportType.SimpleList.ToString(), criteria);
            ReportOutput output = analysis.Score(projectSet, reportSet, criteriaLibrary, null);
            textStatus.Text = analysis.LastError;
            return output != null && ShowOutput(renderer, output);
        }

        public void RunLongestPath()
        {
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
