using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Cost6 into the PELNOTEC resource, storing null when the cost is missing or
   /// zero.
   /// </summary>
   internal class Cost6ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceCost6 result = null;

         // Read value
         java.lang.Number number = aMPXJResource.getCost6();

         // Check for nil value
         if (number != null) {
            // Converts to a double first, so a zero cost of any numeric type is dropped.
            double value = number.doubleValue();
            if (value != 0) {
               result = new pelnotec.ResourceCost6(value);
            }
         }

         // Write value
         aResource.Cost6 = result;
      }
   }
}
