/*
 * Copies the task's Text9 from MPXJ, storing the string only when it is neither null nor empty.
 */
using System;

namespace mpxj
{
 class Text9Reader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskText9 t_result = null;
    string t_s = aMPXJTask.getText9();

    // An empty string is dropped the same as a missing one.
    if(t_s != null && t_s != String.Empty)
    {
     t_result = new pelnotec.TaskText9(t_s);
    }

    aTask.Text9 = t_result;
   }
 }
}
