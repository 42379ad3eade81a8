/*
 * Copies the project status date from the MPXJ header onto the pelnotec header, converting it
 * through JavaDate. It does not use the file name, the project objects or the finder bag.
 */
namespace mpxj
{
    internal class StatusDateProjectHeaderPropertyReader : ProjectHeaderPropertyReader
    {
        public override void Read(string aFileName, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, net.sf.mpxj.ProjectHeader aMPXJHeader, pelnotec.ProjectHeader aHeader, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ProjectHeaderStatusDate p = null;

            var date = aMPXJHeader.getStatusDate();

            if (date != null)
            {
                var wrapper = new JavaDate(date);
                var value = wrapper.Value;
                p = new pelnotec.ProjectHeaderStatusDate(value);
            }

            // Assigned even when null, so a missing status date clears any earlier value.
            aHeader.StatusDate = p;
        }
    }
}
