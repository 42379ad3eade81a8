/*
 * Copies a resource's Finish10 custom date from MPXJ onto the pelnotec resource after converting
 * it through JavaDate. When MPXJ has no date, the property is set to null.
 */
using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class FinishDate10ResourcePropertyReader: ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            ResourceFinishDate10 finishDate10 = null;

            java.util.Date mpxjFinishDate10 = aMPXJResource.getFinish10();
            if (mpxjFinishDate10 != null)
            {
                JavaDate finish = new JavaDate(mpxjFinishDate10);
                finishDate10 = new ResourceFinishDate10(finish.Value);
            }

            aResource.FinishDate10 = finishDate10;
        }
    }
}
