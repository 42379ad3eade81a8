/*
 * Copies the MPXJ task's OutlineCode8 onto the pelnotec task, and stores null for a null or empty
 * string.
 */
namespace mpxj
{
  class OutlineCode8Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, 
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskOutlineCode8 result = null;
      string mpxjCode = aMPXJTask.getOutlineCode8();
      // A code made only of whitespace is not empty, so it is kept.
      if (mpxjCode != null && mpxjCode != string.Empty)
      {
        result = new pelnotec.TaskOutlineCode8(mpxjCode);
      }
      aTask.OutlineCode8 = result;
    }
  }
}
