/*
 * Copies the resource's Text18 string from MPXJ. Null and empty strings both set the pelnotec
 * property to null, replacing any earlier value.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Text18ResourcePropertyReader: ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            ResourceText18 text18 = null;

            string mpxjText18 = aMPXJResource.getText18();
            if (mpxjText18 != null && mpxjText18 != string.Empty)
            {
                text18 = new ResourceText18(mpxjText18);
            }

            aResource.Text18 = text18;
        }
    }
}
