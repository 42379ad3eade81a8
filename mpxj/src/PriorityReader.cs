/*
 * Copies the integer value of the MPXJ task priority onto the pelnotec task, and stores null when
 * MPXJ has no priority or its value is 0.
 */
namespace mpxj
{
  class PriorityReader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskPriority result = null;
      net.sf.mpxj.Priority mpxjPriority = aMPXJTask.getPriority();
      if (mpxjPriority != null)
      {
        int mpxjPriorityValue = mpxjPriority.getValue();
        if (mpxjPriorityValue != 0)
        {
          // For example, getValue() returning 3 gives TaskPriority(3).
          result = new pelnotec.TaskPriority(mpxjPriorityValue);
        }
      }
      // This is always assigned, so a missing priority clears an earlier one.
      aTask.Priority = result;
    }
  }
}
