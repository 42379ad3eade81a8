/*
 * Copies the Number20 custom field from the MPXJ task as a double.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Number20Reader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskNumber20 Number20 = null;

            java.lang.Number mpxjNumber20 = aMPXJTask.getNumber20();
            if (mpxjNumber20 != null)
            {
                double value = mpxjNumber20.doubleValue();
                // doubleValue unwraps the java.lang.Number. Zero and a missing value both leave
                // Number20 null.
                if (value != 0.0)
                {
                    Number20 = new TaskNumber20(value);
                }
            }

            // Always assigned, so null clears any earlier value.
            aTask.Number20 = Number20;
        }
    }
}
