using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GALDEVIOInternal.Windows;

namespace GALDEVIOInternal
{
    public class ProjectPlatformHelper
    {

        public bool HadError { get; set; }
        public string LastError { get; set; }

        /// <summary>
        /// Make sure the Task Provider is initialized first before creating a new instance of this class.
        /// All TaskProvider objects must implement ITaskProvider.
        /// </summary>
        public ITaskProvider TaskProvider { get; set; }

        /// <summary>
        /// Adds one or more projects to the collection of project items to be analyzed. 
        /// </summary>
        /// <returns>The list of one or more project items returned.</returns>
        public List<ProjectItemData> AddProjects()
        {
            
            return AddProjects(null);
        }

        /// <summary>
        /// Adds one or more projects to the collection of project items to be analyzed. 
        /// </summary>
        /// <param name="enabledProviders"> For a new startup, to disable or remove providers from the list, add to the List.  For a second startup, 
        /// the host will pass a list of enabled providers based on the current TaskProvider selected </param>
        /// <returns>The list of one or more project items returned.</returns>

        public List<ProjectItemData> AddProjects(List<string> enabledProviders)
        {
            // Error state is reset on every call, so HadError and LastError describe only the
            // latest attempt.
            ClearError();

            var projectItems = new List<ProjectItemData>();

            var form = new AddProjectWindow(enabledProviders);

            var dialogResult = form.ShowDialog();
            // A cancelled or closed dialog returns an empty list rather than null.
            if (!dialogResult.GetValueOrDefault() || !dialogResult.HasValue)
            {
                return projectItems;
            }

            // TaskProvider is replaced by the dialog's choice, so a previously assigned provider
            // does not survive a completed dialog.
            TaskProvider = form.SelectedTaskProvider;

            var providerSettingsManager = new TaskProviderSettingsManager();
            providerSettingsManager.LoadProviderSettings();

            // Stored settings are keyed by provider Id; a provider with nothing saved starts from
            // an empty dictionary.
            Dictionary<string, string> settings = null;
            if (providerSettingsManager.ProviderSettings != null &&
                providerSettingsManager.ProviderSettings.ContainsKey(TaskProvider.Id))
            {
                settings = providerSettingsManager.ProviderSettings[TaskProvider.Id];
                
            }
            else
            {
                    settings = new Dictionary<string, string>();
            }


            // The settings form is shown only when the provider says its stored settings are
            // incomplete; cancelling it aborts with an empty list and no error.
            if (TaskProvider.HasCustomSettings && !TaskProvider.IsConfigured(settings))
            {
                // Settings edited in the form are not saved here; only the current call uses them.
                if (!TaskProvider.ShowCustomSettingsForm(ref settings))
                {
                    return projectItems;
                }
            }

            TaskProvider.Initialize(settings);

            // A false result reports an error only when the provider itself flags one, so a plain
            // cancel leaves HadError false.
            if (!TaskProvider.SelectProjects(ref projectItems))
            {
                HadError = TaskProvider.HadError;
                if (HadError)
                {
                    LastError = TaskProvider.LastError;
                }
                    
            }

            return projectItems;
        }

        private void ClearError()
        {
            HadError = false;
            LastError = "";
        }
    }
}
