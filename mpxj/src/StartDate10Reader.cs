using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the task's Start10 date into the PELNOTEC task, or null when the source has no date.
   /// </summary>
   internal class StartDate10Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskStartDate10 result = null;

         // Read value
         java.util.Date date = aMPXJTask.getStart10();

         // Check for nil value
         if (date != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate javaDate = new JavaDate(date);
            result = new pelnotec.TaskStartDate10(javaDate.Value);
         }

         // Write value
         aTask.StartDate10 = result;
      }
   }
}
