/*
 * Copies the resource's Text7 from MPXJ, keeping a value only for a non-null, non-empty string.
 */
using System;

namespace mpxj
{
 class Text7ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceText7 t_result = null;
    string t_s = aMPXJResource.getText7();

    // Both null and empty strings give null on Text7.
    if(t_s != null && t_s != String.Empty)
    {
     t_result = new pelnotec.ResourceText7(t_s);
    }

    aResource.Text7 = t_result;
   }
 }
}
