/*
 * Copies outline code 8 of an MPXJ resource onto the pelnotec resource as text.
 */
using net.sf.mpxj;

namespace mpxj
{
  internal class OutlineCode8ResourcePropertyReader : ResourcePropertyReader
  {
    public override void Read(net.sf.mpxj.Resource aMPXJResource, pelnotec.Resource aResource, net.sf.mpxj.ProjectFile aMPXJProjectFile, pelnotec.Project aProject, pelnotec.FinderBag aFinderBag)
    {
      pelnotec.ResourceOutlineCode8 outlineCode8 = null;

      string outlineCode8_MPXJ = aMPXJResource.getOutlineCode8();

      // An empty string counts as no value, so only text with at least one character is wrapped;
      // whitespace-only text still passes.
      if (outlineCode8_MPXJ != null && outlineCode8_MPXJ != string.Empty)
        outlineCode8 = new pelnotec.ResourceOutlineCode8(outlineCode8_MPXJ);

      aResource.OutlineCode8 = outlineCode8;
    }
  }
}
