/*
 * Copies a resource's Number3 field into a ResourceNumber3, converting the Java number to a
 * double.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Number3ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceNumber3
      result = null;

      java.lang.Number
      value = aMPXJResource.getNumber3();
      if(value != null)
      {
        double
        number = value.doubleValue();

        // Zero and null both leave the property null; e.g. 42.0 gives ResourceNumber3(42.0), 0.0
        // gives null.
        if(number != 0)
        {
          result = new ResourceNumber3(number);
        }
      }

      aResource.Number3 = result;
    }
  }
}
