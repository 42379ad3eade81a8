using System;
using System.Collections.Generic;
using GALDEVIOCommon.Objects;

namespace GALDEVIOCommon
{
    /// <summary>
    /// Interface to a task source input provider.
    /// </summary>
    public interface ITaskProvider
    {
        /// <summary>
        /// Contains a string, that should be known to end-users, that reflects the current provider.
        /// </summary>
        string Id { get; }

        /// <summary>
        /// Display name of the provider, separate from the Id that end users are expected to
        /// recognise.
        /// </summary>
        string ProviderName { get; }
        
        /// <summary>
        /// Returns the last Error encountered by this provider.
        /// </summary>
        string LastError { get; }
        
        /// <summary>
        /// Is 'true' if the last task communication encountered an error.
        /// </summary>
        bool HadError { get; }

        /// <summary>
        /// Handler that receives task extraction progress updates.
        /// </summary>
        EventHandler<TaskExtractionArgs> ExtractionUpdate { get; set; }

        /// <summary>
        /// Contains a list of tasks that did not convert to a 'valid' task record.
        /// </summary>
        List<ErrorTask> ErrorTasks { get; }
        
        /// <summary>
        /// Converts the tasks of the given project set.
        /// </summary>
        bool ConvertTasks(Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> tasksByProject, Dictionary<string, ProjectInformation> projectInfo, 
            ProjectSetPackage projectSet);

        /// <summary>
        /// Gets the current project information.
        /// </summary>
        ProjectInformation GetProjectInformation(ProjectItemData projectItem);

        /// <summary>
        /// Show a dialog with a list of projects.
        /// </summary>
        bool SelectProjects(ref List<ProjectItemData> projects);

        /// <summary>
        /// Performs the filter against the current project.
        /// </summary>
        bool PerformFilterOnTasks(List<string> tasks);

        /// <summary>
        /// Sets the current Project.
        /// </summary>
        bool SetActiveProject(ProjectItemData projectItem);

        /// <summary>
        /// Runs the given filter.
        /// </summary>
        List<IBelrovelTask> RunFilter(ProjectItemData projectItem, string filterName);

        /// <summary>
        /// Returns a list of names of the current active filters.
        /// </summary>
        List<string> GetFilterList(ProjectItemData projectItem);
        
        /// <summary>
        /// Counts the number of tasks that match the given filter.
        /// </summary>
        int CountByFilter(string filterName, List<string> filteredIds);

        /// <summary>
        /// Returns true when this provider has all of the needed settings to capture tasks.
        /// </summary>
        bool IsConfigured(Dictionary<string, string> settings);

        /// <summary>
        /// Returns a reference to the currently selected task.
        /// </summary>
        IBelrovelTask GetSelectedTask();

        /// <summary>
        /// When true, ShowCustomSettingsForm is expected to append this provider's own keys to the
        /// settings dictionary passed to it.
        /// </summary>
        bool HasCustomSettings { get; }

        /// <summary>
        /// Displays the Custom Settings form.
        /// Sending in settings so that this provider can append custom settings to the dictionary.
        /// </summary>
        bool ShowCustomSettingsForm(ref Dictionary<string, string> settings);

        /// <summary>
        /// Builds a displayable string that represents the given project instance.
        /// </summary>
        string RenderItemName(ProjectItemData projectItemData);

        /// <summary>
        /// Builds a displayable string that represents the given project instance.
        /// </summary>
        string RenderItemShortName(ProjectItemData projectItemData);

        /// <summary>
        /// When true, GetDefaultSettings supplies a starting settings dictionary, for example
        /// before IsConfigured or Initialize is called.
        /// </summary>
        bool HasDefaultSettings { get; }

        /// <summary>
        /// Gets the default settings for this provider instance.
        /// </summary>
        Dictionary<string, string> GetDefaultSettings();

        /// <summary>
        /// Returns the custom criteria available.
        /// </summary>
        List<CriteriaFieldDefinition> GetCustomFields();

        /// <summary>
        /// Returns the value of the given Custom Field.  
        /// </summary>
        object GetFieldValue(CriteriaFieldDefinition fieldDefinition, IBelrovelTask task);

        /// <summary>
        /// When false, callers should not call RunFilter, GetFilterList or CountByFilter on this
        /// provider.
        /// </summary>
        bool CanRunFilter { get; }
        
        /// <summary>
        /// Initializes the Task provider
        /// </summary>
        bool Initialize(Dictionary<string, string> settings);

        /// <summary>
        /// Returns the image filename for this provider.
        /// </summary>
        string ImageFilename { get; }
    }

    /// <summary>
    /// Says how a score value is expressed: as a count of tasks, as a percentage, or as the field
    /// value itself.
    /// </summary>
    public enum ScoreType
    {
        /// <summary>
        /// Members have no explicit values, so their numbers follow declaration order: TaskCount 0,
        /// Percentage 1, RawValue 2.
        /// </summary>
        TaskCount,
        Percentage,
        RawValue,
    }

    /// <summary>
    /// Defines the source where score criteria was entered from.
    /// </summary>
    public enum ScoringSource
    {
        /// <summary>
        /// Criteria that come from the project file itself, as opposed to the library or the
        /// reporter window.
        /// </summary>
        ProjectFile,
        /// <summary>
        /// Edited through the scoring Library editor.
        /// </summary>
        BelrovelLibrary,
        /// <summary>
        /// Defined through the GALDEVIO reporter window when running a report or filter.
        /// </summary>
        CustomGALDEVIOFilters
    }

    /// <summary>
    /// Defines what fields in a project can be analyzed.
    /// </summary>
    public enum ProjectFieldFilter
    {
        /// <summary>
        /// Analyze all fields in project.
        /// </summary>
        AllFields = 0,
        /// <summary>
        /// Analyze project only.
        /// </summary>
        ProjectFields = 1,
        /// <summary>
        /// Analyze user defined only.
        /// </summary>
        UserFields = 2,
        /// <summary>
        /// Analyze user defined, double fields only.
        /// </summary>
        DoubleFields = 4,
        /// <summary>
        /// Analyze user defined, integer fields only.
        /// </summary>
        IntegerFields = 8,
        /// <summary>
        /// Analyze user defined, boolean fields only.
        /// </summary>
        BoolFields = 16,
        /// <summary>
        /// Analyze user defined, string fields only.
        /// </summary>
        StringFields = 32
    }
    
    /// <summary>
    /// Defines the types of task relationships.
    /// </summary>
    public enum TaskRelationship
    {
        /// <summary>
        /// Numbers follow declaration order: StartToStart 0, StartToFinish 1, FinishToStart 2,
        /// FinishToFinish 3, NoLink 4. Inserting a member renumbers everything after it.
        /// </summary>
        StartToStart,
        StartToFinish,
        FinishToStart,
        FinishToFinish,
        /// <summary>
        /// Marks the absence of a link. It comes last, so adding a link type before it changes its
        /// number.
        /// </summary>
        NoLink
    }
}
