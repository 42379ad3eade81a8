/*
 * Copies an MPXJ task's Cost1 field onto the task as a TaskCost1, using null when the field is
 * missing or zero.
 */
using net.sf.mpxj;
namespace mpxj
{
    class Cost1Reader : TaskPropertyReader
    {
        public override void Read(Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskCost1 taskCost1 = null;
            java.lang.Number number = aMPXJTask.getCost1();
            if (number != null)
            {
                double d = number.doubleValue();
                // Zero is handled like a missing value, so a task with Cost1 of 0 has no TaskCost1
                // at all.
                if (d != 0)
                {
                    taskCost1 = new pelnotec.TaskCost1(d);
                }
            }
            aTask.Cost1 = taskCost1;
        }
    }
}
