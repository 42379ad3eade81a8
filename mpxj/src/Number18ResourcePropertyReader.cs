using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Number18 into the PELNOTEC resource, storing null when the number is missing
   /// or zero.
   /// </summary>
   internal class Number18ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceNumber18 result = null;

         // Read value
         java.lang.Number number = aMPXJResource.getNumber18();

         // Check for nil value
         if (number != null) {
            // Converts to a double before the zero check, so any numeric type is accepted.
            double value = number.doubleValue();
            if (value != 0) {
               result = new pelnotec.ResourceNumber18(value);
            }
         }

         // Write value
         aResource.Number18 = result;
      }
   }
}
