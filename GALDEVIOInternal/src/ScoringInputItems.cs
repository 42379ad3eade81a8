using System.Collections.Generic;
using GALDEVIOCommon;
using GALDEVIOCommon.Objects;
using GALDEVIOInternal.Objects;

namespace GALDEVIOInternal
{
    /// <summary>
    /// What ScoringEngine.PerformScore works on: the reports whose criteria are scored, every
    /// loaded criterion (prerequisites are looked up here), the tasks read per project and the
    /// project information keyed by project file name. The task lists and project information are
    /// filled as ITaskProvider.ConvertTasks fills them.
    /// </summary>
    public class ScoringInputItems
    {
        private List<ReportSetItem> reportItems;
        private List<Criteria> criteriaList;
        private Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> extractedTasksByProject;
        private Dictionary<string, ProjectInformation> projectInfo;

        public List<ReportSetItem> ReportItems
        {
            get
            {
                if (reportItems == null)
                    reportItems = new List<ReportSetItem>();
                return reportItems;
            }
            set { reportItems = value; }
        }

        public List<Criteria> CriteriaList
        {
            get
            {
                if (criteriaList == null)
                    criteriaList = new List<Criteria>();
                return criteriaList;
            }
            set { criteriaList = value; }
        }

        public Dictionary<ExtractedTaskInformation, List<IBelrovelTask>> ExtractedTasksByProject
        {
            get
            {
                if (extractedTasksByProject == null)
                    extractedTasksByProject = new Dictionary<ExtractedTaskInformation, List<IBelrovelTask>>();
                return extractedTasksByProject;
            }
            set { extractedTasksByProject = value; }
        }

        /// <summary>
        /// Keyed by ExtractedTaskInformation.ProjectItem.FileName.
        /// </summary>
        public Dictionary<string, ProjectInformation> ProjectInfo
        {
            get
            {
                if (projectInfo == null)
                    projectInfo = new Dictionary<string, ProjectInformation>();
                return projectInfo;
            }
            set { projectInfo = value; }
        }
    }
}
