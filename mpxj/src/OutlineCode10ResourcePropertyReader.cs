/*
 * Copies the resource's OutlineCode10 string from MPXJ. Null and empty strings both set the
 * pelnotec property to null, replacing any earlier value.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class OutlineCode10ResourcePropertyReader: ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            ResourceOutlineCode10 outlineCode10 = null;

            string mpxjOutlineCode10 = aMPXJResource.getOutlineCode10();
            if (mpxjOutlineCode10 != null && mpxjOutlineCode10 != string.Empty)
            {
                outlineCode10 = new ResourceOutlineCode10(mpxjOutlineCode10);
            }

            aResource.OutlineCode10 = outlineCode10;
        }
    }
}
