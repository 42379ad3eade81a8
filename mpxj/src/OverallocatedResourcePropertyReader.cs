/*
 * Copies the resource's over-allocation flag from MPXJ, building a value only when the flag is
 * true.
 */
namespace mpxj
{
 class OverallocatedResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceOverallocated t_result = null;
    bool t_b = aMPXJResource.getOverAllocated();

    // A false flag leaves Overallocated null, so only true is ever stored.
    if(t_b == true)
    {
     t_result = new pelnotec.ResourceOverallocated(t_b);
    }

    aResource.Overallocated = t_result;
   }
 }
}
