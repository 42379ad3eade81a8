using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Text27 into the PELNOTEC resource. Both null and empty text are stored as
   /// null.
   /// </summary>
   internal class Text27ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceText27 result = null;

         // Read value
         string text = aMPXJResource.getText27();

         // Check for nil value
         if (text != null && text != string.Empty) {
            // Only non-empty text reaches here.
            result = new pelnotec.ResourceText27(text);
         }

         // Write value
         aResource.Text27 = result;
      }
   }
}
