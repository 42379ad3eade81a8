/*
 * Copies a resource's Number2 field from MPXJ into ResourceNumber2 on the pelnotec resource,
 * turning missing values and exact zeros into null.
 */
namespace mpxj
{
    internal class Number2ResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read
            (net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceNumber2 resourcenumber2 = null;
            java.lang.Number mpxjResourceNumber2 = aMPXJResource.getNumber2();
            if (mpxjResourceNumber2 != null)
            {
                // Any Java numeric type is widened to double first, so an integer 3 is stored as
                // 3.0.
                double value = mpxjResourceNumber2.doubleValue();
                if (value != 0)
                {
                    resourcenumber2 = new pelnotec.ResourceNumber2(value);
                }
            }

            aResource.Number2 = resourcenumber2;
        }
    }
}
