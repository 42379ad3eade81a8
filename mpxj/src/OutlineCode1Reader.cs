/*
 * Copies the task's outline code 1 from MPXJ, storing it only when the string is neither null nor
 * empty.
 */
using System;

namespace mpxj
{
 class OutlineCode1Reader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskOutlineCode1 t_result = null;
    string t_s = aMPXJTask.getOutlineCode1();

    // Null is tested first, and an empty code is dropped like a missing one.
    if(t_s != null && t_s != String.Empty)
    {
     t_result = new pelnotec.TaskOutlineCode1(t_s);
    }

    aTask.OutlineCode1 = t_result;
   }
 }
}
