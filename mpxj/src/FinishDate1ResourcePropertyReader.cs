/*
 * Copies the resource's Finish1 date onto the pelnotec resource, converting it through JavaDate.
 */
namespace mpxj
{
    internal class FinishDate1ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceFinishDate1 p = null;

            var date = aMPXJResource.getFinish1();

            if (date != null)
            {
                var wrapper = new JavaDate(date);
                var value = wrapper.Value;
                p = new pelnotec.ResourceFinishDate1(value);
            }

            // Assigned even when null, so a missing date clears any earlier value.
            aResource.FinishDate1 = p;
        }
    }
}
