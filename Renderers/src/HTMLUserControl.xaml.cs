using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;

using GALDEVIOCommon.Objects;

namespace Renderers
{
    /// <summary>
    /// The window HTMLDriver shows while the HTML report is written. The filling itself is done by
    /// HTMLReportBuilder; this window shows which file is being written and, on failure, the
    /// error (HTMLDriver leaves the window open then, so the user can read it and close it).
    /// </summary>
    public partial class HTMLUserControl : Window
    {
        private string lastError = "";

        public HTMLUserControl()
        {
            InitializeComponent();
        }

        public string LastError
        {
            get { return lastError; }
        }

        public List<OutputDefinition> GenerateHTMLFiles(ReportOutput reportOutput, string templateFile, string outputDirectory, List<string> additionalFiles, bool createTaskSheet)
        {
            HTMLReportBuilder builder = new HTMLReportBuilder();
            builder.Progress += ShowStatus;

            List<OutputDefinition> outputs = builder.GenerateHTMLFiles(reportOutput, templateFile, outputDirectory, additionalFiles, createTaskSheet);
            lastError = builder.LastError;

            progressBar.IsIndeterminate = false;
            progressBar.Value = progressBar.Maximum;
            if (lastError.Length > 0)
            {
                textBlockError.Text = lastError;
                textBlockError.Visibility = Visibility.Visible;
                buttonClose.Visibility = Visibility.Visible;
            }

            return outputs;
        }

        /// <summary>
        /// The report is written on the UI thread, so the window is let to repaint after each
        /// status change.
        /// </summary>
        private void ShowStatus(string status)
        {
            textBlockStatus.Text = status;
            Dispatcher.Invoke(DispatcherPriority.Background, new Action(delegate { }));
        }

        private void buttonClose_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
