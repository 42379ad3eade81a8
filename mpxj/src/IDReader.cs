/*
 * Copies the MPXJ task ID onto the pelnotec task as an int, or sets null when MPXJ has no ID.
 */
using java.lang;

namespace mpxj
{
  class IDReader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskID result = null;
      Integer mpxjID = aMPXJTask.getID();
      if (mpxjID != null)
      {
        // An ID of 0 is still wrapped, unlike the zero checks in the number readers.
        result = new pelnotec.TaskID(mpxjID.intValue());
      }
      aTask.ID = result;
    }
  }
}
