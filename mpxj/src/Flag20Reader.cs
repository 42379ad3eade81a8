/*
 * Copies flag 20 of a task into a TaskFlag20, storing it only when it is set.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Flag20Reader : TaskPropertyReader
  {
    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      TaskFlag20
      result = null;

      bool
      value = aMPXJTask.getFlag20();

      // False leaves the property null, so a wrapper, when present, holds true.
      if(value)
      {
        result = new TaskFlag20(value);
      }

      aTask.Flag20 = result;
    }
  }
}
