/*
 * Copies custom number field 14 of an MPXJ task onto the pelnotec task.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class Number14Reader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskNumber14 number14 = null;

      java.lang.Number number14_MPXJ = aMPXJTask.getNumber14();

      if (number14_MPXJ != null)
      {
        double value = number14_MPXJ.doubleValue();

        // Both null and 0 leave the property null; for example 2.5 is wrapped, 0.0 is not.
        if (value != 0)
          number14 = new pelnotec.TaskNumber14(value);
      }

      aTask.Number14 = number14;
    }
  }
}
