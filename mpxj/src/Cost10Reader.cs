/*
 * Copies a task's Cost10 field from MPXJ to the pelnotec task and stores null when the field is
 * absent or exactly zero; for example, 0.0 becomes null and 12.5 becomes TaskCost10(12.5).
 */
namespace mpxj
{
    internal class Cost10Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskCost10 value = null;

            java.lang.Number mpxjTaskCost10 = aMPXJTask.getCost10();
            if (mpxjTaskCost10 != null)
            {
                double numVal = mpxjTaskCost10.doubleValue();
                if (numVal != 0)
                    value = new pelnotec.TaskCost10(numVal);
            }
            aTask.Cost10 = value;
        }
    }
}
