/*
 * Reads the resource's baseline 2 work and turns its amount and time unit into a pelnotec time
 * value. It uses the TimeValueFactory that the reader creates once and keeps.
 */
namespace mpxj
{
    internal class Baseline2WorkResourcePropertyReader : ResourcePropertyReader
    {
        private TimeValueFactory _Factory;

        public Baseline2WorkResourcePropertyReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceBaseline2Work p = null;

            var duration = aMPXJResource.getBaselineWork(2);

            if (duration != null)
            {
                var timeUnit = duration.getUnits();
                var value = duration.getDuration();

                // Zero work counts as missing, so 0.0 hours leaves the property null rather than
                // storing zero.
                if (value != 0.0)

                {
                    p = new pelnotec.ResourceBaseline2Work(_Factory.Make(value, timeUnit));
                }
            }

            aResource.Baseline2Work = p;
        }
    }
}
