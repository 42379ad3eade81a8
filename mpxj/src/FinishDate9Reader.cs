using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the task's Finish9 date into the PELNOTEC task, or null when the source has no date.
   /// </summary>
   internal class FinishDate9Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskFinishDate9 result = null;

         // Read value
         java.util.Date date = aMPXJTask.getFinish9();

         // Check for nil value
         if (date != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate javaDate = new JavaDate(date);
            result = new pelnotec.TaskFinishDate9(javaDate.Value);
         }

         // Write value
         aTask.FinishDate9 = result;
      }
   }
}
