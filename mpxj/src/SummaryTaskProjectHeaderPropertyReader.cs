/*
 * Finds the MPXJ task whose unique ID is 0 and, if there is one, builds a new pelnotec task from
 * it by running every reader in the reader's own TaskPropertyReaderList. The result is stored as
 * the header's project summary task. When no task has unique ID 0, the header's summary task is
 * left untouched.
 */
namespace mpxj
{
    internal class SummaryTaskProjectHeaderPropertyReader : ProjectHeaderPropertyReader
    {
        private TaskPropertyReaderList _TaskPropertyReaderList;

        public SummaryTaskProjectHeaderPropertyReader()
        {
            _TaskPropertyReaderList = new TaskPropertyReaderList();
        }

        public override void Read(string aFileName, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, net.sf.mpxj.ProjectHeader aMPXJHeader, pelnotec.ProjectHeader aHeader, pelnotec.FinderBag aFinderBag)
        {
            net.sf.mpxj.Task summaryTask = null;
            var allTask = aMPXJProjectFile.getAllTasks();
            var iterator = allTask.listIterator();

            // The loop stops at the first task with unique ID 0, so any later match is ignored.
            while (iterator.hasNext() && (summaryTask == null))
            {
                var task = iterator.next() as net.sf.mpxj.Task;
                var id = ((java.lang.Number)task.getUniqueID()).intValue();

                if (id == 0L)
                {
                    summaryTask = task;
                }
            }

            if (summaryTask != null)
            {
                // A new object is built here, separate from the pelnotec task filled for any other
                // copy of this task.
                var task = new pelnotec.Task();

                foreach (TaskPropertyReader reader in _TaskPropertyReaderList)
                {
                    reader.Read(summaryTask, task, aMPXJProjectFile, aProject, aFinderBag);
                }

                aHeader.ProjectSummaryTask = task;
            }
        }
    }
}
