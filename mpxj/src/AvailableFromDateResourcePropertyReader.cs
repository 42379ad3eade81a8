/*
 * Maps the MPXJ resource's available-from date onto the pelnotec resource, converting the
 * java.util.Date to a DateTime through JavaDate; a missing date leaves the property null.
 */
namespace mpxj
{
    internal class AvailableFromDateResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read
            (net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceAvailableFromDate resourceavailablefromdate = null;
            java.util.Date mpxjResourceAvailableFromDate = aMPXJResource.getAvailableFrom();
            if (mpxjResourceAvailableFromDate != null)
            {
                JavaDate value = new JavaDate(mpxjResourceAvailableFromDate);
                resourceavailablefromdate = new pelnotec.ResourceAvailableFromDate(value.Value);
            }

            // No date is filtered out: any non-null date is kept, and null overwrites any earlier
            // value on aResource.
            aResource.AvailableFromDate = resourceavailablefromdate;
        }
    }
}
