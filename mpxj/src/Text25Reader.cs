/*
 * Copies a task's Text25 string from MPXJ into TaskText25, treating null and the empty string
 * alike so both leave the pelnotec property null. Text made only of spaces is kept.
 */
namespace mpxj
{
    internal class Text25Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskText25 value = null;

            string MPXJString = aMPXJTask.getText25();
            if (MPXJString != null && MPXJString != string.Empty)
                value = new pelnotec.TaskText25(MPXJString);

            aTask.Text25 = value;
        }

    }
}
