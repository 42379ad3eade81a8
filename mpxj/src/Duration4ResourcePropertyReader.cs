/*
 * Reads the resource's Duration4 value and turns its amount and time unit into a pelnotec time
 * value. It uses the TimeValueFactory that the reader creates once and keeps.
 */
namespace mpxj
{
    internal class Duration4ResourcePropertyReader : ResourcePropertyReader
    {
        private TimeValueFactory _Factory;

        public Duration4ResourcePropertyReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceDuration4 p = null;

            var duration = aMPXJResource.getDuration4();

            if (duration != null)
            {
                var timeUnit = duration.getUnits();
                var value = duration.getDuration();

                // A zero duration counts as missing, so 0.0 days leaves the property null rather
                // than storing zero.
                if (value != 0.0)

                {
                    p = new pelnotec.ResourceDuration4(_Factory.Make(value, timeUnit));
                }
            }

            aResource.Duration4 = p;
        }
    }
}
