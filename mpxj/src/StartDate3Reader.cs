/*
 * Copies a task's third custom start date from MPXJ, converting the java.util.Date to a DateTime
 * through JavaDate and wrapping it in TaskStartDate3. With no date, the pelnotec property is set
 * to null.
 */
namespace mpxj
{
    internal class StartDate3Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskStartDate3 value = null;
            java.util.Date mpxjTaskStartDate3 = aMPXJTask.getStart3();
            if (mpxjTaskStartDate3 != null)
            {
                JavaDate tempValue = new JavaDate(mpxjTaskStartDate3);
                value = new pelnotec.TaskStartDate3(tempValue.Value);
            }

            aTask.StartDate3 = value;
        }
    }
}
