using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Duration8 into the PELNOTEC resource, storing null when the duration is
   /// missing or zero.
   /// </summary>
   internal class Duration8ResourcePropertyReader : ResourcePropertyReader
   {
      TimeValueFactory _Factory;

      /// <summary>
      /// Constructor
      /// </summary>
      public Duration8ResourcePropertyReader() {
         _Factory = new TimeValueFactory();
      }

      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         // Stays null for a zero duration, so zero and absent look the same afterwards.
         pelnotec.ResourceDuration8 result = null;

         // Read value
         Duration duration = aMPXJResource.getDuration8();
         if (duration != null) {
            TimeUnit unit = duration.getUnits();
            double   amount = duration.getDuration();

            // Check for nil value
            if (amount != 0) {
               // The unit is kept with the amount so the duration keeps its original scale.
               result = new pelnotec.ResourceDuration8(_Factory.Make(amount, unit));
            }
         }

         // Write value
         aResource.Duration8 = result;
      }
   }
}
