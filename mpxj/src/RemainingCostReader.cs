using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the remaining cost into the PELNOTEC task, storing null when the cost is missing or zero.
   /// </summary>
   internal class RemainingCostReader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskRemainingCost result = null;

         // Read value
         java.lang.Number number = aMPXJTask.getRemainingCost();

         // Check for nil value
         if (number != null) {
            // Converts to a double first, so a zero remaining cost is dropped whatever its numeric
            // type.
            double value = number.doubleValue();
            if (value != 0) {
               result = new pelnotec.TaskRemainingCost(value);
            }
         }

         // Write value
         aTask.RemainingCost = result;
      }
   }
}
