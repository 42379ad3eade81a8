/*
 * Workspace view model for the License tab that only sets its display name.
 */
namespace ProjectViewer.ViewModel
{
    public class LicenseViewModel : WorkspaceViewModel
    {
        #region Constructor

        public LicenseViewModel()
        {
            DisplayName = "License";
        }
        #endregion
    }
}
