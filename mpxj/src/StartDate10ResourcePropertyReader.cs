/*
 * Copies a resource's Start10 date, converting the java.util.Date through JavaDate into the value
 * held by ResourceStartDate10.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  StartDate10ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceStartDate10
      result = null;

      java.util.Date
      value = aMPXJResource.getStart10();
      // Only a null date leaves the property null; every non-null date is stored, and the property
      // is assigned either way.
      if(value != null)
      {
        mpxj.JavaDate
        date = new mpxj.JavaDate(value);
        result = new ResourceStartDate10(date.Value);
      }

      aResource.StartDate10 = result;
    }
  }
}
