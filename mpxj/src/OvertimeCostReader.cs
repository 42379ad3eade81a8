/*
 * Transfers a task's overtime cost from MPXJ to the pelnotec task as TaskOvertimeCost. Absent and
 * zero amounts are skipped, so those tasks carry null instead.
 */
namespace mpxj
{
    internal class OvertimeCostReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskOvertimeCost value = null;

            java.lang.Number mpxjTaskOvertimeCost = aMPXJTask.getOvertimeCost();
            if (mpxjTaskOvertimeCost != null)
            {
                double numVal = mpxjTaskOvertimeCost.doubleValue();
                if (numVal != 0)
                    value = new pelnotec.TaskOvertimeCost(numVal);
            }
            // Assigned even when null, replacing any earlier value.
            aTask.OvertimeCost = value;
        }
    }
}
