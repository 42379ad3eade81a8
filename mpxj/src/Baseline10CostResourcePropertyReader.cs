using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's baseline 10 cost into the PELNOTEC resource, storing null when the cost is
   /// missing or zero.
   /// </summary>
   internal class Baseline10CostResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceBaseline10Cost result = null;

         // Read value
         java.lang.Number number = aMPXJResource.getBaselineCost(10);

         // Check for nil value
         if (number != null) {
            // Converts to a double first, so a zero cost of any numeric type is dropped.
            double value = number.doubleValue();
            if (value != 0) {
               result = new pelnotec.ResourceBaseline10Cost(value);
            }
         }

         // Write value
         aResource.Baseline10Cost = result;
      }
   }
}
