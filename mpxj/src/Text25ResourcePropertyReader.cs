/*
 * Copies a resource's Text25 string into a ResourceText25.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Text25ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceText25
      result = null;

      string
      value = aMPXJResource.getText25();
      // Null and empty strings both leave the property null, so an empty text is never stored.
      if(value != null && value != string.Empty)
      {
        result = new ResourceText25(value);
      }

      aResource.Text25 = result;
    }
  }
}
