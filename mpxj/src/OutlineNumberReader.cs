/*
 * Copies a task's outline number string into a TaskOutlineNumber.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  OutlineNumberReader : TaskPropertyReader
  {
    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      TaskOutlineNumber
      result = null;

      string
      value = aMPXJTask.getOutlineNumber();
      // Null and empty strings both leave the property null; e.g. "1.2.3" is stored as given.
      if(value != null && value != string.Empty)
      {
        result = new TaskOutlineNumber(value);
      }

      aTask.OutlineNumber = result;
    }
  }
}
