/*
 * Copies the resource's Text24 from MPXJ, keeping the string only when it is neither null nor
 * empty.
 */
using System;

namespace mpxj
{
 class Text24ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceText24 t_result = null;
    string t_s = aMPXJResource.getText24();

    // An empty string is treated as absent and stored as null.
    if(t_s != null && t_s != String.Empty)
    {
     t_result = new pelnotec.ResourceText24(t_s);
    }

    aResource.Text24 = t_result;
   }
 }
}
