using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's outline code 7 into the PELNOTEC resource. Both null and empty codes are
   /// stored as null.
   /// </summary>
   internal class OutlineCode7ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.ResourceOutlineCode7 result = null;

         // Read value
         string text = aMPXJResource.getOutlineCode7();

         // Check for nil value
         if (text != null && text != string.Empty) {
            // Only non-empty codes reach here.
            result = new pelnotec.ResourceOutlineCode7(text);
         }

         // Write value
         aResource.OutlineCode7 = result;
      }
   }
}
