using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Start8 date into the PELNOTEC resource, or null when the source has no date.
   /// </summary>
   internal class StartDate8ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceStartDate8 result = null;

         // Read value
         java.util.Date date = aMPXJResource.getStart8();

         // Check for nil value
         if (date != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate javaDate = new JavaDate(date);
            result = new pelnotec.ResourceStartDate8(javaDate.Value);
         }

         // Write value
         aResource.StartDate8 = result;
      }
   }
}
