using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Text19 into the PELNOTEC resource. Both null and empty text are stored as
   /// null.
   /// </summary>
   internal class Text19ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceText19 result = null;

         // Read value
         string text = aMPXJResource.getText19();

         // Check for nil value
         if (text != null && text != string.Empty) {
            // Only non-empty text reaches here.
            result = new pelnotec.ResourceText19(text);
         }

         // Write value
         aResource.Text19 = result;
      }
   }
}
