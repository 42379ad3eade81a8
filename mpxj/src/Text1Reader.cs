using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies Text1 into the PELNOTEC task. Both null and empty text are stored as null.
   /// </summary>
   internal class Text1Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskText1 X = null;

         // Read value
         string V = aMPXJTask.getText1();

         // Check for nil value
         if (V != null && V != string.Empty) {
            // Only non-empty text reaches here.
            X = new pelnotec.TaskText1(V);
         }

         // Write value
         aTask.Text1 = X;
      }
   }
}
