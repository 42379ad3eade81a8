using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the overtime rate into the PELNOTEC resource as an amount plus a time value, storing null
   /// when the rate is missing or zero.
   /// </summary>
   internal class OvertimeRateResourcePropertyReader : ResourcePropertyReader
   {
      TimeValueFactory _Factory;

      /// <summary>
      /// Constructor
      /// </summary>
      public OvertimeRateResourcePropertyReader() {
         _Factory = new TimeValueFactory();
      }

      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceOvertimeRate X = null;

         // Read value
         Rate O = aMPXJResource.getOvertimeRate();
         if (O != null) {
            // Only the amount decides whether the rate is stored; a zero amount gives null
            // whatever its unit.
            double A = O.getAmount();

            // Check for nil value
            if (A != 0) {
               double        D = 0;
               TimeUnit      U = O.getUnits();
               // The time value carries only the rate's unit, with an amount of zero. For example,
               // 30 per hour becomes amount 30 with a zero-hour time value.
               pelnotec.TimeValue V = _Factory.Make(D, U);       
               pelnotec.ResourceRate R = new pelnotec.ResourceRate(A, V);
               X = new pelnotec.ResourceOvertimeRate(R);
            }
         }

         // Write value
         aResource.OvertimeRate = X;
      }
   }
}
