/*
 * Copies the resource's group name onto the pelnotec resource.
 */
namespace mpxj
{
    internal class GroupResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceGroup p = null;

            var group = aMPXJResource.getGroup();

            // Both null and empty text leave the group null. C# string inequality handles null, so
            // the order of the two checks does not matter.
            if ((group != string.Empty) &&
                (group != null))
            {
                p = new pelnotec.ResourceGroup(group);
            }

            aResource.Group = p;
        }
    }
}
