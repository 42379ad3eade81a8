/*
 * Copies the Number19 custom field from the MPXJ task as a double.
 */
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Number19Reader: TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            TaskNumber19 number19 = null;

            java.lang.Number mpxjNumber19 = aMPXJTask.getNumber19();
            if (mpxjNumber19 != null)
            {
                double value = mpxjNumber19.doubleValue();
                // doubleValue unwraps the java.lang.Number. Zero and a missing value both leave
                // Number19 null.
                if (value != 0.0)
                {
                    number19 = new TaskNumber19(value);
                }
            }

            // Always assigned, so null clears any earlier value.
            aTask.Number19 = number19;
        }
    }
}
