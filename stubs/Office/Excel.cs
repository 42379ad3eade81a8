// Stands in for Microsoft Excel's automation library (Microsoft.Office.Interop.Excel). Excel is
// not on this machine, so no application object is ever handed out; only the members the
// project calls on one are declared.
namespace Microsoft.Office.Interop.Excel
{
    public interface _Application
    {
        bool Visible { get; set; }
        Workbooks Workbooks { get; }
        Workbook ActiveWorkbook { get; }
    }

    public interface Workbooks
    {
        Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable, object Notify, object Converter, object AddToMru, object Local, object CorruptLoad);
        Workbook Add(object Template);
    }

    public interface Workbook
    {
        Sheets Sheets { get; }
        void SaveCopyAs(object Filename);
        void Close(object SaveChanges, object Filename, object RouteWorkbook);
    }

    public interface Sheets
    {
        object Add(object Before, object After, object Count, object Type);
    }

    public interface Worksheet
    {
    }
}
