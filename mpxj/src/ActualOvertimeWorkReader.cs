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
         pelnotec.TaskActualOvertimeWork result = null;

         // Read value
         Duration duration = aMPXJTask.getActualOvertimeWork();
         if (duration != null) {
            TimeUnit unit = duration.getUnits();
            double   amount = duration.getDuration();

            // Check for nil value
            if (amount != 0) {
               // The unit is kept with the amount, so the overtime keeps its original scale.
               result = new pelnotec.TaskActualOvertimeWork(_Factory.Make(amount, unit));
            }
         }

         // Write value
         aTask.ActualOvertimeWork = result;
      }
   }
}
