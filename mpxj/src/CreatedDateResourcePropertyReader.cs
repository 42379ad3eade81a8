/*
 * Copies the resource's creation date from MPXJ onto the pelnotec resource, converting it through
 * JavaDate.
 */
namespace mpxj
{
    internal class CreatedDateResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceCreatedDate p = null;

            var date = aMPXJResource.getCreationDate();

            if (date != null)
            {
                var wrapper = new JavaDate(date);
                var value = wrapper.Value;
                p = new pelnotec.ResourceCreatedDate(value);
            }

            // Assigned even when null, so a resource without a creation date clears any earlier
            // value.
            aResource.CreatedDate = p;
        }
    }
}
