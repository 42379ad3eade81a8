using System;
using System.Data;
using ClosedXML.Excel;

namespace ProjectLibrary
{
    /// <summary>
    /// Writes tables to an Excel workbook (.xlsx) with ClosedXML.
    /// </summary>
    public class ExcelDocumentHelper
    {
        /// <summary>
        /// One worksheet per table, named after it, with the column names in the first row and one
        /// row per data row below. An existing file is overwritten.
        /// </summary>
        public void ExportToExcel(string fileName, DataSet dataSet)
        {
            if (dataSet == null)
                throw new ArgumentNullException("dataSet");

            using (XLWorkbook workbook = new XLWorkbook())
            {
                foreach (DataTable table in dataSet.Tables)
                {
                    workbook.Worksheets.Add(table);
                }
                workbook.SaveAs(fileName);
            }
        }
    }
}
