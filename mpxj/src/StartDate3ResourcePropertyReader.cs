/*
 * Copies an MPXJ resource's Start3 date onto the resource as a ResourceStartDate3, converting the
 * java.util.Date through JavaDate, or sets null when the date is absent.
 */
using net.sf.mpxj;
namespace mpxj
{
    class StartDate3ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceStartDate3 resourceStartDate3 = null;
            java.util.Date aStart = aMPXJResource.getStart3();
            if (aStart != null)
            {
                // JavaDate converts the Java date so its Value can be passed to
                // ResourceStartDate3.
                JavaDate dateTime = new JavaDate(aStart);
                resourceStartDate3 = new pelnotec.ResourceStartDate3(dateTime.Value);
            }
            aResource.StartDate3 = resourceStartDate3;
        }
    }
}
