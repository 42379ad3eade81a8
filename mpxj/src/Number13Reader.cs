using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies Number13 into the PELNOTEC task, storing null when the number is missing or zero.
   /// </summary>
   internal class Number13Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskNumber13 result = null;

         // Read value
         java.lang.Number number = aMPXJTask.getNumber13();

         // Check for nil value
         if (number != null) {
            // Converts to a double before the zero check, so any numeric type is accepted.
            double value = number.doubleValue();
            if (value != 0) {
               result = new pelnotec.TaskNumber13(value);
            }
         }

         // Write value
         aTask.Number13 = result;
      }
   }
}
