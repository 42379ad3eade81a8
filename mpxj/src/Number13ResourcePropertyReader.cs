/*
 * Copies a resource's Number13 field into a ResourceNumber13, converting the Java number to a
 * double.
 */
namespace mpxj
{
  using net.sf.mpxj;
  using pelnotec;

  class
  Number13ResourcePropertyReader : ResourcePropertyReader
  {
    override public void
    Read(net.sf.mpxj.Resource aMPXJResource,
         pelnotec.Resource aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         FinderBag aFinderBag)
    {
      ResourceNumber13
      result = null;

      java.lang.Number
      value = aMPXJResource.getNumber13();
      if(value != null)
      {
        double
        number = value.doubleValue();

        // Zero and null both leave the property null; e.g. 7.25 gives ResourceNumber13(7.25), 0.0
        // gives null.
        if(number != 0)
        {
          result = new ResourceNumber13(number);
        }
      }

      aResource.Number13 = result;
    }
  }
}
