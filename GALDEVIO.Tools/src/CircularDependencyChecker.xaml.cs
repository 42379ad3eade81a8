/*
 * Runs a circular-dependency check on one selected project in a WPF window and shows the chains it
 * finds as an HTML report. The Begin button starts a background worker whose DoWork calls
 * findCircularDependencies, which extracts tasks, builds successor and predecessor tables and
 * hands them to CircularDependencyUtils to trim nodes and find chains. Progress text and
 * percentages go through UpdateProgress to the ProgressChanged handler, which updates the text
 * box, progress bar and node label. Failures are passed back in lastError rather than as a worker
 * exception. On completion buildReport writes an HTML file that the embedded browser loads, and
 * clicking a chain link there filters that chain's tasks in the task provider.
 */
namespace GALDEVIO.Tools {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Input;
	using System.IO;
	using System.ComponentModel;
	using GALDEVIOInternal;
	using GALDEVIOCommon;
	using GALDEVIOCommon.Objects;
	using System.Web;
	using GALDEVIO.Tools.Properties;
	using ActiproSoftware.Windows.Controls;
	using GALDEVIOInternal.Objects;
	using MSProject = Microsoft.Office.Interop.MSProject;

	public partial class CircularDependencyChecker: Window {
		private string appDataFolder;
		private string appName;
		private SPLog log;
		private object missing = Type.Missing;
		private ProjectInformation projectInfo = new ProjectInformation();
		/// <summary>
		/// Carries the error text from the worker to RunWorkerCompleted; a non-empty value means
		/// the run failed and no report is built.
		/// </summary>
		private string lastError = "";

		public
		CircularDependencyChecker(string appDataFolder,string appName) {
			this.appDataFolder = appDataFolder;
			this.appName = appName;
			// Owner is set before InitializeComponent, so the window is tied to the application's
			// main window from the start.
			this.Owner = Application.Current.MainWindow;
			InitializeComponent();
		}
		private void Window_Loaded(object sender,RoutedEventArgs e) {
			// Print and copy stay disabled until a report has loaded, since both call script
			// inside the report page.
			this.buttonPrint.IsEnabled = false;
			this.buttonCopyToClipboard.IsEnabled = false;

			this.log = new SPLog(appDataFolder,"dc.log",LogType.Info);
            // First use has no saved history, so an empty list is created before the MRU control
            // reads its items.
            if (Settings.Default.CircularHistory == null)
            {
                Settings.Default.CircularHistory = new ProjectHistoryList();
            }

            projectHistoryControl.LoadMRU(Settings.Default.CircularHistory.HistoryItems);
            

            this.Activate();

		   	lastError = "";

		}
		/// <summary>
		/// Cancels the running check.
		/// </summary>
		private void buttonCancelCheck_Click(object sender,RoutedEventArgs e) {
			// The cancelling flag stops repeated clicks from calling StopImmediately again while a
			// stop is already under way.
			if (this.backgroundWorker.IsBusy && ! this.backgroundWorker.CancellationPending && !cancelling) {
				cancelling = true;
				Globals.Log.WriteLogLine(LogType.Info,"Cancel clicked during Circular Dependency calculation");
				backgroundWorker.StopImmediately();


			}
		}

		/// <summary>
		/// Set when Cancel is clicked; it is only cleared when the next check begins.
		/// </summary>
		private bool cancelling = false;

