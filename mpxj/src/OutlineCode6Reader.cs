/*
 * Copies the task's OutlineCode6 text onto the pelnotec task.
 */
namespace mpxj
{
    internal class OutlineCode6Reader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskOutlineCode6 p = null;

            var text = aMPXJTask.getOutlineCode6();

            // Null and empty text both leave the property null.
            if ((text != null) &&
                (text != string.Empty))
            {
                p = new pelnotec.TaskOutlineCode6(text);
            }

            aTask.OutlineCode6 = p;
        }
    }
}
