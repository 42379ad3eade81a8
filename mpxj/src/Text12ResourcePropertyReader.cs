/*
 * Copies a resource's Text12 string into a ResourceText12.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Text12ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceText12
      result = null;

      string
      value = aMPXJResource.getText12();
      // Null and empty strings both leave the property null, so an empty text is never stored.
      if(value != null && value != string.Empty)
      {
        result = new ResourceText12(value);
      }

      aResource.Text12 = result;
    }
  }
}
