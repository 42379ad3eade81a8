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

         pelnotec.ResourceCost6 X = null;

         // Read value
         java.lang.Number N = aMPXJResource.getCost6();

         // Check for nil value
         if (N != null) {
            // Converts to a double first, so a zero cost of any numeric type is dropped.
            double V = N.doubleValue();
            if (V != 0) {
               X = new pelnotec.ResourceCost6(V);
            }
         }

         // Write value
         aResource.Cost6 = X;
      }
   }
}