		private BackgroundWorkerEx backgroundWorker;
		/// <summary>
		/// Starts the main Circular Dependency processing thread.
		/// </summary>
		private void buttonBeginCheck_Click(object sender,RoutedEventArgs e) {
			cancelling = false;
			textBoxProgress.Text = "";
			animatedProgressBar1.Value = 0;

            // Kept for later, because filter needs this item's TaskProviderId after the run has
            // finished.
            selectedProjectSet = projectHistoryControl.SelectedProject.ToProjectSetItem();

			// The one button toggles roles: its Click handler is swapped to cancel here and
			// swapped back in RunWorkerCompleted. Removing with a new delegate works because
			// delegates compare by target and method.
			this.buttonBeginCheck.Click -= new RoutedEventHandler(this.buttonBeginCheck_Click);
			this.buttonBeginCheck.Click += new RoutedEventHandler(this.buttonCancelCheck_Click);
			this.buttonBeginCheck.Content = "Cancel";
			// A new worker is made for each run, so handlers from an earlier run are not attached
			// to it.
			this.backgroundWorker = new BackgroundWorkerEx();
			this.backgroundWorker.WorkerReportsProgress = true;
			this.backgroundWorker.WorkerSupportsCancellation = true;
			this.backgroundWorker.DoWork += new DoWorkEventHandler(this.backgroundWorker_DoWork);
			this.backgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
			this.backgroundWorker.ProgressChanged += new ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
			this.backgroundWorker.RunWorkerAsync(this.projectHistoryControl.SelectedProject.ToProjectSetItem());

		}

	  private void backgroundWorker_DoWork(object sender,DoWorkEventArgs e) {
		   // The "as" cast yields null if the argument is not a ProjectSetItem.
		   ProjectSetItem projectItem = e.Argument as ProjectSetItem;
		   findCircularDependencies(projectItem);
	   }
		private void backgroundWorker_ProgressChanged(object sender,ProgressChangedEventArgs e) {
			// Updates that arrive after cancellation has been requested are dropped, so the text
			// box does not change after a cancel.
			if (!this.backgroundWorker.CancellationPending) {
				if (e.UserState != null && e.UserState.ToString().Length > 0) {
					String text = e.UserState.ToString();
					if (!text.EndsWith(Environment.NewLine)) {
						// Lines without a trailing newline get CRLF, so each message starts on its
						// own line.
						text += "\r\n";
					}
					this.textBoxProgress.AppendText(text);
					this.textBoxProgress.ScrollToEnd();
				}
				// A percentage of zero or less leaves the bar unchanged; UpdateProgress(-1, ...)
				// uses this to send text only.
				if (e.ProgressPercentage > 0) {
					animatedProgressBar1.Value = e.ProgressPercentage;
				}
				if (depUtils != null) {
					// The label is written only when the node count has changed.
					if (LabelNodesText.Content.ToString() != depUtils.TotalNodes.ToString()) {
						LabelNodesText.Content = depUtils.TotalNodes.ToString();
					}
				}
			}
		}
		private void backgroundWorker_RunWorkerCompleted(object sender,RunWorkerCompletedEventArgs e) {
			bool errorShown = false;

			//	Display error
			if (this.lastError.Length > 0) {
				// A shown error skips the report and the cancel message.
				errorShown = true;
				// findCircularDependencies catches its own exceptions, so failures show up here
				// through lastError and not through e.Error.
				this.textBoxProgress.AppendText(lastError);
			}

			if (!errorShown) {
				// When the run was not cancelled, the report is built and loaded. On cancel, the
				// results are cleared and the actions that depend on the report are disabled.
				if (!e.Cancelled) {

					// writeFile returns an empty string on failure, and then no page is loaded.
					String reportFile = this.buildReport();
					if (reportFile.Length > 0) {
						this.WebBrowserResults.Source = new Uri(reportFile);

						this.buttonPrint.IsEnabled = true;
						this.buttonCopyToClipboard.IsEnabled = true;
					}

					if (depUtils != null) {
						LabelNodesText.Content = depUtils.TotalNodes.ToString();
					}


				} else {
					this.buttonCopyToClipboard.IsEnabled = false;
					this.buttonPrint.IsEnabled = false;
					this.textBoxProgress.AppendText ("Cancelled" + Environment.NewLine);
					// A null URI clears the browser; WebBrowserResults_Navigating lets it through
					// when Uri is null.
					this.WebBrowserResults.Navigate((Uri)null);
				}

			}

			this.buttonBeginCheck.Click += new RoutedEventHandler(this.buttonBeginCheck_Click);
			this.buttonBeginCheck.Click -= new RoutedEventHandler(this.buttonCancelCheck_Click);
			this.buttonBeginCheck.Content = "Begin Check";
			// lastError is also reset at the start of findCircularDependencies, but it has to be
			// empty here before the next run begins.
			this.lastError = "";	  //Clear error for next run.
		}

