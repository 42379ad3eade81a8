/*
 * Copies a resource's OutlineCode9 string into a ResourceOutlineCode9.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  OutlineCode9ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceOutlineCode9
      result = null;

      string
      value = aMPXJResource.getOutlineCode9();
      // Null and empty codes both leave the property null, so an empty code is never stored.
      if(value != null && value != string.Empty)
      {
        result = new ResourceOutlineCode9(value);
      }

      aResource.OutlineCode9 = result;
    }
  }
}
