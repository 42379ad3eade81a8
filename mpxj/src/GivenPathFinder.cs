/*
 * Accepts the sub-project path as given, passing it to SetPath and returning true only if that
 * file exists.
 */
using System.IO;

namespace mpxj
{
   internal class GivenPathFinder : PathFinder
   {
      public override bool Find(string aParentPath, string aSubProjectPath) {
         bool exists = File.Exists(aSubProjectPath);
         if (exists) {
            SetPath(aSubProjectPath);
         }
         return exists;
      }
   }
}
