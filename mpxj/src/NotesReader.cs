using net.sf.mpxj;

namespace mpxj
{
   /// <summary>
   /// Copies the task notes into the PELNOTEC task as rich text. Both null and empty notes are stored as
   /// null.
   /// </summary>
   internal class NotesReader : TaskPropertyReader 
   {
      /// <see cref="TaskPropertyReader.Read"/>
      public override void Read(
         Task        aMPXJTask,
         pelnotec.Task    aTask,
         ProjectFile aMPXJProjectFile,
         pelnotec.Project aProject,
         pelnotec.FinderBag    aFinderBag) {

         pelnotec.TaskNotes X = null;

         // Read value
         string V = aMPXJTask.getNotes();

         // Check for nil value
         if (V != null && V != string.Empty) {
            // The plain string is wrapped in rich text because the property holds rich text.
            X = new pelnotec.TaskNotes(new pelnotec.RichText(V));
         }

         // Write value
         aTask.Notes = X;
      }
   }
}
