using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the resource's Flag7 into the PELNOTEC resource.
   /// </summary>
   internal class Flag7ResourcePropertyReader : ResourcePropertyReader 
   {
      /// <see cref="ResourcePropertyReader.Read"/>
      public override void Read(
         Resource    aMPXJResource,
         pelnotec.Resource    aResource,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         // A false flag is stored as null, so only true values are ever written.
         pelnotec.ResourceFlag7 result = null;

         // Read value
         bool flag = aMPXJResource.getFlag7();

         // Check for nil value
         if (flag) {
            result = new pelnotec.ResourceFlag7(flag);
         }

         // Write value
         aResource.Flag7 = result;
      }
   }
}
