/*
 * Renders report output to HTML files from a template, as an IOutputRenderer. Settings travel in a
 * string dictionary: GetDefaultSettings proposes values, ShowCustomSettingsForm lets the user edit
 * them, and Initialize copies them into fields. RenderOutput reads those fields, so Initialize
 * must run first. RenderOutput checks its inputs, hands generation to an HTMLUserControl progress
 * window and collects the resulting OutputDefinitions in FinalOutputs. DoOutputFile later opens
 * one of those files with its associated program, and failures surface as a false return plus
 * LastError.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.IO;
using System.Windows.Threading;
using System.Windows;

using GALDEVIOCommon;
using GALDEVIOInternal;
using GALDEVIOCommon.Objects;

using Excel = Microsoft.Office.Interop.Excel;


// This renderer builds HTML using a template file containing tokens or bookmarks that will be replaced at render time
// with data and other information related to the schedule.


namespace Renderers
{
    public class HTMLDriver : IOutputRenderer
    {
        #region Private Class Members
		    private string outputFileName = "";
        private string lastError = "";

        /// <summary>
        /// Set from settings by Initialize, and null if the key is absent. RenderOutput may replace
        /// it with the path resolved against the install location.
        /// </summary>
        private string templatePath = "";
        private string outputDirectory = "";
        private string additionalFilesString = "";

        /// <summary>
        /// Starts empty and is replaced only when the AdditionalFiles setting is non-empty; its
        /// entries are the semicolon-separated parts of that setting.
        /// </summary>
        private List<string> additionalFiles = new List<string>();

        /// <summary>
        /// Written by both Initialize and ShowCustomSettingsForm. An absent or empty setting leaves
        /// the current value, which starts as true.
        /// </summary>
        bool createTaskSheet = true;
        #endregion

        #region IOutputRenderer Interface Implementation
        public event OutputRequestDelegate OutputRequest;

        public string LastError
        {
            get { return lastError; }
        }

        public string ImageFileName
        {
            get { return "Project-64.png"; }
        }

        public string SmallImageFileName
        {
            get { return "web.png"; }
        }

        public string RendererName
        {
            get { return "HTML/Web"; }
        }

        public string Author
        {
            get { return Globals.Author; }
        }

        public string Company
        {
            get { return Globals.Author; }
        }

        public string Version
        {
            get { return Globals.Version; }
        }

        public bool RequiresOutput
        {
            get { return false; }
        }

        public bool CanCopy
        {
            get { return false; }
        }

        public bool CanPrint
        {
            get { return false; }
        }

        private List<OutputDefinition> finalOutputs;
        /// <summary>
        /// Created on first read. Nothing in this class clears it, so entries from every
        /// RenderOutput call accumulate here, including the placeholder "Error" entries.
        /// </summary>
        public List<OutputDefinition> FinalOutputs
        {
            get
            {
                if (finalOutputs == null)
                    finalOutputs = new List<OutputDefinition>();

                return finalOutputs;
            }
        }

        public string Id
        {
            get { return "{6F7CCEF9-C347-4e4a-9009-1C9F2D3470CF}"; }
        }

        public void DoCopy()
        {
        }

        public void DoPrint()
        {
        }

        public bool HasCustomSettings
        {
            get { return true; }
        }

        /// <summary>
        /// Pre-fills the settings dialog from the dictionary. All four keys are written back only
        /// when the dialog returns true; a cancelled dialog leaves the dictionary untouched and
        /// returns false.
        /// </summary>
        public bool ShowCustomSettingsForm(ref Dictionary<string, string> settings)
        {           
            string templateFileName = "";
            string outputDir = "";
            string additionalFilesString = "";
            string createTaskSheetString = "";
            bool changed = false;

            // TryGetValue sets the out value to null when a key is missing, so the dialog then
            // receives null.
            settings.TryGetValue("TemplateFile", out templateFileName);
            settings.TryGetValue("OutputDirectory", out outputDir);
            settings.TryGetValue("AdditionalFiles", out additionalFilesString);
            settings.TryGetValue("CreateTaskSheets", out createTaskSheetString);

            // bool.Parse accepts "True" or "False" in any case, which is what bool.ToString writes
            // below; any other text throws FormatException.
            if (!string.IsNullOrEmpty(createTaskSheetString)) createTaskSheet = bool.Parse(createTaskSheetString);

            HTMLDriverSettings dialog = new HTMLDriverSettings();
            dialog.OutputDirectory = outputDir;
            dialog.TemplateDocument = templateFileName;
            dialog.CreateTaskSheets = createTaskSheet;
            if (!string.IsNullOrEmpty(additionalFilesString))
                dialog.AdditionalFiles = additionalFilesString.Split(';').ToList();

            if (dialog.ShowDialog() == true)
            {
                templateFileName = dialog.TemplateDocument;
                outputDir = dialog.OutputDirectory;

                settings["TemplateFile"] = dialog.TemplateDocument;
                settings["OutputDirectory"] = dialog.OutputDirectory;
                settings["AdditionalFiles"] = string.Join(";", dialog.AdditionalFiles);
                settings["CreateTaskSheets"] = dialog.CreateTaskSheets.ToString();

                changed = true;
            }
              
            return changed;
        }

        /// <summary>
        /// Copies the settings into fields for RenderOutput and always returns true. Missing keys
        /// leave templatePath and outputDirectory null and additionalFiles unchanged.
        /// </summary>
        public bool Initialize(Dictionary<string, string> settings)
        {
            string createTaskSheetString = "";

		        settings.TryGetValue("TemplateFile", out templatePath);
            settings.TryGetValue("OutputDirectory", out outputDirectory);
            settings.TryGetValue("AdditionalFiles", out additionalFilesString);
            settings.TryGetValue("CreateTaskSheets", out createTaskSheetString);

            if (!string.IsNullOrEmpty(additionalFilesString))
            {
                additionalFiles = additionalFilesString.Split(';').ToList();
            }

            if (!string.IsNullOrEmpty(createTaskSheetString)) createTaskSheet = bool.Parse(createTaskSheetString);

            return true;
        }

        /// <summary>
        /// Each early failure adds an "Error" entry with neither display nor file to FinalOutputs,
        /// sets lastError and returns false.
        /// </summary>
        public bool RenderOutput(ReportOutput reportOutput, FinalReportOutputInformation finalReportInformation)
        {
            bool retValue = true;

            try
            {
                // check for errors
                if (reportOutput.OutputItems.Count() == 0)
                {
                    FinalOutputs.Add(new OutputDefinition() { DisplayName = "Error", HasOutputDisplay = false, HasOutputFile = false });
                    lastError = "No report items to generate";

                    return false;
                }

                // check that template exists
                if (!System.IO.File.Exists(templatePath))
                {
                    // A missing TemplateFile setting also lands here, because File.Exists returns
                    // false for null; the result is the "No output template file defined."
                    // message.
                    if (string.IsNullOrEmpty(templatePath))
                    {
                        FinalOutputs.Add(new OutputDefinition() { DisplayName = "Error", HasOutputDisplay = false, HasOutputFile = false });
                        lastError = "No output template file defined.";

                        return false;
                    }
                    else
                    {
                        // A relative template path is retried against the install location. On
                        // success the resolved path replaces templatePath for later calls.
                        templatePath = System.IO.Path.Combine(Win32Helper.GetGALDEVIOLocation(), templatePath);

                        if (!System.IO.File.Exists(templatePath))
                        {
                            FinalOutputs.Add(new OutputDefinition() { DisplayName = "Error", HasOutputDisplay = false, HasOutputFile = false });
                            lastError = "Unable to locate template file " + templatePath;

                            return false;
                        }
                    }
                }

                // generate html files
                HTMLUserControl progressWindow = new HTMLUserControl();
                // The nested try/finally closes the progress window whether GenerateHTMLFiles
                // returns or throws. A thrown exception then reaches the outer catch.
                progressWindow.Show();

                try
                {
                    List<OutputDefinition> data = progressWindow.GenerateHTMLFiles(reportOutput, templatePath, outputDirectory, additionalFiles, createTaskSheet);
                    // Outputs are added before the error checks, so a failed run can still leave
                    // generated entries in FinalOutputs.
                    FinalOutputs.AddRange(data);

                    // Any text in the window's LastError fails the render even when files were
                    // produced; an empty result fails as well.
                    if ( progressWindow.LastError.Length > 0 )
                    {
                        lastError = progressWindow.LastError;
                        return false;
                    }

                    if (data.Count == 0)
                    {
                        lastError = progressWindow.LastError;

                        return false;
                    }
                }
                finally
                {
                    progressWindow.Close();
                }
            }
            catch (Exception ex)
            {
                // The exception message and its stack trace, joined by a line break, become
                // LastError.
                lastError = ex.Message + Environment.NewLine + ex.StackTrace;

                retValue = false;
            }

            return retValue;
        }

        /// <summary>
        /// No in-app view is offered for HTML output, so this always returns null.
        /// </summary>
        public UserControl DoOutputDisplay(OutputDefinition outputDefinition)
        {
            return null;
        }

        public bool DoOutputFile(OutputDefinition outputDefinition)
        {
            bool retValue = true;

            // Checked first so a missing file yields the common not-found message. Process.Start
            // then opens the file with its shell-associated program (UseShellExecute, which .NET
            // no longer sets by default).
            if (!File.Exists(outputDefinition.OutputFileName))
            {
                this.lastError = RendererCommon.ReturnOutputFileNotFoundError(outputDefinition.OutputFileName);
                return false;
            }

            try
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(outputDefinition.OutputFileName) { UseShellExecute = true });
            }
            catch (Exception ex)
            {
                this.lastError = ex.ToFormattedExceptionString();

                retValue = false;
            }

            return retValue;
        }

        public bool HasDefaultSettings
        {
            get { return true; }
        }

        /// <summary>
        /// No CreateTaskSheets entry is supplied, so Initialize keeps the current createTaskSheet
        /// value when given these defaults.
        /// </summary>
        public Dictionary<string, string> GetDefaultSettings(string reportId)
        {
            return new Dictionary<string, string>()
			{
                { "TemplateFile", GetDefaultTemplate(reportId) },
                { "OutputDirectory", Win32Helper.GetGALDEVIODocumentOutputLocation() },
                { "AdditionalFiles", string.Join(";", GetAdditionalFiles(reportId)) },
			};
        }

        /// <summary>
        /// Returns an empty string for any report id other than the three known ones. RenderOutput
        /// then stops with "No output template file defined."
        /// </summary>
        private string GetDefaultTemplate(string reportId)
        {
            string template = "";

            if (reportId == ReportTypeIds.SimpleListId)
                template = System.IO.Path.Combine(Win32Helper.GetGALDEVIOLocation(), @"Templates\Simple List\Web\Simple-List-Report-Template-Style-1.htm");
            else if (reportId == ReportTypeIds.MatrixId)
                template = System.IO.Path.Combine(Win32Helper.GetGALDEVIOLocation(), @"Templates\Matrix\Web\Matrix-Report-Template-Style-1.htm");
            else if (reportId == ReportTypeIds.ComparisonId)
                template = System.IO.Path.Combine(Win32Helper.GetGALDEVIOLocation(), @"Templates\Comparison\Web\Comparison-Report-Template-Style-1.htm");

            return template;
        }

        /// <summary>
        /// Ignores reportId: every report type gets the same two image files from the Simple List
        /// web template folder.
        /// </summary>
        private List<string> GetAdditionalFiles(string reportId)
        {
            return new List<string>()
            {
                System.IO.Path.Combine(Win32Helper.GetGALDEVIOLocation(), @"Templates\Simple List\Web\ScorecardTemplate_Bottom-Style-1.png"),
                System.IO.Path.Combine(Win32Helper.GetGALDEVIOLocation(), @"Templates\Simple List\Web\ScorecardTemplate_Top-Style-1.png"),
            };
        }

        #endregion
    }
}
