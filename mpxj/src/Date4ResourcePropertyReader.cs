/*
 * Copies custom date field 4 of an MPXJ resource onto the pelnotec resource, converting the Java
 * date through JavaDate.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class Date4ResourcePropertyReader : ResourcePropertyReader
  {
    public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.ResourceDate4 date4 = null;

      java.util.Date date4_MPXJ = aMPXJResource.getDate4();

      // Only a missing date gives null; unlike the numeric readers there is no zero-value filter.
      if (date4_MPXJ != null)
      {
        JavaDate date = new JavaDate(date4_MPXJ);

        date4 = new pelnotec.ResourceDate4(date.Value);
      }

      aResource.Date4 = date4;
    }
  }
}
