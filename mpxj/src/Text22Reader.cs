/*
 * Copies the task's Text22 from MPXJ, storing a value only for a non-empty string.
 */
using System;

namespace mpxj
{
 class Text22Reader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskText22 t_result = null;
    string t_s = aMPXJTask.getText22();

    // Null is checked before emptiness; either case gives null.
    if(t_s != null && t_s != String.Empty)
    {
     t_result = new pelnotec.TaskText22(t_s);
    }

    aTask.Text22 = t_result;
   }
 }
}
