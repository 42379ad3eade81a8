using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the task's baseline 10 cost into the PELNOTEC task, storing null when the cost is missing
   /// or zero.
   /// </summary>
   internal class Baseline10CostReader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskBaseline10Cost result = null;

         // Read value
         java.lang.Number number = aMPXJTask.getBaselineCost(10);

         // Check for nil value
         if (number != null) {
            // Converts to a double first, so a zero cost of any numeric type is dropped.
            double value = number.doubleValue();
            if (value != 0) {
               result = new pelnotec.TaskBaseline10Cost(value);
            }
         }

         // Write value
         aTask.Baseline10Cost = result;
      }
   }
}
