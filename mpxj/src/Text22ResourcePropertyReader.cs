namespace mpxj
{
    internal class Text22ResourcePropertyReader : ResourcePropertyReader
    {
        /// <summary>
        /// Text22 is null for both a null and an empty string, so blank fields are not stored on
        /// the resource.
        /// </summary>
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceText22 p = null;

            var text = aMPXJResource.getText22();

            if ((text != null) &&
                (text != string.Empty))
            {
                p = new pelnotec.ResourceText22(text);
            }

            aResource.Text22 = p;
        }
    }
}
