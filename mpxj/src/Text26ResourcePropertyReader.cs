/*
 * Copies the resource's Text26 string from MPXJ. Null and empty strings both set the pelnotec
 * property to null, replacing any earlier value.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class Text26ResourcePropertyReader: ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            ResourceText26 text26 = null;

            string mpxjText26 = aMPXJResource.getText26();
            if (mpxjText26 != null && mpxjText26 != string.Empty)
            {
                text26 = new ResourceText26(mpxjText26);
            }

            aResource.Text26 = text26;
        }
    }
}
