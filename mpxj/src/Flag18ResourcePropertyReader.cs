using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Flag18 into the PELNOTEC resource.
   /// </summary>
   internal class Flag18ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         // A false flag is stored as null, so only true values are ever written.
         pelnotec.ResourceFlag18 result = null;

         // Read value
         bool flag = aMPXJResource.getFlag18();

         // Check for nil value
         if (flag) {
            result = new pelnotec.ResourceFlag18(flag);
         }

         // Write value
         aResource.Flag18 = result;
      }
   }
}