		private void findCircularDependencies(ProjectSetItem projectItem) {
			try {
				// Progress 1 also moves the bar, because the handler only skips values of zero or
				// less.
				UpdateProgress(1,"Extracting tasks, please wait.  (Note if this is a Project file, you may need to close any prompts displayed by Microsoft Project now).");

				TaskAbstracter taskAbstracter = new TaskAbstracter();
				// Project information is read before the extraction event is hooked up, so this
				// step gives no progress messages. A file that cannot be read gives none; the
				// extraction below then reports the provider's message.
				this.projectInfo = taskAbstracter.GetProjectInformation(projectItem)?.Values.FirstOrDefault();

				// Reset here so that an earlier run's text cannot be mistaken for a failure of
				// this run.
				lastError = string.Empty;
				taskAbstracter.TaskExtractionEvent += this.TaskExtractionUpdate;

				Dictionary<ExtractedTaskInformation,List<IBelrovelTask>> tasksFromEachProject = new Dictionary<ExtractedTaskInformation, List<IBelrovelTask>>();
				// This local dictionary shadows the projectInfo field, so filling it does not
				// change the field that buildReport reads.
				Dictionary<string,ProjectInformation> projectInfo = new Dictionary<string, ProjectInformation>();
				// Only one project item is passed, so the first dictionary value holds all of its
				// tasks.
				if (taskAbstracter.ExtractTasks(tasksFromEachProject, projectInfo, new List<ProjectSetItem> { projectItem }))
				{
					this.tasks = tasksFromEachProject.Values.FirstOrDefault();
				}
				else
				{
					// The provider's errors are joined with spaces into lastError; returning early
					// skips the tables and chain search.
					taskAbstracter.ErrorList.ForEach(p => lastError += p + " ");
                    return;
				}

				UpdateProgress(10, DateTime.Now + Environment.NewLine);
				UpdateProgress(10, "Building successor table . . ." + Environment.NewLine);
				// Steps must run in this order: buildData before buildSuccessors and
				// buildPredecessors, and both tables before CircularDependencyUtils is created.
				ToolUtils toolUtils = new ToolUtils(tasks, false,this.appDataFolder);
				toolUtils.buildData();
				successors = toolUtils.buildSuccessors();
				int totalNodes = toolUtils.TotalNodes;

				UpdateProgress(20,"Building Predecessor table . . ." + Environment.NewLine);
				predecessors = toolUtils.buildPredecessors();

				UpdateProgress(30,"Building Predecessor table . . ." + Environment.NewLine);
				// The worker is passed in so the chain search can reach it while running.
				depUtils = new CircularDependencyUtils(successors,predecessors,this.backgroundWorker);
				// Entry nodes are trimmed before exit nodes.
				depUtils.trimEntryNodes();
				UpdateProgress(40,"");

				depUtils.trimExitNodes();
				UpdateProgress(50,"");

				// totalNodes is read right after buildSuccessors; zero means there is nothing to
				// search, so findChains is skipped and only a message is sent.
				if (totalNodes == 0) {
					UpdateProgress(-1,"There are no circular dependency chains in the project." + Environment.NewLine);
				} else {
					depUtils.TotalNodes = totalNodes;
					depUtils.findChains(toolUtils);
				}


				UpdateProgress(80,"");
				UpdateProgress(100,"");
				UpdateProgress(-1, DateTime.Now + Environment.NewLine);
				UpdateProgress(-1,"Job Complete." + Environment.NewLine);

			}
			catch(Exception ex) {
				Globals.Log.WriteLogLine(LogType.Error,ex.ToFormattedExceptionString());
				this.lastError = ex.ToFormattedExceptionString();
			}
		}

