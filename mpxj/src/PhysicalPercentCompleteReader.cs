/*
 * Copies an MPXJ task's physical percent complete onto the task as a TaskPhysicalPercentComplete,
 * treating a missing value or zero as unset.
 */
using net.sf.mpxj;
namespace mpxj
{
    class PhysicalPercentCompleteReader : TaskPropertyReader
    {
        public override void Read(Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskPhysicalPercentComplete taskPhysicalPercentComplete = null;
            java.lang.Integer integer = (java.lang.Integer)aMPXJTask.getPhysicalPercentComplete();
            if (integer != null)
            {
                int i = ((java.lang.Number)integer).intValue();
                // For example, 40 becomes TaskPhysicalPercentComplete(40), while 0 leaves
                // PhysicalPercentComplete null, the same as a task with no value.
                if (i != 0)
                {
                    taskPhysicalPercentComplete = new pelnotec.TaskPhysicalPercentComplete(i);
                }
            }
            aTask.PhysicalPercentComplete = taskPhysicalPercentComplete;
        }
    }
}
