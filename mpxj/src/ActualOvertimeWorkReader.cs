using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies actual overtime work into the PELNOTEC task, storing null when the work is missing or zero.
   /// </summary>
   internal class ActualOvertimeWorkReader : TaskPropertyReader
   {
      TimeValueFactory _Factory;

      /// <summary>
      /// Constructor
      /// </summary>
      public ActualOvertimeWorkReader() {
         _Factory = new TimeValueFactory();
      }

      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         // Stays null for zero overtime, so zero and absent look the same afterwards.
         pelnotec.TaskActualOvertimeWork X = null;

         // Read value
         Duration D = aMPXJTask.getActualOvertimeWork();
         if (D != null) {
            TimeUnit U = D.getUnits();
            double   V = D.getDuration();

            // Check for nil value
            if (V != 0) {
               // The unit is kept with the amount, so the overtime keeps its original scale.
               X = new pelnotec.TaskActualOvertimeWork(_Factory.Make(V, U));
            }
         }

         // Write value
         aTask.ActualOvertimeWork = X;
      }
   }
}