		private void TaskExtractionUpdate(object sender, TaskExtractionArgs e)
		{
			// Only events flagged TaskExtracted forward their status text; other events are
			// ignored.
			if (e.TaskExtracted)
			{
				UpdateProgress(1, e.StatusText);
			}
		}

		/// <summary>
		/// Builds the HTML report of the circular dependency chains and writes it into the user's application data folder.
		/// </summary>
		private string buildReport() {
			StringBuilder document = new StringBuilder();

			// The date and time are taken when the report is built, not when the check started.
			string date = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();

			document.AppendLine("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">");
			document.AppendLine("<html xmlns=\"http://www.w3.org/1999/xhtml\">");
			document.AppendLine("<head>");
			document.AppendLine("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\" />");
			document.AppendLine("<title>Belrovel Project Analyzer - Circular Dependency Checker</title>");
			document.AppendLine("<script type=\"text/javascript\"> ");
			document.AppendLine("function printPage() { window.print(); } ");
			// printPage and copy_to_clipboard are called from the WPF buttons through
			// InvokeScript, so these names must match those calls.
			document.AppendLine("function copy_to_clipboard() ");
			document.AppendLine("{ ");
			document.AppendLine("document.execCommand(\"SelectAll\") ");
			document.AppendLine("document.execCommand(\"Copy\") ");
			document.AppendLine("document.execCommand(\"Unselect\") ");
			document.AppendLine("} ");
			document.AppendLine("</script> ");
			document.AppendLine("<style type=\"text/css\"> ");
			document.AppendLine("<!-- ");
			document.AppendLine("body  {font: 80% Verdana, Arial, Helvetica, sans-serif; background: white; margin: 0; padding: 0; text-align: center; color: #000000;}");
			document.AppendLine(".twoColElsLtHdr #container { width: 43em; background: #FFFFFF; margin: 0 auto; border: 1px solid #000000; text-align: left;} ");
			document.AppendLine(".twoColElsLtHdr #header { background: #DDDDDD; padding: 0 10px; } ");
			document.AppendLine(".twoColElsLtHdr #header h1 { margin: 0; padding: 10px 0; }");
			document.AppendLine(".twoColElsLtHdr #mainContent {margin: 0 1em 0 1em; } ");
			document.AppendLine("--> ");
			document.AppendLine("</style>");
			// This mark of the web makes the browser control treat the local file as an
			// internet-zone page, so its script can run.
			document.AppendLine("<!-- saved from url=(0014)about:internet -->");
			document.AppendLine("</head>");
			document.AppendLine("<body class=\"twoColElsLtHdr\">");
			document.AppendLine("<div id=\"container\">");
			document.AppendLine(" <div id=\"header\"><h1>Circular Dependency Checker</h1></div>");
			document.AppendLine("<div id=\"mainContent\">");
			document.AppendLine("<h2>Results</h2>");
			// Text from the project and tasks is HTML-encoded before it is written into the page.
			document.AppendLine("<p>Date: <strong>" + HttpUtility.HtmlEncode(date) + "</strong><br />Project File: <strong>" + HttpUtility.HtmlEncode(projectInfo.ProjectName) + "</strong></p>");

			if (depUtils != null) {
				// Each entry in ThePaths is a path string of UIDs separated by '/'.
				document.AppendLine("<p>Chains Found: <strong>" + depUtils.ThePaths.Count + "</strong></p>");

				int chainNum = 1;
				foreach (String path in depUtils.ThePaths) {
					Dictionary<String,IBelrovelTask> taskHash = getTaskDictFromPath(path);
					char[] chArray = new char[] { '/' };
					// For example, path "/5/8/5/" splits into "5","8","5"; the link reads "2
					// tasks" and the table has three rows.
					String[] taskUIDArr = path.Split(chArray,StringSplitOptions.RemoveEmptyEntries);
					if (taskUIDArr.Length > 0) {
						// The link is a data: URL carrying the raw path;
						// WebBrowserResults_Navigating intercepts it and filters those tasks
						// instead of opening the page.
						document.AppendLine("<p><strong>Chain #" + (chainNum++) + ":</strong>  <a href=\"data:text/html;charset=utf-8," + HttpUtility.HtmlAttributeEncode(path) + "\">" + (taskUIDArr.Length - 1) + " tasks</a></p>");
					} else {
						document.AppendLine("<p><strong>Chain #" + (chainNum++) + ":</strong>" + (taskUIDArr.Length - 1) + " tasks</p>");
					}

					document.AppendLine("<table width=\"95%\" border=\"1\" cellspacing=\"0\" cellpadding=\"4\">");
					document.AppendLine("<tr>");
					document.AppendLine("<td><strong>Project</strong></td>");
					document.AppendLine("<td><strong>ID</strong></td>");
					document.AppendLine("<td><strong>UID</strong></td>");
					document.AppendLine("<td><strong>Name</strong></td>");
					document.AppendLine("</tr>");

					foreach (String s in taskUIDArr) {
						// Every UID in the path must belong to a task with an empty Subproject, or
						// this lookup throws KeyNotFoundException.
						IBelrovelTask task = taskHash[s];
						document.AppendLine("<tr>");
						document.AppendLine("<td>" + HttpUtility.HtmlEncode(task.Project) + "</td>");
						document.AppendLine("<td>" + HttpUtility.HtmlEncode(task.ID) + "</td>");
						document.AppendLine("<td>" + HttpUtility.HtmlEncode(task.UniqueID) + "</td>");
						document.AppendLine("<td>" + HttpUtility.HtmlEncode(task.Name) + "</td>");
						document.AppendLine("</tr>");
					}
					document.AppendLine("</table>");
				}
			} else {
				document.AppendLine("<p>Error constructing task chains. </p>");
			}


			document.AppendLine("<br/>");
			document.AppendLine("</div>");
			document.AppendLine("</div>");
			document.AppendLine("</BODY>");
			document.AppendLine("</HTML>");

			// Returns the file path, or an empty string if writing failed.
			return writeFile(document.ToString(),appDataFolder,appName);
		}

		private Dictionary<String,IBelrovelTask> getTaskDictFromPath(String path) {
			Dictionary<String,IBelrovelTask> taskHash = new Dictionary<String,IBelrovelTask>();
			// A task matches when "/UID/" occurs in the path. The delimiters keep UID 5 from
			// matching inside "/15/". Tasks whose Subproject is not empty are skipped.
			foreach (IBelrovelTask task in tasks) {
				if (task != null && task.Subproject.Length <= 0) {
					String taskStr = '/' + task.UniqueID.ToString() + '/';
					int idx = path.IndexOf(taskStr);
					if (idx >= 0) {
						taskHash.Add(task.UniqueID.ToString(),task);
					}
				}
			}

			return taskHash;
		}

		///////////////////////////////////////////////////
		/// Utilities
		///////////////////////////////////////////////////
		static private String writeFile(String html,String appDataFolder,String appTitle) {
			// The file name is fixed, so each run overwrites the previous report.
			String tempName = appDataFolder + "\\dependencies.html";

			StreamWriter strm;
			try {
				strm = new System.IO.StreamWriter(tempName);
			} catch(Exception) {
				MessageBox.Show("Could not create or open the circular dependency results file.",appTitle);
				// The user is told with a message box titled with appTitle, and the caller gets an
				// empty string.
				return "";
			}

			try {
				strm.WriteLine(html);
			} catch(Exception) {
				MessageBox.Show("Could not write to the circular dependency results file.",appTitle);
				return "";
			} finally {
				// The finally closes the stream on both the success and the failure path.
				strm.Close();
			}
			return tempName;
		}

		private void filter(String path) {
			this.Cursor = Cursors.Wait;

			// This local list shadows the tasks field; the loop below reads the field through
			// this.tasks.
			List<String> tasks = new List<String>();
			foreach (IBelrovelTask task in this.tasks) {
				if (task != null && task.Subproject.Length <= 0) {
					String taskStr = '/' + task.UniqueID.ToString() + '/';
					int idx = path.IndexOf(taskStr);
					if (idx >= 0) {
						tasks.Add(task.UniqueID);
					}
				}
			}

			// The provider is chosen by the project set saved when the check began, not by the
			// current selection.
			ITaskProvider taskProvider = GALDEVIOInternal.Objects.TaskProviderPluginManager.Instance.GetTaskProviderById(selectedProjectSet.TaskProviderId);
			taskProvider.PerformFilterOnTasks(tasks);

			this.Cursor = Cursors.Arrow;

		}


		/// <summary>
		/// Opens the help page.
		/// </summary>
		private void ButtonHelp_Click(object sender,RoutedEventArgs e) {
			try {
				String helpFile = Win32Helper.GetLocalPath(@"help\tools\dependency\default.htm");
				System.Windows.Forms.Help.ShowHelp(null,helpFile);
			} catch(Exception ex) {
				log.WriteLogLine(LogType.Error,"Exception in ButtonHelp_Click");
				log.WriteLogLine(LogType.Error,ex.Message);
				log.WriteLogLine(LogType.Error,ex.StackTrace);
			}
		}

		private void WebBrowserResults_Navigating(object sender,System.Windows.Navigation.NavigatingCancelEventArgs e) {
			if (e.Uri == null) {
				e.Cancel = false;
				return;
			}
			String path = e.Uri.OriginalString;
			// Any other navigation is cancelled unless it is to a data: link or an .html file such
			// as the report itself.
			if (!path.StartsWith("data") && !path.EndsWith(".html")) {
				e.Cancel = true;
			}

			if (!path.StartsWith("data")) {
				return;
			}
			// The link is decoded and its prefix removed, so
			// "data:text/html;charset=utf-8,/5/8/5/" becomes "/5/8/5/".
			path = HttpUtility.UrlDecode(path);

			int idx = 29;		//length of "data:text/html;charset=utf-8,"
			String taskUIDStr = path.Substring(idx);

			filter(taskUIDStr);

			// Navigation is cancelled after filtering, so the report stays on screen.
			e.Cancel = true;
		}
		private void buttonPrint_Click(object sender,RoutedEventArgs e) {
			this.WebBrowserResults.InvokeScript("printPage");
		}

		private void buttonCopyToClipboard_Click(object sender,RoutedEventArgs e) {
			this.WebBrowserResults.InvokeScript("copy_to_clipboard");
		}


		private void UpdateProgress(int progress, string progressText)
		{
			// backgroundWorker is null before the first check; calls made then do nothing.
			if (this.backgroundWorker != null)
			{
				this.backgroundWorker.ReportProgress(progress, progressText);
			}
		}

		private void Window_Closing(object sender, CancelEventArgs e)
		{
            // The MRU list is saved on close, so the next window shows the same history.
            Settings.Default.CircularHistory = new ProjectHistoryList {HistoryItems = projectHistoryControl.GetMRU()};
		    Settings.Default.Save();
		}

		/// <summary>
		/// These tables are set on the worker during a run and read afterwards by buildReport,
		/// filter and the progress handler.
		/// </summary>
		private Dictionary<String,List<String>> successors;
		private Dictionary<String,List<String>> predecessors;
		private CircularDependencyUtils depUtils;
		private List<IBelrovelTask> tasks;
		
		/// <summary>
		/// Selected Project Set
		/// </summary>
		private ProjectSetItem selectedProjectSet;

		private void projectHistoryControl_SelectedItemChanged(object sender, EventArgs e)
		{
			// Begin is enabled only while a project is selected, so buttonBeginCheck_Click can
			// call ToProjectSetItem on the selection.
			buttonBeginCheck.IsEnabled = projectHistoryControl.SelectedProject != null;
		}
	}
}
