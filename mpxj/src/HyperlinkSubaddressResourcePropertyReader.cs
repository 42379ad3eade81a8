/*
 * Copies an MPXJ resource's hyperlink subaddress onto the resource as a
 * ResourceHyperlinkSubaddress, leaving null for a missing or empty string.
 */
using System;
using net.sf.mpxj;
namespace mpxj
{
    class HyperlinkSubaddressResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceHyperlinkSubaddress resourceHyperlinkSubaddress = null;
            String link = aMPXJResource.getHyperlinkSubAddress();
            // The null check comes first, and both null and "" leave HyperlinkSubaddress null.
            if (link != null && link != System.String.Empty)
            {
                resourceHyperlinkSubaddress = new pelnotec.ResourceHyperlinkSubaddress(link);
            }
            aResource.HyperlinkSubaddress = resourceHyperlinkSubaddress;
        }
    }
}
