/*
 * Copies the resource's enterprise flag from MPXJ onto IsEnterprise, building a value only when
 * the flag is true.
 */
namespace mpxj
{
 class IsEnterpriseResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceIsEnterprise t_result = null;
    bool t_b = aMPXJResource.getEnterprise();

    // A false flag gives null, so a non-enterprise resource carries no IsEnterprise value.
    if(t_b == true)
    {
     t_result = new pelnotec.ResourceIsEnterprise(t_b);
    }

    aResource.IsEnterprise = t_result;
   }
 }
}
