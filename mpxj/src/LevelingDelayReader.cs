using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the task's leveling delay into the PELNOTEC task, storing null for a missing or zero delay.
   /// </summary>
   internal class LevelingDelayReader : TaskPropertyReader
   {
      TimeValueFactory _Factory;

      /// <summary>
      /// Constructor
      /// </summary>
      public LevelingDelayReader() {
         _Factory = new TimeValueFactory();
      }

      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         // Stays null for a zero delay, so "no delay" and "absent" look the same afterwards.
         pelnotec.TaskLevelingDelay result = null;

         // Read value
         Duration duration = aMPXJTask.getLevelingDelay();
         if (duration != null) {
            TimeUnit unit = duration.getUnits();
            double   amount = duration.getDuration();

            // Check for nil value
            if (amount != 0) {
               // The unit goes with the amount so the delay keeps its original scale.
               result = new pelnotec.TaskLevelingDelay(_Factory.Make(amount, unit));
            }
         }

         // Write value
         aTask.LevelingDelay = result;
      }
   }
}
