using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the task's Date2 into the PELNOTEC task, or null when the source has no date.
   /// </summary>
   internal class Date2Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskDate2 X = null;

         // Read value
         java.util.Date R = aMPXJTask.getDate2();

         // Check for nil value
         if (R != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate J = new JavaDate(R);
            X = new pelnotec.TaskDate2(J.Value);
         }

         // Write value
         aTask.Date2 = X;
      }
   }
}
