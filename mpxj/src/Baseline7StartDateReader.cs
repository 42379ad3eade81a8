using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the baseline 7 start date into the PELNOTEC task, or null when the source has no date.
   /// </summary>
   internal class Baseline7StartDateReader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {
         pelnotec.TaskBaseline7StartDate X = null;

         // Read value
         java.util.Date R = aMPXJTask.getBaselineStart(7);

         // Check for nil value
         if (R != null) {
            // Converts the Java date into the value the PELNOTEC property takes.
            JavaDate J = new JavaDate(R);
            X = new pelnotec.TaskBaseline7StartDate(J.Value);
         }

         // Write value
         aTask.Baseline7StartDate = X;
      }
   }
}
