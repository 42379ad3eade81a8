using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Number11 into the PELNOTEC resource, storing null when the number is missing
   /// or zero.
   /// </summary>
   internal class Number11ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceNumber11 result = null;

         // Read value
         java.lang.Number number = aMPXJResource.getNumber11();

         // Check for nil value
         if (number != null) {
            // Converts the Java number to a double before the zero check, so any numeric type is
            // accepted.
            double value = number.doubleValue();
            if (value != 0) {
               result = new pelnotec.ResourceNumber11(value);
            }
         }

         // Write value
         aResource.Number11 = result;
      }
   }
}
