using System.Collections.Generic;
using GALDEVIOInternal.Objects;

namespace GALDEVIO.Tools
{
    /// <summary>
    /// The recent projects of one tool, kept in the user settings (CircularHistory, DCMAHistory,
    /// LongestPathHistory, CompareHistory1/2).
    /// </summary>
    public class ProjectHistoryList
    {
        public List<ProjectHistoryItem> HistoryItems { get; set; }

        public ProjectHistoryList()
        {
            HistoryItems = new List<ProjectHistoryItem>();
        }
    }
}
