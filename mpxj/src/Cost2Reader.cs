/*
 * Copies a task's Cost2 field from MPXJ onto the pelnotec task as TaskCost2, treating a null and a
 * zero amount alike as no value.
 */
namespace mpxj
{
    internal class Cost2Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskCost2 value = null;

            java.lang.Number mpxjTaskCost2 = aMPXJTask.getCost2();
            if (mpxjTaskCost2 != null)
            {
                double numVal = mpxjTaskCost2.doubleValue();
                if (numVal != 0)
                    value = new pelnotec.TaskCost2(numVal);
            }
            // This is assigned on every call, so any earlier Cost2 on aTask is overwritten, with
            // null when nothing was found.
            aTask.Cost2 = value;
        }

    }
}
