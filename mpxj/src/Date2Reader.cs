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

         pelnotec.TaskDate2 result = null;

         // Read value
         java.util.Date date = aMPXJTask.getDate2();

         // Check for nil value
         if (date != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate javaDate = new JavaDate(date);
            result = new pelnotec.TaskDate2(javaDate.Value);
         }

         // Write value
         aTask.Date2 = result;
      }
   }
}
