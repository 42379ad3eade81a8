// Stands in for Microsoft PowerPoint's automation library (Microsoft.Office.Interop.PowerPoint).
// PowerPoint is not on this machine: creating its Application object throws the COMException
// that COM gives for a class that is not registered, and the scorecard's export reports that
// PowerPoint could not be launched. Only the members the project calls are declared.
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public class Application : _Application
    {
        public Application()
        {
            throw Microsoft.Office.OfficeNotInstalled.Exception("Microsoft PowerPoint");
        }

        /// <summary>
        /// Only stores the value, whereas setting Visible on PowerPoint's Application shows or
        /// hides its window.
        /// </summary>
        public MsoTriState Visible { get; set; }
        public PpWindowState WindowState { get; set; }
        /// <summary>
        /// Returns null, whereas PowerPoint's Application gives its collection of open
        /// presentations.
        /// </summary>
        public Presentations Presentations { get { return null; } }
    }

    public interface _Application
    {
        MsoTriState Visible { get; set; }
        PpWindowState WindowState { get; set; }
        Presentations Presentations { get; }
    }

    public interface Presentations
    {
        Presentation Open(string FileName, MsoTriState ReadOnly, MsoTriState Untitled, MsoTriState WithWindow);
        Presentation Add(MsoTriState WithWindow);
    }

    public interface Presentation
    {
        Slides Slides { get; }
        void SaveAs(string FileName, PpSaveAsFileType FileFormat, MsoTriState EmbedTrueTypeFonts);
    }

    public interface Slides
    {
        int Count { get; }
        Slide Add(int Index, PpSlideLayout Layout);
    }

    public interface Slide
    {
        Shapes Shapes { get; }
        ShapeRange Background { get; }
    }

    public interface Shapes
    {
        Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height);
        ShapeRange Paste();
    }

    public interface Shape
    {
        TextFrame TextFrame { get; }
        FillFormat Fill { get; }
    }

    public interface ShapeRange
    {
        float Top { get; set; }
        FillFormat Fill { get; }
        void IncrementTop(float Increment);
    }

    public interface TextFrame
    {
        TextRange TextRange { get; }
    }

    public interface TextRange
    {
        string Text { get; set; }
        Font Font { get; }
    }

    public interface Font
    {
        ColorFormat Color { get; }
    }

    public interface FillFormat
    {
        ColorFormat ForeColor { get; }
        ColorFormat BackColor { get; }
    }

    public interface ColorFormat
    {
        int RGB { get; set; }
    }

    public enum PpWindowState
    {
        ppWindowNormal = 1,
        ppWindowMinimized = 2,
        ppWindowMaximized = 3
    }

    public enum PpSlideLayout
    {
        ppLayoutBlank = 12
    }

    public enum PpSaveAsFileType
    {
        ppSaveAsDefault = 11
    }
}
