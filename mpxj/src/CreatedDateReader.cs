/*
 * Copies the task's creation date from MPXJ, converting the java.util.Date to a System.DateTime
 * through JavaDate.
 */
using System;
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class CreatedDateReader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskCreatedDate createdDate = null;

            java.util.Date mpxjCreateDate = aMPXJTask.getCreateDate();
            if (mpxjCreateDate != null)
            {
                System.DateTime dotNetDate = new JavaDate(mpxjCreateDate).Value;
                createdDate = new TaskCreatedDate(dotNetDate);
            }

            // Assigned even when null, so a task without a creation date has its CreatedDate
            // cleared.
            aTask.CreatedDate = createdDate;
        }
    }
}
