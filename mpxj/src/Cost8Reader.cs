using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies Cost8 into the PELNOTEC task, storing null when the cost is missing or zero.
   /// </summary>
   internal class Cost8Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskCost8 result = null;

         // Read value
         java.lang.Number number = aMPXJTask.getCost8();

         // Check for nil value
         if (number != null) {
            // Converts to a double first, so a zero cost of any numeric type is dropped.
            double value = number.doubleValue();
            if (value != 0) {
               result = new pelnotec.TaskCost8(value);
            }
         }

         // Write value
         aTask.Cost8 = result;
      }
   }
}
