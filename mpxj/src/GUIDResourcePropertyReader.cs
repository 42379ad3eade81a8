/*
 * Copies an MPXJ resource's GUID onto the pelnotec resource as a string.
 */
using System;
using net.sf.mpxj;

namespace mpxj
{
  internal class GUIDResourcePropertyReader : ResourcePropertyReader
  {
    public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.ResourceGUID guid = null;

      java.util.UUID guid_MPXJ = aMPXJResource.getGUID();

      if (guid_MPXJ != null)
        guid = new pelnotec.ResourceGUID(guid_MPXJ.toString().ToUpper());

      aResource.GUID = guid;
    }
  }
}
