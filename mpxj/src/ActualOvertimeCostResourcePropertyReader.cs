/*
 * Copies a resource's actual overtime cost from the MPXJ resource onto the pelnotec resource. The
 * value is wrapped in ResourceActualOvertimeCost only when it is present and nonzero; otherwise
 * the property is set to null.
 */
namespace mpxj
{
    internal class ActualOvertimeCostResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read
            (net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceActualOvertimeCost resourceactualovertimecost = null;
            java.lang.Number mpxjResourceActualOvertimeCost = aMPXJResource.getActualOvertimeCost();
            if (mpxjResourceActualOvertimeCost != null)
            {
                // doubleValue widens whatever boxed Java number MPXJ returns, so an integer 0 and
                // a double 0.0 both fail the nonzero test below.
                double value = mpxjResourceActualOvertimeCost.doubleValue();
                if (value != 0)
                {
                    resourceactualovertimecost = new pelnotec.ResourceActualOvertimeCost(value);
                }
            }

            // This is assigned on every call, so any earlier value on aResource is replaced, with
            // null when the source holds 0.
            aResource.ActualOvertimeCost = resourceactualovertimecost;
        }
    }
}
