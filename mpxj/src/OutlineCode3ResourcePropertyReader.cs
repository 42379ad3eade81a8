/*
 * Copies the resource's OutlineCode3 string from MPXJ. Null and empty strings both set the
 * pelnotec property to null, replacing any earlier value.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class OutlineCode3ResourcePropertyReader: ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            ResourceOutlineCode3 outlineCode3 = null;

            string mpxjOutlineCode3 = aMPXJResource.getOutlineCode3();
            if (mpxjOutlineCode3 != null && mpxjOutlineCode3 != string.Empty)
            {
                outlineCode3 = new ResourceOutlineCode3(mpxjOutlineCode3);
            }

            aResource.OutlineCode3 = outlineCode3;
        }
    }
}
