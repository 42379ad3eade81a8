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

         pelnotec.TaskNotes result = null;

         // Read value
         string text = aMPXJTask.getNotes();

         // Check for nil value
         if (text != null && text != string.Empty) {
            // The plain string is wrapped in rich text because the property holds rich text.
            result = new pelnotec.TaskNotes(new pelnotec.RichText(text));
         }

         // Write value
         aTask.Notes = result;
      }
   }
}
