/*
 * Compares two schedules picked from two recent-project lists. On load it restores both lists from
 * the user settings and fills the two key-field boxes, and Compare is enabled only while both
 * lists have a selection. Clicking Compare copies the chosen key fields into CompareSettings and
 * runs ScheduleCompareTool in a BackgroundWorkerEx, whose progress reports move the progress bar
 * and status label. On completion the tool's added, removed and changed-task collections become
 * labelled groups in the results list, and picking a group shows its tasks. Closing writes both
 * recent-project lists back to the settings and saves them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using GALDEVIOCommon;
using GALDEVIOInternal;
using GALDEVIOInternal.Objects;
using GALDEVIO.Tools.filecompare;

namespace GALDEVIO.Tools
{
    /// <summary>
    /// Compares two schedules picked from the recent projects with ScheduleCompareTool and lists
    /// the added, removed and changed tasks.
    /// </summary>
    public partial class ScheduleCompare : Window
    {
        private string appDataFolder;
        private string appName;
        /// <summary>
        /// A new worker is created on every Compare click, so the handlers attached to it belong to
        /// that run only.
        /// </summary>
        private BackgroundWorkerEx backgroundWorker;
        /// <summary>
        /// Assigned inside DoWork and read by the completion handler, so it holds the tool of the
        /// most recent run.
        /// </summary>
        private ScheduleCompareTool compareTool;

        /// <summary>
        /// The key fields that match the tasks of the two schedules, as chosen in the window;
        /// UniqueID in both unless changed.
        /// </summary>
        public ScheduleCompareSettings CompareSettings { get; set; }

        public ScheduleCompare(string appDataFolder, string appName)
        {
            this.appDataFolder = appDataFolder;
            this.appName = appName;
            // UniqueID is the default key for both schedules; Window_Loaded shows these values as
            // the initial selections.
            CompareSettings = new ScheduleCompareSettings
            {
                UniqueFieldType1 = CriteriaFieldType.UniqueID,
                UniqueFieldType2 = CriteriaFieldType.UniqueID
            };
            Owner = Application.Current.MainWindow;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The settings hold no list before the first save, so empty lists are created to give
            // LoadMRU something to load.
            if (Properties.Settings.Default.CompareHistory1 == null)
            {
                Properties.Settings.Default.CompareHistory1 = new ProjectHistoryList();
            }
            if (Properties.Settings.Default.CompareHistory2 == null)
            {
                Properties.Settings.Default.CompareHistory2 = new ProjectHistoryList();
            }
            projectHistoryControl1.LoadMRU(Properties.Settings.Default.CompareHistory1.HistoryItems);
            projectHistoryControl2.LoadMRU(Properties.Settings.Default.CompareHistory2.HistoryItems);

            // The fields GetUniqueFieldTypeValue can match tasks by.
            List<CriteriaFieldType> keyFields = Enum.GetValues(typeof(CriteriaFieldType)).Cast<CriteriaFieldType>()
                .Where(f => f == CriteriaFieldType.UniqueID || f == CriteriaFieldType.StrippedUniqueID || Regex.IsMatch(f.ToString(), @"^(Number|Text)\d+$")).ToList();
            // The filter keeps UniqueID, StrippedUniqueID and any enum name made of Number or Text
            // followed only by digits; a name such as Text3 qualifies, a bare Text does not. Both
            // boxes share this one list.
            comboBoxKeyField1.ItemsSource = keyFields;
            comboBoxKeyField2.ItemsSource = keyFields;
            comboBoxKeyField1.SelectedItem = CompareSettings.UniqueFieldType1;
            comboBoxKeyField2.SelectedItem = CompareSettings.UniqueFieldType2;
            Activate();
        }

        private void projectHistoryControl_SelectedItemChanged(object sender, EventArgs e)
        {
            // Both history controls use this handler, so the button reflects the pair of
            // selections whichever one changed.
            buttonCompare.IsEnabled = projectHistoryControl1.SelectedProject != null && projectHistoryControl2.SelectedProject != null;
        }

        private void buttonCompare_Click(object sender, RoutedEventArgs e)
        {
            // Disabled for the run so a second worker cannot start; the completion handler enables
            // it again on every outcome.
            buttonCompare.IsEnabled = false;
            listBoxResults.ItemsSource = null;
            listViewTasks.ItemsSource = null;
            labelStatus.Content = "Comparing . . .";
            animatedProgressBar1.Value = 0;

            // Both selections are non-null here because the button is enabled only when both are
            // set.
            ProjectSetItem project1 = projectHistoryControl1.SelectedProject.ToProjectSetItem();
            ProjectSetItem project2 = projectHistoryControl2.SelectedProject.ToProjectSetItem();
            // Read on the window's thread before the worker starts; DoWork then uses these values
            // and the captured projects.
            CompareSettings.UniqueFieldType1 = (CriteriaFieldType)comboBoxKeyField1.SelectedItem;
            CompareSettings.UniqueFieldType2 = (CriteriaFieldType)comboBoxKeyField2.SelectedItem;

            backgroundWorker = new BackgroundWorkerEx();
            backgroundWorker.WorkerReportsProgress = true;
            backgroundWorker.DoWork += (s, args) =>
            {
                // The tool receives the worker so it can report progress; the bool from Calculate
                // becomes the run's Result.
                compareTool = new ScheduleCompareTool(project1, project2, CompareSettings.UniqueFieldType1,
                    CompareSettings.UniqueFieldType2, backgroundWorker);
                args.Result = compareTool.Calculate();
            };
            backgroundWorker.ProgressChanged += (s, args) =>
            {
                animatedProgressBar1.Value = args.ProgressPercentage;
                // Reports that carry no text only move the bar and leave the previous status in
                // place.
                if (args.UserState != null && args.UserState.ToString().Length > 0)
                {
                    labelStatus.Content = args.UserState.ToString();
                }
            };
            backgroundWorker.RunWorkerCompleted += backgroundWorker_RunWorkerCompleted;
            backgroundWorker.RunWorkerAsync();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            buttonCompare.IsEnabled = true;
            animatedProgressBar1.Value = 100;

            // Checked before e.Result, because reading Result after DoWork threw an exception
            // raises that exception again.
            if (e.Error != null)
            {
                labelStatus.Content = "ERROR: " + e.Error.Message;
                Globals.Log.WriteLogLine(LogType.Error, e.Error.ToFormattedExceptionString());
                return;
            }
            // False means the tool stopped by itself; its reason is in LastError, not in an
            // exception.
            if (!(bool)e.Result)
            {
                labelStatus.Content = "ERROR: " + compareTool.LastError;
                return;
            }

            Dictionary<object, IBelrovelTask> p2 = compareTool.P2Tasks;
            // The added and removed groups hold tasks directly. Every other group holds keys that
            // are resolved against the second schedule's tasks, so those groups show each task as
            // it stands in the second schedule.
            Func<List<object>, List<IBelrovelTask>> tasksOf = keys => keys.Select(k => p2[k]).ToList();
            List<KeyValuePair<string, List<IBelrovelTask>>> results = new List<KeyValuePair<string, List<IBelrovelTask>>>
            {
                Result("Added tasks", compareTool.AddedTasks.Values.ToList()),
                Result("Removed tasks", compareTool.RemovedTasks.Values.ToList()),
                Result("Did not start", tasksOf(compareTool.DidNotStartKeys)),
                Result("Did not finish", tasksOf(compareTool.DidNotFinishKeys)),
                Result("Should not have started", tasksOf(compareTool.ShouldNotHaveStartedKeys)),
                Result("Should not have finished", tasksOf(compareTool.ShouldNotHaveFinishedKeys)),
                Result("Start changed", tasksOf(compareTool.StartChangedKeys)),
                Result("Finish changed", tasksOf(compareTool.FinishChangedKeys)),
                Result("Duration changed", tasksOf(compareTool.DurationChangedKeys)),
                Result("Resources changed", tasksOf(compareTool.ResourceChanges)),
                Result("Work changed", tasksOf(compareTool.WorkHourChanges)),
                Result("Baseline start changed", tasksOf(compareTool.BaselineStartChanges)),
                Result("Baseline finish changed", tasksOf(compareTool.BaselineFinishChanges)),
                Result("Baseline cost changed", tasksOf(compareTool.BaselineCostChanges)),
                Result("Baseline duration changed", tasksOf(compareTool.BaselineDurationChanges)),
                Result("Predecessors changed", tasksOf(compareTool.PredecessorChanges)),
                Result("Successors changed", tasksOf(compareTool.SuccessorChanges)),
                Result("Actual start changed", tasksOf(compareTool.ActualStartChanges)),
                Result("Actual finish changed", tasksOf(compareTool.ActualFinishChanges))
            };
            // Groups appear in the order built above. Selecting index 0 raises SelectionChanged,
            // so the added tasks are shown at once.
            listBoxResults.ItemsSource = results;
            listBoxResults.SelectedIndex = 0;
            labelStatus.Content = "Compared " + compareTool.P1Tasks.Count + " tasks with " + compareTool.P2Tasks.Count + " tasks.";
        }

        private static KeyValuePair<string, List<IBelrovelTask>> Result(string change, List<IBelrovelTask> tasks)
        {
            // The label carries the count, so three tasks under "Start changed" read "Start
            // changed (3)".
            return new KeyValuePair<string, List<IBelrovelTask>>(change + " (" + tasks.Count + ")", tasks);
        }

        private void listBoxResults_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // When ItemsSource was cleared, SelectedItem is null and the pattern fails, which also
            // empties the task list.
            if (listBoxResults.SelectedItem is KeyValuePair<string, List<IBelrovelTask>> selected)
            {
                listViewTasks.ItemsSource = selected.Value;
            }
            else
            {
                listViewTasks.ItemsSource = null;
            }
        }

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Both recent-project lists are kept for the next compare.
            Properties.Settings.Default.CompareHistory1 = new ProjectHistoryList { HistoryItems = projectHistoryControl1.GetMRU() };
            Properties.Settings.Default.CompareHistory2 = new ProjectHistoryList { HistoryItems = projectHistoryControl2.GetMRU() };
            // New list objects are assigned before saving, so the current contents of both
            // controls are written.
            Properties.Settings.Default.Save();
        }
    }
}
