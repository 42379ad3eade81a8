/*
 * Copies an MPXJ resource's Finish8 date onto the resource as a ResourceFinishDate8, converting
 * the java.util.Date through JavaDate, or sets null when no date exists.
 */
using net.sf.mpxj;
namespace mpxj
{
    class FinishDate8ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceFinishDate8 resourceFinishDate8 = null;
            java.util.Date aFinish = aMPXJResource.getFinish8();
            if (aFinish != null)
            {
                // JavaDate turns the Java date into the value the ResourceFinishDate8 constructor
                // takes.
                JavaDate dateTime = new JavaDate(aFinish);
                resourceFinishDate8 = new pelnotec.ResourceFinishDate8(dateTime.Value);
            }
            aResource.FinishDate8 = resourceFinishDate8;
        }
    }
}
