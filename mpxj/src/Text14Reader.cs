/*
 * Copies the task's Text14 from MPXJ, storing it only when the string is neither null nor empty.
 */
using System;

namespace mpxj
{
 class Text14Reader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskText14 t_result = null;
    string t_s = aMPXJTask.getText14();

    // An empty string is dropped like a missing one, leaving Text14 null.
    if(t_s != null && t_s != String.Empty)
    {
     t_result = new pelnotec.TaskText14(t_s);
    }

    aTask.Text14 = t_result;
   }
 }
}
