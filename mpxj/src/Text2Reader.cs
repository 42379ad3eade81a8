/*
 * Copies the task's Text2 from MPXJ, storing the string only when it is non-null and non-empty.
 */
using System;

namespace mpxj
{
 class Text2Reader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskText2 t_result = null;
    string t_s = aMPXJTask.getText2();

    // An empty or missing string leaves Text2 null.
    if(t_s != null && t_s != String.Empty)
    {
     t_result = new pelnotec.TaskText2(t_s);
    }

    aTask.Text2 = t_result;
   }
 }
}
