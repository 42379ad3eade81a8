/*
 * Copies a resource's OutlineCode2 string into a ResourceOutlineCode2.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  OutlineCode2ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceOutlineCode2
      result = null;

      string
      value = aMPXJResource.getOutlineCode2();
      // Null and empty codes both leave the property null, so an empty code is never stored.
      if(value != null && value != string.Empty)
      {
        result = new ResourceOutlineCode2(value);
      }

      aResource.OutlineCode2 = result;
    }
  }
}
