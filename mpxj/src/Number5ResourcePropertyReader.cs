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

         pelnotec.ResourceNumber5 X = null;

         // Read value
         java.lang.Number N = aMPXJResource.getNumber5();

         // Check for nil value
         if (N != null) {
            // Converts to a double before the zero check, so any numeric type is accepted.
            double V = N.doubleValue();
            if (V != 0) {
               X = new pelnotec.ResourceNumber5(V);
            }
         }

         // Write value
         aResource.Number5 = X;
      }
   }
}
