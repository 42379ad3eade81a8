using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the task's Duration9 into the PELNOTEC task, storing null when the duration is missing or
   /// zero.
   /// </summary>
   internal class Duration9Reader : TaskPropertyReader
   {
      TimeValueFactory _Factory;

      /// <summary>
      /// Constructor
      /// </summary>
      public Duration9Reader() {
         _Factory = new TimeValueFactory();
      }

      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         // Stays null unless a non-zero duration is found, so a zero duration is stored as absent.
         pelnotec.TaskDuration9 result = null;

         // Read value
         Duration duration = aMPXJTask.getDuration9();
         if (duration != null) {
            TimeUnit unit = duration.getUnits();
            double   amount = duration.getDuration();

            // Check for nil value
            if (amount != 0) {
               // The unit is passed along with the amount, so the factory keeps the source unit.
               result = new pelnotec.TaskDuration9(_Factory.Make(amount, unit));
            }
         }

         // Write value
         aTask.Duration9 = result;
      }
   }
}
