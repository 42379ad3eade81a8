using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Finish5 date into the PELNOTEC resource, or null when the source has no
   /// date.
   /// </summary>
   internal class FinishDate5ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceFinishDate5 result = null;

         // Read value
         java.util.Date date = aMPXJResource.getFinish5();

         // Check for nil value
         if (date != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate javaDate = new JavaDate(date);
            result = new pelnotec.ResourceFinishDate5(javaDate.Value);
         }

         // Write value
         aResource.FinishDate5 = result;
      }
   }
}
