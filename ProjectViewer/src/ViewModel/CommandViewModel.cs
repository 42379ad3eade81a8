using System;
using System.Windows.Input;

namespace ProjectViewer.ViewModel
{
    /// <summary>
    /// Represents an object that a command (such as clicking a button) can be bound to.
    /// </summary>
    public class CommandViewModel : ViewModelBase
    {
        #region Constructor

        public CommandViewModel(string displayName, ICommand command)
        {
            // A command is required, but displayName may be null.
            if (command == null)
                throw new ArgumentNullException("command");

            base.DisplayName = displayName;
            this.Command = command;
        }
        #endregion
        #region Properties

        public ICommand Command { get; private set; }

        /// <summary>
        /// Unlike Command, this can be set after construction.
        /// </summary>
        public string ImagePath { get; set; }
        #endregion
    }
}
