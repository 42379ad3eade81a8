/*
 * Wraps single Excel interop calls in one repeated retry pattern so that a busy Excel does not
 * fail the caller at once. Each method clears a local retry flag and makes the COM call. On a
 * COMException carrying one of three listed HRESULTs it sleeps and loops again, up to a retry
 * count, while any other COMException is recorded and ends the loop. Failures are reported through
 * the static LastError string instead of being thrown. All fields are static, so every caller
 * shares LastError and the retry defaults.
 */
using System;
using System.Windows;
using System.Threading;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Office.Interop.Excel;



namespace GALDEVIOInternal
{
    public class ExcelUtils
    {
        /// <summary>
        /// Passed for every optional COM parameter so Excel applies its own default for that
        /// argument.
        /// </summary>
        public static object missing = System.Reflection.Missing.Value;
        /// <summary>
        /// Attempt count used by the overloads without explicit retry arguments; with 10 attempts
        /// and the delay below, a persistently busy Excel is retried for about 10 seconds.
        /// </summary>
        public static int defaultRetries = 10;
        public static int defaultDurationBetweenRetries = 1000;// milliseconds : 1 sec

        /// <summary>
        /// Boxed once and reused as the SaveChanges argument of Workbook.Close, which takes an
        /// object.
        /// </summary>
        private static object otrue = true;
        private static object ofalse = false;

        /// <summary>
        /// Holds the outcome of the latest Try call: an exception message with stack trace, a
        /// timeout text, or empty when a method that clears it succeeded.
        /// </summary>
        public static string LastError = "";

