// Stands in for Microsoft Word's automation library (Microsoft.Office.Interop.Word). Word is
// not on this machine; the project only names the Table type.
namespace Microsoft.Office.Interop.Word
{
    public interface Table
    {
    }
}
