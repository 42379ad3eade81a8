namespace mpxj
{
    internal class Text30ResourcePropertyReader : ResourcePropertyReader
    {
        /// <summary>
        /// Text30 is null for both a null and an empty string, so blank fields are not stored on
        /// the resource.
        /// </summary>
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceText30 p = null;

            var text = aMPXJResource.getText30();

            if ((text != null) &&
                (text != string.Empty))
            {
                p = new pelnotec.ResourceText30(text);
            }

            aResource.Text30 = p;
        }
    }
}
