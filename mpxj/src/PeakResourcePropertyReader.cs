/*
 * Copies the resource's peak units from MPXJ onto Peak, storing the number only when it is present
 * and non-zero.
 */
namespace mpxj
{
 class PeakResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourcePeak t_result = null;
    java.lang.Number t_number = aMPXJResource.getPeakUnits();

    if(t_number != null)
    {
     double t_d = t_number.doubleValue();

     // Zero peak is treated as absent; 1.5 becomes ResourcePeak(1.5).
     if(t_d != 0)
     {
      t_result = new pelnotec.ResourcePeak(t_d);
     }
    }

    aResource.Peak = t_result;
   }
 }
}
