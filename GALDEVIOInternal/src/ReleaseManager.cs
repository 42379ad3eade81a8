using System;
using System.Collections;

/// <summary>
/// Maps a licence date to the newest release it allows, using a list of dated releases held in a
/// static field.
/// </summary>
public class ReleaseManager
{
    public const string LAST_FREE_RELEASE = "0.0.0.0";
    public const string CURRENT_RELEASE = "0.8.9.0";

    ///////////////////////////////////////////////////////
    ////Be sure to change the current release each deployment.
    //////////////////////////////////////////////////////

    private static ArrayList releases;

    /// <summary>
    /// The constructor fills the shared static list, so lastVersionAllowed only works after an
    /// instance has been created; each new instance rebuilds the list.
    /// </summary>
    public ReleaseManager()
    {
        releases = new ArrayList();
        //first release
        try
        {
            // Entries must stay newest first, because lastVersionAllowed returns the first release
            // dated strictly before the licence date.
            releases.Add(new Release(System.DateTime.Parse("11/10/06"), CURRENT_RELEASE));
            //previous releases
            releases.Add(new Release(System.DateTime.Parse("10/15/06"), "0.8.1.0"));
        }
        catch { }
    }

    /// <summary>
    /// This method returns the highest version versus the date. 
    /// </summary>
    /// <param name="licDate">The date of the license - like 3/2/05</param>
    public static string lastVersionAllowed(DateTime licDate)
    {
        // Walks the list in stored order and stops at the first release older than the licence; a
        // licence dated on or before every release gets LAST_FREE_RELEASE.
        for (int i = 0; i < releases.Count; i++)
        {
            Release r = (Release)releases[i];
            DateTime testDate = r.getDate();
            if (licDate > testDate)
            {
                return r.getVersion();
            }
        }
        return LAST_FREE_RELEASE;
    }

    private static int compare(string a, string b)
    {
        
            int aMajor = int.Parse(a);
            int bMajor = int.Parse(b);
            if(aMajor < bMajor) 
            {
                return -1;
            }
            if (aMajor == bMajor)
            {
                return 0;
            }
            return 1;
     
    }
    
}
