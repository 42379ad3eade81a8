/*
 * Copies outline code 4 of an MPXJ task onto the pelnotec task as text.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class OutlineCode4Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskOutlineCode4 outlineCode4 = null;

      string outlineCode4_MPXJ = aMPXJTask.getOutlineCode4();

      // Null and empty strings are both treated as absent and stored as null.
      if (outlineCode4_MPXJ != null && outlineCode4_MPXJ != string.Empty)
        outlineCode4 = new pelnotec.TaskOutlineCode4(outlineCode4_MPXJ);

      aTask.OutlineCode4 = outlineCode4;
    }
  }
}
