/*
 * Walks every task of an MPXJ project file and, for each task it maps, sorts out its predecessor
 * links: links whose target is an external task are queued in the ExternalPredecessorList, and the
 * RelationReader is then run for the task. The pelnotec task is found through the TaskFinder by
 * its MPXJ unique ID plus the project-wide UniqueIDOffset, so Map expects those tasks to be
 * findable already.
 */
using net.sf.mpxj;
using pelnotec;

namespace mpxj
{
  class
  PredecessorMapper
  {
    RelationReader
    _RelationReader;

    #region Construction

    public
    PredecessorMapper()
    {
      _RelationReader = new RelationReader();
    }

    #endregion

    public void
    Map(ProjectFile aMPXJProjectFile,
        Project aProject,
        FinderBag aFinderBag,
        UniqueIDOffsetModel aUniqueIDOffsetModel,
        ExternalPredecessorList aExternalPredecessorList)
    {
      java.util.List
      tasks = aMPXJProjectFile.getAllTasks();

      java.util.ListIterator
      iterator = tasks.listIterator();

      while(iterator.hasNext())
      {
        object
        aObject = iterator.next();

        net.sf.mpxj.Task
        aMPXJTask = aObject as net.sf.mpxj.Task;

        int
        taskID = aMPXJTask.getUniqueID().intValue();

        // Unique ID 0 is skipped entirely.
        if(taskID != 0)
        {
          bool
          aExternalTask = aMPXJTask.getExternalTask();

          int
          subprojectTasksUniqueIDOffset = 0;
          {
            object
            offsetValue =
            aMPXJTask.getSubprojectTasksUniqueIDOffset();
            if(offsetValue != null)
            {
              subprojectTasksUniqueIDOffset = ((java.lang.Number)offsetValue).intValue();
            }
          }

          // Ordinary tasks pass; external tasks pass only with a nonzero subproject offset, which
          // decides inclusion but is never added to the ID.
          if
          (!
            aExternalTask
          ||
          (
            aExternalTask
          &&
            subprojectTasksUniqueIDOffset != 0
          )
          )
          {
            // E.g. unique ID 12 with UniqueIDOffset 1000 looks up TaskUniqueID(1012).
            taskID += aUniqueIDOffsetModel.UniqueIDOffset.Value;

            pelnotec.Task
            aTask =
            aFinderBag.TaskFinder.Find(new TaskUniqueID(taskID));

            java.util.List
            aPredecessorList = aMPXJTask.getPredecessors();

            // A task with a null predecessor list gets neither external entries nor a
            // RelationReader call.
            if(aPredecessorList != null)
            {
              int
              listSize = aPredecessorList.size();

              for
              (
                int
                index=0;
                index<listSize;
                ++index
              )
              {
                net.sf.mpxj.Relation
                aMPXJRelation = (net.sf.mpxj.Relation)aPredecessorList.get(index);

                net.sf.mpxj.Task
                aTargetTask = aMPXJRelation.getTargetTask();

                // Each external target adds one entry pairing the mapped task with its MPXJ
                // relation; other targets add nothing here.
                if(aTargetTask.getExternalTask())
                {
                  ExternalPredecessor
                  aExternalPredecessor =
                  new ExternalPredecessor();

                  aExternalPredecessor.Task =
                  aTask;

                  aExternalPredecessor.MPXJRelation =
                  aMPXJRelation;

                  aExternalPredecessorList.Add(aExternalPredecessor);
                }
              }

              // Links to tasks in this file are resolved straight away; the relation reader reads
              // all of the task's links at once, so it runs once per task.
              _RelationReader.Read(aMPXJProjectFile,
                                  aProject,
                                  aMPXJTask,
                                  aTask,
                                  aFinderBag,
                                  aUniqueIDOffsetModel);
            }
          }
        }
      }
    }
  }
}
