/*
 * Reads baseline 6 work from an MPXJ resource and stores it on the pelnotec resource as a time
 * value. TimeValueFactory builds that value from the amount and its MPXJ time unit, and null or
 * zero work leaves ResourceBaseline6Work null.
 */
namespace mpxj
{
    internal class Baseline6WorkResourcePropertyReader : ResourcePropertyReader
    {
        /// <summary>
        /// Created once in the constructor and reused for every Read call on this instance.
        /// </summary>
        TimeValueFactory _Factory;

        public Baseline6WorkResourcePropertyReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read
            (net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceBaseline6Work resourcebaseline6work = null;
            net.sf.mpxj.Duration mpxjResourceBaselineWork = aMPXJResource.getBaselineWork(6);
            if (mpxjResourceBaselineWork != null)
            {
                net.sf.mpxj.TimeUnit entityUnits = mpxjResourceBaselineWork.getUnits();
                double value = mpxjResourceBaselineWork.getDuration();
                // The unit plays no part in this test: 0 days and 0 hours both yield null, while 8
                // in hour units becomes Make(8, that unit).
                if (value != 0)
                {
                    resourcebaseline6work = new pelnotec.ResourceBaseline6Work(_Factory.Make(value, entityUnits));
                }
            }

            aResource.Baseline6Work = resourcebaseline6work;
        }
    }
}
