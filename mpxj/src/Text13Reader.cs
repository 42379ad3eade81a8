using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies Text13 into the PELNOTEC task. Both null and empty text are stored as null.
   /// </summary>
   internal class Text13Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskText13 result = null;

         // Read value
         string text = aMPXJTask.getText13();

         // Check for nil value
         if (text != null && text != string.Empty) {
            // Only non-empty text reaches here.
            result = new pelnotec.TaskText13(text);
         }

         // Write value
         aTask.Text13 = result;
      }
   }
}
