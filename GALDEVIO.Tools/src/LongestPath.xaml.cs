/*
 * Runs a longest-path trace over a project picked from a history list and shows the result as an
 * HTML report in an embedded browser. Window_Loaded copies the saved settings into the controls,
 * and choosing a project enables Calculate and refreshes the selected-task option. calculate
 * writes the control state back into the settings, turns the Calculate button into Cancel and
 * starts a background worker. The worker's DoWork fills cp through LPSettings.Trace,
 * ProgressChanged moves the bar, and RunWorkerCompleted builds the report and restores the button.
 * Links in the report are caught in the Navigating handler and passed to filter, which reads the
 * cp, paths and projectInfo fields left by the last run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Navigation;
using System.Windows.Shapes;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.ComponentModel;
using Microsoft.Win32;

using System.Windows.Controls;
using System.Windows.Navigation;
using System.ComponentModel;
using System.Windows.Media.Animation;
using System.Diagnostics;
using System.Net;

using GALDEVIOCommon;
using GALDEVIOInternal;
using GALDEVIO.Tools.criticalpath;

using GALDEVIOInternal.Objects;
using GALDEVIOInternal.Controls;


using ActiproSoftware.Windows.Controls;
using ActiproSoftware.Windows.Controls.Ribbon;

namespace GALDEVIO.Tools
{
    /// <summary>
    /// Interaction logic for LongestPath.xaml
    /// </summary>
    public partial class LongestPath : Window
    {

        /// <summary>
        /// The same settings object the caller passed in; calculate writes the user's choices back
        /// into it, so they are visible to the caller after a run.
        /// </summary>
        private LongestPathSettings settings;
        /// <summary>
        /// Set to true once UpdateControls receives a selected task; UpdateControls only picks the
        /// third end option while this is set.
        /// </summary>
        private bool haveActiveTask;

        /// <summary>
        /// Filled by the worker through the out parameter of Trace, then read on the UI thread by
        /// the progress, completion, report and filter code.
        /// </summary>
        private CriticalPath cp = null;
        /// <summary>
        /// Taken from cp.CriticalPaths only when the path count is below
        /// CriticalPath.MaxListedPaths; report link numbers index it from 1, so filter subtracts
        /// one.
        /// </summary>
        private List<List<string>> paths = null;
        /// <summary>
        /// A new worker is built on each calculate call, and the handlers are attached to that
        /// instance only.
        /// </summary>
        private BackgroundWorkerEx backgroundWorkerCriticalPathCalculation;
        /// <summary>
        /// Blocks repeated cancel clicks and stops progress output once a cancel has been asked
        /// for.
        /// </summary>
        private bool cancelling;

        /// <summary>
        /// Fetched in calculate from the first project file; the report takes the project name and
        /// DayDuration from it.
        /// </summary>
        ProjectInformation projectInfo;

        private object omissing = System.Reflection.Missing.Value;
        private object otrue = (object)true;
        private object ofalse = (object)false;
        private object missing = System.Type.Missing;

        /// <summary>
        /// Owner is set before InitializeComponent, so the window belongs to the application's main
        /// window.
        /// </summary>
        public LongestPath(LongestPathSettings settings)
        {
            this.settings = settings;


            Owner = Application.Current.MainWindow;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The help button's error handler writes to this log, so it must exist before that
            // handler can run.
            log = new GALDEVIOInternal.SPLog(settings.ApplicationFolder, "cp.log", LogType.Verbose);

            // Print and Copy call script inside the report page, so they stay off until a report
            // has loaded.
            buttonPrint.IsEnabled = false;
            buttonCopyToClipboard.IsEnabled = false;

            checkBoxStep3_1.IsChecked = settings.LongestPathUseBaseline;
            checkBoxStep3_2.IsChecked = settings.LongestPathShowOnePath;

            // Step 1 index 0 means the project start and index 1 means the date in the picker; a
            // bad saved date falls back to now, and any other failure falls back to the project
            // start.
            try
            {
                if (settings.LongestPathUseProjectStart)
                {
                    radioButtonListStep1.SelectedIndex = 0;
                }
                else
                {
                    radioButtonListStep1.SelectedIndex = 1;
                    try
                    {
                        dateTimePickerStep1.Value = settings.LongestPathStartDate;
                    }
                    catch (Exception)
                    {
                        dateTimePickerStep1.Value = DateTime.Now;
                    }
                }
            }
            catch (Exception)
            {
                radioButtonListStep1.SelectedIndex = 0;
            }

            // Step 2 uses the same layout, plus index 2 for the selected task, which
            // UpdateControls enables later.
            try
            {
                if (settings.LongestPathUseProjectEnd)
                {
                    radioButtonListStep2.SelectedIndex = 0;
                }
                else
                {
                    radioButtonListStep2.SelectedIndex = 1;
                    try
                    {
                        dateTimePickerStep2.Value = settings.LongestPathEndDate;
                    }
                    catch (Exception)
                    {
                        dateTimePickerStep2.Value = DateTime.Now;
                    }
                }
            }
            catch (Exception)
            {
                radioButtonListStep2.SelectedIndex = 0;
            }

            haveActiveTask = false;

            // On first run there is no saved history, so an empty list is created before LoadMRU
            // reads its items.
            if (GALDEVIO.Tools.Properties.Settings.Default.LongestPathHistory == null)
                GALDEVIO.Tools.Properties.Settings.Default.LongestPathHistory = new ProjectHistoryList();

            projectHistoryControl.LoadMRU(GALDEVIO.Tools.Properties.Settings.Default.LongestPathHistory.HistoryItems);
            Activate();

            // Syncs the Step 1 enabling and the baseline note with the restored baseline checkbox.
            UpdateUI();
        }

        /// <summary>
        /// Resets the bar and the cancel flag; the wait cursor is restored in the finally block
        /// before calculate runs, so it does not cover the run.
        /// </summary>
        private void buttonCalculate_Click(object sender, RoutedEventArgs e)
        {
            animatedProgressBar1.Value = 0;
            animatedProgressBar1.State = OperationState.Normal;
            try
            {
                Cursor = System.Windows.Input.Cursors.Wait;
                cancelling = false;
            }
            finally
            {
                Cursor = System.Windows.Input.Cursors.Arrow;
            }

            calculate(false);
        }

        /// <summary>
        /// Enables the third Step 2 item only when the provider reports a selected task, and shows
        /// that task's name.
        /// </summary>
        void UpdateControls(IBelrovelTask selectedTask)
        {
            if (selectedTask != null)
            {
                haveActiveTask = true;

                ListBoxItem lbi = radioButtonListStep2.ItemContainerGenerator.ContainerFromIndex(2) as ListBoxItem;
                lbi.IsEnabled = true;

                labelStep2_3.IsEnabled = true;
                labelStep2_Task.IsEnabled = true;
                labelStep2_Task.Content = selectedTask.Name;
            }
            else
            {
                ListBoxItem lbi = radioButtonListStep2.ItemContainerGenerator.ContainerFromIndex(2) as ListBoxItem;
                lbi.IsEnabled = false;

                labelStep2_Task.Content = "(no task selected)";

                labelStep2_3.IsEnabled = false;
                labelStep2_Task.IsEnabled = false;
            }

            buttonSelectedTaskHelp.IsEnabled = true;


            // This runs on every project change and sets index 2 or 0, so a restored date choice
            // (index 1) is replaced here. For example, with a task selected and UseSelectedTask
            // saved, index 2 is chosen; otherwise index 0 is.
            try
            {
                if (haveActiveTask && settings.LongestPathUseSelectedTask)
                {
                    radioButtonListStep2.SelectedIndex = 2;
                }
                else
                {
                    radioButtonListStep2.SelectedIndex = 0;
                }
            }
            catch (Exception)
            {
                radioButtonListStep2.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Handles Cancel while the button is swapped; it acts only when the worker is busy, no
        /// cancellation is pending and no cancel is already in progress.
        /// </summary>
        private void buttonCalculate_ClickCancel(object sender, RoutedEventArgs e)
        {
            if (backgroundWorkerCriticalPathCalculation.IsBusy)
            {
                if (!backgroundWorkerCriticalPathCalculation.CancellationPending)
                {
                    if (cancelling == false)
                    {
                        cancelling = true;

                        GALDEVIOInternal.Globals.Log.WriteLogLine(LogType.Verbose, "Cancel clicked during LongestPath calculation");
                        backgroundWorkerCriticalPathCalculation.StopImmediately();
                    }
                }
            }
        }

        /// <summary>
        /// The run needs a selected project. It saves the control state into settings, checks the
        /// selected-task case, swaps the button and then starts the worker.
        /// </summary>
        public void calculate(Boolean fromProjectToolbar)
        {



            ProjectHistoryItem projectItem = projectHistoryControl.SelectedProject;

            // With no project selected it returns before changing any UI, so the button keeps its
            // Calculate handler.
            if (projectItem == null)
                return;

            backgroundWorkerCriticalPathCalculation = new BackgroundWorkerEx();
            backgroundWorkerCriticalPathCalculation.WorkerReportsProgress = true;
            backgroundWorkerCriticalPathCalculation.WorkerSupportsCancellation = true;
            backgroundWorkerCriticalPathCalculation.DoWork += new DoWorkEventHandler(backgroundWorkerCriticalPathCalculation_DoWork);
            backgroundWorkerCriticalPathCalculation.RunWorkerCompleted
                += new RunWorkerCompletedEventHandler(backgroundWorkerCriticalPathCalculation_RunWorkerCompleted);
            backgroundWorkerCriticalPathCalculation.ProgressChanged
                += new ProgressChangedEventHandler(backgroundWorkerCriticalPathCalculation_ProgressChanged);

            GALDEVIOInternal.Globals.Log.WriteLogLine(LogType.Verbose, "Initializing Worker threads");

            // An indeterminate (null) checkbox counts as unchecked.
            settings.LongestPathUseBaseline = (checkBoxStep3_1.IsChecked.HasValue && checkBoxStep3_1.IsChecked.Value);
            settings.LongestPathShowOnePath = (checkBoxStep3_2.IsChecked.HasValue && checkBoxStep3_2.IsChecked.Value);

            // An empty picker stores the current time instead of a date.
            settings.LongestPathStartDate = dateTimePickerStep1.Value.HasValue ? dateTimePickerStep1.Value.Value : DateTime.Now;
            settings.LongestPathEndDate = dateTimePickerStep2.Value.HasValue ? dateTimePickerStep2.Value.Value : DateTime.Now;

            // Index 0 on either list means the project's own start or end, and index 2 on Step 2
            // means the selected task.
            settings.LongestPathUseProjectStart = (radioButtonListStep1.SelectedIndex == 0) ? true : false;
            settings.LongestPathUseProjectEnd = (radioButtonListStep2.SelectedIndex == 0) ? true : false;
            settings.LongestPathUseSelectedTask = (radioButtonListStep2.SelectedIndex == 2) ? true : false;

            ITaskProvider tp = TaskProviderPluginManager.Instance.GetTaskProviderById(projectHistoryControl.SelectedProject.ToProjectSetItem().TaskProviderId);
            IBelrovelTask activeTask = tp.GetSelectedTask();

            // This check runs before the button swap, so returning here leaves Calculate wired and
            // only explains the problem in the log box.
            if (settings.LongestPathUseSelectedTask == true && activeTask == null)
            {
                textBoxProgress.AppendText("\r\n");
                textBoxProgress.AppendText("End path is a selected task, but there is not a single task selected.  " +
                    "This may be because of previous runs where the entire project is selected.  Please select a single task and try again.");
                textBoxProgress.AppendText("\r\n");
                textBoxProgress.ScrollToEnd();
                return;
            }


            // 5 marks the start; the progress handler later places the bar at 15 plus the share of
            // steps done.
            animatedProgressBar1.Value = 5;

            textBoxProgress.AppendText(DateTime.Now + "\r\n");
            textBoxProgress.AppendText("Calculating . . ." + "\r\n");
            textBoxProgress.ScrollToEnd();

            // Removing with a new delegate works because delegates compare equal when their target
            // and method match; this turns the same button into Cancel.
            buttonCalculate.Click -= new RoutedEventHandler(buttonCalculate_Click);
            buttonCalculate.Click += new RoutedEventHandler(buttonCalculate_ClickCancel);
            buttonCalculate.Content = "Cancel";

            // Only the first project file is used to get the name and day length for the report.
            projectInfo = TaskProviderPluginManager.Instance.GetTaskProviderById(projectItem.TaskProviderId).
                GetProjectInformation(projectItem.ToProjectSetItem().ProjectFiles[0].CreateProjectItemData());

            // The LPSettings object is the worker argument that DoWork unpacks; UseSettingsEndDate
            // is true only for Step 2 index 1.
            backgroundWorkerCriticalPathCalculation.RunWorkerAsync(
                new LPSettings()
                {
                    ProjectItem = projectItem,
                    ApplicationFolder = settings.ApplicationFolder,
                    Settings = settings,
                    UseSettingsEndDate = (radioButtonListStep2.SelectedIndex == 1) ? true : false
                }
            );
        }

        /// <summary>
        /// ProgressPercentage carries the number of steps still remaining, not a percent. With
        /// TotalProcessCount 8, progressAdd is 80/8 = 10; with 3 remaining, 5 are done, so the bar
        /// shows 15 + 50 = 65.
        /// </summary>
        void backgroundWorkerCriticalPathCalculation_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (backgroundWorkerCriticalPathCalculation.CancellationPending == false && cancelling == false)
            {
                double progressStandard = 80;
                int totalSteps = cp.TotalProcessCount;
                double progressAdd = Math.Round(progressStandard / totalSteps, 2);
                int stepsRemaining = e.ProgressPercentage;
                int stepsDone = totalSteps - stepsRemaining;
                double progressGained = stepsDone * progressAdd;
                animatedProgressBar1.Value = 15 + progressGained;

                // The worker's UserState is a status message that is added to the log box.
                textBoxProgress.AppendText(e.UserState.ToString() + "\r\n");
                textBoxProgress.ScrollToEnd();

            }
        }

        /// <summary>
        /// Undoes the swap made in calculate so the next click starts a new run.
        /// </summary>
        private void ResetCalculateButton()
        {
            buttonCalculate.Content = "Calculate";
            buttonCalculate.Click += new RoutedEventHandler(buttonCalculate_Click);
            buttonCalculate.Click -= new RoutedEventHandler(buttonCalculate_ClickCancel);
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns; a result of -1 means the trace failed, and
        /// cp.CalcError is shown instead of a report.
        /// </summary>
        void backgroundWorkerCriticalPathCalculation_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Cancelled == false && backgroundWorkerCriticalPathCalculation.CancellationPending == false)
                {
                    int traceResult = Convert.ToInt32(e.Result);
                    animatedProgressBar1.Value = 100;
                    long totalPaths = cp.TotalPaths;

                    if (traceResult == -1)
                    {
                        textBoxProgress.AppendText("0 paths calculated.\r\n");
                        textBoxProgress.AppendText(cp.CalcError);
                        textBoxProgress.ScrollToEnd();
                        ResetCalculateButton();
                        return;
                    }

                    string multi = "";
                    if (totalPaths != 1)
                        multi = "s";
                    // "{0:#,#}" adds group separators, so 12345 shows as 12,345 under a culture
                    // that uses commas.
                    textBoxProgress.AppendText("Found " + String.Format("{0:#,#}", totalPaths) + " path" + multi + ".\r\n");
                    textBoxProgress.ScrollToEnd();

                    // Large tie sets are not listed; the user is told to rerun with one path only.
                    // An empty file name from buildReport means writing failed, and the old page
                    // and buttons stay as they were.
                    if (totalPaths < CriticalPath.MaxListedPaths)
                    {
                        paths = cp.CriticalPaths;
                        string reportFile = buildReport(settings.LongestPathShowOnePath);
                        if (reportFile.Length > 0)
                        {
                            WebBrowserResults.Source = new Uri(reportFile);
                            buttonPrint.IsEnabled = true;
                            buttonCopyToClipboard.IsEnabled = true;
                        }
                        textBoxProgress.AppendText(DateTime.Now + "\r\n");
                        textBoxProgress.ScrollToEnd();
                    }
                    else
                    {
                        textBoxProgress.AppendText(DateTime.Now + "\r\n");
                        textBoxProgress.ScrollToEnd();

                        string were = "were";
                        if (totalPaths == 1)
                            were = "was";

                        String message = "There " + were + " " + String.Format("{0:#,#}", totalPaths) + " path" + multi +
                            " that were tied for the longest path.\r\n";
                        message = message + "Please recalculate with the \"Show One Path Only\" option checked.";

                        MessageBox.Show(message);
                    }

                }
                else
                {
                    textBoxProgress.AppendText("Cancelled\r\n");
                    textBoxProgress.ScrollToEnd();
                    animatedProgressBar1.Value = 0;
                    WebBrowserResults.Navigate((Uri)null);
                }

                ResetCalculateButton();
            }
            catch (Exception ex)
            {
                textBoxProgress.AppendText("Error encountered\r\n");
                textBoxProgress.ScrollToEnd();
                animatedProgressBar1.Value = 0;
                WebBrowserResults.Navigate((Uri)null);

                ResetCalculateButton();

                // Rethrowing after resetting the progress UI and the Calculate button hands the
                // exception on.
                throw;
            }
        }




        /// <summary>
        /// Runs on the worker thread. Because the field is passed as out, cp is written directly by
        /// Trace, and the int result goes to RunWorkerCompleted as e.Result.
        /// </summary>
        private void backgroundWorkerCriticalPathCalculation_DoWork(object sender, DoWorkEventArgs e)
        {
            LPSettings lpsettings = e.Argument as LPSettings;

            e.Result = lpsettings.Trace(backgroundWorkerCriticalPathCalculation, out cp);
        }


        /// <summary>
        /// A public entry that starts the same run with fromProjectToolbar set to true.
        /// </summary>
        public void calculateToTask()
        {
            calculate(true);
        }



        /// <summary>
        /// Builds the report page and returns the written file's path, or "" if it could not be
        /// saved. It reads projectInfo, paths and cp, so it only works after a finished run.
        /// </summary>
        private string buildReport(bool showOnePath)
        {
            StringBuilder sw = new StringBuilder();
            string formattedDate = DateTime.Now.ToShortDateString() + ' ' + DateTime.Now.ToShortTimeString();

            // The head defines printPage and copy_to_clipboard, which the Print and Copy buttons
            // call by name through InvokeScript; the saved-from-url comment makes the browser
            // treat the local file as internet-zone content.
            sw.AppendLine(
@"<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.0 Transitional//EN"" ""http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"">
<head>
<meta http-equiv=""Content-Type"" content=""text/html; charset=utf-8"" />
<title>Belrovel Project Analyzer - Trace Tool</title>
<script type=""text/javascript""> 
function printPage() { window.print(); } 
function copy_to_clipboard() 
{ 
document.execCommand(""SelectAll"") 
document.execCommand(""Copy"") 
document.execCommand(""Unselect"") 
} 
</script> 
<style type=""text/css""> 
<!-- 
body  {font: 80% Verdana, Arial, Helvetica, sans-serif; background: white; margin: 0; padding: 0; text-align: center; color: #000000;}
.twoColElsLtHdr #container { width: 51em; background: #FFFFFF; margin: 0 auto; border: 1px solid #000000; text-align: left;} 
.twoColElsLtHdr #header { background: #DDDDDD; padding: 0 10px; } 
.twoColElsLtHdr #header h1 { margin: 0; padding: 10px 0; }
.twoColElsLtHdr #mainContent {margin: 0 1em 0 1em; } 
--> 
</style>
<!-- saved from url=(0014)about:internet -->
</head>
<body class=""twoColElsLtHdr"">
<div id=""container"">
 <div id=""header""><h1>Trace Tool</h1></div>
<div id=""mainContent"">"

            );

            sw.AppendLine("<h2>Results</h2>");
            // Project and task values go through htmlText so that markup characters in names
            // cannot break the page.
            sw.AppendLine("<p>Date: <strong>" + formattedDate + "</strong><br />Project: <strong>" + htmlText(projectInfo.ProjectName) + "</strong></p>");
            // This count is the full list size, even when only the first path is shown.
            sw.AppendLine("<p>Paths Found: <strong>" + paths.Count + "</strong>");
            sw.AppendLine("<br />Duration of Longest Path: <strong>" + cp.LongestPathLengthInDays.ToString("f2") + "</strong>");

            if (showOnePath)
                sw.AppendLine("<p>(Only showing first path)");
            sw.AppendLine("</p>");

            // Path numbers start at 1 and match the number embedded in each link, which filter
            // turns back into a list index.
            int pathNumber = 1;

            foreach (List<string> path in paths)
            {
                List<IBelrovelTask> taskList = cp.taskListFromPath(path);

                string plural = "";
                if (taskList.Count != 1)
                    plural = "s";

                // Each link is "data:text/html;charset=utf-8," plus the path number; that prefix
                // is 29 characters, which is the offset the Navigating handler cuts at. Paths with
                // no tasks get plain text and no link.
                if (taskList.Count > 0)
                    sw.AppendLine("<p><strong>Path #" + pathNumber + ":</strong>  " +
                        "<a href=\"data:text/html;charset=utf-8," + pathNumber + "\">" + taskList.Count + " task" + plural + "</a></p>");
                else
                    sw.AppendLine("<p><strong>Path #" + pathNumber + ":</strong>  " +
                        "" + taskList.Count + " task" + plural + "</p>");

                sw.AppendLine("<table width=\"95%\" border=\"1\" cellspacing=\"0\" cellpadding=\"4\">");

                sw.AppendLine("<tr>");
                sw.AppendLine("<td><strong>Project</strong></td>");
                sw.AppendLine("<td><strong>ID</strong></td>");
                sw.AppendLine("<td><strong>UID</strong></td>");
                sw.AppendLine("<td><strong>Name</strong></td>");
                sw.AppendLine("<td><strong>Duration</strong></td>");
                sw.AppendLine("</tr>");




                // Each task's value from cp.getDuration is divided by the day length and then by
                // 60. For example, 28800 with DayDuration 480 gives 28800 / 480 / 60 = 1.00.
                double daylen = projectInfo.DayDuration;
                double totalDur = 0;
                foreach (IBelrovelTask task in taskList)
                {
                    double val = cp.getDuration(task.UniqueID.ToString());
                    val = val / daylen / 60;
                    sw.AppendLine("<tr>");
                    sw.AppendLine("<td>" + htmlText(task.Project) + "</td>");
                    sw.AppendLine("<td>" + htmlText(task.ID) + "</td>");
                    sw.AppendLine("<td>" + htmlText(task.UniqueID) + "</td>");
                    sw.AppendLine("<td>" + htmlText(task.Name) + "</td>");
                    sw.AppendLine("<td>" + val.ToString("n2") + "</td>");
                    sw.AppendLine("</tr>");
                    totalDur += val;
                }

                sw.AppendLine("</table>");

                // With one path only, the loop stops after the first table.
                if (showOnePath)
                    break;
                else
                    pathNumber++;
            }//foreach

            sw.AppendLine("<br/>");
            sw.AppendLine("</div>");
            sw.AppendLine("</div>");
            sw.AppendLine("</BODY>");
            sw.AppendLine("</HTML>");

            return writeFile(sw.ToString(), settings.ApplicationFolder, settings.ApplicationTitle);
        }



        /// <summary>
        /// Convert.ToString turns null into an empty string, and HtmlEncode escapes characters such
        /// as &lt; &gt; &amp; and quotes.
        /// </summary>
        private static string htmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        /// <summary>
        /// Writes to a fixed longestpath.html in the data folder, replacing it on each run. On an
        /// open or write failure it shows a message and returns "", and the finally block closes
        /// the writer before that return.
        /// </summary>
        private static string writeFile(string html, string dataFolder, string appTitle)
        {
            TextWriter tw;

            string filename = dataFolder + "\\longestpath.html";

            try
            {
                tw = new StreamWriter(filename);
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("Could not create or open the trace results file.", appTitle);
                return "";
            }

            try
            {
                tw.WriteLine(html);
            }
            catch (Exception)
            {
                System.Windows.MessageBox.Show("Could not write to the trace results file.", appTitle);
                return "";
            }
            finally
            {
                tw.Close();
            }

            return filename;
        }





        private GALDEVIOInternal.SPLog log = null;




        /// <summary>
        /// Help errors are only logged, not shown; log is set in Window_Loaded.
        /// </summary>
        private void ButtonHelp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string helpFile = Win32Helper.GetLocalPath("help\\tools\\longestpath\\default.htm");
                System.Windows.Forms.Help.ShowHelp(null, helpFile);
            }
            catch (System.Exception ex)
            {
                log.WriteLogLine(GALDEVIOInternal.LogType.Error, "Exception in ButtonHelp_Click");
                log.WriteLogLine(GALDEVIOInternal.LogType.Error, ex.Message);
                log.WriteLogLine(GALDEVIOInternal.LogType.Error, ex.StackTrace);
            }
        }

        /// <summary>
        /// A null Uri passes, so Navigate(null) can clear the page. Other targets are cancelled
        /// unless they are data links or .html files, so the report loads and other links do not.
        /// </summary>
        private void WebBrowserResults_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            if (e.Uri == null)
            {
                e.Cancel = false;
                return;
            }

            string s = e.Uri.OriginalString;

            if (!s.StartsWith("data") && !s.EndsWith(".html"))
            {
                e.Cancel = true;
            }

            if (!s.StartsWith("data"))
                return;

            // Removes the 29-character data prefix written by buildReport, leaving the path
            // number; Int32.Parse throws if anything else follows.
            string pathNumberText = s.Substring(29);
            int pathNum = Int32.Parse(pathNumberText);

            this.filter(pathNum);
            // Filtering happens instead of navigation, so the report stays on screen.
            e.Cancel = true;
        }



        /// <summary>
        /// Gets the UniqueIDs of the tasks on the chosen path and asks the selected project's task
        /// provider to filter its tasks to them.
        /// </summary>
        private void filter(int pathNum)
        {

            Cursor = System.Windows.Input.Cursors.Wait;
            List<ErrorTasks> errorList = new List<ErrorTasks>();

            List<string> path = paths[pathNum - 1];
            List<string> allIDsInPath = cp.taskListFromPath(path).Select(p => p.UniqueID).ToList();

            ITaskProvider tp = TaskProviderPluginManager.Instance.GetTaskProviderById(projectHistoryControl.SelectedProject.TaskProviderId);

            tp.PerformFilterOnTasks(allIDsInPath);


            Cursor = System.Windows.Input.Cursors.Arrow;


        }



        /// <summary>
        /// Calls the printPage function defined in the report head.
        /// </summary>
        private void buttonPrint_Click(object sender, RoutedEventArgs e)
        {
            WebBrowserResults.InvokeScript("printPage");
        }











        /// <summary>
        /// Calls the copy_to_clipboard script, which selects the whole page, copies it and clears
        /// the selection.
        /// </summary>
        private void buttonCopyToClipboard_Click(object sender, RoutedEventArgs e)
        {
            WebBrowserResults.InvokeScript("copy_to_clipboard");
        }


        /// <summary>
        /// Saves the current history list so the next Window_Loaded can load it again.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GALDEVIO.Tools.Properties.Settings.Default.LongestPathHistory = new GALDEVIO.Tools.ProjectHistoryList()
            {
                HistoryItems = projectHistoryControl.GetMRU()
            };

            GALDEVIO.Tools.Properties.Settings.Default.Save();
        }



        /// <summary>
        /// StaysOpen is false, so the popup closes when the user clicks outside it.
        /// </summary>
        private void buttonSelectedTaskHelp_Click(object sender, RoutedEventArgs e)
        {
            popupSelectedTaskHelp.Placement = PlacementMode.Relative;
            popupSelectedTaskHelp.PlacementTarget = buttonSelectedTaskHelp;
            popupSelectedTaskHelp.IsOpen = true;
            popupSelectedTaskHelp.StaysOpen = false;
        }

        private void buttonWhatHelpClose_Click(object sender, RoutedEventArgs e)
        {
            popupSelectedTaskHelp.IsOpen = false;
        }


        /// <summary>
        /// Calculate is enabled only while a project is selected, and the provider's current task
        /// sets the Step 2 options.
        /// </summary>
        void projectHistoryControl_SelectedItemChanged(object sender, EventArgs e)
        {
            buttonCalculate.IsEnabled = projectHistoryControl.SelectedProject != null;

            if (projectHistoryControl.SelectedProject != null)
            {
                ITaskProvider tp = TaskProviderPluginManager.Instance.GetTaskProviderById(projectHistoryControl.SelectedProject.ToProjectSetItem().TaskProviderId);
                IBelrovelTask activeTask = tp.GetSelectedTask();
                UpdateControls(activeTask);
            }
            else
            {
                UpdateControls(null);
            }
        }

        private void checkBoxStep3_1_Checked(object sender, RoutedEventArgs e)
        {
            UpdateUI();
        }

        private void checkBoxStep3_1_Unchecked(object sender, RoutedEventArgs e)
        {
            UpdateUI();
        }

        /// <summary>
        /// When the baseline is used, the Step 1 choice is locked and a note is shown; Hidden keeps
        /// the note's layout space. An indeterminate checkbox also locks Step 1, because null ==
        /// false is false.
        /// </summary>
        private void UpdateUI()
        {
            radioButtonListStep1.IsEnabled = checkBoxStep3_1.IsChecked == false;

            textBlockUsingBaselineValues.Visibility = (checkBoxStep3_1.IsChecked ?? false)
                ? Visibility.Visible : Visibility.Hidden;
        }









    }
}
