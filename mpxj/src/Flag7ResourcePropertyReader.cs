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
         pelnotec.ResourceFlag7 X = null;

         // Read value
         bool V = aMPXJResource.getFlag7();

         // Check for nil value
         if (V) {
            X = new pelnotec.ResourceFlag7(V);
         }

         // Write value
         aResource.Flag7 = X;
      }
   }
}
