/*
 * Copies the task's OutlineCode10 string from MPXJ. Null and empty strings both leave the pelnotec
 * property null, and it is assigned in every case.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class OutlineCode10Reader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskOutlineCode10 outlineCode10 = null;

            string mpxjOutlineCode10 = aMPXJTask.getOutlineCode10();
            if (mpxjOutlineCode10 != null && mpxjOutlineCode10 != string.Empty)
            {
                outlineCode10 = new TaskOutlineCode10(mpxjOutlineCode10);
            }

            aTask.OutlineCode10 = outlineCode10;
        }
    }
}
