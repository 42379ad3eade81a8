using System.Collections.Generic;

namespace pelnotec
{
  /// <summary>
  /// Finds the tasks of one project by unique id; entries are only added through Add.
  /// </summary>
  public class TaskFinder
  {
      private Dictionary<int, Task> _TaskByUniqueID;

      public TaskFinder()
      {
        _TaskByUniqueID = new Dictionary<int, Task>();
      }

      /// <summary>
      /// Throws on a duplicate id.
      /// </summary>
      public void Add(Task aTask)
      {
        _TaskByUniqueID.Add(aTask.UniqueID.Value, aTask);
      }

      /// <summary>
      /// Returns null when no task has that id, instead of throwing.
      /// </summary>
      public Task Find(TaskUniqueID aUniqueID)
      {
        Task task = null;
        _TaskByUniqueID.TryGetValue(aUniqueID.Value, out task);
        return task;
      }
  }
}
