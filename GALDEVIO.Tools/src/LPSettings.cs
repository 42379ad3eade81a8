using System;
using GALDEVIOInternal;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIO.Tools.filecompare;
using GALDEVIOInternal.Objects;
using GALDEVIO.Tools.criticalpath;

namespace GALDEVIO.Tools
{
    /// <summary>
    /// Bundles the inputs for a longest path run: its settings, the application folder and the
    /// project history item it applies to. Trace is the run itself.
    /// </summary>
    public class LPSettings
    {
        public LongestPathSettings Settings { get; set; }
        public string ApplicationFolder { get; set; }
        public bool UseSettingsEndDate { get; set; }
        public ProjectHistoryItem ProjectItem { get; set; }

        /// <summary>
        /// The longest path worker's run: reads the project through its task provider and traces
        /// it. Returns the number of paths, or -1 with cp.CalcError set; a project the provider
        /// cannot read gives the provider's message.
        /// </summary>
        public int Trace(BackgroundWorkerEx worker, out CriticalPath cp)
        {
            ITaskProvider tp = TaskProviderPluginManager.Instance.GetTaskProviderById(ProjectItem.TaskProviderId);
            ProjectSetItem pd = ProjectItem.ToProjectSetItem();
            ProjectInformation projectInformation =
                tp.GetProjectInformation(pd.ProjectFiles[0].CreateProjectItemData());

            cp = new CriticalPath(pd,
                projectInformation,
                ApplicationFolder, worker);

            if (projectInformation == null)
            {
                cp.CalcError = tp.LastError;
                return -1;
            }

            DateTime startDate;
            if (Settings.LongestPathUseProjectStart == true)
                startDate = Convert.ToDateTime(projectInformation.StartDate);
            else
                startDate = Settings.LongestPathStartDate;

            // Reads the provider's selection again on the worker thread, so a selection changed
            // after clicking Calculate is what gets traced.
            IBelrovelTask activeTask = tp.GetSelectedTask();

            DateTime endDate;
            if (Settings.LongestPathUseProjectEnd == true)
                endDate = projectInformation.FinishDate;
            else if (UseSettingsEndDate == true)
                endDate = Settings.LongestPathEndDate;
            else
                endDate = DateTime.MaxValue;


            // ShowOnePath must be set before calculatePath so the calculation can stop at the
            // first path; UseBaseline likewise, so it measures baseline dates and durations.
            cp.ShowOnePath = Settings.LongestPathShowOnePath;
            cp.UseBaseline = Settings.LongestPathUseBaseline;


            if (Settings.LongestPathUseSelectedTask == true)
                return cp.calculatePath(startDate, activeTask);
            else
                return cp.calculatePath(startDate, endDate);
        }
    }
}
