/*
 * Sets the pelnotec task's BudgetWork property, wrapping a non-zero duration and its time unit
 * through a TimeValueFactory and otherwise assigning null.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class BudgetWorkReader : TaskPropertyReader
  {
    private TimeValueFactory _Factory;

    public BudgetWorkReader()
    {
      _Factory = new TimeValueFactory();
    }

    public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.TaskBudgetWork budgetWork = null;

      net.sf.mpxj.Duration budgetWork_MPXJ = null;

      if (budgetWork_MPXJ != null)
      {
        net.sf.mpxj.TimeUnit units = budgetWork_MPXJ.getUnits();
        double duration = budgetWork_MPXJ.getDuration();

        if (duration != 0)
          budgetWork = new pelnotec.TaskBudgetWork(_Factory.Make(duration, units));
      }

      // The property is always assigned, so any earlier BudgetWork on the task is replaced.
      aTask.BudgetWork = budgetWork;
    }
  }
}
