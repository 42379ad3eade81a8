/*
 * Code-behind of a WPF dialog whose properties read and write its controls directly, so they hold
 * values only once InitializeComponent has built those controls. A caller sets the properties,
 * shows the window modally and reads them back after a true result. The browse buttons open
 * pickers that start where the current value points and keep the current value if cancelled. The
 * add and remove buttons edit the additional-file list. The OK button validates the inputs before
 * setting DialogResult.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;

namespace Renderers
{
    /// <summary>
    /// The HTML renderer's settings dialog: the template, the folder the pages are written to,
    /// the files copied beside them and whether task sheets are written.
    /// </summary>
    public partial class HTMLDriverSettings : Window
    {
        public HTMLDriverSettings()
        {
            // Builds the controls from the XAML. Every property below reads them, so none can be
            // used until this has run.
            InitializeComponent();
        }

        public string TemplateDocument
        {
            get { return textBoxTemplate.Text; }
            // Null is stored as an empty string, so the getter never returns null; OutputDirectory
            // does the same.
            set { textBoxTemplate.Text = value ?? ""; }
        }

        public string OutputDirectory
        {
            get { return textBoxOutputDirectory.Text; }
            set { textBoxOutputDirectory.Text = value ?? ""; }
        }

        public bool CreateTaskSheets
        {
            // IsChecked is a nullable bool; an indeterminate (null) state reads as false.
            get { return checkBoxTaskSheets.IsChecked == true; }
            set { checkBoxTaskSheets.IsChecked = value; }
        }

        public List<string> AdditionalFiles
        {
            // Returns a new list copied from the box, so changing it does not change the dialog.
            get { return listBoxAdditionalFiles.Items.Cast<string>().ToList(); }
            set
            {
                listBoxAdditionalFiles.Items.Clear();
                // Null and empty paths are dropped. Duplicates in the given list are kept, unlike
                // with the Add button.
                if (value != null)
                    value.Where(p => !string.IsNullOrEmpty(p)).ToList().ForEach(p => listBoxAdditionalFiles.Items.Add(p));
            }
        }

        private void buttonBrowseTemplate_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Filter = "HTML Templates (*.htm; *.html)|*.htm;*.html|All Files (*.*)|*.*";
            // The picker starts in the template's folder only when the current text names an
            // existing file.
            if (File.Exists(TemplateDocument))
                dialog.InitialDirectory = Path.GetDirectoryName(TemplateDocument);
            // ShowDialog returns a nullable bool. Only true changes the value; cancelling keeps
            // the old path.
            if (dialog.ShowDialog(this) == true)
                TemplateDocument = dialog.FileName;
        }

        private void buttonBrowseOutput_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFolderDialog();
            if (Directory.Exists(OutputDirectory))
                dialog.InitialDirectory = OutputDirectory;
            if (dialog.ShowDialog(this) == true)
                OutputDirectory = dialog.FolderName;
        }

        private void buttonAddFile_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new Microsoft.Win32.OpenFileDialog();
            dialog.Multiselect = true;
            if (dialog.ShowDialog(this) == true)
            {
                // Files already listed are skipped. Contains compares strings exactly, so paths
                // differing only in letter case both get added.
                foreach (string file in dialog.FileNames)
                    if (!listBoxAdditionalFiles.Items.Contains(file))
                        listBoxAdditionalFiles.Items.Add(file);
            }
        }

        private void buttonRemoveFile_Click(object sender, RoutedEventArgs e)
        {
            // The selection is copied first, because removing items changes SelectedItems while it
            // would be enumerated.
            foreach (object item in listBoxAdditionalFiles.SelectedItems.Cast<object>().ToList())
                listBoxAdditionalFiles.Items.Remove(item);
        }

        /// <summary>
        /// The dialog is accepted only with a template that exists and an output folder named.
        /// </summary>
        private void buttonOK_Click(object sender, RoutedEventArgs e)
        {
            // The template must exist on disk. The output folder only needs non-blank text, since
            // HTMLReportBuilder creates the folder when it writes.
            if (!File.Exists(TemplateDocument))
            {
                MessageBox.Show(this, "Please choose a template file that exists.", Title);
                return;
            }
            if (string.IsNullOrWhiteSpace(OutputDirectory))
            {
                MessageBox.Show(this, "Please choose an output folder.", Title);
                return;
            }
            // Setting DialogResult closes a window shown with ShowDialog and makes that call
            // return true. The earlier returns leave the dialog open.
            DialogResult = true;
        }
    }
}
