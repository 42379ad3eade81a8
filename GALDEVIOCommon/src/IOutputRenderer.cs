/*
 * Contract for a pluggable output renderer that describes itself, exposes copy, print and settings
 * capabilities, turns a ReportOutput into files or WPF UserControl displays listed in
 * FinalOutputs, and raises OutputRequest.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using GALDEVIOCommon.Objects;

namespace GALDEVIOCommon
{
    public interface IOutputRenderer
    {
        event OutputRequestDelegate OutputRequest;

        string LastError { get; }
        string ImageFileName { get; }
        string SmallImageFileName { get; }
        string RendererName { get; }
        string Author { get; }
        string Company { get; }
        string Version { get; }
        bool RequiresOutput { get; }
        bool CanCopy { get; }
        bool CanPrint { get; }
        string Id { get; }
        List<OutputDefinition> FinalOutputs { get; }

        void DoCopy();
        void DoPrint();

        bool HasCustomSettings { get; }
        /// <summary>
        /// Settings are passed by ref, so an implementation may replace the caller's dictionary
        /// rather than only edit it; Initialize and GetDefaultSettings use the same
        /// string-to-string shape.
        /// </summary>
        bool ShowCustomSettingsForm(ref Dictionary<string, string> settings);

        bool HasDefaultSettings { get; }
        Dictionary<string, string> GetDefaultSettings(string reportTypeId);

        bool Initialize(Dictionary<string, string> settings);
        bool RenderOutput(ReportOutput reportOutput, FinalReportOutputInformation finalOutputInformation);

        UserControl DoOutputDisplay(OutputDefinition outputDefinition);
        bool DoOutputFile(OutputDefinition outputDefinition);
    }
}
