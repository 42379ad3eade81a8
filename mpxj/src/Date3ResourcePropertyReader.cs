using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Date3 into the PELNOTEC resource, or null when the source has no date.
   /// </summary>
   internal class Date3ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceDate3 X = null;

         // Read value
         java.util.Date R = aMPXJResource.getDate3();

         // Check for nil value
         if (R != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate J = new JavaDate(R);
            X = new pelnotec.ResourceDate3(J.Value);
         }

         // Write value
         aResource.Date3 = X;
      }
   }
}
