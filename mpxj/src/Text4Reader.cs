namespace mpxj
{
    internal class Text4Reader : TaskPropertyReader
    {
        /// <summary>
        /// Text4 is null for both a null and an empty string, so blank fields are not stored.
        /// </summary>
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskText4 p = null;

            var text = aMPXJTask.getText4();

            if ((text != null) &&
                (text != string.Empty))
            {
                p = new pelnotec.TaskText4(text);
            }

            aTask.Text4 = p;

        }
    }
}
