/*
 * Workspace view model for the About tab that only sets its display name.
 */
namespace ProjectViewer.ViewModel
{
    public class AboutViewModel : WorkspaceViewModel
    {
        #region Constructor

        public AboutViewModel()
        {
            DisplayName = "About";
        }
        #endregion
    }
}
