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

         pelnotec.ResourceDate3 result = null;

         // Read value
         java.util.Date date = aMPXJResource.getDate3();

         // Check for nil value
         if (date != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate javaDate = new JavaDate(date);
            result = new pelnotec.ResourceDate3(javaDate.Value);
         }

         // Write value
         aResource.Date3 = result;
      }
   }
}
