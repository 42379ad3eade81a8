/*
 * Copies the MPXJ task's Text30 onto the pelnotec task, and stores null for a null or empty
 * string.
 */
namespace mpxj
{
  class Text30Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, 
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskText30 result = null;
      string mpxjText = aMPXJTask.getText30();
      // Text made only of whitespace is not empty, so it is kept.
      if (mpxjText != null && mpxjText != string.Empty)
      {
        result = new pelnotec.TaskText30(mpxjText);
      }
      aTask.Text30 = result;
    }
  }
}
