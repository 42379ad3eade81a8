/*
 * Copies an MPXJ resource's e-mail address onto the resource as a ResourceEMailAddress, leaving
 * null for a missing or empty address.
 */
using System;
using net.sf.mpxj;
namespace mpxj
{
    class EMailAddressResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceEMailAddress resourceEMailAddress = null;
            String anAddress = aMPXJResource.getEmailAddress();
            // String comparison with != is by value, so both null and "" leave EMailAddress null.
            if (anAddress != System.String.Empty && anAddress != null)
            {
                resourceEMailAddress = new pelnotec.ResourceEMailAddress(anAddress);
            }
            aResource.EMailAddress = resourceEMailAddress;
        }
    }
}
