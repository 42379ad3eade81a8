// Stands in for the shared Office library (Microsoft.Office.Core): the constants the
// PowerPoint export passes.
namespace Microsoft.Office.Core
{
    public enum MsoTriState
    {
        msoTrue = -1,
        msoFalse = 0
    }

    public enum MsoAutoShapeType
    {
        msoShapeRectangle = 1
    }
}
