/*
 * Copies custom text field 11 of an MPXJ resource onto the pelnotec resource.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class Text11ResourcePropertyReader : ResourcePropertyReader
  {
    public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.ResourceText11 text11 = null;

      string text11_MPXJ = aMPXJResource.getText11();

      // Null and empty text are both stored as null, so only non-empty strings are kept.
      if (text11_MPXJ != null && text11_MPXJ != string.Empty)
        text11 = new pelnotec.ResourceText11(text11_MPXJ);

      aResource.Text11 = text11;
    }
  }
}