        public static Workbook TryOpenWorkbook(_Application app, String fileName)
        {
            return ExcelUtils.TryOpenWorkbook(app, fileName, ExcelUtils.defaultRetries, ExcelUtils.defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Returns the opened workbook, or null when the file is missing, a non-transient COM error
        /// occurs, or every attempt hits a transient code; LastError tells which. Exceptions other
        /// than COMException propagate. With retries of 0 the loop never runs, so null comes back
        /// with LastError empty.
        /// </summary>
        public static Workbook TryOpenWorkbook(_Application app, String fileName, int retries, int durationBetweenRetries)
        {
            LastError = "";
            object missing = System.Reflection.Missing.Value;
            bool retry = true;
            Workbook workbook = null;

            if (!File.Exists(fileName))
            {
                LastError = fileName + " could not be located";
                return null;
            }

            for (int i = 0; i < retries; i++)
            {
                if (!retry)
                    break;

                try
                {
                    // Cleared before the call so only a transient error below re-arms the loop; a
                    // success or any other error ends it on the next pass.
                    retry = false;
                    workbook = app.Workbooks.Open(fileName, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                }
                catch (COMException ex)
                {
                    // Only these three HRESULTs count as transient; anything else is recorded and
                    // not retried.
                    if ((uint)ex.ErrorCode == 0x8001010A || (uint)ex.ErrorCode == 0x80010001 || (uint)ex.ErrorCode == 0x800AC472)
                    {
                        // The sleep also runs after the final failed attempt, so with 10 retries
                        // and 1000 ms the call can block for about 10 seconds before returning.
                        Thread.Sleep(durationBetweenRetries);
                        retry = true;
                    }
                    else
                    {
                        LastError = ex.Message + Environment.NewLine + ex.StackTrace;
                    }
                }
                // True only when the last permitted attempt also failed with a transient code;
                // e.g. retries = 3 and three busy rejections leave workbook null and this timeout
                // text in LastError.
                if (i == retries - 1 && retry)
                {
                    LastError = "Timed out waiting to open the workbook: " + fileName;
                }
            }
            return workbook;
        }

        /// <summary>
        /// Shows the Excel window using the default retry count and delay; nothing is returned, so
        /// callers read LastError to learn whether it worked.
        /// </summary>
        public static void TrySetVisible(_Application app)
        {
            bool retry = true;

            for (int i = 0; i < ExcelUtils.defaultRetries; i++)
            {
                if (!retry) return;

                try
                {
                    retry = false;
                    app.Visible = true;
                }
                catch (COMException ex)
                {
                    if ((uint)ex.ErrorCode == 0x8001010A || (uint)ex.ErrorCode == 0x80010001 || (uint)ex.ErrorCode == 0x800AC472)
                    {
                        Thread.Sleep(ExcelUtils.defaultDurationBetweenRetries);
                        retry = true;
                    }
                    else
                    {
                        LastError = ex.Message + Environment.NewLine + ex.StackTrace;
                    }
                }
                if (i == ExcelUtils.defaultRetries - 1 && retry)
                {
                    LastError = "Timed out waiting to set Excel visibility to true";
                }
            }
        }

        /// <summary>
        /// Creates a new default workbook; null comes back with LastError set when every attempt is
        /// rejected or a non-transient COM error occurs.
        /// </summary>
        public static Workbook TryAddWorkbook(_Application app)
        {
            bool retry = true;
            Workbook workbook = null;

            for (int i = 0; i < ExcelUtils.defaultRetries; i++)
            {
                if (!retry) break;
                try
                {
                    retry = false;
                    workbook = app.Workbooks.Add(ExcelUtils.missing);
                }
                catch (COMException ex)
                {
                    if ((uint)ex.ErrorCode == 0x8001010A || (uint)ex.ErrorCode == 0x80010001 || (uint)ex.ErrorCode == 0x800AC472)
                    {
                        Thread.Sleep(ExcelUtils.defaultDurationBetweenRetries);
                        retry = true;
                    }
                    else
                    {
                        LastError = ex.Message + Environment.NewLine + ex.StackTrace;
                    }
                }
                if (i == ExcelUtils.defaultRetries - 1 && retry)
                {
                    LastError = "Timed out waiting for Excel to add a new workbook.";
                }
            }
            return workbook;
        }

        /// <summary>
        /// Adds one sheet to the given workbook, leaving position, count and type to Excel's
        /// defaults.
        /// </summary>
        public static Worksheet TryAddWorksheet(_Application app, Workbook workbook)
        {
            bool retry = true;
            Worksheet worksheet = null;
            for (int i = 0; i < ExcelUtils.defaultRetries; i++)
            {
                if (!retry) break;
                try
                {
                    retry = false;
                    // The as cast yields null instead of throwing if Excel hands back something
                    // that is not a Worksheet, so a null result does not always come with
                    // LastError set.
                    worksheet = workbook.Sheets.Add(ExcelUtils.missing, ExcelUtils.missing, ExcelUtils.missing, ExcelUtils.missing) as Worksheet;
                }
                catch (COMException ex)
                {
                    if ((uint)ex.ErrorCode == 0x8001010A || (uint)ex.ErrorCode == 0x80010001 || (uint)ex.ErrorCode == 0x800AC472)
                    {
                        Thread.Sleep(ExcelUtils.defaultDurationBetweenRetries);
                        retry = true;
                    }
                    else
                    {
                        LastError = ex.Message + Environment.NewLine + ex.StackTrace;
                    }
                }
                if (i == ExcelUtils.defaultRetries - 1 && retry)
                {
                    LastError = "Timed out waiting for Excel to add a new worksheet.";
                }
            }
            return worksheet;
        }

        /// <summary>
        /// Reads Application.ActiveWorkbook under the same retry rules; a null result can come from
        /// Excel itself as well as from exhausted retries or a non-transient error.
        /// </summary>
        public static Workbook GetActiveWorkbook(_Application app)
        {
            bool retry = true;
            Workbook workbook = null;
            for (int i = 0; i < ExcelUtils.defaultRetries; i++)
            {
                if (!retry) break;
                try
                {
                    retry = false;
                    workbook = app.ActiveWorkbook;
                }
                catch (COMException ex)
                {
                    if ((uint)ex.ErrorCode == 0x8001010A || (uint)ex.ErrorCode == 0x80010001 || (uint)ex.ErrorCode == 0x800AC472)
                    {
                        Thread.Sleep(ExcelUtils.defaultDurationBetweenRetries);
                        retry = true;
                    }
                    else
                    {
                        LastError = ex.Message + Environment.NewLine + ex.StackTrace;
                    }
                }
                if (i == ExcelUtils.defaultRetries - 1 && retry)
                {
                    LastError = "Timed out waiting for Excel to retrieve the active workbook.";
                }
            }
            return workbook;
        }

        /// <summary>
        /// Saves a copy under fileName while the open workbook keeps its own path, using the
        /// default retries; an empty return string means success.
        /// </summary>
        public static string TrySaveCopyAs(Workbook workbook, String fileName)
        {
            return TrySaveCopyAs(workbook, fileName, ExcelUtils.defaultRetries, ExcelUtils.defaultDurationBetweenRetries);
        }

        /// <summary>
        /// Returns LastError itself, so the result is empty on success and otherwise the error or
        /// timeout text; a null workbook raises a NullReferenceException that is not caught.
        /// </summary>
        public static string TrySaveCopyAs(Workbook workbook, String fileName, int retries, int durationBetweenRetries)
        {
            LastError = "";

            Object missing = System.Reflection.Missing.Value;
            bool retry = true;
            for (int i = 0; i < retries; i++)
            {
                if (!retry) break;
                try
                {
                    retry = false;
                    workbook.SaveCopyAs(fileName);
                }
                catch (COMException ex)
                {
                    if ((uint)ex.ErrorCode == 0x8001010A || (uint)ex.ErrorCode == 0x80010001 || (uint)ex.ErrorCode == 0x800AC472)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        retry = true;
                    }
                    else
                    {
                        LastError = ex.Message + Environment.NewLine + ex.StackTrace;
                    }
                }
                if (i == retries - 1 && retry)
                {
                    LastError = "Timed out trying to save a workbook as : " + fileName;
                }
            }
            return LastError;
        }

        public static string TryCloseWorkbook(Workbook workbook, bool saveChanges)
        {
            return TryCloseWorkbook(workbook, saveChanges, ExcelUtils.defaultRetries, ExcelUtils.defaultDurationBetweenRetries);
        }

        public static string TryCloseWorkbook(Workbook workbook, bool saveChanges, int retries, int durationBetweenRetries)
        {
            LastError = "";

            Object missing = System.Reflection.Missing.Value;
            bool retry = true;
            for (int i = 0; i < retries; i++)
            {
                if (!retry) break;
                try
                {
                    retry = false;
                    // Picks one of the two pre-boxed values so Close receives a boxed bool for
                    // SaveChanges; the other two Close arguments are left to Excel's defaults.
                    Object oSaveChanges = saveChanges ? ExcelUtils.otrue : ExcelUtils.ofalse;

                    workbook.Close(oSaveChanges, missing, missing);
                }
                catch (COMException ex)
                {
                    if ((uint)ex.ErrorCode == 0x8001010A || (uint)ex.ErrorCode == 0x80010001 || (uint)ex.ErrorCode == 0x800AC472)
                    {
                        Thread.Sleep(durationBetweenRetries);
                        retry = true;
                    }
                    else
                    {
                        LastError = ex.Message + Environment.NewLine + ex.StackTrace;
                    }
                }
                if (i == retries - 1 && retry)
                {
                    LastError = "Timed out trying to close workbook";
                }
            }
            return LastError;
        }
    }
}
