/*
 * Copies a resource's Date5 field, converting the java.util.Date through JavaDate into the value
 * held by ResourceDate5.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Date5ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceDate5
      result = null;

      java.util.Date
      value = aMPXJResource.getDate5();
      // Only a null date leaves the property null; every non-null date is stored.
      if(value != null)
      {
        mpxj.JavaDate
        date = new mpxj.JavaDate(value);
        result = new ResourceDate5(date.Value);
      }

      aResource.Date5 = result;
    }
  }
}
