/*
 * Copies a resource's Start7 custom date from MPXJ after converting it through JavaDate. A missing
 * date sets the pelnotec property to null.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class StartDate7ResourcePropertyReader: ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            ResourceStartDate7 startDate7 = null;

            java.util.Date mpxjStart7 = aMPXJResource.getStart7();
            if (mpxjStart7 != null)
            {
                JavaDate start = new JavaDate(mpxjStart7);
                startDate7 = new ResourceStartDate7(start.Value);
            }

            aResource.StartDate7 = startDate7;
        }
    }
}
