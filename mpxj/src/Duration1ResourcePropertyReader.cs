using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Duration1 into the PELNOTEC resource, storing null when the duration is
   /// missing or zero.
   /// </summary>
   internal class Duration1ResourcePropertyReader : ResourcePropertyReader
   {
      TimeValueFactory _Factory;

      /// <summary>
      /// Constructor
      /// </summary>
      public Duration1ResourcePropertyReader() {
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
         pelnotec.ResourceDuration1 result = null;

         // Read value
         Duration duration = aMPXJResource.getDuration1();
         if (duration != null) {
            TimeUnit unit = duration.getUnits();
            double   amount = duration.getDuration();

            // Check for nil value
            if (amount != 0) {
               // The unit is kept with the amount so the duration keeps its original scale.
               result = new pelnotec.ResourceDuration1(_Factory.Make(amount, unit));
            }
         }

         // Write value
         aResource.Duration1 = result;
      }
   }
}
