/*
 * Copies a resource's available-to date from the MPXJ resource onto the pelnotec resource,
 * converting the Java date through JavaDate and its Value.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class AvailableToDateResourcePropertyReader : ResourcePropertyReader
  {
    public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.ResourceAvailableToDate availableToDate = null;

      java.util.Date availableToDate_MPXJ = aMPXJResource.getAvailableTo();

      if (availableToDate_MPXJ != null)
      {
        JavaDate date = new JavaDate(availableToDate_MPXJ);

        availableToDate = new pelnotec.ResourceAvailableToDate(date.Value);
      }

      // Assigned even when no date exists, so a missing source date clears any earlier value to
      // null.
      aResource.AvailableToDate = availableToDate;
    }
  }
}
