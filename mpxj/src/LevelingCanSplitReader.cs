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
         pelnotec.TaskLevelingCanSplit X = null;

         // Read value
         bool V = aMPXJTask.getLevelingCanSplit();

         // Check for nil value
         if (V) {
            X = new pelnotec.TaskLevelingCanSplit(V);
         }

         // Write value
         aTask.LevelingCanSplit = X;
      }
   }
}
