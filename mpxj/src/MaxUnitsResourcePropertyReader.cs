/*
 * Copies the resource's max units from MPXJ onto MaxUnits, keeping the number only when it is
 * present and non-zero.
 */
namespace mpxj
{
 class MaxUnitsResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceMaxUnits t_result = null;
    java.lang.Number t_number = aMPXJResource.getMaxUnits();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // Zero max units is stored as null, the same as missing; 1.0 becomes ResourceMaxUnits(1.0).
     if(t_d != 0)
     {
      t_result = new pelnotec.ResourceMaxUnits(t_d);
     }
    }

    aResource.MaxUnits = t_result;
   }
 }
}
