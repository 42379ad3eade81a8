namespace mpxj
{
    internal class Text16Reader : TaskPropertyReader
    {
        /// <summary>
        /// Text16 is null for both a null and an empty string, so blank fields are not stored.
        /// </summary>
        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.TaskText16 p = null;

            var text = aMPXJTask.getText16();

            if ((text != null) &&
                (text != string.Empty))
            {
                p = new pelnotec.TaskText16(text);
            }

            aTask.Text16 = p;
        }
    }
}
