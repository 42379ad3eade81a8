/*
 * Links a pelnotec assignment to its resource by looking up the MPXJ resource's unique ID in the
 * finder bag's ResourceFinder. It sets null when MPXJ gives no resource.
 */
using net.sf.mpxj;
using java.lang;

namespace mpxj
{
  class ResourceAssignmentPropertyReader : AssignmentPropertyReader
  {
    public override void Read(net.sf.mpxj.ResourceAssignment aMPXJAssignment, pelnotec.Assignment aAssignment, pelnotec.Project aProject, 
      pelnotec.FinderBag aFinderBag, UniqueIDOffset aUniqueIDOffset)
    {
      pelnotec.AssignmentResource result = null;
      net.sf.mpxj.Resource mpxjResource = aMPXJAssignment.getResource();
      if (mpxjResource != null)
      {
        // Unlike the task lookup for relations, aUniqueIDOffset is not added here, so the lookup
        // matches only resources registered under their raw unique IDs.
        var aResourceUniqueIDToFind = new pelnotec.ResourceUniqueID(mpxjResource.getUniqueID().intValue());
        pelnotec.Resource aResourceFound = aFinderBag.ResourceFinder.Find(aResourceUniqueIDToFind);
        result = new pelnotec.AssignmentResource(aResourceFound);
      }
      aAssignment.Resource = result;
    }
  }
}
