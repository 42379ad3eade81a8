namespace mpxj
{
    internal class Text5ResourcePropertyReader : ResourcePropertyReader
    {
        /// <summary>
        /// Text5 is null for both a null and an empty string, so blank fields are not stored.
        /// </summary>
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceText5 p = null;

            var text = aMPXJResource.getText5();

            if ((text != null) &&
                (text != string.Empty))
            {
                p = new pelnotec.ResourceText5(text);
            }

            aResource.Text5 = p;
        }
    }
}
