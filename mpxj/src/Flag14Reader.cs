using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies Flag14 into the PELNOTEC task.
   /// </summary>
   internal class Flag14Reader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         // A false flag is stored as null, so only true values are ever written.
         pelnotec.TaskFlag14 result = null;

         // Read value
         bool flag = aMPXJTask.getFlag14();

         // Check for nil value
         if (flag) {
            result = new pelnotec.TaskFlag14(flag);
         }

         // Write value
         aTask.Flag14 = result;
      }
   }
}
