/*
 * Finds a criterion's help file on disk by checking the program's own Help\Education folder first
 * and then a Help\Education folder under the user's application data, returning the first match or
 * an empty string.
 */
using System;
using GALDEVIOCommon;
using System.IO;

namespace GALDEVIOInternal
{
    public static class CriteriaExtensionMethods
    {
        public static string GetHelpFile(this ISPACriteria criteria)
        {
            string adminPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Belrovel Software\Belrovel Project Analyzer\Help\Education";
            string externalPath = Path.Combine(Win32Helper.GetGALDEVIOLocation(), (@"Help\Education"));

            // Only the existence test uses the name after Scrub with '#' and '?'; the returned
            // path joins the unchanged HelpFile, so it keeps whatever HelpFile holds.
            string fn = criteria.HelpFile.Scrub('#').Scrub('?');

            // Check the location based on external
            string candidatePath = Path.Combine(externalPath, fn);
            if (File.Exists(candidatePath))
                return Path.Combine(externalPath, criteria.HelpFile);
            
            // Check the administrator path
            candidatePath = Path.Combine(adminPath, fn);
            if (File.Exists(candidatePath))
                return Path.Combine(adminPath, criteria.HelpFile);
 
            // Return blank
            return "";
        }
    }
}
