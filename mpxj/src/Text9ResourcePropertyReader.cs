/*
 * Copies the resource's Text9 string from MPXJ. Null and empty strings both set the pelnotec
 * property to null, replacing any earlier value.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Text9ResourcePropertyReader: ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            ResourceText9 text9 = null;

            string mpxjText9 = aMPXJResource.getText9();
            if (mpxjText9 != null && mpxjText9 != string.Empty)
            {
                text9 = new ResourceText9(mpxjText9);
            }

            aResource.Text9 = text9;
        }
    }
}
