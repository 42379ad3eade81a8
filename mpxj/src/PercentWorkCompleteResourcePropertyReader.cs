using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's percent work complete into the PELNOTEC resource, storing null when it is
   /// missing or zero.
   /// </summary>
   internal class PercentWorkCompleteResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourcePercentWorkComplete result = null;

         // Read value
         java.lang.Number number = aMPXJResource.getPercentWorkComplete();

         // Check for nil value
         if (number != null) {
            // Truncated to a whole number, so 0.6 becomes 0 and is dropped, while 42.9 becomes 42.
            int percent = number.intValue();
            if (percent != 0) {
               result = new pelnotec.ResourcePercentWorkComplete(percent);
            }
         }

         // Write value
         aResource.PercentWorkComplete = result;
      }
   }
}
