/*
 * Maps a task's MPXJ earned value method to a TaskEarnedValueMethod through an
 * EarnedValueMethodFactory made once per reader.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  EarnedValueMethodReader : TaskPropertyReader
  {
    EarnedValueMethodFactory
    _Factory;

    #region Construction

    public
    EarnedValueMethodReader()
    {
      _Factory = new EarnedValueMethodFactory();
    }

    #endregion

    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      TaskEarnedValueMethod
      result = null;

      EarnedValueMethod
      value = aMPXJTask.getEarnedValueMethod();

      if(value != null)
      {
        pelnotec.earnedvaluemethod.Enumeration
        aEnumeration = _Factory.Make(value);

        // Both a missing source value and a null from the factory leave the task's property null,
        // so a method the factory cannot map is dropped rather than stored.
        if(aEnumeration != null)
        {
          result = new TaskEarnedValueMethod(aEnumeration);
        }
      }

      aTask.EarnedValueMethod = result;
    }
  }
}
