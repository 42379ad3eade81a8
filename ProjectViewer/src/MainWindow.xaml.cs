/*
 * Lets the user pick a Microsoft Project file, loads it with MppHelper and hands the MppProject to
 * both views and the view model, then exports that project to an Excel workbook when asked. Export
 * reads the project field that loading sets, and only a successful load enables the export menu
 * item.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using Microsoft.Win32;
using ProjectLibrary.Mpp;

namespace ProjectViewer
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private MppProject project;
        private OpenFileDialog openFileDialog = new OpenFileDialog();

        public MainWindow()
        {
            InitializeComponent();
            this.openFileDialog.Filter = "Microsoft Project Files (*.mpp;*.xml)|*.mpp;*.xml";
        }     

        private void menuOpen_Click(object sender, RoutedEventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == true)
            {
                string fileName = openFileDialog.FileName;

                if (!string.IsNullOrEmpty(fileName))
                {
                    if (System.IO.File.Exists(fileName))
                    {
                        try
                        {
                            MppHelper helper = new MppHelper();
                            // If LoadProjectFile throws, this assignment does not happen and the
                            // project loaded before stays in the field and in the views.
                            this.project = helper.LoadProjectFile(fileName);                
                            allTasksView.DataContext = this.project;
                            resourceSheetView.DataContext = this.project;
                            // App sets the window's DataContext to a MainViewModel; the pattern
                            // match skips this step if it holds anything else.
                            if (this.DataContext is ViewModel.MainViewModel viewModel) viewModel.Project = this.project;
                            this.miExportToExcel.IsEnabled = true;
                        }
                        catch (Exception ex)
                        {
                            // Export is turned off after any load error, even though an earlier
                            // project may still be held.
                            this.miExportToExcel.IsEnabled = false;
                            MessageBox.Show(ex.Message, "Load Error", MessageBoxButton.OK, MessageBoxImage.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("File does not exist. Please enter a valid path.", "Input", MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
            }
        }

        private void miExportToExcel_Click(object sender, RoutedEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Microsoft Excel Files| *.xlsx";
            saveFileDialog.DefaultExt = "*.xlsx";
            saveFileDialog.AddExtension = true;

            if (saveFileDialog.ShowDialog() == true)
            {
                System.Data.DataSet dataset = ProjectLibrary.Utility.GetDataSet(this.project, true);
                ProjectLibrary.ExcelDocumentHelper helper = new ProjectLibrary.ExcelDocumentHelper();
                string fileName = saveFileDialog.FileName;
                // Adds .xlsx only when the chosen name has no extension at all: "report" becomes
                // "report.xlsx", while "report.txt" is kept as typed.
                if (!System.IO.Path.HasExtension(saveFileDialog.FileName)) fileName += ".xlsx"; 
                helper.ExportToExcel(fileName, dataset);
            }
        }
    }
}
