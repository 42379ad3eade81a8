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

         pelnotec.TaskText13 X = null;

         // Read value
         string V = aMPXJTask.getText13();

         // Check for nil value
         if (V != null && V != string.Empty) {
            // Only non-empty text reaches here.
            X = new pelnotec.TaskText13(V);
         }

         // Write value
         aTask.Text13 = X;
      }
   }
}
