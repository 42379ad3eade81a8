/*
 * Copies a resource's Text8 string into a ResourceText8.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Text8ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceText8
      result = null;

      string
      value = aMPXJResource.getText8();
      // Null and empty strings both leave the property null, so an empty text is never stored.
      if(value != null && value != string.Empty)
      {
        result = new ResourceText8(value);
      }

      aResource.Text8 = result;
    }
  }
}
