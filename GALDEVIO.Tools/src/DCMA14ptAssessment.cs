/*
 * Runs a 14-point schedule assessment on a project picked from a history list and shows the result
 * as an HTML report in an embedded browser. Window_Loaded restores saved options, and
 * BuildLOEFields fills the LOE field and filter lists from the selected project's task provider.
 * buttonAnalyze_Click packs the dialog's choices into a DCMASettings, turns the Analyze button
 * into a Cancel button and starts a BackgroundWorkerEx, whose DoWork stores a DCMAToolOld in the
 * shared dcmaTool field. RunWorkerCompleted restores the button and calls DisplayResults, which
 * writes the report file from dcmaTool's scores and task dictionaries.
 * WebBrowserResults_Navigating catches the report's filter links and sends the flagged task keys
 * back to the provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Navigation;
using System.Windows.Threading;
using GALDEVIOCommon;
using GALDEVIOInternal;
using GALDEVIOInternal.Controls;
using GALDEVIOInternal.Objects;
using GALDEVIO.Tools.dcma;

namespace GALDEVIO.Tools
{
    /// <summary>
    /// Interaction logic for DCMA14ptAssessment.xaml
    /// </summary>
    public partial class DCMA14ptAssessment : Window
    {
        /// <summary>
        /// File log named 14pt.log in appDataFolder. It is created in Window_Loaded, so it is null
        /// until the window has loaded. The help and navigation handlers write to it, while the
        /// analysis run and its completion write to Globals.Log instead.
        /// </summary>
        private SPLog log;
        /// <summary>
        /// Holds the tool from the most recent run. It is assigned on the worker thread in
        /// backgroundWorker_DoWork and replaced on every run. It is read on the UI thread by
        /// RunWorkerCompleted, DisplayResults and the navigation handler, which takes the keys of
        /// its task dictionaries as the unique IDs to filter on.
        /// </summary>
        private DCMAToolOld dcmaTool;
        /// <summary>
        /// Folder that holds the log, the generated 14ptAssessment.html report and the CPLI help
        /// PDF. It is also handed to the analysis as DCMASettings.ApplicationFolder.
        /// </summary>
        private string appDataFolder;
        private string appName;
        /// <summary>
        /// A new worker is created on every Analyze click. The cancel and progress handlers query
        /// this field, so they always see the worker of the run that is current.
        /// </summary>
        private BackgroundWorkerEx backgroundWorker;
        /// <summary>
        /// Set once the user asks to cancel and cleared at the start of each Analyze. It keeps a
        /// second Cancel click from calling StopImmediately again, and it makes the progress
        /// handler drop any updates that arrive afterwards.
        /// </summary>
        private bool cancelling;
        /// <summary>
        /// Id of the task provider whose fields and filters are loaded into the LOE combo boxes. It
        /// starts empty, so the first project that is selected always triggers a load. The
        /// navigation handler also uses it to find the provider to filter in.
        /// </summary>
        private String lastProviderId = "";

        public DCMA14ptAssessment(string appDataFolder, string appName)
        {
            // Only the folder and name are stored here. Settings, the log and the project list are
            // not touched until Window_Loaded, which runs after InitializeComponent has created
            // the named controls.
            this.appDataFolder = appDataFolder;
            this.appName = appName;
            Owner = Application.Current.MainWindow;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            log = new SPLog(appDataFolder, "14pt.log", LogType.Verbose);

            // Print and Copy stay disabled until DisplayResults has written a report, because both
            // buttons call script functions that exist only inside that generated page.
            buttonPrint.IsEnabled = false;
            buttonCopyToClipboard.IsEnabled = false;

            // Not Identified is the starting LOE mode. It is checked before BuildLOEFields runs,
            // so the UpdateControls call inside BuildLOEFields disables all three LOE combo boxes.
            radioButtonLOENotIdentified.IsChecked = true;

            // On a first run the history setting may never have been saved and can be null.
            // Creating an empty ProjectHistoryList gives LoadMRU a list to read instead of a null
            // reference.
            if (GALDEVIO.Tools.Properties.Settings.Default.DCMAHistory == null)
            {
                GALDEVIO.Tools.Properties.Settings.Default.DCMAHistory = new ProjectHistoryList();
            }

            this.projectHistoryControl.LoadMRU(GALDEVIO.Tools.Properties.Settings.Default.DCMAHistory.HistoryItems);
            // Every change of selection re-evaluates whether Analyze is usable and reloads the LOE
            // lists when the selected project uses a different provider.
            this.projectHistoryControl.SelectedItemChanged += new EventHandler<EventArgs>(projectHistoryControl_SelectedItemChanged);

            this.checkBoxAutoCalculateCPLI.IsChecked = GALDEVIO.Tools.Properties.Settings.Default.DCMAAutoCalcCPLI;
            this.checkboxIgnoreConstraints.IsChecked = GALDEVIO.Tools.Properties.Settings.Default.IgnoreConstraints;

            // Runs once for whatever selection the history control holds after LoadMRU, so the LOE
            // radios and lists match that project before the user changes anything.
            BuildLOEFields();

            Activate();
        }

        void projectHistoryControl_SelectedItemChanged(object sender, EventArgs e)
        {
            // Analyze is enabled only while a project is selected. With no selection,
            // buttonAnalyze_Click would build settings with a null ProjectItem.
            buttonAnalyze.IsEnabled = (projectHistoryControl.SelectedProject != null);
            BuildLOEFields();
        }

        private void BuildLOEFields()
        {
            // The combo boxes are enabled or disabled first, according to the checked LOE radio.
            // After that, three of the LOE radios are enabled only while a project is selected.
            // radioButtonLOEFilter is not part of that step; it is changed only below, when the
            // provider cannot run filters.
            UpdateControls();

            bool hasSelectedProject = (this.projectHistoryControl.SelectedProject != null);

            radioButtonLOECustomFlag.IsEnabled = hasSelectedProject;
            radioButtonLOENotIdentified.IsEnabled = hasSelectedProject;
            radioButtonLOECustomTextField.IsEnabled = hasSelectedProject;

            // The lists are rebuilt only when the selected project's provider Id differs from the
            // one loaded last. Example: select project A and then project B, both with the same
            // TaskProviderId. The second selection skips this block, so the lists and the user's
            // picks in them are kept.
            if (hasSelectedProject && lastProviderId != this.projectHistoryControl.SelectedProject.TaskProviderId)
            {
                ITaskProvider taskProvider = TaskProviderPluginManager.Instance.GetTaskProviderById(this.projectHistoryControl.SelectedProject.TaskProviderId);

                // Records the Id reported by the provider itself rather than the project's stored
                // value. The next comparison above and the navigation handler's provider lookup
                // both depend on this field.
                lastProviderId = taskProvider.Id;

                if (taskProvider.CanRunFilter)
                {
                    // Filter names come from the first project file of the selected set. First()
                    // throws an InvalidOperationException if the set contains no files.
                    this.comboBoxLOEFilterName.ItemsSource = taskProvider.GetFilterList(projectHistoryControl.SelectedProject.ToProjectSetItem().ProjectFiles.First().CreateProjectItemData());
                }
                else
                {
                    radioButtonLOEFilter.IsEnabled = false;
                    this.comboBoxLOEFilterName.ItemsSource = null;
                    this.comboBoxLOEFilterName.IsEnabled = false;
                }

                // Only custom fields whose input type is String are offered for the text-field
                // mode, and only Boolean ones for the flag mode. buttonAnalyze_Click reads the
                // selected item of whichever combo matches the checked radio as a
                // CriteriaFieldDefinition.
                this.comboBoxLOETextFieldName.ItemsSource = taskProvider.GetCustomFields()
                    .Where(p => p.InputType == CriteriaInputType.String);

                this.comboBoxLOEFlagField.ItemsSource = taskProvider.GetCustomFields()
                    .Where(p => p.InputType == CriteriaInputType.Boolean);
            }
        }

        private void UpdateControls()
        {
            // Exactly one combo box is enabled: the one tied to the checked LOE radio, and none
            // for Not Identified. If no radio is checked, no branch runs and the combo boxes keep
            // their current state.
            if ((radioButtonLOENotIdentified.IsChecked ?? false) == true)
            {
                comboBoxLOEFlagField.IsEnabled = false;
                comboBoxLOETextFieldName.IsEnabled = false;
                comboBoxLOEFilterName.IsEnabled = false;
            }
            else if ((radioButtonLOECustomFlag.IsChecked ?? false) == true)
            {
                comboBoxLOEFlagField.IsEnabled = true;
                comboBoxLOETextFieldName.IsEnabled = false;
                comboBoxLOEFilterName.IsEnabled = false;
            }
            else if ((radioButtonLOECustomTextField.IsChecked ?? false) == true)
            {
                comboBoxLOEFlagField.IsEnabled = false;
                comboBoxLOETextFieldName.IsEnabled = true;
                comboBoxLOEFilterName.IsEnabled = false;
            }
            else if ((radioButtonLOEFilter.IsChecked ?? false) == true)
            {
                comboBoxLOEFlagField.IsEnabled = false;
                comboBoxLOETextFieldName.IsEnabled = false;
                comboBoxLOEFilterName.IsEnabled = true;
            }
        }

        private void buttonAnalyze_Click(object sender, RoutedEventArgs e)
        {
            // The cancel flag and the progress bar are reset before anything is validated, so a
            // run never starts with a cancel state left over from the previous run.
            cancelling = false;
            animatedProgressBar1.IsEnabled = true;
            animatedProgressBar1.Value = 0;

            try
            {
                // The wait cursor covers only the setup of the run. The finally block restores the
                // arrow as soon as the worker has been started, or after the early return, not
                // when the analysis finishes.
                Cursor = Cursors.Wait;

                MappingRelationship loeMappingRelationship = GetRelationshipMapping();

                // The text value is always read, and the filter name whenever the filter combo has
                // a selection, whatever LOE mode is checked. Only loeFieldDefinition depends on
                // the checked radio. With the text-field mode it is the text combo's item, with
                // the flag mode the flag combo's item, otherwise null.
                string loeFieldValue = textBoxLOETextFieldValue.Text;
                CriteriaFieldDefinition loeFieldDefinition = null;
                string filterName = "";

                if (comboBoxLOEFilterName.SelectedItem != null)
                {
                    filterName = comboBoxLOEFilterName.SelectedItem.ToString();
                }

                if ((radioButtonLOECustomTextField.IsChecked ?? false) == true)
                {
                    // The 'as' cast yields null when nothing is selected. The Checked handlers at
                    // the end of the class select the first item so that a field is normally set
                    // when that mode is chosen.
                    loeFieldDefinition = comboBoxLOETextFieldName.SelectedItem as CriteriaFieldDefinition;
                }

                if ((radioButtonLOECustomFlag.IsChecked ?? false) == true)
                {
                    loeFieldDefinition = comboBoxLOEFlagField.SelectedItem as CriteriaFieldDefinition;
                }

                // Three planning-period cases. With none checked, the result is NoPlanningPeriod
                // with end date MaxValue. The DDP radio gives SixMonthsFromStatus and leaves the
                // end date at MaxValue. The date-range radio gives CustomDateRange with the
                // picker's date, or MaxValue if the picker is empty.
                DetailPlanningPeriod planningPeriod = DetailPlanningPeriod.NoPlanningPeriod;
                DateTime detailPeriodEndDate = DateTime.MaxValue;

                bool autoCalculateCPLI = this.checkBoxAutoCalculateCPLI.IsChecked == true;
                bool ignoreConstraints = this.checkboxIgnoreConstraints.IsChecked == true;

                if ((radioButtonDDP.IsChecked ?? false) == true)
                {
                    planningPeriod = DetailPlanningPeriod.SixMonthsFromStatus;
                }

                if ((radioButtonDateRange.IsChecked ?? false) == true)
                {
                    planningPeriod = DetailPlanningPeriod.CustomDateRange;
                    detailPeriodEndDate = dateTimePickerDPPTo.Value ?? DateTime.MaxValue;
                }

                // Each run gets a fresh worker, so each handler is attached exactly once to the
                // worker that is running. Progress reporting and cancellation support are switched
                // on for the progress and Cancel handlers below.
                backgroundWorker = new BackgroundWorkerEx();
                backgroundWorker.WorkerReportsProgress = true;
                backgroundWorker.WorkerSupportsCancellation = true;
                backgroundWorker.DoWork += new DoWorkEventHandler(backgroundWorker_DoWork);
                backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
                backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorker_ProgressChanged);

                // The null-conditional call leaves ProjectItem null instead of throwing when no
                // project is selected. The check a few lines further down relies on this.
                var settings = new DCMASettings
                {
                    ProjectItem = projectHistoryControl.SelectedProject?.ToProjectSetItem(),
                    ApplicationFolder = appDataFolder,
                    LOEMappingRelationship = loeMappingRelationship,
                    LOEFieldDefinition = loeFieldDefinition,
                    LOEFieldValue = loeFieldValue,
                    LOEFilterName = filterName,
                    PlanningPeriod = planningPeriod,
                    DetailPeriodEndDate = detailPeriodEndDate,
                    AutoCalculateCPLI = autoCalculateCPLI,
                    IgnoreConstraints = ignoreConstraints
                };

                Globals.Log.WriteLogLine(LogType.Verbose, "Beginning 14 pt assessment with the following project settings:");

                // ProjectItem is null when no project is picked. The run stops here, before the
                // button is switched to Cancel, so the Analyze button stays usable.
                if (settings.ProjectItem == null)
                {
                    labelStatusUpdate.Content = "ERROR: UNABLE TO LOAD SPECIFIED PROJECT";
                    return;
                }

                Globals.Log.WriteLogLine(LogType.Verbose, "Name: " + settings.ProjectItem.Name);
                Globals.Log.WriteLogLine(LogType.Verbose, "Description: " + settings.ProjectItem.Description);
                Globals.Log.WriteLogLine(LogType.Verbose, "Set Type: " + settings.ProjectItem.SetType);
                Globals.Log.WriteLogLine(LogType.Verbose, "Task Provider ID: " + settings.ProjectItem.TaskProviderId);

                // The same button becomes Cancel while the worker runs. The old handler is removed
                // before the new one is added, so only one handler is attached at a time.
                // backgroundWorker_RunWorkerCompleted swaps them back in the reverse way.
                buttonAnalyze.Click -= buttonAnalyze_Click;
                buttonAnalyze.Click += buttonAnalyzeCancel_Click;
                buttonAnalyze.Content = "Cancel";
                labelStatusUpdate.Content = "";

                // The settings travel as the worker argument, so DoWork reads them from
                // e.Argument. It does not touch any control, which would be on the UI thread.
                backgroundWorker.RunWorkerAsync(settings);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// This maps the checked LOE radio button to a relationship. Later checks override earlier
        /// ones, and with none checked the result is NotIdentified.
        /// </summary>
        private MappingRelationship GetRelationshipMapping()
        {
            MappingRelationship result = MappingRelationship.NotIdentified;

            if ((radioButtonLOENotIdentified.IsChecked ?? false) == true)
            {
                result = MappingRelationship.NotIdentified;
            }

            if ((radioButtonLOEFilter.IsChecked ?? false) == true)
            {
                result = MappingRelationship.Filter;
            }

            if ((radioButtonLOECustomFlag.IsChecked ?? false) == true)
            {
                result = MappingRelationship.FlagField;
            }

            if ((radioButtonLOECustomTextField.IsChecked ?? false) == true)
            {
                result = MappingRelationship.TextField;
            }

            return result;
        }

        private void buttonAnalyzeCancel_Click(object sender, RoutedEventArgs e)
        {
            // This only acts while the worker is busy and no cancel has already been requested.
            // The cancelling flag is set before StopImmediately is called, so progress events that
            // arrive after the click are ignored by backgroundWorker_ProgressChanged.
            if (backgroundWorker.IsBusy)
            {
                if (!backgroundWorker.CancellationPending && !cancelling)
                {
                    cancelling = true;
                    backgroundWorker.StopImmediately();
                }
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Updates are dropped once a cancel is pending or the worker has stopped, so a late
            // message cannot overwrite the status.
            if (!backgroundWorker.CancellationPending &&
                !cancelling &&
                backgroundWorker.IsBusy)
            {
                // A percentage of 0 is skipped, so a status-only report leaves the bar where it
                // was.
                if (e.ProgressPercentage > 0)
                {
                    animatedProgressBar1.Value = e.ProgressPercentage;
                }

                // Any non-null UserState is both logged at Info level and shown as the status
                // text.
                if (e.UserState != null)
                {
                    Globals.Log.WriteLogLine(LogType.Info, e.UserState.ToString());
                    labelStatusUpdate.Content = e.UserState;
                }
            }
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                Cursor = Cursors.Wait;

                // An exception from the worker, then LastError, is checked before e.Cancelled or
                // e.Result, so an error wins over a cancel. dcmaTool is assigned in DoWork on the
                // worker thread and read here on the UI thread after the run has finished.
                if (e.Error != null)
                {
                    labelStatusUpdate.Content = "ERROR: " + e.Error.Message;
                    Globals.Log.WriteLogLine(LogType.Error, e.Error.ToFormattedExceptionString());
                    // Navigating to a null Uri clears the browser. WebBrowserResults_Navigating
                    // lets a null Uri through, so the old report is not left on screen after a
                    // failed or cancelled run.
                    WebBrowserResults.Navigate((Uri)null);
                }
                else if (dcmaTool.LastError.Length > 0)
                {
                    labelStatusUpdate.Content = "ERROR: " + dcmaTool.LastError;
                    Globals.Log.WriteLogLine(LogType.Error, dcmaTool.LastError);
                    WebBrowserResults.Navigate((Uri)null);
                }
                else
                {
                    Globals.Log.WriteLogLine(LogType.Info, "Analysis Completed");

                    if (!e.Cancelled)
                    {
                        labelStatusUpdate.Content = "Analysis Completed.";
                        // e.Result is the value that dcmaTool.calculate() returned in DoWork.
                        // Convert.ToBoolean turns a null result into false, and
                        // DisplayResults(false) then renders only the report details and the
                        // tool's messages, without the 14 metric sections.
                        bool haveData = Convert.ToBoolean(e.Result);

                        DisplayResults(haveData);
                    }
                    else
                    {
                        labelStatusUpdate.Content = "Analysis Cancelled.";
                        WebBrowserResults.Navigate((Uri)null);
                    }
                }
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

            // Runs after the finally block whatever the outcome, whether error, LastError, cancel
            // or success. It restores the Analyze handler and caption, and it sets the progress
            // bar to full and then disables it.
            buttonAnalyze.Click += buttonAnalyze_Click;
            buttonAnalyze.Click -= buttonAnalyzeCancel_Click;
            buttonAnalyze.Content = "Analyze";
            animatedProgressBar1.Value = 100;
            animatedProgressBar1.IsEnabled = false;
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // get options from dialog, then pass in so that we can run this in a different thread
            // while allowing UI to remain active.

            DCMASettings settings = e.Argument as DCMASettings;

            // The field is assigned before calculate runs. If calculate throws, the exception
            // reaches RunWorkerCompleted as e.Error, and that branch does not read dcmaTool.
            dcmaTool = new DCMAToolOld(settings, backgroundWorker);

            // The tool gets the worker instance; any progress it reports through it is raised in
            // backgroundWorker_ProgressChanged on the UI thread. The returned value is the
            // haveData flag that RunWorkerCompleted passes to DisplayResults.
            e.Result = dcmaTool.calculate();
        }

        private void DisplayResults(bool haveData)
        {
            // With no tool there is nothing to render, so the method logs and leaves the browser
            // and the Print and Copy buttons as they were.
            if (dcmaTool == null)
            {
                Globals.Log.WriteLogLine(LogType.Info, "dcmalTool == null.");
                return;
            }

            Globals.Log.WriteLogLine(LogType.Info, "Total tasks: " + dcmaTool.numTotalTasks());

            // The whole page is built in memory as one string and written to a file only at the
            // end. A failure while building it therefore leaves the previous report file in place.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
            sb.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
            sb.AppendLine("<head>");
            sb.AppendLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
            sb.AppendLine("<title>Belrovel Project Analyzer - 14 Point Assessment</title>");

            // printPage and copy_to_clipboard are called by name from buttonPrint_Click and
            // buttonCopyToClipboard_Click through InvokeScript. Renaming one of them means
            // renaming the matching InvokeScript argument as well.
            sb.AppendLine("<script type=\"text/javascript\"> ");
            sb.AppendLine("function printPage() { window.print(); } ");
            sb.AppendLine("function copy_to_clipboard() ");
            sb.AppendLine("{ ");
            sb.AppendLine("document.execCommand(\"SelectAll\") ");
            sb.AppendLine("document.execCommand(\"Copy\") ");
            sb.AppendLine("document.execCommand(\"Unselect\") ");
            sb.AppendLine("} ");
            sb.AppendLine("</script> ");

            sb.AppendLine("<style type=\"text/css\"> ");
            sb.AppendLine("<!-- ");
            sb.AppendLine("body  {font: 80% Verdana, Arial, Helvetica, sans-serif; background: white; margin: 0; padding: 0; text-align: center; color: #000000;}");
            sb.AppendLine(".twoColElsLtHdr #container { width: 60em; background: #FFFFFF; margin: 0 auto; border: 1px solid #000000; text-align: left;} ");
            sb.AppendLine(".twoColElsLtHdr #header { background: #DDDDDD; padding: 0 10px; } ");
            sb.AppendLine(".twoColElsLtHdr #header h1 { margin: 0; padding: 10px 0; }");
            sb.AppendLine(".twoColElsLtHdr #sidebar1 {	float: left; width: 18em; background: #EBEBEB; padding: 15px 0; }");
            sb.AppendLine(".twoColElsLtHdr #sidebar1 h3, .twoColElsLtHdr #sidebar1 p {	margin-left: 10px; margin-right: 10px;}");
            sb.AppendLine(".twoColElsLtHdr #mainContent {margin: 0 1.5em 0 19em; } ");
            sb.AppendLine(".twoColElsLtHdr #footer { padding: 0 10px; background:#DDDDDD;} ");
            sb.AppendLine(".twoColElsLtHdr #footer p {	margin: 0; padding: 10px 0; }");
            sb.AppendLine(".fltrt { float: right;	margin-left: 8px;}");
            sb.AppendLine(".fltlft { float: left;	margin-right: 8px;}");
            sb.AppendLine(".clearfloat { clear:both; height:0; font-size: 1px; line-height: 0px;}");
            sb.AppendLine(".style1 {color: #FF0000;font-weight: bold;}");
            sb.AppendLine(".style2 {color: #990000}");
            sb.AppendLine(".noncompliant {color: red; font-weight: bold; }");
            sb.AppendLine(".compliant {color: DarkGreen; font-weight: bold; }");
            sb.AppendLine("--> ");
            sb.AppendLine("</style>");
            // The mark-of-the-web comment makes the browser control load the local file with
            // internet-zone rules instead of local-machine rules, which lets the page's script run
            // in the embedded browser.
            sb.AppendLine("<!-- saved from url=(0014)about:internet -->");
            sb.AppendLine("</head>");
            sb.AppendLine("<body class=\"twoColElsLtHdr\">");
            sb.AppendLine("<div id=\"container\">");
            sb.AppendLine(" <div id=\"header\"><h1>14 Point Assessment</h1></div>");
            sb.AppendLine("<div id=\"sidebar1\"><h3>Contents</h3>");
            sb.AppendLine("<p>Report Details</p>");
            // The contents links appear only when there is data. Their href targets match the a
            // name anchors written before each numbered section below.
            if (haveData)
            {
                sb.AppendLine("<p>1: <a href=\"#ml\">Missing Logic</a> </p>");
                sb.AppendLine("<p>2: <a href=\"#haveleads\">Have Leads (Negative Lags)</a></p>");
                sb.AppendLine("<p>3: <a href=\"#havelags\">Have Lags</a></p>");
                sb.AppendLine("<p>4: <a href=\"#reltypes\">Relationship Types</a></p>");
                sb.AppendLine("<p>5: <a href=\"#hc\">Hard Constraints</a></p>");
                sb.AppendLine("<p>6: <a href=\"#hf\">High Float</a></p>");
                sb.AppendLine("<p>7: <a href=\"#nf\">Negative Float</a></p>");
                sb.AppendLine("<p>8: <a href=\"#hd\">High Duration</a></p>");
                sb.AppendLine("<p>9: <a href=\"#id\">Invalid Dates</a></p>");
                sb.AppendLine("<p>10: <a href=\"#nar\">No Assigned Resources</a></p>");
                sb.AppendLine("<p>11: <a href=\"#mt\">Missed Tasks</a></p>");
                sb.AppendLine("<p>12: <a href=\"#cpt\">Critical Path Test</a></p>");
                sb.AppendLine("<p>13: <a href=\"#cpli\">Critical Path Length Index</a></p>");
                sb.AppendLine("<p>14: <a href=\"#bei\">Baseline Execution Index</a></p>");
            }

            sb.AppendLine("</div>");
            sb.AppendLine("<div id=\"mainContent\">");

            sb.AppendLine("<h2>Report Details</h2>");
            // The project's friendly name is HTML-encoded, so characters such as < or & in it
            // cannot break the page markup.
            sb.AppendLine("<p>Date of Report: <strong>" + DateTime.Now.ToShortDateString() + "</strong><br />Project File: <strong>" + System.Net.WebUtility.HtmlEncode(projectHistoryControl.SelectedProject.FriendlyName) + "</strong></p>");

            // The tool's messages go in a table ahead of the metrics. They are written even when
            // haveData is false, so they can explain why a run produced no data.
            if (dcmaTool.messageCount() > 0)
            {
                List<String> messages = dcmaTool.Messages;
                sb.AppendLine("<table width=\"90%\" border=\"1\" cellspacing=\"0\" cellpadding=\"4\">");

                foreach (String message in messages)
                {
                    sb.AppendLine("<tr><td>" + message + "</td></tr>");
                }

                sb.AppendLine("</table><br />&nbsp;<br />");
            }

            if (haveData)
            {
                sb.AppendLine("<table width=\"90%\" border=\"1\" cellspacing=\"0\" cellpadding=\"4\">");
                sb.AppendLine("<tr>");
                sb.AppendLine("<td valign=\"top\">Total Tasks</td>");
                sb.AppendLine("<td valign=\"top\"><strong>" + dcmaTool.numTotalTasks() + "</strong></td>");
                sb.AppendLine("<td valign=\"top\">Non-summary, non-subproject, non-LOE, non-milestone.</td>");
                sb.AppendLine("</tr>");
                sb.AppendLine("<tr>");
                sb.AppendLine("<td valign=\"top\">Complete Tasks</td>");
                sb.AppendLine("<td valign=\"top\"><strong>" + dcmaTool.numCompleteTasks() + "</strong></td>");
                sb.AppendLine("<td valign=\"top\">Of Total Tasks, tasks that are 100% complete.</td>");
                sb.AppendLine("</tr>");
                sb.AppendLine("<tr>");
                sb.AppendLine("<td valign=\"top\">Incomplete Tasks</td>");
                sb.AppendLine("<td valign=\"top\"><strong>" + dcmaTool.numIncompleteTasks() + "</strong></td>");
                sb.AppendLine("<td valign=\"top\">Of Total Tasks, tasks that are not 100% complete.</td>");
                sb.AppendLine("</tr>");
                sb.AppendLine("<tr>");
                sb.AppendLine("<td valign=\"top\">Baselined as Complete Tasks</td>");
                sb.AppendLine("<td valign=\"top\"><strong>" + dcmaTool.numBaselineTasks() + "</strong></td>");
                sb.AppendLine("<td valign=\"top\">Of Total Tasks, tasks that are baselined to finish on or before the status date.</td>");
                sb.AppendLine("</tr>");
                sb.AppendLine("<tr>");
                sb.AppendLine("<td valign=\"top\">Baseline Task Count (for BEI)</td>");
                sb.AppendLine("<td valign=\"top\"><strong>" + dcmaTool.BEIBaselineCount + "</strong></td>");
                sb.AppendLine("<td valign=\"top\">Baselined As Complete Tasks Plus Tasks Missing a Baseline.</td>");
                sb.AppendLine("</tr>");
                sb.AppendLine("<tr>");
                sb.AppendLine("<td valign=\"top\">Relationship Count</td>");
                sb.AppendLine("<td valign=\"top\"><strong>" + dcmaTool.numTotalLinks() + "</strong></td>");
                sb.AppendLine("<td valign=\"top\">Of Total Tasks that are incomplete, the number of dependencies between tasks.</td>");
                sb.AppendLine("</tr>");
                sb.AppendLine("</table>");


                // Every section below follows one pattern: a score, a CSS class chosen by that
                // metric's threshold, a link to the task table in Flagged Tasks, and a Filter in
                // Project data link.
                sb.AppendLine("<a name=\"ml\">");
                sb.AppendLine("<h2>1. Missing Logic</h2>");
                sb.AppendLine("This metric helps you see how well the tasks in the schedule are linked together.  A schedule with more than 5% of its tasks missing predecessors or successors may indicate problems with its logic.<p>");
                sb.AppendLine("The links should be examined to make sure that they make sense.<p>");
                sb.AppendLine("Score: ");

                float score = dcmaTool.MissingLogicScore;
                // Missing logic is noncompliant only above 5. Example: a score of 5.0 is rendered
                // as compliant "5.00%", while 5.01 is noncompliant "5.01%".
                bool noncompliant = (score > 5);
                String compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.AppendLine(FormatScore(score));
                sb.AppendLine("</span>");

                sb.AppendLine("<p>");
                if (dcmaTool.MissingLogicTasks.Count > 0)
                {
                    sb.Append("Missing Logic: <a href=\"#mltasks\">" + dcmaTool.MissingLogicTasks.Count);
                    sb.AppendLine(" Task" + (dcmaTool.MissingLogicTasks.Count == 1 ? "" : "s") + "</a>");
                    // The Filter in Project href is a data URL whose text after the comma is a
                    // metric code, here "1". WebBrowserResults_Navigating reads that code, so each
                    // code written here must match a case in its switch.
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,1\">Filter in Project</a>");
                }
                else
                {
                    sb.AppendLine("Missing Logic: 0 Tasks");
                }


                sb.AppendLine("<a name=\"haveleads\" />");
                sb.AppendLine("<h2>2. Have Leads (Negative Lag)</h2>");
                sb.AppendLine("Having leads (negative lag) in a schedule makes it harder to analyze the critical path, distorts the total float in a schedule, and may cause resource conflicts. For these reasons, using leads in a schedule is not encouraged and the goal is 0%.<p>");
                sb.AppendLine("Score: ");
                // Two counts are used here. numTotalLeads counts lead links and decides
                // compliance, so a single lead makes the section noncompliant. numHaveLeadTasks
                // counts tasks and is used only for the link text.
                int numHaveLeadTasks = dcmaTool.HaveLeadTasks.Count;
                int numTotalLeads = dcmaTool.numTotalLeads();
                noncompliant = (numTotalLeads > 0);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(numTotalLeads + " (");
                float leadScore = dcmaTool.HaveLeadScore;
                sb.Append(FormatScore(leadScore));
                sb.AppendLine(")</span><p>");

                if (numTotalLeads == 0)
                {
                    sb.AppendLine("Have Leads: 0 links");
                }
                else
                {
                    sb.Append("Have Leads: <a href=\"#haveleadtasks\">" + numHaveLeadTasks);
                    sb.AppendLine(" Task" + (numHaveLeadTasks == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,2\">Filter in Project</a>");
                }

                sb.AppendLine("<a name=\"havelags\" />");
                sb.AppendLine("<h2>3. Have Lags</h2>");
                sb.AppendLine("Having lags in a schedule makes it harder to analyze the critical path and can be used to manipulate float or constrain the schedule.  The goal is 5% or less.<p>");
                sb.AppendLine("Score: ");
                int numHaveLags = dcmaTool.HaveLagTasks.Count;
                int numTotalLags = dcmaTool.numTotalLags();
                float lagScore = dcmaTool.HaveLagScore;
                // Unlike leads, lags are judged by their percentage score rather than their count.
                // Example: 3 lag links at 2.5% are still compliant.
                noncompliant = (lagScore > 5);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(numTotalLags + " (");

                sb.Append(FormatScore(lagScore));
                sb.AppendLine(")</span>");

                sb.AppendLine("<p>");
                if (numTotalLags == 0)
                {
                    sb.AppendLine("Have Lags: 0 Links");
                }
                else
                {
                    sb.Append("Have Lags: <a href=\"#havelagtasks\">" + numHaveLags);
                    sb.AppendLine(" Task" + (numHaveLags == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,3\">Filter in Project</a>");
                }

                sb.AppendLine("<a name=\"reltypes\" />");
                sb.AppendLine("<h2>4. Relationship Types</h2>");
                sb.AppendLine("The Finish-to-Start relationship should account for at least 90% of the links ");
                sb.AppendLine("between tasks.  Finish-to-Finish and Start-to-Start relationships should be used sparingly (goal: < 10% combined). ");
                sb.AppendLine("Start-to-Finish relationship types should only be used with good justification (goal: 0%).<p>");
                sb.AppendLine("Scores:<p>");

                sb.AppendLine("<table border=\"1\" cellspacing=\"0\" cellpadding=\"2\">");
                sb.AppendLine("<tr>");
                sb.AppendLine("<td align=\"left\" valign=\"middle\">FS Links</td>");
                sb.AppendLine("<td align=\"right\" valign=\"middle\">" + dcmaTool.getLinksByType("FS") + "</td>");
                sb.AppendLine("<td align=\"right\" valign=\"middle\">");
                float FSScore = dcmaTool.FSScore;
                // Finish-to-Start is noncompliant at 90 or below, so exactly 90 fails. It is
                // printed without a percent sign because percentage is false.
                noncompliant = (FSScore <= 90);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(FSScore, false));
                sb.Append("</span></td></tr>");

                sb.Append("<tr>");
                sb.Append("<td align=\"left\" valign=\"middle\">FF Links</td>");
                sb.Append("<td align=\"right\" valign=\"middle\">" + dcmaTool.getLinksByType("FF") + "</td>");
                // The FF and SS rows share one score cell through rowspan="2", because FFSSScore
                // is their combined share. It is printed with a percent sign and is noncompliant
                // above 10.
                sb.Append("<td rowspan=\"2\" align=\"right\" valign=\"middle\">");
                float FFSSScore = dcmaTool.FFSSScore;
                noncompliant = (FFSSScore > 10);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(FFSSScore));
                sb.Append("</span></td></tr>");
                sb.Append("<tr>");
                sb.Append("<td align=\"left\" valign=\"middle\">SS Links</td>");
                sb.Append("<td align=\"right\" valign=\"middle\">" + dcmaTool.getLinksByType("SS") + "</td>");
                sb.Append("</tr>");
                float sfScore = dcmaTool.SFScore;
                // Start-to-Finish is noncompliant for any score above 0, and it is printed without
                // a percent sign like the FS score.
                noncompliant = (sfScore > 0);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.AppendLine("<tr>");
                sb.AppendLine("<td align=\"left\" valign=\"middle\">SF Links</td>");
                sb.AppendLine("<td align=\"right\" valign=\"middle\">" + dcmaTool.getLinksByType("SF") + "</td>");
                sb.AppendLine("<td align=\"right\" valign=\"middle\">");
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(sfScore, false));
                sb.Append("</span></td></tr>");
                sb.Append("</table><p>");

                if (dcmaTool.RelTypeTasks.Count > 0)
                {
                    sb.Append("Relationship Type: <a href=\"#reltypetasks\">" + dcmaTool.RelTypeTasks.Count);
                    sb.AppendLine(" Task" + (dcmaTool.RelTypeTasks.Count == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,4\">Filter in Project</a>");
                }
                else
                {
                    sb.AppendLine("Relationship Type: 0 Tasks");
                }

                sb.AppendLine("<a name=\"hc\" />");
                sb.AppendLine("<h2>5. Hard Constraints</h2>");
                sb.AppendLine("The use of Hard Constraints prevent the schedule from being driven by links and should only be used with good justification.  The number of tasks with hard constraints should not exceed 5%.<p>");
                sb.AppendLine("Score: ");
                score = dcmaTool.HardConstraintScore;
                noncompliant = (score > 5);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(score));
                sb.AppendLine("</span>");

                sb.AppendLine("<p>");
                if (dcmaTool.HardConstraintTasks.Count > 0)
                {
                    sb.Append("Hard Constraints: <a href=\"#hctasks\">" + dcmaTool.HardConstraintTasks.Count);
                    sb.AppendLine(" Task" + (dcmaTool.HardConstraintTasks.Count == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,5\">Filter in Project</a>");
                }
                else
                {
                    sb.AppendLine("Hard Constraints: 0 Tasks");
                }

                // A breakdown of the four constraint types counted by getCountByConstraint, shown
                // under the hard-constraint score.
                sb.AppendLine("<p>Must Start On: " + dcmaTool.getCountByConstraint(ConstraintType.MSO) + " task(s).<br />");
                sb.AppendLine("Must Finish On: " + dcmaTool.getCountByConstraint(ConstraintType.MFO) + " task(s).<br />");
                sb.AppendLine("Start No Later Than: " + dcmaTool.getCountByConstraint(ConstraintType.SNLT) + " task(s).<br />");
                sb.AppendLine("Finish No Later Than: " + dcmaTool.getCountByConstraint(ConstraintType.FNLT) + " task(s).<br />");

                sb.AppendLine("<a name=\"hf\" />");
                sb.AppendLine("<h2>6. High Float</h2>");
                sb.AppendLine("If more than 5% of tasks have float higher than 44 working days, the network might not have the proper logic.<p>");
                sb.AppendLine("Score: ");
                // High float, negative float, high duration and missed tasks all use the same rule
                // as missing logic: the percentage score is noncompliant only when it is above 5.
                score = dcmaTool.HighFloatScore;
                noncompliant = (score > 5);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(score));
                sb.AppendLine("</span>");

                sb.AppendLine("<p>");
                if (dcmaTool.HighFloatTasks.Count > 0)
                {
                    sb.Append("High Float: <a href=\"#hftasks\">" + dcmaTool.HighFloatTasks.Count);
                    sb.AppendLine(" Task" + (dcmaTool.HighFloatTasks.Count == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,6\">Filter in Project</a>");
                }
                else
                {
                    sb.AppendLine("High Float: 0 Tasks");
                }

                sb.AppendLine("<a name=\"nf\" />");
                sb.AppendLine("<h2>7. Negative Float</h2>");
                sb.AppendLine("If more than 5% of tasks have negative float (less than 0 working days), there should be a corrective action plan to mitigate the negative float.<p>");
                sb.AppendLine("Score: ");

                score = dcmaTool.NegativeFloatScore;
                noncompliant = (score > 5);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(score));
                sb.AppendLine("</span>");

                sb.AppendLine("<p>");
                if (dcmaTool.NegativeFloatTasks.Count > 0)
                {
                    sb.Append("Negative Float: <a href=\"#nftasks\">" + dcmaTool.NegativeFloatTasks.Count);
                    sb.AppendLine(" Task" + (dcmaTool.NegativeFloatTasks.Count == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,7\">Filter in Project</a>");
                }
                else
                {
                    sb.AppendLine("Negative Float: 0 Tasks");
                }

                sb.AppendLine("<a name=\"hd\" />");
                sb.AppendLine("<h2>8. High Duration</h2>");
                sb.AppendLine("If more than 5% of tasks have a duration of greater than 44 days, the project may be difficult to manage.  The tasks should be broken up into two or more discrete tasks.<p>");
                sb.AppendLine("Score: ");

                score = dcmaTool.HighDurationScore;
                noncompliant = (score > 5);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(score));
                sb.AppendLine("</span>");

                sb.AppendLine("<p>");
                if (dcmaTool.HighDurationTasks.Count > 0)
                {
                    sb.Append("High Duration: <a href=\"#hdtasks\">" + dcmaTool.HighDurationTasks.Count);
                    sb.AppendLine(" Task" + (dcmaTool.HighDurationTasks.Count == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,8\">Filter in Project</a>");
                }
                else
                {
                    sb.AppendLine("High Duration: 0 Tasks");
                }

                sb.AppendLine("<a name=\"id\" />");
                sb.AppendLine("<h2>9. Invalid Dates</h2>");
                sb.AppendLine("Tasks that haven't yet started should not have projected start or finish dates before the status date.  If they do, we know already that they're wrong.  For the same reason, there should not be any actual start dates after the status date. The goal for both metrics is 0%<p>");
                sb.AppendLine("Scores:<p>");

                // For both invalid-date checks, the task count decides compliance, so one task is
                // enough for the red style whatever the score. With zero tasks, a literal
                // compliant "(0.0%)" is appended after the formatted score.
                int tasksCount = dcmaTool.InvalidForecastDatesTasks.Count;
                noncompliant = (tasksCount > 0);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.AppendLine("Invalid Forecast Dates: ");
                sb.Append("<span class=\"" + compliance + "\">");
                String scoreMsg = FormatScore(dcmaTool.InvalidForecastDatesScore);
                sb.Append(" (" + scoreMsg + ")");
                sb.AppendLine("</span>&nbsp;&nbsp;&nbsp;");

                if (tasksCount == 0)
                {
                    sb.AppendLine("0 Tasks <span class=\"compliant\">(0.0%)</span>");
                }
                else
                {
                    sb.Append("<a href=\"#ifdtasks\">" + tasksCount + " Task" + (tasksCount == 1 ? "" : "s") + "</a>");
                    // The two date checks use the codes "9f" and "9a" and the anchors ifdtasks and
                    // iadtasks, so their filters and task tables stay separate.
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,9f\">Filter in Project</a>");
                }

                tasksCount = dcmaTool.InvalidActualDatesTasks.Count;
                noncompliant = (tasksCount > 0);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.AppendLine("<br />Invalid Actual Dates: ");
                sb.Append("<span class=\"" + compliance + "\">");
                scoreMsg = FormatScore(dcmaTool.InvalidActualDatesScore);
                sb.Append(" (" + scoreMsg + ")");
                sb.AppendLine("</span>&nbsp;&nbsp;&nbsp;");

                if (tasksCount == 0)
                {
                    sb.AppendLine("0 Tasks <span class=\"compliant\">(0.0%)</span>");
                }
                else
                {
                    sb.Append("<a href=\"#iadtasks\">" + tasksCount + " Task" + (tasksCount == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,9a\">Filter in Project</a><p>");
                }

                sb.AppendLine("<a name=\"nar\" />");
                sb.AppendLine("<h2>10. No Assigned Resources</h2>");
                sb.AppendLine("Tasks that have at least one day of duration should have baseline work and/or cost assigned.  Otherwise, cost projections for the project will not be valid.  The goal is 0%.<p>");
                sb.AppendLine("Score: ");

                tasksCount = dcmaTool.NoAssignedResourcesTasks.Count;
                score = dcmaTool.NoAssignedResourcesScore;
                // As with the invalid-date checks, the task count rather than the score decides
                // compliance for No Assigned Resources.
                noncompliant = (tasksCount > 0);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(score));
                sb.AppendLine("</span>");

                sb.AppendLine("<p>");
                if (tasksCount > 0)
                {
                    sb.Append("No Assigned Resources: <a href=\"#nartasks\">" + tasksCount);
                    sb.AppendLine(" Task" + (tasksCount == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,10\">Filter in Project</a>");
                }
                else
                {
                    sb.AppendLine("No Assigned Resources: 0 Tasks");
                }

                sb.AppendLine("<a name=\"mt\" />");
                sb.AppendLine("<h2>11. Missed Tasks</h2>");
                sb.AppendLine("If more than 5% of tasks were missed, the schedule is not adequately meeting the baseline plan. Missed tasks are indicated with a Finish Variance greater than 0.<p>");
                sb.AppendLine("Score: ");

                score = dcmaTool.MissedTasksScore;
                noncompliant = (score > 5);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(score));
                sb.AppendLine("</span>");

                sb.AppendLine("<p>");
                if (dcmaTool.MissedTasks.Count > 0)
                {
                    sb.Append("Missed Tasks: <a href=\"#mtasks\">" + dcmaTool.MissedTasks.Count);
                    sb.AppendLine(" Task" + (dcmaTool.MissedTasks.Count == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,11\">Filter in Project</a>");
                }
                else
                {
                    sb.AppendLine("Missed Tasks: 0 Tasks");
                }

                // The critical path test is only an instruction text and reads nothing from the
                // tool.
                sb.AppendLine("<a name=\"cpt\" />");
                sb.AppendLine("<h2>12. Critical Path Test</h2>");
                sb.AppendLine("This test must be run manually, using instructions shown below.<p>");
                sb.AppendLine("The purpose of the test is to check the integrity of the critical path by ");
                sb.AppendLine("making sure a delay introduced into the path has the appropriate impact on ");
                sb.AppendLine("the end date.<p>");
                sb.AppendLine("<strong>Instructions:<br></strong>");

                sb.AppendLine("<ol>");
                sb.AppendLine("<li>Use the Trace Tool to calculate the longest chain of tasks from the ");
                sb.AppendLine("status date to the project completion date (or a major project milestone.</li>");
                sb.AppendLine("<li>Make a note of the Early Finish date of the task at the end of the longest path.</li>");
                sb.AppendLine("<li><i>On a copy of the project schedule</i>, select a task at the beginning ");
                sb.AppendLine("of the longest path and add 600 days to the Remaining Duration.</li>");
                sb.AppendLine("<li>Compare the new value of the Early Finish date on the last task in the longest path and ");
                sb.AppendLine("verify that it slipped by 600 days.</li>");
                sb.AppendLine("</ol>");

                sb.AppendLine("If the task slipped by 600 days, the critical path is sound and this test passes.  If it did not slip by 600 days,");
                sb.AppendLine("it is likely that there are one or more problems affecting the integrity of the critical path. ");

                sb.AppendLine("<a name=\"cpli\" />");
                sb.AppendLine("<h2>13. Critical Path Length Index (CPLI)</h2>");
                sb.AppendLine("The CPLI gives you an indicator on the likelihood of completing the schedule on time.  ");
                sb.AppendLine("It is the critical path length plus the float divided by the critical path length.");
                sb.AppendLine("The goal is to have a CPLI of 0.95 or greater.");

                sb.AppendLine("<p>");

                sb.AppendLine("In November 2009, DCMA updated their guidelines for calculating CPLI. ");
                sb.AppendLine("They now recommend a methodology that is consistent with the DCMA TripWire ");
                sb.AppendLine("methodology for determining the Critical Path Length Index (CPLI).");
                sb.AppendLine("Specifically, the \"Constraint Method\" for finding the critical path is ");
                sb.AppendLine("recommended prior to determining the critical path length and total float ");
                sb.AppendLine("variables in the CPLI equation.");
                sb.AppendLine("<p>");
                sb.AppendLine("");
                sb.AppendLine("<strong>Instructions:<br></strong>");
                sb.AppendLine("<ol>");
                // The #opencplihelp href is caught by WebBrowserResults_Navigating, which opens
                // the CPLI help PDF and cancels the navigation.
                sb.AppendLine("<li>Use the <a href=\"#opencplihelp\">");
                sb.AppendLine("Constraint Method</a> to calculate the critical path.</a></li>");
                sb.AppendLine("<li>Use the Total Float value on the final task/milestone</li>");
                sb.AppendLine("<li>The numerator is the critical path length plus the total float value.</li>");
                sb.AppendLine("<li>The denominator is the critical path length.</li>");
                sb.AppendLine("<li>Divide the numerator by the denominator to calculate the CPLI.</li>");
                sb.AppendLine("</ol>");

                // The date and task name appear only when the tool found a latest-finishing task.
                // The name is HTML-encoded before it is added.
                if (dcmaTool.LatestFinishTask != null)
                {
                    String d = dcmaTool.LatestFinish.ToString("MM/dd/yyyy");
                    String n = System.Net.WebUtility.HtmlEncode(dcmaTool.LatestFinishTask.Name);
                    sb.AppendLine("Latest Finish Date: " + d + "<br>");
                    sb.AppendLine("Task With Latest Finish Date: " + n + "<br>");
                }

                float cpliLengthDays = dcmaTool.CpliLengthInDays;
                sb.AppendLine("Critical Path Length: " + cpliLengthDays.ToString("f2") + " days<br>");
                float cpliFloatDays = dcmaTool.CpliFloatInDays;
                sb.AppendLine("Total Float: " + cpliFloatDays.ToString("f3") + " days<p>");
                sb.AppendLine("CPLI: ");

                // Three cases. A positive CpliLength prints the score to six decimals, red below
                // 0.95. Otherwise a score of exactly -1 prints CPLIErrorText, and any other value
                // prints only "could not be calculated." Example: length 0 with score -1 shows the
                // error text.
                if (dcmaTool.CpliLength > 0)
                {
                    float cpli = dcmaTool.CpliScore;
                    noncompliant = (cpli < 0.95f);
                    compliance = noncompliant ? "noncompliant" : "compliant";
                    sb.Append("<span class=\"" + compliance + "\">");
                    sb.Append(cpli.ToString("f6"));
                    sb.AppendLine("</span>");
                    sb.AppendLine("<p>");
                }
                else if (dcmaTool.CpliScore == -1)
                {
                    sb.AppendLine("could not be calculated.<p>" + dcmaTool.CPLIErrorText + "</p>");
                }
                else
                {
                    sb.AppendLine("could not be calculated.");
                }

                sb.AppendLine("<a name=\"bei\" />");
                sb.AppendLine("<h2>14. Baseline Execution Index (BEI)</h2>");
                sb.AppendLine("The Baseline Execution Index measures the tasks that were completed as a percentage of the tasks that <i>should have</i> been completed per the original (baseline) plan. The goal is to have a BEI of 0.95 or greater.<p>");
                sb.AppendLine("Scores: <p>");
                sb.AppendLine("Tasks that Finished / Tasks That Should Have Finished: ");
                // Both BEI scores are ratios, printed with three decimals and no percent sign.
                // They are noncompliant below 0.95. Example: 0.949 is shown as "0.949" in red, and
                // 0.950 is compliant.
                float TraditionalBEIScore = dcmaTool.TraditionalBEIScore;
                noncompliant = (TraditionalBEIScore < 0.95f);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(TraditionalBEIScore, false, "f3"));
                sb.AppendLine("</span>");

                sb.AppendLine("<br />");
                sb.AppendLine("Revised formula, penalizing for no Baseline Dates: ");
                float RevisedBEIScore = dcmaTool.RevisedBEIScore;
                noncompliant = (RevisedBEIScore < 0.95f);
                compliance = noncompliant ? "noncompliant" : "compliant";
                sb.Append("<span class=\"" + compliance + "\">");
                sb.Append(FormatScore(RevisedBEIScore, false, "f3"));
                sb.AppendLine("</span>");

                sb.AppendLine("<p>");

                if (dcmaTool.TraditionalBEITasks.Count > 0)
                {
                    sb.Append("Baseline Execution Index (BEI): <a href=\"#traditionalbeitasks\">" + dcmaTool.TraditionalBEITasks.Count);
                    sb.AppendLine(" Task" + (dcmaTool.TraditionalBEITasks.Count == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,14t\">Filter in Project</a><br />");
                }
                else
                {
                    sb.AppendLine("Baseline Execution Index (BEI): 0 Tasks<br />");
                }

                if (dcmaTool.RevisedBEITasks.Count > 0)
                {
                    sb.Append("Revised Baseline Execution Index (BEI): <a href=\"#revisedbeitasks\">" + dcmaTool.RevisedBEITasks.Count);
                    sb.AppendLine(" Task" + (dcmaTool.RevisedBEITasks.Count == 1 ? "" : "s") + "</a>");
                    sb.AppendLine("&nbsp;&nbsp;&nbsp;<a href=\"data:text/html;charset=utf-8,14r\">Filter in Project</a>");
                }
                else
                {
                    sb.AppendLine("Revised Baseline Execution Index (BEI): 0 Tasks");
                }

                sb.AppendLine("<h2 class=\"style2\">Flagged Tasks</h2>");

                // Each task table is written only for a non-empty dictionary. Its a name anchor
                // matches the href used by the section link above, such as mltasks for Missing
                // Logic.
                if (dcmaTool.TotalTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"totaltasks\"><strong>Total Tasks:</strong></p>");
                    drawTable(sb, dcmaTool.TotalTasks);
                }

                if (dcmaTool.BaselinedAsCompleteTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"baselinetasks\"><strong>Baseline Tasks:</strong></p>");
                    drawTable(sb, dcmaTool.BaselinedAsCompleteTasks);
                }

                if (dcmaTool.BEIBaselineTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"beibaselinetasks\"><strong>BEI Baseline Tasks:</strong></p>");
                    drawTable(sb, dcmaTool.BEIBaselineTasks);
                }

                if (dcmaTool.MissingLogicTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"mltasks\"><strong>Missing Logic:</strong></p>");
                    drawTable(sb, dcmaTool.MissingLogicTasks);
                }

                if (dcmaTool.HaveLeadTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"haveleadtasks\"><strong>Have Leads (Negative Lag):</strong></p>");
                    drawTable(sb, dcmaTool.HaveLeadTasks);
                }

                if (dcmaTool.HaveLagTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"havelagtasks\"><strong>Have Lags:</strong></p>");
                    drawTable(sb, dcmaTool.HaveLagTasks);
                }

                if (dcmaTool.RelTypeTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"reltypetasks\"><strong>Relationship Type:</strong></p>");
                    drawTable(sb, dcmaTool.RelTypeTasks);
                }

                if (dcmaTool.HardConstraintTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"hctasks\"><strong>Hard Constraint:</strong></p>");
                    drawTable(sb, dcmaTool.HardConstraintTasks);
                }

                if (dcmaTool.HighFloatTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"hftasks\"><strong>High Float:</strong></p>");
                    drawTable(sb, dcmaTool.HighFloatTasks);
                }

                if (dcmaTool.NegativeFloatTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"nftasks\"><strong>Negative Float:</strong></p>");
                    drawTable(sb, dcmaTool.NegativeFloatTasks);
                }

                if (dcmaTool.HighDurationTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"hdtasks\"><strong>High Duration:</strong></p>");
                    drawTable(sb, dcmaTool.HighDurationTasks);
                }

                if (dcmaTool.InvalidForecastDatesTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"ifdtasks\"><strong>Invalid Forecast Dates:</strong></p>");
                    drawTable(sb, dcmaTool.InvalidForecastDatesTasks);
                }

                if (dcmaTool.InvalidActualDatesTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"iadtasks\"><strong>Invalid Actual Dates:</strong></p>");
                    drawTable(sb, dcmaTool.InvalidActualDatesTasks);
                }

                if (dcmaTool.NoAssignedResourcesTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"nartasks\"><strong>No Assigned Resources:</strong></p>");
                    drawTable(sb, dcmaTool.NoAssignedResourcesTasks);
                }

                if (dcmaTool.MissedTasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"mtasks\"><strong>Missed Tasks:</strong></p>");
                    drawTable(sb, dcmaTool.MissedTasks);
                }

                if (dcmaTool.TraditionalBEITasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"traditionalbeitasks\"><strong>Baseline Execution Index (BEI) Tasks:</strong></p>");
                    drawTable(sb, dcmaTool.TraditionalBEITasks);
                }

                if (dcmaTool.RevisedBEITasks.Count > 0)
                {
                    sb.AppendLine("<p><a name=\"revisedbeitasks\"><strong>Revised Baseline Execution Index (BEI) Tasks:</strong></p>");
                    drawTable(sb, dcmaTool.RevisedBEITasks);
                }
            }

            sb.AppendLine("<p><br class=\"clearfloat\" />");
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("</BODY>");
            sb.AppendLine("</HTML>");

            // The same file name is used for every run, so each report overwrites the previous one
            // in appDataFolder.
            string path = appDataFolder + "\\14ptAssessment.html";

            using (StreamWriter writer = new StreamWriter(path))
            {
                // Only a failure while writing is caught. It shows a message and returns before
                // the browser is pointed at the file, so the Print and Copy buttons keep their
                // previous state.
                try
                {
                    writer.WriteLine(sb);
                }
                catch (Exception)
                {
                    MessageBox.Show("Could not write to the 14 Point Assessment results file.");
                    return;
                }
            }

            // Loading this file raises WebBrowserResults_Navigating with a file URI that contains
            // ".html", which that handler allows.
            WebBrowserResults.Source = new Uri(path);
            buttonPrint.IsEnabled = true;
            buttonCopyToClipboard.IsEnabled = true;
        }

        /// <summary>
        /// Draws an HTML list of tasks on the StringBuilder that you pass in.
        /// 
        /// The HTML list is a table with Task Name, ID, UID, and Finish Date.
        /// 
        /// </summary>
        /// <param name="sb">StringBuilder that you wish to add the HTML lines to</param>
        /// <param name="tasks">Dictionary of Task objects.</param>
        private void drawTable(StringBuilder sb, Dictionary<String, IBelrovelTask> tasks)
        {
            sb.AppendLine("<table width=\"90%\" border=\"1\" cellspacing=\"0\" cellpadding=\"4\">");
            sb.AppendLine("<tr><td><strong>Task</strong></td><td align=\"center\"><strong>ID</strong></td><td align=\"center\"><strong>UID</strong></td><td><strong>Finish</strong></td></tr>");

            // Rows follow the dictionary's enumeration order. The task name is HTML-encoded, and
            // the ID and UniqueID are written as they are. In the MM/dd/yyyy format, "/" becomes
            // the current culture's date separator.
            foreach (IBelrovelTask task in tasks.Values)
            {
                sb.AppendLine("<tr>");
                sb.AppendLine("<td>" + System.Net.WebUtility.HtmlEncode(task.Name) + "</td>");
                sb.AppendLine("<td align=\"center\">" + task.ID + "</td>");
                sb.AppendLine("<td align=\"center\">" + task.UniqueID + "</td>");
                sb.AppendLine("<td>" + task.Finish.ToString("MM/dd/yyyy") + "</td>");
                sb.AppendLine("</tr>");
            }

            sb.AppendLine("</table>");
        }

        /// <summary>
        /// Short forms of FormatScore: the first uses two decimals with a percent sign, and the
        /// second lets the caller drop the sign while keeping two decimals.
        /// </summary>
        private String FormatScore(float val)
        {
            return FormatScore(val, true, "f2");
        }

        private String FormatScore(float val, bool percentage)
        {
            return FormatScore(val, percentage, "f2");
        }

        private String FormatScore(float val, bool percentage, string formatSpecifier)
        {
            // "Overflow" is returned whenever val.IsANumber() is false. Otherwise the value is
            // formatted with the given specifier. Example: 12.5f with the defaults gives "12.50%",
            // and 0.9f with percentage false and "f3" gives "0.900".
            String retval = "Overflow";

            if (val.IsANumber())
            {
                retval = val.ToString(formatSpecifier);
                if (percentage)
                    retval += "%";
            }

            return retval;
        }

        private void buttonPrint_Click(object sender, RoutedEventArgs e)
        {
            // Calls the printPage function defined in the generated report's script block; the
            // button is enabled only once DisplayResults has loaded such a page.
            WebBrowserResults.InvokeScript("printPage");
        }

        private void buttonCopyToClipboard_Click(object sender, RoutedEventArgs e)
        {
            WebBrowserResults.InvokeScript("copy_to_clipboard");
        }

        private void ButtonHelp_Click(object sender, RoutedEventArgs e)
        {
            // A failure to find or open the help page is only written to the window's log. The
            // user sees no message.
            try
            {
                String helpFile = Win32Helper.GetLocalPath("help\\tools\\14ptassessment\\default.htm");
                System.Windows.Forms.Help.ShowHelp(null, helpFile);
            }
            catch (Exception ex)
            {
                log.WriteLogLine(LogType.Error, "Exception in ButtonHelp_Click");
                log.WriteLogLine(LogType.Error, ex.Message);
                log.WriteLogLine(LogType.Error, ex.StackTrace);
            }
        }

        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The history control's current MRU list replaces the stored history, and the
            // auto-CPLI choice is stored, before the settings are saved when the window closes.
            GALDEVIO.Tools.Properties.Settings.Default.DCMAHistory = new ProjectHistoryList() { HistoryItems = projectHistoryControl.GetMRU() };
            GALDEVIO.Tools.Properties.Settings.Default.DCMAAutoCalcCPLI = checkBoxAutoCalculateCPLI.IsChecked.Value;
            GALDEVIO.Tools.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Each LOE radio click re-runs UpdateControls, so only the combo box for the chosen mode
        /// accepts input.
        /// </summary>
        private void radioButtonLOENotIdentified_Click(object sender, RoutedEventArgs e)
        {
            UpdateControls();
        }

        private void radioButtonLOECustomFlag_Click(object sender, RoutedEventArgs e)
        {
            UpdateControls();
        }

        private void radioButtonLOECustomTextField_Click(object sender, RoutedEventArgs e)
        {
            UpdateControls();
        }

        private void radioButtonLOEFilter_Click(object sender, RoutedEventArgs e)
        {
            UpdateControls();
        }

        private void WebBrowserResults_Navigating(object sender, NavigatingCancelEventArgs e)
        {
            log.WriteLogLine(LogType.Info,"14pt Analysis: Navigation requested");

            // A null Uri comes from the Navigate((Uri)null) calls that clear the results after an
            // error or cancel. It is allowed so the browser actually empties.
            if (e.Uri == null)
            {
                log.WriteLogLine(LogType.Info,"14pt Analysis: e.Uri is null");

                e.Cancel = false;
                return;
            }

            string url = e.Uri.OriginalString;

            log.WriteLogLine(LogType.Info,"uri.OriginalString: " + url);

            // The CPLI help link: the PDF path in appDataFolder is passed to Process.Start, and
            // the navigation is cancelled so the report stays displayed.
            if (url.EndsWith("opencplihelp"))
            {
                string path = appDataFolder + "\\CPLI_Constraint_Method.pdf";
                Process.Start(path);
                e.Cancel = true;
                return;
            }

            // Three cases. A URL starting with "data" is a filter request. A URL containing
            // ".html" without that prefix, such as the report file or one of its #anchors,
            // navigates normally. Anything else is cancelled.
            if (url.StartsWith("data") || url.Contains(".html"))
            {
                if (!url.StartsWith("data"))
                {
                    log.WriteLogLine(LogType.Info,"does not start with data, so allow navigation to proceed as normal.");
                    e.Cancel = false;
                }
                else
                {
                    // "data:text/html;charset=utf-8," is 29 characters long, so the substring is
                    // the metric code after the comma. Example: the link for High Float yields
                    // "6", and the BEI links yield "14t" or "14r".
                    string metric = url.Substring(29);

                    log.WriteLogLine(LogType.Info,"Metric: " + metric);

                    List<string> taskUniqueIds;

                    // Each code picks the matching dictionary from the last run, and its keys
                    // become the task unique IDs to filter on. An unknown code yields an empty
                    // list, which is still passed to the provider.
                    switch (metric)
                    {
                        case "1":
                            taskUniqueIds = dcmaTool.MissingLogicTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "2":
                            taskUniqueIds = dcmaTool.HaveLeadTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "3":
                            taskUniqueIds = dcmaTool.HaveLagTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "4":
                            taskUniqueIds = dcmaTool.RelTypeTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "5":
                            taskUniqueIds = dcmaTool.HardConstraintTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "6":
                            taskUniqueIds = dcmaTool.HighFloatTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "7":
                            taskUniqueIds = dcmaTool.NegativeFloatTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "8":
                            taskUniqueIds = dcmaTool.HighDurationTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "9f":
                            taskUniqueIds = dcmaTool.InvalidForecastDatesTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "9a":
                            taskUniqueIds = dcmaTool.InvalidActualDatesTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "10":
                            taskUniqueIds = dcmaTool.NoAssignedResourcesTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "11":
                            taskUniqueIds = dcmaTool.MissedTasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "14t": // traditional
                            taskUniqueIds = dcmaTool.TraditionalBEITasks.Select(p => p.Key).ToList<string>();
                            break;

                        case "14r": // revised
                            taskUniqueIds = dcmaTool.RevisedBEITasks.Select(p => p.Key).ToList<string>();
                            break;

                        default:
                            taskUniqueIds = new List<string>();
                            break;
                    }

                    try
                    {
                        // The provider is found by lastProviderId. Its active project is set to
                        // the first file of the selected project set, and then the provider
                        // filters on the collected IDs.
                        ITaskProvider provider = TaskProviderPluginManager.Instance.GetTaskProviderById(this.lastProviderId);

                        if (provider != null)
                        {
                            provider.SetActiveProject(projectHistoryControl.SelectedProject.ToProjectSetItem().ProjectFiles[0].CreateProjectItemData());
                            provider.PerformFilterOnTasks(taskUniqueIds);
                        }

                        Cursor = Cursors.Wait;
                        log.WriteLogLine(LogType.Info,"14 pt Analysis: Performing filter on tasks");
                        // The navigation is cancelled in every case on this branch, so clicking a
                        // filter link never replaces the report in the browser.
                        e.Cancel = true;
                    }
                    finally
                    {
                        Cursor = Cursors.Arrow;
                    }
                }
            }
            else
            {
                log.WriteLogLine(LogType.Info,"this is not a good Url, does not start with data and does not contain .html");
                e.Cancel = true;
            }
        }
        private void radioButtonDateRange_Checked(object sender, RoutedEventArgs e)
        {
            // An empty picker gets today's date, so a date-range run does not quietly fall back to
            // DateTime.MaxValue as the end date.
            if (!dateTimePickerDPPTo.Value.HasValue)
            {
                dateTimePickerDPPTo.Value = DateTime.Today;
            }
        }

        private void radioButtonLOECustomFlag_Checked(object sender, RoutedEventArgs e)
        {
            // When the flag mode is chosen and nothing is selected yet, the first field is
            // selected, so buttonAnalyze_Click finds a field definition instead of null.
            if (comboBoxLOEFlagField.SelectedIndex < 0)
            {
                comboBoxLOEFlagField.SelectedIndex = 0;
            }
        }

        private void radioButtonLOECustomTextField_Checked(object sender, RoutedEventArgs e)
        {
            // The same preselection as for the flag mode, here for the text-field mode. It gives
            // buttonAnalyze_Click a CriteriaFieldDefinition to read.
            if (comboBoxLOETextFieldName.SelectedIndex < 0)
            {
                comboBoxLOETextFieldName.SelectedIndex = 0;
            }
        }

        private void radioButtonLOEFilter_Checked(object sender, RoutedEventArgs e)
        {
            // The first filter is selected when none is chosen, so buttonAnalyze_Click passes that
            // filter's name instead of an empty string.
            if (comboBoxLOEFilterName.SelectedIndex < 0)
            {
                comboBoxLOEFilterName.SelectedIndex = 0;
            }
        }
    }
}
