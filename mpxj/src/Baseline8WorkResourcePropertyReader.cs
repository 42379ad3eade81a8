/*
 * Reads the resource's baseline 8 work and turns its amount and time unit into a pelnotec time
 * value. It uses the TimeValueFactory that the reader creates once and keeps.
 */
namespace mpxj
{
    internal class Baseline8WorkResourcePropertyReader : ResourcePropertyReader
    {
        private TimeValueFactory _Factory;

        public Baseline8WorkResourcePropertyReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceBaseline8Work p = null;

            var duration = aMPXJResource.getBaselineWork(8);

            if (duration != null)
            {
                var timeUnit = duration.getUnits();
                var value = duration.getDuration();

                // Zero work counts as missing, so 0.0 hours leaves the property null rather than
                // storing zero.
                if (value != 0.0)

                {
                    p = new pelnotec.ResourceBaseline8Work(_Factory.Make(value, timeUnit));
                }
            }

            aResource.Baseline8Work = p;
        }
    }
}
