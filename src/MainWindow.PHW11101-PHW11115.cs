/*
 * Styles eight groups of WPF elements that share one layout. Each group has an outer border A with
 * a vertical gradient frame, an inner border B with a gradient fill that receives the mouse, an
 * element C that starts fully transparent, and a text element D drawn in Gainsboro. Each method
 * does the full styling only while H12 is 0, which includes wiring B's four mouse handlers and
 * setting Canvas.Left on A, C and D. On every call it then recomputes A's margin and D's font size
 * and margin from the ZH values, so calling it again after those values change rescales the group.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Sets up group 11101. Every method below repeats these steps, with only the element and
        /// handler numbers changed.
        /// </summary>
        private void PHW11101()
        {
            // Runs the styling block only while H12 is 0. With any other value, only the three
            // scaled properties after the block are updated.
            if (H12 == 0)
            {
                HW11101A.BorderThickness = new Thickness(1);
                HW11101A.CornerRadius = new CornerRadius(6);
                // Gradient offsets are fractions of the line from StartPoint (0.5, 0) to EndPoint
                // (0.5, 1), which runs from top to bottom. Stops outside 0 to 1 still shape the
                // colours inside that range.
                LinearGradientBrush LGB = new LinearGradientBrush();
                LGB.StartPoint = new Point(0.5, 0);
                LGB.EndPoint = new Point(0.5, 1);
                LGB.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                // With WhiteSmoke at 0.05 and Black at 1.55, the frame is solid WhiteSmoke above
                // 0.05 and never becomes fully black. At the bottom edge (offset 1) it is only (1
                // − 0.05) / (1.55 − 0.05) ≈ 0.63 of the way to Black.
                LGB.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HW11101A.BorderBrush = LGB;
                // Uses ZH11 times ZH33 on all four sides. For example, a product of 4 gives a
                // margin of 4 on each side. The same expression runs again after the block.
                HW11101A.Margin = new Thickness(ZH11 * ZH33);
                HW11101B.BorderBrush = Brushes.Indigo;
                HW11101B.BorderThickness = new Thickness(1);
                HW11101B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush LGB2 = new LinearGradientBrush();
                LGB2.StartPoint = new Point(0.5, 0);
                LGB2.EndPoint = new Point(0.5, 1);
                // These stops are added out of offset order, and the brush uses them by offset.
                // DimGray at 0.056 is therefore the top colour, and Black at 1.2 lies below the
                // bottom edge. The bottom ends about (1 − 0.056) / (1.2 − 0.056) ≈ 0.83 of the way
                // to Black.
                LGB2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HW11101B.Background = LGB2;
                // Keeps B one unit in from its container on every side, inside A's frame.
                HW11101B.Margin = new Thickness(1);
                HW11101D.Foreground = Brushes.Gainsboro;
                // Adds 2 to the product of ZH2, ZH13 and ZH33, then takes the absolute value, so a
                // negative sum still gives a positive size. A product of 10 gives 12, 0 gives 2,
                // and -5 gives 3.
                HW11101D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
                HW11101D.Margin = new Thickness(ZH9 * ZH33);
                // Left and top content alignment pin D's content to its top-left corner instead of
                // centring it.
                HW11101D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11101D.VerticalContentAlignment = VerticalAlignment.Top;
                // The handlers go on B, the filled element. Each pass through this block with H12
                // at 0 subscribes them again, because += adds another delegate every time.
                HW11101B.MouseEnter += H11101_MouseEnter;
                HW11101B.MouseLeave += H11101_MouseLeave;
                HW11101B.PreviewMouseLeftButtonDown += H11101_PreviewMouseLeftButtonDown;
                HW11101B.PreviewMouseLeftButtonUp += H11101_PreviewMouseLeftButtonUp;
                // Canvas.Left values of 7, 8 and 9 place A, C and D one unit apart horizontally.
                // These values take effect only for children of a Canvas, and no Canvas.Top is set
                // here.
                Canvas.SetLeft(HW11101A, 7);
                Canvas.SetLeft(HW11101C, 8);
                Canvas.SetLeft(HW11101D, 9);
                // Removing C and D from hit testing means the mouse reaches whatever lies beneath
                // them, so they do not take mouse input themselves.
                HW11101C.IsHitTestVisible = false;
                HW11101D.IsHitTestVisible = false;
                // C stays in layout at opacity 0, so it keeps its size and position while unseen.
                HW11101C.Opacity = 0;
            }

            // Runs on every call, so new ZH11, ZH33, ZH2, ZH13 or ZH9 values reach group 11101
            // without redoing the styling. When H12 is 0, these lines repeat values the block has
            // just set.
            HW11101A.Margin = new Thickness(ZH11 * ZH33);
            HW11101D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
            HW11101D.Margin = new Thickness(ZH9 * ZH33);
        }

        /// <summary>
        /// Styles group 11103 the same way as 11101 and wires it to the H11103 handlers.
        /// </summary>
        private void PHW11103()
        {
            // Apart from the three scaled properties below, group 11103 is left as it is unless
            // H12 is 0.
            if (H12 == 0)
            {
                HW11103A.BorderThickness = new Thickness(1);
                HW11103A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush LGB = new LinearGradientBrush();
                LGB.StartPoint = new Point(0.5, 0);
                LGB.EndPoint = new Point(0.5, 1);
                LGB.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HW11103A.BorderBrush = LGB;
                HW11103A.Margin = new Thickness(ZH11 * ZH33);
                HW11103B.BorderBrush = Brushes.Indigo;
                HW11103B.BorderThickness = new Thickness(1);
                HW11103B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush LGB2 = new LinearGradientBrush();
                LGB2.StartPoint = new Point(0.5, 0);
                LGB2.EndPoint = new Point(0.5, 1);
                // Black is added first but sits at 1.2, past the bottom edge, so DimGray at 0.056
                // still colours the top of B.
                LGB2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HW11103B.Background = LGB2;
                HW11103B.Margin = new Thickness(1);
                HW11103D.Foreground = Brushes.Gainsboro;
                HW11103D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
                HW11103D.Margin = new Thickness(ZH9 * ZH33);
                HW11103D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11103D.VerticalContentAlignment = VerticalAlignment.Top;
                // These four subscriptions are repeated on any later call made while H12 is 0.
                HW11103B.MouseEnter += H11103_MouseEnter;
                HW11103B.MouseLeave += H11103_MouseLeave;
                HW11103B.PreviewMouseLeftButtonDown += H11103_PreviewMouseLeftButtonDown;
                HW11103B.PreviewMouseLeftButtonUp += H11103_PreviewMouseLeftButtonUp;
                Canvas.SetLeft(HW11103A, 7);
                Canvas.SetLeft(HW11103C, 8);
                Canvas.SetLeft(HW11103D, 9);
                HW11103C.IsHitTestVisible = false;
                HW11103D.IsHitTestVisible = false;
                // C in group 11103 also starts invisible while keeping its place in layout.
                HW11103C.Opacity = 0;
            }

            // Refreshes group 11103's scaled margin and font size on every call.
            HW11103A.Margin = new Thickness(ZH11 * ZH33);
            HW11103D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
            HW11103D.Margin = new Thickness(ZH9 * ZH33);
        }

        /// <summary>
        /// Styles group 11127 with the same borders, brushes and placements, using the H11127
        /// handlers.
        /// </summary>
        private void PHW11127()
        {
            if (H12 == 0)
            {
                HW11127A.BorderThickness = new Thickness(1);
                HW11127A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush LGB = new LinearGradientBrush();
                LGB.StartPoint = new Point(0.5, 0);
                LGB.EndPoint = new Point(0.5, 1);
                LGB.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HW11127A.BorderBrush = LGB;
                HW11127A.Margin = new Thickness(ZH11 * ZH33);
                HW11127B.BorderBrush = Brushes.Indigo;
                HW11127B.BorderThickness = new Thickness(1);
                HW11127B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush LGB2 = new LinearGradientBrush();
                LGB2.StartPoint = new Point(0.5, 0);
                LGB2.EndPoint = new Point(0.5, 1);
                LGB2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HW11127B.Background = LGB2;
                HW11127B.Margin = new Thickness(1);
                HW11127D.Foreground = Brushes.Gainsboro;
                // The font size follows the same rule as the other groups: a product of -1 gives
                // |−1 + 2| = 1.
                HW11127D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
                HW11127D.Margin = new Thickness(ZH9 * ZH33);
                HW11127D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11127D.VerticalContentAlignment = VerticalAlignment.Top;
                // Group 11127's mouse handling is attached to its inner border B, not to C or D.
                HW11127B.MouseEnter += H11127_MouseEnter;
                HW11127B.MouseLeave += H11127_MouseLeave;
                HW11127B.PreviewMouseLeftButtonDown += H11127_PreviewMouseLeftButtonDown;
                HW11127B.PreviewMouseLeftButtonUp += H11127_PreviewMouseLeftButtonUp;
                Canvas.SetLeft(HW11127A, 7);
                Canvas.SetLeft(HW11127C, 8);
                Canvas.SetLeft(HW11127D, 9);
                HW11127C.IsHitTestVisible = false;
                HW11127D.IsHitTestVisible = false;
                HW11127C.Opacity = 0;
            }

            // These lines keep group 11127 in step with the current ZH values after its first
            // styling.
            HW11127A.Margin = new Thickness(ZH11 * ZH33);
            HW11127D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
            HW11127D.Margin = new Thickness(ZH9 * ZH33);
        }

        /// <summary>
        /// Styles group 11124 identically, wiring it to the H11124 handlers.
        /// </summary>
        private void PHW11124()
        {
            if (H12 == 0)
            {
                HW11124A.BorderThickness = new Thickness(1);
                HW11124A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush LGB = new LinearGradientBrush();
                LGB.StartPoint = new Point(0.5, 0);
                LGB.EndPoint = new Point(0.5, 1);
                LGB.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HW11124A.BorderBrush = LGB;
                // The outer margin uses ZH11 * ZH33 here and again after the block, so the two
                // values always match.
                HW11124A.Margin = new Thickness(ZH11 * ZH33);
                HW11124B.BorderBrush = Brushes.Indigo;
                HW11124B.BorderThickness = new Thickness(1);
                HW11124B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush LGB2 = new LinearGradientBrush();
                LGB2.StartPoint = new Point(0.5, 0);
                LGB2.EndPoint = new Point(0.5, 1);
                LGB2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HW11124B.Background = LGB2;
                HW11124B.Margin = new Thickness(1);
                HW11124D.Foreground = Brushes.Gainsboro;
                HW11124D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
                HW11124D.Margin = new Thickness(ZH9 * ZH33);
                HW11124D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11124D.VerticalContentAlignment = VerticalAlignment.Top;
                HW11124B.MouseEnter += H11124_MouseEnter;
                HW11124B.MouseLeave += H11124_MouseLeave;
                HW11124B.PreviewMouseLeftButtonDown += H11124_PreviewMouseLeftButtonDown;
                HW11124B.PreviewMouseLeftButtonUp += H11124_PreviewMouseLeftButtonUp;
                Canvas.SetLeft(HW11124A, 7);
                Canvas.SetLeft(HW11124C, 8);
                Canvas.SetLeft(HW11124D, 9);
                // Hit testing is turned off for C and D, so the pointer goes past them.
                HW11124C.IsHitTestVisible = false;
                HW11124D.IsHitTestVisible = false;
                HW11124C.Opacity = 0;
            }

            // Recomputed on each call, whatever the value of H12.
            HW11124A.Margin = new Thickness(ZH11 * ZH33);
            HW11124D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
            HW11124D.Margin = new Thickness(ZH9 * ZH33);
        }

        /// <summary>
        /// Styles group 11104 the same way, with the H11104 handlers.
        /// </summary>
        private void PHW11104()
        {
            if (H12 == 0)
            {
                HW11104A.BorderThickness = new Thickness(1);
                HW11104A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush LGB = new LinearGradientBrush();
                LGB.StartPoint = new Point(0.5, 0);
                LGB.EndPoint = new Point(0.5, 1);
                LGB.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HW11104A.BorderBrush = LGB;
                // A product of 0 from ZH11 and ZH33 leaves no margin around A.
                HW11104A.Margin = new Thickness(ZH11 * ZH33);
                HW11104B.BorderBrush = Brushes.Indigo;
                HW11104B.BorderThickness = new Thickness(1);
                HW11104B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush LGB2 = new LinearGradientBrush();
                LGB2.StartPoint = new Point(0.5, 0);
                LGB2.EndPoint = new Point(0.5, 1);
                LGB2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HW11104B.Background = LGB2;
                HW11104B.Margin = new Thickness(1);
                HW11104D.Foreground = Brushes.Gainsboro;
                HW11104D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
                HW11104D.Margin = new Thickness(ZH9 * ZH33);
                HW11104D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11104D.VerticalContentAlignment = VerticalAlignment.Top;
                HW11104B.MouseEnter += H11104_MouseEnter;
                HW11104B.MouseLeave += H11104_MouseLeave;
                // Press and release are caught in the preview (tunnelling) phase, before child
                // elements of B see them.
                HW11104B.PreviewMouseLeftButtonDown += H11104_PreviewMouseLeftButtonDown;
                HW11104B.PreviewMouseLeftButtonUp += H11104_PreviewMouseLeftButtonUp;
                Canvas.SetLeft(HW11104A, 7);
                Canvas.SetLeft(HW11104C, 8);
                Canvas.SetLeft(HW11104D, 9);
                HW11104C.IsHitTestVisible = false;
                HW11104D.IsHitTestVisible = false;
                HW11104C.Opacity = 0;
            }

            // Group 11104's scaled values are refreshed here on every call.
            HW11104A.Margin = new Thickness(ZH11 * ZH33);
            HW11104D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
            HW11104D.Margin = new Thickness(ZH9 * ZH33);
        }

        /// <summary>
        /// Styles group 11105 the same way and wires it to the H11105 handlers.
        /// </summary>
        private void PHW11105()
        {
            if (H12 == 0)
            {
                HW11105A.BorderThickness = new Thickness(1);
                HW11105A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush LGB = new LinearGradientBrush();
                LGB.StartPoint = new Point(0.5, 0);
                LGB.EndPoint = new Point(0.5, 1);
                LGB.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HW11105A.BorderBrush = LGB;
                HW11105A.Margin = new Thickness(ZH11 * ZH33);
                HW11105B.BorderBrush = Brushes.Indigo;
                HW11105B.BorderThickness = new Thickness(1);
                HW11105B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush LGB2 = new LinearGradientBrush();
                LGB2.StartPoint = new Point(0.5, 0);
                LGB2.EndPoint = new Point(0.5, 1);
                LGB2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HW11105B.Background = LGB2;
                HW11105B.Margin = new Thickness(1);
                HW11105D.Foreground = Brushes.Gainsboro;
                // The same absolute-value rule keeps D's font size non-negative for group 11105.
                HW11105D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
                HW11105D.Margin = new Thickness(ZH9 * ZH33);
                HW11105D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11105D.VerticalContentAlignment = VerticalAlignment.Top;
                HW11105B.MouseEnter += H11105_MouseEnter;
                HW11105B.MouseLeave += H11105_MouseLeave;
                HW11105B.PreviewMouseLeftButtonDown += H11105_PreviewMouseLeftButtonDown;
                HW11105B.PreviewMouseLeftButtonUp += H11105_PreviewMouseLeftButtonUp;
                // A sits at 7, C at 8 and D at 9 along the Canvas's horizontal axis.
                Canvas.SetLeft(HW11105A, 7);
                Canvas.SetLeft(HW11105C, 8);
                Canvas.SetLeft(HW11105D, 9);
                HW11105C.IsHitTestVisible = false;
                HW11105D.IsHitTestVisible = false;
                HW11105C.Opacity = 0;
            }

            // Re-applies group 11105's scaled margin and size on each call.
            HW11105A.Margin = new Thickness(ZH11 * ZH33);
            HW11105D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
            HW11105D.Margin = new Thickness(ZH9 * ZH33);
        }

        /// <summary>
        /// Styles group 11106 identically, using the H11106 handlers.
        /// </summary>
        private void PHW11106()
        {
            if (H12 == 0)
            {
                HW11106A.BorderThickness = new Thickness(1);
                HW11106A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush LGB = new LinearGradientBrush();
                LGB.StartPoint = new Point(0.5, 0);
                LGB.EndPoint = new Point(0.5, 1);
                LGB.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HW11106A.BorderBrush = LGB;
                HW11106A.Margin = new Thickness(ZH11 * ZH33);
                HW11106B.BorderBrush = Brushes.Indigo;
                HW11106B.BorderThickness = new Thickness(1);
                HW11106B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush LGB2 = new LinearGradientBrush();
                LGB2.StartPoint = new Point(0.5, 0);
                LGB2.EndPoint = new Point(0.5, 1);
                LGB2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HW11106B.Background = LGB2;
                HW11106B.Margin = new Thickness(1);
                HW11106D.Foreground = Brushes.Gainsboro;
                HW11106D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
                // D's margin scales with ZH9 times ZH33, separately from A's ZH11-based margin.
                HW11106D.Margin = new Thickness(ZH9 * ZH33);
                HW11106D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11106D.VerticalContentAlignment = VerticalAlignment.Top;
                HW11106B.MouseEnter += H11106_MouseEnter;
                HW11106B.MouseLeave += H11106_MouseLeave;
                HW11106B.PreviewMouseLeftButtonDown += H11106_PreviewMouseLeftButtonDown;
                HW11106B.PreviewMouseLeftButtonUp += H11106_PreviewMouseLeftButtonUp;
                Canvas.SetLeft(HW11106A, 7);
                Canvas.SetLeft(HW11106C, 8);
                Canvas.SetLeft(HW11106D, 9);
                HW11106C.IsHitTestVisible = false;
                HW11106D.IsHitTestVisible = false;
                // C in group 11106 begins at opacity 0.
                HW11106C.Opacity = 0;
            }

            // These three properties track the ZH values on every call, after any styling done
            // above.
            HW11106A.Margin = new Thickness(ZH11 * ZH33);
            HW11106D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
            HW11106D.Margin = new Thickness(ZH9 * ZH33);
        }

        /// <summary>
        /// Styles group 11115, the last group here, in the same way with the H11115 handlers.
        /// </summary>
        private void PHW11115()
        {
            if (H12 == 0)
            {
                HW11115A.BorderThickness = new Thickness(1);
                HW11115A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush LGB = new LinearGradientBrush();
                LGB.StartPoint = new Point(0.5, 0);
                LGB.EndPoint = new Point(0.5, 1);
                LGB.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HW11115A.BorderBrush = LGB;
                HW11115A.Margin = new Thickness(ZH11 * ZH33);
                HW11115B.BorderBrush = Brushes.Indigo;
                HW11115B.BorderThickness = new Thickness(1);
                HW11115B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush LGB2 = new LinearGradientBrush();
                LGB2.StartPoint = new Point(0.5, 0);
                LGB2.EndPoint = new Point(0.5, 1);
                // DimGray fills B down to 0.056, then fades toward Black, which is placed at 1.2.
                LGB2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HW11115B.Background = LGB2;
                HW11115B.Margin = new Thickness(1);
                HW11115D.Foreground = Brushes.Gainsboro;
                HW11115D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
                HW11115D.Margin = new Thickness(ZH9 * ZH33);
                HW11115D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11115D.VerticalContentAlignment = VerticalAlignment.Top;
                // Like every other group, 11115 subscribes again if this block runs a second time
                // with H12 at 0.
                HW11115B.MouseEnter += H11115_MouseEnter;
                HW11115B.MouseLeave += H11115_MouseLeave;
                HW11115B.PreviewMouseLeftButtonDown += H11115_PreviewMouseLeftButtonDown;
                HW11115B.PreviewMouseLeftButtonUp += H11115_PreviewMouseLeftButtonUp;
                Canvas.SetLeft(HW11115A, 7);
                Canvas.SetLeft(HW11115C, 8);
                Canvas.SetLeft(HW11115D, 9);
                HW11115C.IsHitTestVisible = false;
                HW11115D.IsHitTestVisible = false;
                HW11115C.Opacity = 0;
            }

            // The final refresh applies the current ZH-based margin and font size to group 11115.
            HW11115A.Margin = new Thickness(ZH11 * ZH33);
            HW11115D.FontSize = Math.Abs((ZH2 * ZH13 * ZH33) + 2);
            HW11115D.Margin = new Thickness(ZH9 * ZH33);
        }
    }
}
