using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Reflection;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace GALDEVIOInternal
{
    public static class ExtensionMethods
    {
        
        #region Methods

        public static bool IsANumber(this double val)
        {
            var success = true;

            // The infinity checks overlap; any infinity or NaN returns false.
            if (Double.IsInfinity(val) || Double.IsNaN(val) || Double.IsNegativeInfinity(val) || Double.IsPositiveInfinity(val))
                success = false;

            return success;
        }
        public static bool IsANumber(this float val)
        {
            var success = true;

            if (float.IsInfinity(val) || float.IsNaN(val) || float.IsNegativeInfinity(val) || float.IsPositiveInfinity(val))
                success = false;

            return success;
        }

        public static bool Even(this Int32 integer)
        {
            var even = false;
            // Negative even numbers give remainder 0 as well, so -4 counts as even.
            if ((integer % 2) == 0)
            {
                even = true;
            }
            return even;
        }

        public static string CRLF(this string str)
        {
            return str + Environment.NewLine;
        }

        /// <summary>
        /// Cuts the string at the first c: "page.htm#part" scrubbed of '#' gives "page.htm".
        /// </summary>
        public static string Scrub(this string str, char c)
        {
            int index = str.IndexOf(c);
            return index < 0 ? str : str.Substring(0, index);
        }

        /// <summary>
        /// Returns a fraction, not a percent: 3 of 12 gives 0.25. Zero or negative inputs give 0
        /// instead of dividing.
        /// </summary>
        public static decimal Percent(this Int32 position, decimal total)
        {
            var result = (decimal)0;
            if (position > 0 && total > 0)
            {
                result = (decimal)position / total;
            }

            return result;
        }

        /// <summary>
        /// Same guard as Percent but scaled by 100: 3 of 12 gives 25.
        /// </summary>
        public static decimal PercentOf(this Int32 position, decimal total)
        {
            var result = (decimal)0;
            if (position > 0 && total > 0)
            {
                result = ((decimal)position / total) * 100;
            }

            return result;
        }

        public static decimal PercentageOf(this Int32 number, Int64 percent)
        {
            return (decimal)number * percent / 100;
        }

        public static string ToFormattedExceptionString(this Exception exception)
        {
            return exception.Message + Environment.NewLine + exception.StackTrace ;
        }

        public static string RemoveInvalidDirectoryChars(this string str)
        {
            // Removes characters Path reports as invalid in paths; file-name-only characters such
            // as ':' or '?' are not covered.
            var invalid = new string(Path.GetInvalidPathChars());

            var r = new Regex(string.Format("[{0}]", Regex.Escape(invalid)));

            return r.Replace(str, "");
        }

        public static string EscapeSQL(this String str)
        {
            return str.Replace("'", "''");
        }

        // convert FrameWorkElement To RenderTargeBitmap
        public static RenderTargetBitmap ToRenderTargetBitmap(this System.Windows.FrameworkElement obj, int width, int height){
            return (RenderTargetBitmap)ToImageSource(obj, width, height); 
        }

        public static RenderTargetBitmap ToRenderTargetBitmap(this System.Windows.FrameworkElement obj)
        {
            return (RenderTargetBitmap)ToImageSource(obj); 
        }
        
        // convert FrameWorkElement To ImageSource
        public static ImageSource ToImageSource(this System.Windows.FrameworkElement obj, double width, double height)
        {
            // Layout transform and margin are cleared so the render starts at the element's
            // origin; both are restored after rendering.
            var ltOld = obj.LayoutTransform;
            obj.LayoutTransform = null;
            var marginOld = obj.Margin;
            obj.Margin = new Thickness(0, 0, marginOld.Right - marginOld.Left, marginOld.Bottom - marginOld.Top);

            // A non-positive size falls back to the element's current rendered size.
            if (width <= 0 || height <= 0)
            {
                width = obj.ActualWidth;
                height = obj.ActualHeight;
            }

            var sz = new Size(width, height);
            double h = obj.ActualHeight;
            double w = obj.ActualWidth;
            double scaleY = 1;
            double scaleX = 1;

            // Scales down only, per axis, so content larger than the target fits; smaller content
            // is not enlarged. A 400 wide element into 200 gives a factor of 0.5.
            if (w > width)
            {
                scaleX = width / w;
            }
            if (h > height)
            {
                scaleY = height / h;
            }

            obj.LayoutTransform = new ScaleTransform(scaleX, scaleY);

            sz = new Size(width, height);
            obj.Measure(sz);
            obj.Arrange(new Rect(sz));

            // Renders at 96 DPI, so pixel size equals the requested width and height truncated to
            // whole numbers.
            var img = new RenderTargetBitmap(
            (int)width, (int)height, 96.0, 96.0, PixelFormats.Pbgra32);
            img.Render(obj);

            obj.LayoutTransform = ltOld;
            obj.Margin = marginOld;
            // Re-runs layout so the element shows correctly again after being measured at the
            // export size.
            obj.UpdateLayout();

            return img;
        }

        public static ImageSource ToImageSource(this System.Windows.FrameworkElement obj)
        {
            return ToImageSource(obj, -1, -1);
        }

        /// <summary>
        /// Round-trips through BMP encoding to hand a WPF render to System.Drawing.
        /// </summary>
        public static System.Drawing.Bitmap ToSystemDrawingBitmap(this System.Windows.FrameworkElement obj, int width, int height) {

            //Get RenderTarget Bitmap   
            var rtb = ToRenderTargetBitmap(obj, width, height);

            var encoder = new System.Windows.Media.Imaging.BmpBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(rtb));

            //This is the Memory stream for ur Bitmap image  
            var ms = new System.IO.MemoryStream();
            encoder.Save(ms);
            // The Bitmap is created while the stream is still open; the caller owns and disposes
            // the result.
            System.Drawing.Bitmap bmp;
            using (var src = new System.Drawing.Bitmap(ms))
                bmp = new System.Drawing.Bitmap(src);
            ms.Close();
            ms.Dispose();

            return bmp;
        }

        public static System.Drawing.Bitmap ToSystemDrawingBitmap(this System.Windows.Media.Imaging.BitmapSource obj)
        {

            var encoder = new System.Windows.Media.Imaging.BmpBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(obj));

            //This is the Memory stream for ur Bitmap image  
            var ms = new System.IO.MemoryStream();
            encoder.Save(ms);
            System.Drawing.Bitmap bmp;
            using (var src = new System.Drawing.Bitmap(ms))
                bmp = new System.Drawing.Bitmap(src);
            ms.Close();
            ms.Dispose();

            return bmp;
        }

        public static System.Drawing.Bitmap ToSystemDrawingBitmap(this System.Windows.FrameworkElement obj) {
            return ToSystemDrawingBitmap(obj, -1, -1);
        }

        /// <summary>
        /// DBNull becomes default(T), e.g. 0 for int or null for string; other values are converted
        /// with Convert.ChangeType.
        /// </summary>
        public static T GetNullableValue<T>(this OleDbDataReader dr, string itemKey)
        {
            if (dr[itemKey] != DBNull.Value)
            {
                return (T)Convert.ChangeType(dr[itemKey], typeof(T));
            }
            else
            {
                return default(T);
            }
        }

        public static T GetNullableValue<T>(this DataRow dr, string itemKey)
        {
            if (dr[itemKey] != DBNull.Value)
            {
                return (T)Convert.ChangeType(dr[itemKey], typeof(T));
            }
            else
            {
                return default(T);
            }
        }

        public static DataSet ToDataSet(this OleDbDataReader reader)
        {
            // Create the DataSet (this DataSet gets returned CONTAINING the results of the reader.
            var ds = new DataSet();

            // Get the schema from the OleDbReader.
            var schemaTable = reader.GetSchemaTable();

            // Create an empty DataTable that will hold all the data we're going to match from the Database.
            var dataTable = new DataTable();

            // Loop thru each row in the Schema so we can copy the schema info over.
            for (var i = 0; i < schemaTable.Rows.Count; i++)
            {
                // Grab the row from the schema table (basically the next column)
                var dataRow = schemaTable.Rows[i];

                // Grab the name of the column via the schema (IE: TaskActAnalysis)
                var columnName = dataRow["ColumnName"].ToString();

                // Get the type of data stored in the column according to the schema
                var columnType = dataRow["DataType"].ToString();

                // Column types come from the schema's type names; Type.GetType resolves them by
                // full name.
                var column = new DataColumn(columnName, Type.GetType(columnType));

                // Add the new column/DataType to our data table so we can hold the data.
                dataTable.Columns.Add(column);
            }

            // Add the completed data table (with all the columns) to the DataSet we're going to be returing IE: The empty return DataSet now has columns.
            ds.Tables.Add(dataTable);

            // While loop so we can loop thru all of the data in the reader while it has data.  (Also populate the new DataSet as we go).
            while (reader.Read())
            {
                // Create a new row that we will add to our local DataTable variable.
                var dataRow = dataTable.NewRow();

                // Loop thru the number of columns that were in the original reader so we can copy the data over.
                for (var i = 0; i < reader.FieldCount; i++)
                {
                    // Put each column of the OleDbReader into the newly created DataRow that we're going to add to the data table and return.
                    dataRow[i] = reader.GetValue(i);
                }

                // Add our newly populated DataRow to our DataTable so it can be populated.
                dataTable.Rows.Add(dataRow);
            }

            // Now that our DataSet is built with the the right schema and populated with the right data, return the new DataSet.
            return ds;
        }

        public static DateTime TruncateTime(this DateTime dt)
        {
            // MinValue and MaxValue are returned unchanged so sentinel dates stay recognisable;
            // other values drop the time and keep the date only.
            if (dt == DateTime.MinValue || dt == DateTime.MaxValue)
            {
                return dt;
            }
            else
            {
                return new DateTime(dt.Year, dt.Month, dt.Day);
            }
        }
        /// <summary>
        /// Columns follow the order of T's public properties, with no header row.
        /// </summary>
        public static string ToCsv<T>(this IEnumerable<T> items, string delimiter) where T : class
        {
            var csvBuilder = new StringBuilder();
            var properties = typeof(T).GetProperties();

            foreach (var item in items)
            {
                string line = string.Join(delimiter, properties.Select(p => (p.GetValue(item, null) ?? string.Empty).ToCsvValue()).ToArray());
                csvBuilder.AppendLine(line);
            }

            return csvBuilder.ToString();
        }

        /// <summary>
        /// Strings are quoted with embedded quotes backslash-escaped. Values whose text parses as a
        /// double are written bare; everything else is quoted.
        /// </summary>
        private static string ToCsvValue<T>(this T item)
        {
            if (item is string)
            {
                return string.Format("\"{0}\"", item.ToString().Replace("\"", "\\\""));
            }

            double dummy = 0;

            if (Double.TryParse(item.ToString(), out dummy))
            {
                return string.Format("{0}", item);
            }

            return string.Format("\"{0}\"", item);
        }

        #endregion
    }
}
