/*
 * Links a pelnotec assignment to its task. It takes the MPXJ task's unique ID, shifts it by the
 * UniqueIDOffset and looks the result up through the finder bag's TaskFinder.
 */
namespace mpxj
{
    internal class TaskAssignmentPropertyReader : AssignmentPropertyReader
    {
        public override void Read
            (net.sf.mpxj.ResourceAssignment aMPXJAssignment, pelnotec.Assignment aAssignment, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag, UniqueIDOffset aUniqueIDOffset)
        {
            pelnotec.AssignmentTask value = null;
            net.sf.mpxj.Task mpxjAssignmentTask = aMPXJAssignment.getTask();
            if (mpxjAssignmentTask != null)
            {
                int searchID = ((java.lang.Number)mpxjAssignmentTask.getUniqueID()).intValue();
                // For example, unique ID 7 with an offset of 100 searches for TaskUniqueID 107.
                searchID += aUniqueIDOffset.Value;

                pelnotec.TaskUniqueID soughtTaskUniqueID = new pelnotec.TaskUniqueID(searchID);

                pelnotec.Task task = aFinderBag.TaskFinder.Find(soughtTaskUniqueID);
                // Whatever Find returns is wrapped directly; an assignment with no MPXJ task
                // leaves the property null.
                value = new pelnotec.AssignmentTask(task);
            }

            aAssignment.Task = value;
        }
    }
}
