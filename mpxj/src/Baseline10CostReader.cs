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

         pelnotec.TaskBaseline10Cost X = null;

         // Read value
         java.lang.Number N = aMPXJTask.getBaselineCost(10);

         // Check for nil value
         if (N != null) {
            // Converts to a double first, so a zero cost of any numeric type is dropped.
            double V = N.doubleValue();
            if (V != 0) {
               X = new pelnotec.TaskBaseline10Cost(V);
            }
         }

         // Write value
         aTask.Baseline10Cost = X;
      }
   }
}
