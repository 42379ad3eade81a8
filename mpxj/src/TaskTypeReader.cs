namespace mpxj
{
  using net.sf.mpxj;

  using pelnotec;

  /// <summary>
  /// Copies a task's type through the task type factory.
  /// </summary>
  class
  TaskTypeReader : TaskPropertyReader
  {
    TaskTypeFactory
    _Factory;

    #region Construction

    public
    TaskTypeReader()
    {
      _Factory = new TaskTypeFactory();
    }

    #endregion

    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      // The factory is called only when the source type is set.
      if (aMPXJTask.getType() == null)
        return;

      pelnotec.tasktype.Enumeration
      aMCTaskType =
      _Factory.Make(aMPXJTask.getType());

      // A type is assigned only when the source task has one.
      aTask.Type = new pelnotec.TaskType(aMCTaskType);
    }
  }
}
