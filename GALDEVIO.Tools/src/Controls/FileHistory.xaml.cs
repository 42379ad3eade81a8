using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Forms;
using System.Collections.ObjectModel;

namespace GALDEVIO.Tools.Controls
{
    /// <summary>
    /// Interaction logic for FileHistory.xaml
    /// </summary>
    public partial class FileHistory : System.Windows.Controls.UserControl
    {
        #region Events

        /// <summary>
        /// Raised when the selection in the combobox for file history changes
        /// </summary>
        public static readonly RoutedEvent FileSelectionChangedEvent =
            EventManager.RegisterRoutedEvent("FileSelectionChanged",
                RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(FileHistory));

        /// <summary>
        /// Raised when the selection in the combobox for file history changes
        /// </summary>
        public event RoutedEventHandler FileSelectionChanged
        {
            add { AddHandler(FileSelectionChangedEvent, value); }
            remove { RemoveHandler(FileSelectionChangedEvent, value); }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The max file history items allowed
        /// </summary>
        public int MaxHistory { get; set; }

        /// <summary>
        /// Created lazily on first read, so FileNameHistory never returns null unless a caller
        /// assigns null.
        /// </summary>
        private ObservableCollection<string> fileHistory;
        /// <summary>
        /// The file history list
        /// </summary>
        public ObservableCollection<string> FileNameHistory
        {
            get
            {
                if (fileHistory == null)
                {
                    fileHistory = new ObservableCollection<string>();
                }
                return fileHistory;
            }
            set
            {
                // The combo box takes its ItemsSource from this collection only in
                // UserControl_Loaded, so a list assigned after load is not shown until Loaded runs
                // again.
                this.fileHistory = value;
            }
        }

        /// <summary>
        /// The file open filter
        /// </summary>
        public string FileOpenFilter { get; set; }

        /// <summary>
        /// Gets or sets the selected file (currently selected history item)
        /// </summary>
        public string SelectedFile
        {
            get
            {
                if (comboBoxFileList != null && comboBoxFileList.SelectedItem != null)
                {
                    return comboBoxFileList.SelectedItem.ToString();
                }
                else
                {
                    // Returns an empty string, not null, when nothing is selected or the combo box
                    // does not exist yet.
                    return "";
                }
            }
            set
            {
                // Does nothing before InitializeComponent has created the combo box, so a value
                // set that early is neither stored nor selected.
                if (comboBoxFileList == null)
                {
                    return;
                }

                // Add value to filename history list if not already there
                if (FileNameHistory.Contains(value) == false)
                {
                    // Appends without applying MaxHistory, so history filled through this setter
                    // can grow past the limit.
                    FileNameHistory.Add(value);
                }

                // Set value to the selected item
                comboBoxFileList.SelectedItem = value;
            }
        }

        #endregion Properties

        public FileHistory()
        {
            // Default limit of 10 entries, set before InitializeComponent so it already applies
            // when the control is first shown.
            MaxHistory = 10;

            InitializeComponent();
        }

        private void buttonBrowse_Click(object sender, RoutedEventArgs e)
        {
            // Open browse dialog
            System.Windows.Forms.OpenFileDialog f = new System.Windows.Forms.OpenFileDialog();
            f.Multiselect = false;
            if (string.IsNullOrEmpty(FileOpenFilter) == false)
            {
                f.Filter = FileOpenFilter;
            }
            else
            {
                // Used whenever FileOpenFilter is null or empty.
                f.Filter = "Project Files (*.mpp)|*.mpp|All Files (*.*)|*.*";
            }

            if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Add file to list if not already added
                if (FileNameHistory.Contains(f.FileName) == false)
                {
                    FileNameHistory.Add(f.FileName);

                    // Shorten history
                    if (FileNameHistory.Count > this.MaxHistory)
                    {
                        // New files are appended at the end, so index 0 is the oldest entry and is
                        // the one dropped. With MaxHistory 10, adding an 11th file removes the
                        // first. A file already in the list is only reselected and never moved or
                        // trimmed.
                        FileNameHistory.RemoveAt(0);
                    }
                }

                // Set as selected item
                comboBoxFileList.SelectedItem = f.FileName;
            }
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Binding happens here rather than in the constructor so that a FileNameHistory
            // assigned after construction but before load is the one shown.
            this.comboBoxFileList.ItemsSource = this.FileNameHistory;
        }

        /// <summary>
        /// Re-raised as a bubbling routed event so that parent elements can handle it without a
        /// reference to the combo box.
        /// </summary>
        private void comboBoxFileList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(FileHistory.FileSelectionChangedEvent);
            RaiseEvent(newEventArgs);
        }

        /// <summary>
        /// Raises the same event on every key release, including keys that change nothing, so
        /// handlers must tolerate repeated calls with an unchanged SelectedFile.
        /// </summary>
        private void comboBoxFileList_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            RoutedEventArgs newEventArgs = new RoutedEventArgs(FileHistory.FileSelectionChangedEvent);
            RaiseEvent(newEventArgs);
        }
    }
}
