namespace mpxj
{
    internal class Text27Reader : TaskPropertyReader
    {
        /// <summary>
        /// Text27 stays null for both a null and an empty string, so the two cases cannot be told
        /// apart later.
        /// </summary>
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskText27 p = null;

            var text = aMPXJTask.getText27();

            if ((text != null) &&
                (text != string.Empty))
            {
                p = new pelnotec.TaskText27(text);
            }

            aTask.Text27 = p;
        }
    }
}
