// Stand-in for Actipro's CalloutAdorner (ActiproSoftware.Shared.Wpf30): a speech-bubble
// ContentControl, a bordered body with a triangular arrow on one side, made from WPF's Border
// and Polygon.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace ActiproSoftware.Windows.Controls
{
    public class CalloutAdorner : ContentControl
    {
        private const string ArrowPart = "PART_Arrow";
        private const string BodyPart = "PART_Body";

        /// <summary>Height of the body (its size along the arrow's side).</summary>
        public double BodyLength { get; set; }
        /// <summary>Width of the body.</summary>
        public double BodyWidth { get; set; }
        /// <summary>Space above the callout.</summary>
        public double MarginTop { get; set; }
        /// <summary>The side of the body the arrow points out of.</summary>
        public Dock ArrowPlacement { get; set; }
        /// <summary>Distance of the arrow from the start of its side.</summary>
        public double ArrowOffset { get; set; }
        /// <summary>Distance of the arrow's tip from the start of its base.</summary>
        public double ArrowOriginOffset { get; set; }
        public double ArrowHeight { get; set; }
        public double ArrowWidth { get; set; }

        public CalloutAdorner()
        {
            ArrowPlacement = Dock.Top;
            ArrowHeight = 10;
            ArrowWidth = 20;
            Background = Brushes.White;
            BorderBrush = Brushes.Gray;

            FrameworkElementFactory panel = new FrameworkElementFactory(typeof(DockPanel));
            FrameworkElementFactory arrow = new FrameworkElementFactory(typeof(Polygon), ArrowPart);
            arrow.SetValue(Shape.FillProperty, new TemplateBindingExtension(BackgroundProperty));
            arrow.SetValue(Shape.StrokeProperty, new TemplateBindingExtension(BorderBrushProperty));
            FrameworkElementFactory body = new FrameworkElementFactory(typeof(Border), BodyPart);
            body.SetValue(Border.BackgroundProperty, new TemplateBindingExtension(BackgroundProperty));
            body.SetValue(Border.BorderBrushProperty, new TemplateBindingExtension(BorderBrushProperty));
            body.SetValue(Border.BorderThicknessProperty, new Thickness(1));
            body.SetValue(Border.CornerRadiusProperty, new CornerRadius(6));
            body.SetValue(Border.PaddingProperty, new TemplateBindingExtension(PaddingProperty));
            body.AppendChild(new FrameworkElementFactory(typeof(ContentPresenter)));
            panel.AppendChild(arrow);
            panel.AppendChild(body);
            Template = new ControlTemplate(typeof(CalloutAdorner)) { VisualTree = panel };
        }

        /// <summary>
        /// Lays out the arrow and the body from the sizes set on the callout.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            Margin = new Thickness(Margin.Left, MarginTop, Margin.Right, Margin.Bottom);

            Border body = GetTemplateChild(BodyPart) as Border;
            if (body != null)
            {
                if (BodyWidth > 0) body.MinWidth = BodyWidth;
                if (BodyLength > 0) body.MinHeight = BodyLength;
            }

            Polygon arrow = GetTemplateChild(ArrowPart) as Polygon;
            if (arrow != null)
            {
                DockPanel.SetDock(arrow, ArrowPlacement);
                double tip = ArrowOriginOffset > 0 ? ArrowOriginOffset : ArrowWidth / 2;
                bool horizontalSide = ArrowPlacement == Dock.Top || ArrowPlacement == Dock.Bottom;
                bool pointsToStart = ArrowPlacement == Dock.Top || ArrowPlacement == Dock.Left;
                double baseLine = pointsToStart ? ArrowHeight : 0;
                double tipLine = pointsToStart ? 0 : ArrowHeight;
                PointCollection points = new PointCollection();
                if (horizontalSide)
                {
                    points.Add(new Point(0, baseLine));
                    points.Add(new Point(tip, tipLine));
                    points.Add(new Point(ArrowWidth, baseLine));
                    arrow.HorizontalAlignment = HorizontalAlignment.Left;
                    arrow.Margin = new Thickness(ArrowOffset, 0, 0, -1);
                }
                else
                {
                    points.Add(new Point(baseLine, 0));
                    points.Add(new Point(tipLine, tip));
                    points.Add(new Point(baseLine, ArrowWidth));
                    arrow.VerticalAlignment = VerticalAlignment.Top;
                    arrow.Margin = new Thickness(0, ArrowOffset, -1, 0);
                }
                arrow.Points = points;
            }
        }
    }
}
