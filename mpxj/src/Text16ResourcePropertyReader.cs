/*
 * Copies the resource's Text16 from MPXJ, keeping the string only when it is non-null and
 * non-empty.
 */
using System;

namespace mpxj
{
 class Text16ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceText16 t_result = null;
    string t_s = aMPXJResource.getText16();

    // Both null and empty strings leave Text16 null.
    if(t_s != null && t_s != String.Empty)
    {
     t_result = new pelnotec.ResourceText16(t_s);
    }

    aResource.Text16 = t_result;
   }
 }
}
