/*
 * Builds the pelnotec task tree from an MPXJ project file by walking child tasks depth first from
 * the first task in the file's task list. Each converted task is filled by every reader in a
 * TaskPropertyReaderList, then given the project, an offset unique ID, an outline level and, for
 * sub-project tasks, a sub-project read through SubProjectReader. Tasks are registered in the
 * all-task dictionary and the finder bag before their own children are read, so both hold parents
 * ahead of children.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class TaskReader
  {
    private TaskPropertyReaderList _TaskPropertyReaderList;

    public TaskReader()
    {
      _TaskPropertyReaderList = new TaskPropertyReaderList();
    }

    private pelnotec.Task readTask(net.sf.mpxj.Task aMPXJTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag, UniqueIDOffsetModel aUniqueIDOffsetModel, pelnotec.TaskOutlineLevel aOutlineLevel, AllTaskDictionary aAllTaskDictionary, ExternalPredecessorList aExternalPredecessorList, LocationResourcePoolDictionary aResourcePoolDictionary)
    {
      pelnotec.Task result = null;

      bool isLocalTask = !aMPXJTask.getExternalTask();
      // A non-zero unique ID offset is what marks the task as a sub-project here.
      bool subProject = (aMPXJTask.getSubprojectTasksUniqueIDOffset().intValue() != 0);

      // MPXJ creates Task object if a task is sub project or external task
      
      if ((isLocalTask && !subProject) || subProject)
      {
        // Only local tasks and sub-project tasks are converted; an external task with a zero
        // offset returns null and is skipped by the caller.
        result = new pelnotec.Task();

        foreach (TaskPropertyReader reader in _TaskPropertyReaderList)
          reader.Read(aMPXJTask, result, aMPXJProjectFile, aProject, aFinderBag);

        // The property readers must set UniqueID before this line; for example ID 5 with offset
        // 1000 gives 1005.
        int uniqueID = result.UniqueID.Value + aUniqueIDOffsetModel.UniqueIDOffset.Value;

        result.Project = new pelnotec.TaskProject(aProject);
        result.UniqueID = new pelnotec.TaskUniqueID(uniqueID);
        result.OutlineLevel = new pelnotec.TaskOutlineLevel(aOutlineLevel.Value);

        if (subProject)
        {
          net.sf.mpxj.SubProject subProject_MPXJ = aMPXJTask.getSubProject();
          SubProjectReader reader = new SubProjectReader();
          result.SubProject = reader.Read(aUniqueIDOffsetModel, aOutlineLevel, result, aProject, subProject_MPXJ, aAllTaskDictionary, aExternalPredecessorList, aResourcePoolDictionary);
        }
      }

      return result;
    }

    private pelnotec.Set<pelnotec.Task> readChildTasks(pelnotec.Task aParentTask, net.sf.mpxj.Task aMPXJTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag, UniqueIDOffsetModel aUniqueIDOffsetModel, pelnotec.TaskOutlineLevel aOutlineLevel, AllTaskDictionary aAllTaskDictionary, ExternalPredecessorList aExternalPredecessorList, LocationResourcePoolDictionary aResourcePoolDictionary)
    {
      pelnotec.Set<pelnotec.Task> result = new pelnotec.Set<pelnotec.Task>();


      java.util.List childTasks = aMPXJTask.getChildTasks();
      java.util.ListIterator it = childTasks.listIterator();

      pelnotec.TaskOutlineLevel outlineLevel = aOutlineLevel;

      // Children sit one level below the given level, so level 1 becomes 2.
      if (childTasks.size() > 0)
        outlineLevel = new pelnotec.TaskOutlineLevel(aOutlineLevel.Value + 1);

      while (it.hasNext())
      {
        net.sf.mpxj.Task child_MPXJ = it.next() as net.sf.mpxj.Task;

        pelnotec.Task task = readTask(child_MPXJ, aMPXJProjectFile, aProject, aFinderBag, aUniqueIDOffsetModel, outlineLevel, aAllTaskDictionary, aExternalPredecessorList, aResourcePoolDictionary);

        if (task != null)
        {
          // Top-level tasks have no parent, so Parent stays unset for them.
          if (aParentTask != null)
            task.Parent = new pelnotec.TaskParent(aParentTask);

          aAllTaskDictionary.Add(task);
          aFinderBag.TaskFinder.Add(task);

          result.Add(task);

          // Descends only when IsSubProject is null; tasks with it set are not walked further
          // here.
          if (task.IsSubProject == null)
            task.ChildTasks = readChildTasks(task, child_MPXJ, aMPXJProjectFile, aProject, aFinderBag, aUniqueIDOffsetModel, outlineLevel, aAllTaskDictionary, aExternalPredecessorList, aResourcePoolDictionary);
        }

      }

      return result;
    }

    public pelnotec.Set<pelnotec.Task> Read(net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag, UniqueIDOffsetModel aUniqueIDOffsetModel, pelnotec.TaskOutlineLevel aOutlineLevel, AllTaskDictionary aAllTaskDictionary, ExternalPredecessorList aExternalPredecessorList, LocationResourcePoolDictionary aResourcePoolDictionary)
    {
      // The first task in getAllTasks is used as the root: it is not converted itself, and its
      // children become the top-level tasks with no parent.
      net.sf.mpxj.Task aMPXJTask = (net.sf.mpxj.Task)aMPXJProjectFile.getAllTasks().get(0);
      pelnotec.Task aTaskParent = null;

      return readChildTasks(aTaskParent, aMPXJTask, aMPXJProjectFile, aProject, aFinderBag, aUniqueIDOffsetModel, aOutlineLevel, aAllTaskDictionary, aExternalPredecessorList, aResourcePoolDictionary);
    }
  }
}
