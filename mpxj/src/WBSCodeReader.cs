/*
 * Copies a task's WBS code string from MPXJ into TaskWBSCode, storing null when the code is
 * missing or empty. Any other string, including whitespace, is kept as it is.
 */
namespace mpxj
{
    internal class WBSCodeReader : TaskPropertyReader
    {
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskWBSCode value = null;

            string MPXJString = aMPXJTask.getWBS();
            if (MPXJString != null && MPXJString != string.Empty)
                value = new pelnotec.TaskWBSCode(MPXJString);

            aTask.WBSCode = value;
        }
    }
}
