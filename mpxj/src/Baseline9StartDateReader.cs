using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the baseline 9 start date into the PELNOTEC task, or null when the source has no date.
   /// </summary>
   internal class Baseline9StartDateReader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {
         pelnotec.TaskBaseline9StartDate result = null;

         // Read value
         java.util.Date date = aMPXJTask.getBaselineStart(9);

         // Check for nil value
         if (date != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate javaDate = new JavaDate(date);
            result = new pelnotec.TaskBaseline9StartDate(javaDate.Value);
         }

         // Write value
         aTask.Baseline9StartDate = result;
      }
   }
}
