/*
 * Marks the pelnotec task as a summary only when MPXJ reports it as one; otherwise the property is
 * set to null, so false and unknown look the same.
 */
namespace mpxj
{
  class IsSummaryReader : TaskPropertyReader
  {
    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask,
      net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskIsSummary result = null;
      var value = aMPXJTask.getSummary();
      if (value==true)
      {
        result = new pelnotec.TaskIsSummary(value);
      }
      aTask.IsSummary = result;
    }
  }
}
