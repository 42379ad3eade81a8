/*
 * Copies custom start date 9 of an MPXJ resource onto the pelnotec resource, converting the Java
 * date through JavaDate.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class StartDate9ResourcePropertyReader : ResourcePropertyReader
  {
    public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.ResourceStartDate9 startDate9 = null;

      java.util.Date startDate9_MPXJ = aMPXJResource.getStart9();

      if (startDate9_MPXJ != null)
      {
        JavaDate date = new JavaDate(startDate9_MPXJ);

        startDate9 = new pelnotec.ResourceStartDate9(date.Value);
      }

      // Assigned unconditionally, so a missing source date clears the property to null.
      aResource.StartDate9 = startDate9;
    }
  }
}
