/*
 * Copies an MPXJ resource's NT account name onto the resource as a ResourceWindowsUserAccount,
 * leaving null when the account string is missing or empty.
 */
using System;
using net.sf.mpxj;
namespace mpxj
{
    class WindowsUserAccountResourcePropertyReader : ResourcePropertyReader
    {
        public override void Read(Resource aMPXJResource, pelnotec.Resource aResource, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
        {
            pelnotec.ResourceWindowsUserAccount resourceWindowsUserAccount = null;
            String anNtAccount = aMPXJResource.getNtAccount();
            // The != operator compares strings by value and accepts null, so this check order
            // cannot throw.
            if (anNtAccount != System.String.Empty && anNtAccount != null)
            {
                resourceWindowsUserAccount = new pelnotec.ResourceWindowsUserAccount(anNtAccount);
            }
            aResource.WindowsUserAccount = resourceWindowsUserAccount;
        }
    }
}
