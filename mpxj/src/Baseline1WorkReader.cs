using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies baseline 1 work into the PELNOTEC task, storing null when the work is missing or zero.
   /// </summary>
   internal class Baseline1WorkReader : TaskPropertyReader
   {
      TimeValueFactory _Factory;

      /// <summary>
      /// Constructor
      /// </summary>
      public Baseline1WorkReader() {
         _Factory = new TimeValueFactory();
      }

      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         // Stays null for zero work, so zero and absent look the same afterwards.
         pelnotec.TaskBaseline1Work result = null;

         // Read value
         Duration duration = aMPXJTask.getBaselineWork(1);
         if (duration != null) {
            TimeUnit unit = duration.getUnits();
            double   amount = duration.getDuration();

            // Check for nil value
            if (amount != 0) {
               // The unit is kept with the amount, for example 8 hours stays in hours.
               result = new pelnotec.TaskBaseline1Work(_Factory.Make(amount, unit));
            }
         }

         // Write value
         aTask.Baseline1Work = result;
      }
   }
}
