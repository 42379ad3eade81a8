/*
 * Copies the MPXJ task's Number18 onto the pelnotec task as a double, and leaves null when the
 * value is absent or zero.
 */
using java.lang;

namespace mpxj
{
  class Number18Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskNumber18 result = null;
      Number mpxjNumber = aMPXJTask.getNumber18();
      if (mpxjNumber != null)
      {
        double doubleValue = mpxjNumber.doubleValue();
        // For example, 0.0 and -0.0 both give null, while 2.5 gives TaskNumber18(2.5).
        if (doubleValue != 0)
        {
          result = new pelnotec.TaskNumber18(doubleValue);
        }
      }
      aTask.Number18 = result;
    }
  }
}
