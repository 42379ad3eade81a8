/*
 * Copies the resource's Date6 value onto the pelnotec resource, converting it through JavaDate.
 */
namespace mpxj
{
    internal class Date6ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceDate6 p = null;

            var date = aMPXJResource.getDate6();

            if (date != null)
            {
                var wrapper = new JavaDate(date);
                var value = wrapper.Value;
                p = new pelnotec.ResourceDate6(value);
            }

            // Assigned even when null, so a missing date clears any earlier value.
            aResource.Date6 = p;
        }
    }
}
