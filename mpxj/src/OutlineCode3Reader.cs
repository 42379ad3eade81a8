using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies outline code 3 into the PELNOTEC task. Both null and empty codes are stored as null.
   /// </summary>
   internal class OutlineCode3Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskOutlineCode3 result = null;

         // Read value
         string text = aMPXJTask.getOutlineCode3();

         // Check for nil value
         if (text != null && text != string.Empty) {
            // Only non-empty codes reach here.
            result = new pelnotec.TaskOutlineCode3(text);
         }

         // Write value
         aTask.OutlineCode3 = result;
      }
   }
}
