using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the task's Start9 date into the PELNOTEC task, or null when the source has no date.
   /// </summary>
   internal class StartDate9Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskStartDate9 result = null;

         // Read value
         java.util.Date date = aMPXJTask.getStart9();

         // Check for nil value
         if (date != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate javaDate = new JavaDate(date);
            result = new pelnotec.TaskStartDate9(javaDate.Value);
         }

         // Write value
         aTask.StartDate9 = result;
      }
   }
}
