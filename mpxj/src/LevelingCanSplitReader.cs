using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the leveling-can-split flag into the PELNOTEC task.
   /// </summary>
   internal class LevelingCanSplitReader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         // A false flag is stored as null, so only true values are ever written.
         pelnotec.TaskLevelingCanSplit result = null;

         // Read value
         bool flag = aMPXJTask.getLevelingCanSplit();

         // Check for nil value
         if (flag) {
            result = new pelnotec.TaskLevelingCanSplit(flag);
         }

         // Write value
         aTask.LevelingCanSplit = result;
      }
   }
}
