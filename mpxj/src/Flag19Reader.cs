/*
 * Copies the MPXJ task's Flag19 onto the pelnotec task, and stores a TaskFlag19 only when the flag
 * is set.
 */
namespace mpxj
{
  class Flag19Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskFlag19 result = null;
      bool mpxjValue = aMPXJTask.getFlag19();
      // False becomes null, so an unset flag and a false one end up the same.
      if (mpxjValue == true)
      {
        result = new pelnotec.TaskFlag19(mpxjValue);
      }
      aTask.Flag19 = result;
    }
  }
}
