using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the task's Duration2 into the PELNOTEC task, storing null when the source duration is
   /// missing or zero.
   /// </summary>
   internal class Duration2Reader : TaskPropertyReader
   {
      TimeValueFactory _Factory;

      /// <summary>
      /// Constructor
      /// </summary>
      public Duration2Reader() {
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
         pelnotec.TaskDuration2 result = null;

         // Read value
         Duration duration = aMPXJTask.getDuration2();
         if (duration != null) {
            TimeUnit unit = duration.getUnits();
            double   amount = duration.getDuration();

            // Check for nil value
            if (amount != 0) {
               // The unit is passed along with the amount, so the factory keeps the source unit.
               result = new pelnotec.TaskDuration2(_Factory.Make(amount, unit));
            }
         }

         // Write value
         aTask.Duration2 = result;
      }
   }
}
