/*
 * Copies the task's hyperlink sub-address string from MPXJ.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class HyperlinkSubaddressReader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskHyperlinkSubaddress hyperlinkSubaddress = null;

            string mpxjHyperlinkSubAddress = aMPXJTask.getHyperlinkSubAddress();
            // Both checks are needed. A null string and an empty string both leave the property
            // null, so an empty string from MPXJ is never stored as a value.
            if (mpxjHyperlinkSubAddress != null && mpxjHyperlinkSubAddress != string.Empty)
            {
                hyperlinkSubaddress = new TaskHyperlinkSubaddress(mpxjHyperlinkSubAddress);
            }

            // Always assigned, so null clears any earlier value.
            aTask.HyperlinkSubaddress = hyperlinkSubaddress;
        }
    }
}
