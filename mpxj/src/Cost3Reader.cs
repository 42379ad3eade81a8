/*
 * Copies a task's Cost3 field into a TaskCost3, converting the Java number to a double.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Cost3Reader : TaskPropertyReader
  {
    override public void
    Read(net.sf.mpxj.Task aMPXJTask,
         pelnotec.Task aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      TaskCost3
      result = null;

      java.lang.Number
      value = aMPXJTask.getCost3();
      if(value != null)
      {
        double
        cost = value.doubleValue();

        // A zero cost is dropped like a null one; e.g. 300.0 is stored, 0.0 leaves null.
        if(cost != 0)
        {
          result = new TaskCost3(cost);
        }
      }

      aTask.Cost3 = result;
    }
  }
}
