using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies Text24 into the PELNOTEC task. Both null and empty text are stored as null.
   /// </summary>
   internal class Text24Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskText24 result = null;

         // Read value
         string text = aMPXJTask.getText24();

         // Check for nil value
         if (text != null && text != string.Empty) {
            // Only non-empty text reaches here.
            result = new pelnotec.TaskText24(text);
         }

         // Write value
         aTask.Text24 = result;
      }
   }
}
