/*
 * Copies the resource's outline code 5 from MPXJ onto OutlineCode5, keeping the string only when
 * it is non-null and non-empty.
 */
using System;

namespace mpxj
{
 class OutlineCode5ResourcePropertyReader : ResourcePropertyReader
 {
   public override void Read(net.sf.mpxj.Resource aMPXJResource,
                             pelnotec.Resource aResource,
                             net.sf.mpxj.ProjectFile aMPXJProjectFile,
                             pelnotec.Project aProject,
                             pelnotec.FinderBag aFinderBag)
   {
    pelnotec.ResourceOutlineCode5 t_result = null;
    string t_s = aMPXJResource.getOutlineCode5();

    // An empty string is stored as null, the same as no code.
    if(t_s != null && t_s != String.Empty)
    {
     t_result = new pelnotec.ResourceOutlineCode5(t_s);
    }

    aResource.OutlineCode5 = t_result;
   }
 }
}
