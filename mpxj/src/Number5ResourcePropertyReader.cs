using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Number5 into the PELNOTEC resource, storing null when the number is missing
   /// or zero.
   /// </summary>
   internal class Number5ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceNumber5 result = null;

         // Read value
         java.lang.Number number = aMPXJResource.getNumber5();

         // Check for nil value
         if (number != null) {
            // Converts to a double before the zero check, so any numeric type is accepted.
            double value = number.doubleValue();
            if (value != 0) {
               result = new pelnotec.ResourceNumber5(value);
            }
         }

         // Write value
         aResource.Number5 = result;
      }
   }
}
