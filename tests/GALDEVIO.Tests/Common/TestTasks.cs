using System;
using GALDEVIOCommon;

namespace GALDEVIO.Tests.Common
{
    /// <summary>
    /// Builds detached tasks for the tests: id and unique id alike, one project, empty link and
    /// subproject text, then whatever the caller sets.
    /// </summary>
    public static class TestTasks
    {
        public static BelrovelTask Make(string uid, Action<BelrovelTask> set = null)
        {
            var task = new BelrovelTask
            {
                ID = uid, UniqueID = uid, Name = "Task " + uid, Project = "P",
                Subproject = "", Predecessors = "", Successors = ""
            };
            set?.Invoke(task);
            return task;
        }
    }
}
