/*
 * Resolves an MPXJ subproject's path against the parent project's file name. When a path is found,
 * it reads that project with a Reader, sharing the offset model, task dictionary, external
 * predecessor list and resource pool dictionary. It then attaches the subproject's tasks as
 * children of the given task. The offset model is advanced before the nested read and stepped back
 * after it. Whether or not the file was found, the task is marked as a summary and a subproject.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class SubProjectReader
    {
        public TaskSubProject Read(
            UniqueIDOffsetModel aUniqueIDOffsetModel,
            TaskOutlineLevel aOutlineLevel,
            pelnotec.Task aTask,
            pelnotec.Project aParentProject,
            net.sf.mpxj.SubProject aMPXJSubProject,
            AllTaskDictionary aAllTaskDictionary,
            ExternalPredecessorList aExternalPredecessorList,
            LocationResourcePoolDictionary aResourcePoolDictionary)
        {
            TaskSubProject subProject = null;

            PathFinderModel pathFinderModel = new PathFinderModel();
         
            string path = aMPXJSubProject.getFullPath();
            // Find is given both the parent's full file name and the path stored in the MPXJ file.
            PathFinder pathFinder = pathFinderModel.Find(aParentProject.Header.FileName.FullFileName, path);

            // When no path is found, nothing is read, the method returns null, and the stored path
            // is kept.
            if (pathFinder != null)
            {
                path = pathFinder.Path;

                // Next and Previous bracket the nested read, so the subproject is read under the
                // advanced offset and the model is back at its prior step afterwards.
                aUniqueIDOffsetModel.Next();

                Reader reader = new Reader();
                Project project = reader.Read(
                    path,
                    aUniqueIDOffsetModel,
                    aOutlineLevel,
                    aAllTaskDictionary,
                    aExternalPredecessorList,
                    aResourcePoolDictionary
                );

                subProject = new TaskSubProject(project);

                // The subproject's tasks replace the task's children, and each child gets this
                // task as its parent.
                aTask.ChildTasks = project.Tasks;
                foreach(pelnotec.Task child in aTask.ChildTasks)
                {
                    child.Parent = new TaskParent(aTask);
                }

                aUniqueIDOffsetModel.Previous();
            }

            aTask.IsSummary = new TaskIsSummary(true);
            aTask.IsSubProject = new TaskIsSubProject(true);
            // Holds the resolved path when one was found, and otherwise the path stored in the
            // MPXJ file.
            aTask.SubProjectPath = new TaskSubProjectPath(path);

            return subProject;
        }
    }
}
