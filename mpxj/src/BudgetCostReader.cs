/*
 * Assigns the task's budget cost; because no number is read here, the value stays null and
 * BudgetCost is always set to null.
 */
using net.sf.mpxj;
namespace mpxj
{
    class BudgetCostReader : TaskPropertyReader
    {
        public override void Read(Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskBudgetCost taskBudgetCost = null;
            // The guarded branch below would wrap a nonzero double in TaskBudgetCost, with zero
            // and null both giving null.
            java.lang.Number number = null;
            if (number != null)
            {
                double d = number.doubleValue();
                if (d != 0)
                {
                    taskBudgetCost = new pelnotec.TaskBudgetCost(d);
                }
            }
            aTask.BudgetCost = taskBudgetCost;
        }
    }
}
