/*
 * Copies an MPXJ resource's ninth custom finish date to the pelnotec resource. The DateTime from
 * JavaDate is wrapped in ResourceFinishDate9, and null is stored if the date is missing.
 */
namespace mpxj
{
    internal class FinishDate9ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read
            (net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceFinishDate9 resourcefinishdate9 = null;
            java.util.Date mpxjResourceFinishDate9 = aMPXJResource.getFinish9();
            if (mpxjResourceFinishDate9 != null)
            {
                JavaDate value = new JavaDate(mpxjResourceFinishDate9);
                resourcefinishdate9 = new pelnotec.ResourceFinishDate9(value.Value);
            }

            // Assigned on every call, so a missing date clears any earlier value.
            aResource.FinishDate9 = resourcefinishdate9;
        }
    }
}
