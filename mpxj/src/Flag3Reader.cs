/*
 * Copies the MPXJ task's Flag3 onto the pelnotec task, and stores a TaskFlag3 only when the flag
 * is set.
 */
namespace mpxj
{
  class Flag3Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskFlag3 result = null;
      bool mpxjValue = aMPXJTask.getFlag3();
      // False becomes null, so an unset flag and a false one end up the same.
      if (mpxjValue == true)
      {
        result = new pelnotec.TaskFlag3(mpxjValue);
      }
      aTask.Flag3 = result;
    }
  }
}
