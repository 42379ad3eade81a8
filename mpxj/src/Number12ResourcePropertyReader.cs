/*
 * Copies custom number field 12 of an MPXJ resource onto the pelnotec resource as a double.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class Number12ResourcePropertyReader : ResourcePropertyReader
  {
    public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.ResourceNumber12 number12 = null;

      java.lang.Number number12_MPXJ = aMPXJResource.getNumber12();

      if (number12_MPXJ != null)
      {
        double value = number12_MPXJ.doubleValue();

        // Zero is treated like a missing value, so a stored 0 ends up as null on the resource.
        if (value != 0)
          number12 = new pelnotec.ResourceNumber12(value);
      }

      aResource.Number12 = number12;
    }
  }
}
