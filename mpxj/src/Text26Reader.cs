/*
 * Copies a task's Text26 string into a TaskText26.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Text26Reader : TaskPropertyReader
  {
    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      TaskText26
      result = null;

      string
      value = aMPXJTask.getText26();
      // Null and empty strings both leave the property null, so an empty text is never stored.
      if(value != null && value != string.Empty)
      {
        result = new TaskText26(value);
      }

      aTask.Text26 = result;
    }
  }
}
