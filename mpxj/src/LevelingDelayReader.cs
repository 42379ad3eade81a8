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
         pelnotec.TaskLevelingDelay X = null;

         // Read value
         Duration D = aMPXJTask.getLevelingDelay();
         if (D != null) {
            TimeUnit U = D.getUnits();
            double   V = D.getDuration();

            // Check for nil value
            if (V != 0) {
               // The unit goes with the amount so the delay keeps its original scale.
               X = new pelnotec.TaskLevelingDelay(_Factory.Make(V, U));
            }
         }

         // Write value
         aTask.LevelingDelay = X;
      }
   }
}
