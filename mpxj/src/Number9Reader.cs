/*
 * Reads a task's Number9 field from MPXJ and stores it as TaskNumber9. Null stands for both an
 * absent field and a value of zero; for example, 0 gives null while -4.2 is kept.
 */
namespace mpxj
{
    internal class Number9Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskNumber9 value = null;

            java.lang.Number mpxjTaskNumber9 = aMPXJTask.getNumber9();
            if (mpxjTaskNumber9 != null)
            {
                double numVal = mpxjTaskNumber9.doubleValue();
                if (numVal != 0)
                    value = new pelnotec.TaskNumber9(numVal);
            }
            aTask.Number9 = value;
        }

    }
}
