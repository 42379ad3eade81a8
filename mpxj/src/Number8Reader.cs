/*
 * Copies an MPXJ task's Number8 value onto the task as a TaskNumber8, setting null when the value
 * is missing or zero.
 */
using net.sf.mpxj;
namespace mpxj
{
    class Number8Reader : TaskPropertyReader
    {
        public override void Read(Task aMPXJTask, pelnotec.Task aTask,
            ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskNumber8 taskNumber8 = null;
            java.lang.Number number = aMPXJTask.getNumber8();
            if (number != null)
            {
                double d = number.doubleValue();
                // A value of 0 leaves Number8 null; for example, -3 gives TaskNumber8(-3.0).
                if (d != 0)
                {
                    taskNumber8 = new pelnotec.TaskNumber8(d);
                }
            }
            aTask.Number8 = taskNumber8;
        }
    }
}
