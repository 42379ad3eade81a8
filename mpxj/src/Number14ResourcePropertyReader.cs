/*
 * Reads the resource's Number14 value as a double and stores it on the pelnotec resource.
 */
namespace mpxj
{
    internal class Number14ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceNumber14 p = null;

            var number = aMPXJResource.getNumber14();

            if (number != null)
            {
                var value = number.doubleValue();

                // Zero counts as absent: 0.0 leaves the property null, while negative numbers are
                // still stored.
                if (value != 0.0)

                {
                    p = new pelnotec.ResourceNumber14(value);
                }
            }

            aResource.Number14 = p;
        }
    }
}
