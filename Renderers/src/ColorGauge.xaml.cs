/*
 * Draws a colored score bar with a triangle marking where the score falls on a 0 to 100 scale. The
 * score is the RenderedScore held in the control's DataContext. When the control loads, the
 * grading type picks one of two XAML grids: the ideal grid, whose bands center on a target value,
 * or the non-ideal grid, whose bands run from one end to the other. Both paths read the score
 * position through GetScorePosition. Both size star-width grid columns so that band widths are
 * expressed directly in score units out of 100. The brushes looked up in the constructor are
 * shared by both paths.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using GALDEVIOCommon;

namespace Renderers
{
    /// <summary>
    /// Interaction logic for ColorGauge.xaml
    /// </summary>
    public partial class ColorGauge : UserControl
    {
        RenderedScore renderedScore;

        /// <summary>
        /// Resolved from resources in the constructor. TryFindResource yields null for a missing
        /// key, and the as-cast yields null for a non-Brush value, so a band filled with such a
        /// brush draws no fill.
        /// </summary>
        Brush redBrush;
        Brush greenBrush;
        Brush yellowBrush;
        Brush grayBrush;

        public ColorGauge()
        {
            InitializeComponent();

            redBrush = TryFindResource("RedScoreCircleBrush") as Brush;
            greenBrush = TryFindResource("GreenScoreCircleBrush") as Brush;
            yellowBrush = TryFindResource("YellowScoreCircleBrush") as Brush;
            grayBrush = TryFindResource("GrayScoreCircleBrush") as Brush;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Expects the DataContext to be a RenderedScore by the time Loaded fires, since every
            // later step dereferences renderedScore.
            renderedScore = this.DataContext as RenderedScore;
            
            // Only Ideal grading uses the centered-band grid; every other grading type,
            // BooleanGrade and LowerIsBetter included, goes through RenderNormalScore. The grid
            // not in use is collapsed so it takes no layout space.
            if ( renderedScore.Criteria.Grading == GALDEVIOCommon.GradingType.Ideal )
            {
                gridNonIdeal.Visibility = System.Windows.Visibility.Collapsed;
                gridIdeal.Visibility = System.Windows.Visibility.Visible;

                RenderIdealScore();
            }
            else
            {
                gridNonIdeal.Visibility = System.Windows.Visibility.Visible;
                gridIdeal.Visibility = System.Windows.Visibility.Collapsed;

                RenderNormalScore();
            }
        }

        /// <summary>
        /// Lays out up to three bands, left to right, in gridNonIdeal. Column widths are star
        /// values in score units, so the columns split the bar in proportion to the criteria
        /// thresholds.
        /// </summary>
        private void RenderNormalScore()
        {
            // set left value
            textBlockLeftValue.Text = (renderedScore.Criteria.ScoreColorCount == 2 ? renderedScore.Criteria.MiddleValue.ToString() : renderedScore.Criteria.LeftValue.ToString());

            // set triangle position and render indicator only for supported scores
            double pos = GetScorePosition();

            // Clamping keeps both arrow star widths non-negative: a raw value of 130 becomes 100,
            // giving 100* and 0*, so the arrow sits at the right end.
            if (pos < 0)
                pos = 0;
            if (pos > 100)
                pos = 100;

            // Count-only scores and task counts get no arrow. Hidden, unlike Collapsed, still
            // reserves the arrow's layout space.
            bool showIndicator = true;
            if (renderedScore.Criteria.CountOnly || renderedScore.Criteria.ScoreType == GALDEVIOCommon.ScoreType.TaskCount )
                showIndicator = false;

            if (showIndicator)
            {
                triangleArrow.Visibility = System.Windows.Visibility.Visible;

                // The arrow column and its padding column always total 100*, so a position of 30
                // gives 30* and 70* and places the arrow's column 30% across the bar.
                triangleColumn.Width = new GridLength(pos, GridUnitType.Star);
                trianglePaddingColumn.Width = new GridLength(100 - pos, GridUnitType.Star);   // add additional padding so the bars do not expand
            }
            else
            {
                triangleArrow.Visibility = System.Windows.Visibility.Hidden;
            }

            // render colored rectangles
            if ( renderedScore.Criteria.Grading == GradingType.BooleanGrade )
            {
                // A boolean grade shows one full-width band: the middle and right columns leave
                // the grid, and only the left rectangle remains.
                gridNonIdeal.ColumnDefinitions.Remove(columnMiddle);
                gridNonIdeal.ColumnDefinitions.Remove(columnRight);

                middleRectangle.Visibility = System.Windows.Visibility.Collapsed;
                rightRectangle.Visibility = System.Windows.Visibility.Collapsed;

                columnLeft.Width = new GridLength(100, GridUnitType.Star);

                // Any nonzero raw value colors the band red and zero colors it green; for example,
                // Raw 3 gives red.
                leftRectangle.Fill = renderedScore.Score.Raw != 0 ? redBrush : greenBrush;
            }
            else if (renderedScore.Criteria.ScoreColorCount == 2)
            {
                // With two colors only the left and right columns remain, so the right rectangle
                // is set to column index 1, the last one left. The left label, which holds
                // MiddleValue, spans both columns.
                gridNonIdeal.ColumnDefinitions.Remove(columnMiddle);

                middleRectangle.Visibility = System.Windows.Visibility.Collapsed;

                Grid.SetColumnSpan(textBlockLeftValue, 2);
                textBlockRightValue.Visibility = System.Windows.Visibility.Collapsed;

                Grid.SetColumn(rightRectangle, 1);

                // MiddleValue is the split point: a value of 60 gives a 60* left band and a 40*
                // right band.
                columnLeft.Width = new GridLength(renderedScore.Criteria.MiddleValue, GridUnitType.Star);
                columnRight.Width = new GridLength(100 - renderedScore.Criteria.MiddleValue, GridUnitType.Star);

                // LowerIsBetter puts green below the threshold and red above it; every other
                // grading type reverses the two colors.
                if ( renderedScore.Criteria.Grading == GradingType.LowerIsBetter )
                {
                    leftRectangle.Fill = greenBrush;
                    rightRectangle.Fill = redBrush;
                }
                else
                {
                    leftRectangle.Fill = redBrush;
                    rightRectangle.Fill = greenBrush;
                }
            }
            else
            {
                middleRectangle.Fill = yellowBrush;

                // With LeftValue 40 and MiddleValue 60, the widths are 40*, 20* and 40*, which sum
                // to 100 like the arrow columns.
                columnLeft.Width = new GridLength(renderedScore.Criteria.LeftValue, GridUnitType.Star);
                columnMiddle.Width = new GridLength(renderedScore.Criteria.MiddleValue - renderedScore.Criteria.LeftValue, GridUnitType.Star);
                columnRight.Width = new GridLength(100 - renderedScore.Criteria.MiddleValue, GridUnitType.Star);

                // A yellow band wider than 7 units gets its own right label. Otherwise both
                // thresholds share the left label across two columns, nudged 5 pixels left; for
                // example, 40 and 45 show as "40 - 45".
                if (renderedScore.Criteria.MiddleValue - renderedScore.Criteria.LeftValue > 7)
                {
                    textBlockRightValue.Text = renderedScore.Criteria.MiddleValue.ToString();
                }
                else
                {
                    Grid.SetColumnSpan(textBlockLeftValue, 2);
                    textBlockLeftValue.Text = textBlockLeftValue.Text + " - " + renderedScore.Criteria.MiddleValue.ToString();
                    textBlockLeftValue.Margin = new Thickness(-5, 0, 0, 0);
                }

                if ( renderedScore.Criteria.Grading == GradingType.LowerIsBetter )
                {
                    leftRectangle.Fill = greenBrush;
                    rightRectangle.Fill = redBrush;
                }
                else
                {
                    leftRectangle.Fill = redBrush;
                    rightRectangle.Fill = greenBrush;
                }
            }
        }

        /// <summary>
        /// Picks the score field that matches the criteria's scale: the matched count for
        /// TaskCount, the raw value for RawValue, and the percentage for any other score type. The
        /// result is unclamped; both callers clamp it to the range 0 to 100.
        /// </summary>
        private double GetScorePosition()
        {
            double pos = 0;
            switch (renderedScore.Criteria.ScoreType)
            {
                case (GALDEVIOCommon.ScoreType.TaskCount):
                    pos = renderedScore.Score.Matched;
                    break;
                case (GALDEVIOCommon.ScoreType.RawValue):
                    pos = renderedScore.Score.Raw;
                    break;
                default:
                    pos = renderedScore.Score.Percent;
                    break;
            }
            return pos;
        }

        #region "Ideal Grading Details"
        /// <summary>
        /// Lays out bands that are symmetric around the target LeftValue in gridIdeal. MiddleValue
        /// is the half-width of the best band, and EndValue is the width of each band just beyond
        /// it.
        /// </summary>
        private void RenderIdealScore()
        {
            // set triangle position and render indicator only for supported scores
            double pos = GetScorePosition();  

            if (pos < 0)
                pos = 0;
            if (pos > 100)
                pos = 100;

            bool showIndicator = true;
            if (renderedScore.Criteria.CountOnly || renderedScore.Criteria.ScoreType == GALDEVIOCommon.ScoreType.TaskCount)
                showIndicator = false;

            if (showIndicator)
            {
                triangleIdealArrow.Visibility = System.Windows.Visibility.Visible;

                idealTriangleColumn.Width = new GridLength(pos, GridUnitType.Star);
                idealTrianglePaddingColumn.Width = new GridLength(100 - pos, GridUnitType.Star);   // add additional padding so the bars do not expand
            }
            else
            {
                triangleIdealArrow.Visibility = System.Windows.Visibility.Hidden;
            }

            // render colored rectangles
            if (renderedScore.Criteria.ScoreColorCount == 2)
            {
                gridIdeal.ColumnDefinitions.Remove(idealRightColumnInner);
                gridIdeal.ColumnDefinitions.Remove(idealRightColumnOuter);
                idealRightInnerRectangle.Visibility = System.Windows.Visibility.Collapsed;
                idealRightOuterRectangle.Visibility = System.Windows.Visibility.Collapsed;
                textBlockIdealRightInner.Visibility = System.Windows.Visibility.Collapsed;
                textBlockIdealRightOuter.Visibility = System.Windows.Visibility.Collapsed;
                // The green band runs from LeftValue minus MiddleValue to LeftValue plus
                // MiddleValue, clamped to 0 to 100. LeftValue 50 and MiddleValue 10 give 40 and
                // 60, so the widths are 40*, 20* and 40* (red, green, red).
                double startingPoint = renderedScore.Criteria.LeftValue - renderedScore.Criteria.MiddleValue;
                double endingPoint = renderedScore.Criteria.LeftValue + renderedScore.Criteria.MiddleValue;
                if (startingPoint < 0)
                {
                    startingPoint = 0;
                }
                if (endingPoint > 100)
                {
                    endingPoint = 100;
                }
                idealLeftColumnOuter.Width = new GridLength(startingPoint, GridUnitType.Star);
                idealLeftColumnInner.Width = new GridLength(endingPoint - startingPoint, GridUnitType.Star);
                idealMiddleColumn.Width = new GridLength(100 - endingPoint, GridUnitType.Star);
                idealLeftOuterRectangle.Fill = idealRightOuterRectangle.Fill = redBrush;
                idealLeftInnerRectangle.Fill = idealRightInnerRectangle.Fill = greenBrush;
                idealMiddleRectangle.Fill = redBrush;
                textBlockIdealLeftInner.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                textBlockIdealLeftInner.Text = renderedScore.Criteria.LeftValue.ToString();

            }
            else
            {
                // Five bands: red, yellow, green, yellow, red. Each yellow band extends EndValue
                // beyond the green band on its side, and every boundary is clamped to 0 to 100
                // before the widths are taken.
                double startingPoint = renderedScore.Criteria.LeftValue - renderedScore.Criteria.MiddleValue;
                double endingPoint = renderedScore.Criteria.LeftValue + renderedScore.Criteria.MiddleValue;
                double midLeftOuterStartPoint = startingPoint - renderedScore.Criteria.EndValue;
                if (midLeftOuterStartPoint < 0)
                {
                    midLeftOuterStartPoint = 0;
                }
                if (startingPoint < 0)
                {
                    startingPoint = 0;
                }
                if (endingPoint > 100)
                {
                    endingPoint = 100;
                }
                double midRightOuterEndPoint = endingPoint + renderedScore.Criteria.EndValue;
                if (midRightOuterEndPoint > 100)
                {
                    midRightOuterEndPoint = 100;
                }

                // LeftValue 50, MiddleValue 10 and EndValue 15 give boundaries 25, 40, 60 and 75,
                // so the widths are 25*, 15*, 20*, 15* and 25*.
                idealLeftColumnOuter.Width = new GridLength(midLeftOuterStartPoint, GridUnitType.Star);
                idealLeftColumnInner.Width = new GridLength(startingPoint - midLeftOuterStartPoint, GridUnitType.Star);
                idealMiddleColumn.Width = new GridLength(endingPoint - startingPoint, GridUnitType.Star);
                idealRightColumnInner.Width = new GridLength(midRightOuterEndPoint - endingPoint, GridUnitType.Star);
                idealRightColumnOuter.Width = new GridLength(100 - midRightOuterEndPoint, GridUnitType.Star);
                idealLeftOuterRectangle.Fill = idealRightOuterRectangle.Fill = redBrush;
                idealLeftInnerRectangle.Fill = idealRightInnerRectangle.Fill = yellowBrush;
                idealMiddleRectangle.Fill = greenBrush;
                textBlockIdealMiddle.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                textBlockIdealMiddle.Text = renderedScore.Criteria.LeftValue.ToString();
            }
            // These widths are applied whatever showIndicator was, so the arrow columns match the
            // clamped position on both paths.
            idealTriangleColumn.Width = new GridLength(pos, GridUnitType.Star);
            idealTrianglePaddingColumn.Width = new GridLength(100 - pos, GridUnitType.Star);   // add additional padding so the bars do not expand
        }
        #endregion

    }
}
