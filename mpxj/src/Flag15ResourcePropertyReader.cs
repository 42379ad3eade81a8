/*
 * Copies the resource's Flag15 from MPXJ, creating a flag value only when the source flag is true.
 */
namespace mpxj
{
 class Flag15ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceFlag15 t_result = null;
    bool t_b = aMPXJResource.getFlag15();

    // A false flag is stored as null, so the object is only ever built holding true.
    if(t_b == true)
    {
     t_result = new pelnotec.ResourceFlag15(t_b);
    }

    aResource.Flag15 = t_result;
   }
 }
}
