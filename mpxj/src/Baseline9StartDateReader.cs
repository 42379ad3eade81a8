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
         pelnotec.TaskBaseline9StartDate X = null;

         // Read value
         java.util.Date R = aMPXJTask.getBaselineStart(9);

         // Check for nil value
         if (R != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate J = new JavaDate(R);
            X = new pelnotec.TaskBaseline9StartDate(J.Value);
         }

         // Write value
         aTask.Baseline9StartDate = X;
      }
   }
}
