/*
 * Copies the task's Flag6 from MPXJ, storing a flag object for true and null for false.
 */
namespace mpxj
{
 class Flag6Reader : TaskPropertyReader
 {
   public override void Read(net.sf.mpxj.Task aMPXJTask,
                             pelnotec.Task aTask,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.TaskFlag6 t_result = null;
    bool t_b = aMPXJTask.getFlag6();

    // False leaves Flag6 null, so only true values are carried over.
    if(t_b == true)
    {
     t_result = new pelnotec.TaskFlag6(t_b);
    }

    aTask.Flag6 = t_result;
   }
 }
}
