/*
 * Copies an MPXJ resource's Text14 string onto the resource as a ResourceText14, or sets null when
 * the string is null or empty.
 */
using System;
using net.sf.mpxj;
namespace mpxj
{
    class Text14ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceText14 resourceText14 = null;
            String aString14 = aMPXJResource.getText14();
            // Any string that is not empty, even whitespace, is kept as it is.
            if (aString14 != null && aString14 != System.String.Empty)
            {
                resourceText14 = new pelnotec.ResourceText14(aString14);
            }
            aResource.Text14 = resourceText14;
        }
    }
}
