/*
 * Fills the resource's cost rate tables by handing all its arguments to one CostRateTableReader,
 * which the reader creates once and reuses.
 */
namespace mpxj
{
    internal class CostRateTableResourcePropertyReader : ResourcePropertyReader
    {
        private CostRateTableReader _Reader;

        public CostRateTableResourcePropertyReader()
        {
            _Reader = new CostRateTableReader();
        }

        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            // Whatever the inner reader returns replaces any existing tables.
            aResource.CostRateTables = _Reader.Read(aMPXJResource, aResource, aMPXJProjectFile, aProject, aFinderBag);
        }
    }
}
