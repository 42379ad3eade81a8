/*
 * Copies a resource's finish date, converting the java.util.Date through JavaDate into the value
 * held by ResourceFinishDate.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  FinishDateResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceFinishDate
      result = null;

      java.util.Date
      value = aMPXJResource.getFinish();
      // Only a null date leaves the property null; every non-null date is stored, and the property
      // is assigned either way.
      if(value != null)
      {
        mpxj.JavaDate
        date = new mpxj.JavaDate(value);
        result = new ResourceFinishDate(date.Value);
      }

      aResource.FinishDate = result;
    }
  }
}
