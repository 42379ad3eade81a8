using System;
using System.Linq;
using System.Windows.Input;

namespace ProjectViewer.ViewModel
{
    /// <summary>
    /// This class is an abstract strongly typed base class.  
    /// </summary>
    public abstract class WorkspaceViewModel : ViewModelBase
    {
        #region Fields

        private RelayCommand _closeCommand;
        #endregion // Fields

        #region Constructor

        protected WorkspaceViewModel()
        {
        }

        #endregion // Constructor

        #region CloseCommand

        /// <summary>
        /// Returns the command that, when invoked, attempts
        /// to remove this workspace from the user interface.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                // Created on first access and then reused, so every binding gets the same command
                // instance.
                if (_closeCommand == null)
                    _closeCommand = new RelayCommand(param => this.OnRequestClose());

                return _closeCommand;
            }
        }

        #endregion

        #region RequestClose [event]

        /// <summary>
        /// Raised when this workspace should be removed from the UI.
        /// </summary>
        public event EventHandler RequestClose;

        /// <summary>
        /// Does nothing when no one has subscribed to RequestClose.
        /// </summary>
        void OnRequestClose()
        {
            // The local copy keeps the check and the call on the same delegate if a handler is
            // removed in between.
            EventHandler handler = this.RequestClose;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion // RequestClose [event]

        /// <summary>
        /// Parent Object
        /// </summary>
        public WorkspaceViewModel Parent { get; set; }
    }
}
