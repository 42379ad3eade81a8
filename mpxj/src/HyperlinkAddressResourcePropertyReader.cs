/*
 * Copies a resource's hyperlink address string into a ResourceHyperlinkAddress.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  HyperlinkAddressResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceHyperlinkAddress
      result = null;

      string
      value = aMPXJResource.getHyperlinkAddress();
      // Null and empty strings both leave the property null, so an empty address is never stored.
      if(value != null && value != string.Empty)
      {
        result = new ResourceHyperlinkAddress(value);
      }

      aResource.HyperlinkAddress = result;
    }
  }
}
