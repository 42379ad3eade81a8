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

         pelnotec.ResourceOvertimeRate result = null;

         // Read value
         Rate overtimeRate = aMPXJResource.getOvertimeRate();
         if (overtimeRate != null) {
            // Only the amount decides whether the rate is stored; a zero amount gives null
            // whatever its unit.
            double amount = overtimeRate.getAmount();

            // Check for nil value
            if (amount != 0) {
               double        zeroAmount = 0;
               TimeUnit      unit = overtimeRate.getUnits();
               // The time value carries only the rate's unit, with an amount of zero. For example,
               // 30 per hour becomes amount 30 with a zero-hour time value.
               pelnotec.TimeValue unitTimeValue = _Factory.Make(zeroAmount, unit);       
               pelnotec.ResourceRate rate = new pelnotec.ResourceRate(amount, unitTimeValue);
               result = new pelnotec.ResourceOvertimeRate(rate);
            }
         }

         // Write value
         aResource.OvertimeRate = result;
      }
   }
}
