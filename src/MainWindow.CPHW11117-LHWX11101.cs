/*
 * Styles groups of named window controls by setting brushes, borders, margins, fonts and mouse
 * handlers in code. Each group method follows one pattern: when H12 equals zero it builds gradient
 * brushes, sets borders, colors and alignment, and subscribes mouse handlers defined elsewhere in
 * the class. After that, whatever H12 holds, it recomputes the margins and font sizes from the ZH
 * fields, so calling it again picks up new ZH values without redoing the styling. The methods keep
 * no state of their own: they read H12 and the ZH fields and write straight to the controls.
 * QHW111011 and LHWX11101 skip the H12 check and set font size and color on every call.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RALDAVIO
{
    public partial class MainWindow
    {
        /// <summary>
        /// Styles the CHW11117 group of four controls. A gets the framed border, B gets the face
        /// and all the mouse handlers, C is an overlay with a radial fill, and D shows the text.
        /// </summary>
        private void CPHW11117()
        {
            // Everything inside runs only while H12 equals zero. With any other value, only the
            // three size properties at the end are updated.
            if (H12 == 0)
            {
                CHW11117A.BorderThickness = new Thickness(1);
                CHW11117A.CornerRadius = new CornerRadius(6);
                // Vertical gradient from top (0.5,0) to bottom (0.5,1). The Black stop sits at
                // 1.55, past the end of the brush. The bottom edge therefore shows only a partial
                // blend: (1 - 0.05) / (1.55 - 0.05) ≈ 0.63 of the way from WhiteSmoke to Black.
                var frameBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                frameBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                frameBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                CHW11117A.BorderBrush = frameBrush;
                // Margin scales with the product ZH11 * ZH33. It is set again after the block, so
                // the value here is only the first assignment.
                CHW11117A.Margin = new Thickness(ZH11 * ZH33);

                CHW11117B.BorderBrush = Brushes.Indigo;
                CHW11117B.BorderThickness = new Thickness(1);
                CHW11117B.CornerRadius = new CornerRadius(4);
                var faceBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                // Stops are added out of offset order. WPF places them by offset, so DimGray at
                // 0.056 is the top color and Black at 1.2 lies beyond the bottom. The bottom edge
                // reaches about (1 - 0.056) / (1.2 - 0.056) ≈ 0.83 of the way to Black.
                faceBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                faceBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                CHW11117B.Background = faceBrush;
                CHW11117B.Margin = new Thickness(1);

                // The radial brush has no center or radius set, so it uses the default center of
                // the element. Orchid at offset 0.07 fades outward toward Black at 1.2, and the
                // rim reaches about 0.93 / 1.13 ≈ 0.82 of that blend.
                var glowBrush = new RadialGradientBrush();
                glowBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                glowBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                CHW11117C.BorderThickness = new Thickness(2);
                CHW11117C.CornerRadius = new CornerRadius(5);
                CHW11117C.Background = glowBrush;
                CHW11117C.Margin = new Thickness(3);

                CHW11117D.Foreground = Brushes.Gainsboro;
                // Math.Abs keeps the font size non-negative even if the product goes negative. For
                // example, a product of -5 gives |−5 + 2| = 3. A product of exactly -2 gives zero,
                // which WPF does not accept as a FontSize.
                CHW11117D.FontSize = Math.Abs(ZH2 * ZH13 * ZH33 + 2);
                CHW11117D.Margin = new Thickness(ZH9 * ZH33);
                CHW11117D.HorizontalContentAlignment = HorizontalAlignment.Left;
                CHW11117D.VerticalContentAlignment = VerticalAlignment.Top;

                // Only B receives pointer handlers in this group. C and D are made hit-test
                // invisible below, so they do not capture the events.
                CHW11117B.MouseEnter += CH11117_MouseEnter;
                CHW11117B.MouseLeave += CH11117_MouseLeave;
                CHW11117B.PreviewMouseLeftButtonDown += CH11117_PreviewMouseLeftButtonDown;
                CHW11117B.PreviewMouseLeftButtonUp += CH11117_PreviewMouseLeftButtonUp;

                // SetLeft only takes effect if the element's parent is a Canvas. The offsets 7, 8
                // and 9 shift A, C and D by one unit each. B gets no Canvas position here.
                Canvas.SetLeft(CHW11117A, 7);
                Canvas.SetLeft(CHW11117C, 8);
                Canvas.SetLeft(CHW11117D, 9);
                // With hit testing off, pointer input passes through C and D to the elements under
                // them instead of stopping at the overlays.
                CHW11117C.IsHitTestVisible = false;
                CHW11117D.IsHitTestVisible = false;
                // C starts fully transparent. Nothing in these methods makes it visible again.
                CHW11117C.Opacity = 0;
            }
            // These three lines run on every call, so margin and font size follow the current ZH
            // values. When H12 is zero they repeat the values just set inside the block.
            CHW11117A.Margin = new Thickness(ZH11 * ZH33);
            CHW11117D.FontSize = Math.Abs(ZH2 * ZH13 * ZH33 + 2);
            CHW11117D.Margin = new Thickness(ZH9 * ZH33);
        }

        /// <summary>
        /// Applies the same styling as CPHW11117 to the HW11117 controls, with the H11117_* handler
        /// set. Any change to the shared look must be made in both methods to keep the two groups
        /// matching.
        /// </summary>
        private void PHW11117()
        {
            if (H12 == 0)
            {
                HW11117A.BorderThickness = new Thickness(1);
                HW11117A.CornerRadius = new CornerRadius(6);
                var frameBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                frameBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                frameBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HW11117A.BorderBrush = frameBrush;
                HW11117A.Margin = new Thickness(ZH11 * ZH33);

                HW11117B.BorderBrush = Brushes.Indigo;
                HW11117B.BorderThickness = new Thickness(1);
                HW11117B.CornerRadius = new CornerRadius(4);
                var faceBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                faceBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                faceBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HW11117B.Background = faceBrush;
                HW11117B.Margin = new Thickness(1);

                var glowBrush = new RadialGradientBrush();
                glowBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                glowBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HW11117C.BorderThickness = new Thickness(2);
                HW11117C.CornerRadius = new CornerRadius(5);
                HW11117C.Background = glowBrush;
                HW11117C.Margin = new Thickness(3);

                HW11117D.Foreground = Brushes.Gainsboro;
                HW11117D.FontSize = Math.Abs(ZH2 * ZH13 * ZH33 + 2);
                HW11117D.Margin = new Thickness(ZH9 * ZH33);
                HW11117D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11117D.VerticalContentAlignment = VerticalAlignment.Top;

                HW11117B.MouseEnter += H11117_MouseEnter;
                HW11117B.MouseLeave += H11117_MouseLeave;
                HW11117B.PreviewMouseLeftButtonDown += H11117_PreviewMouseLeftButtonDown;
                HW11117B.PreviewMouseLeftButtonUp += H11117_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(HW11117A, 7);
                Canvas.SetLeft(HW11117C, 8);
                Canvas.SetLeft(HW11117D, 9);
                HW11117C.IsHitTestVisible = false;
                HW11117D.IsHitTestVisible = false;
                HW11117C.Opacity = 0;
            }
            HW11117A.Margin = new Thickness(ZH11 * ZH33);
            HW11117D.FontSize = Math.Abs(ZH2 * ZH13 * ZH33 + 2);
            HW11117D.Margin = new Thickness(ZH9 * ZH33);
        }

        /// <summary>
        /// Styles the HW11116 group. A and B match the other groups, but C gets no fill and D gets
        /// fixed text instead of the glow-and-text setup. B also receives two separate handler
        /// sets.
        /// </summary>
        private void PHW11116()
        {
            if (H12 == 0)
            {
                HW11116A.BorderThickness = new Thickness(1);
                HW11116A.CornerRadius = new CornerRadius(6);
                var frameBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                frameBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                frameBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HW11116A.BorderBrush = frameBrush;
                HW11116A.Margin = new Thickness(ZH11 * ZH33);

                HW11116B.BorderBrush = Brushes.Indigo;
                HW11116B.BorderThickness = new Thickness(1);
                HW11116B.CornerRadius = new CornerRadius(4);
                var faceBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                faceBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                faceBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HW11116B.Background = faceBrush;
                HW11116B.Margin = new Thickness(1);

                // Fixed literal content. It is assigned only inside the H12 check, so later calls
                // leave the text unchanged.
                HW11116D.Content = "    示例软件工作室  2012.9    ";
                HW11116D.Foreground = Brushes.Gray;
                HW11116D.Opacity = 0.6;
                // This offset is +8 rather than the +2 used by the other D controls, so for the
                // same ZH values this text is 6 points larger before Math.Abs is applied.
                HW11116D.FontSize = Math.Abs(ZH2 * ZH13 * ZH33 + 8);
                HW11116D.Margin = new Thickness(ZH9 * ZH33);
                HW11116D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11116D.VerticalContentAlignment = VerticalAlignment.Top;

                HW11116B.MouseEnter += H11116_MouseEnter;
                HW11116B.MouseLeave += H11116_MouseLeave;
                HW11116B.PreviewMouseLeftButtonDown += H11116_PreviewMouseLeftButtonDown;
                HW11116B.PreviewMouseLeftButtonUp += H11116_PreviewMouseLeftButtonUp;
                // A second set of handlers is added to the same events. WPF calls the handlers for
                // an event in the order they were added, so each H11116_* handler runs before its
                // B00000_* counterpart.
                HW11116B.MouseEnter += B00000_MouseEnter;
                HW11116B.MouseLeave += B00000_MouseLeave;
                HW11116B.PreviewMouseLeftButtonDown += B00000_PreviewMouseLeftButtonDown;
                HW11116B.PreviewMouseLeftButtonUp += B00000_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(HW11116A, 7);
                Canvas.SetLeft(HW11116C, 8);
                // Unlike the other groups, C gets no brush or border here, and D gets no Canvas
                // position.
                HW11116C.IsHitTestVisible = false;
                HW11116C.Opacity = 0;
            }
            HW11116A.Margin = new Thickness(ZH11 * ZH33);
            HW11116D.FontSize = Math.Abs(ZH2 * ZH13 * ZH33 + 8);
            HW11116D.Margin = new Thickness(ZH9 * ZH33);
        }

        /// <summary>
        /// Styles WHlabel1 and attaches its L00001_* handlers. LHW11102 through LHW11110 do the
        /// same for WHlabel2 to WHlabel10, each with its own numbered handler set.
        /// </summary>
        private void LHW11101()
        {
            if (H12 == 0)
            {
                // Font size is |ZH2 * ZH33 * 1.6|. For example, ZH2 = 10 and ZH33 = 1.5 give 24.
                WHlabel1.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHlabel1.Foreground = Brushes.White;
                WHlabel1.BorderThickness = new Thickness(0);
                // The start and end points are reversed compared with the group brushes. This
                // gradient runs from the bottom (0.5,1) to the top (0.5,0), so DimGray is at the
                // bottom edge.
                var labelBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
                labelBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
                // White at offset 1.6 lies beyond the top edge. The top therefore reaches only
                // about (1 - 0.001) / (1.6 - 0.001) ≈ 0.62 of the way from DimGray to White.
                labelBrush.GradientStops.Add(new GradientStop(Colors.White, 1.6));
                // BorderThickness was set to zero above, so this gray brush draws nothing unless
                // the thickness is changed elsewhere.
                WHlabel1.BorderBrush = Brushes.Gray;
                WHlabel1.Background = labelBrush;
                WHlabel1.Margin = new Thickness(ZH11 * ZH33);
                WHlabel1.MouseEnter += L00001_MouseEnter;
                WHlabel1.MouseLeave += L00001_MouseLeave;
                WHlabel1.PreviewMouseLeftButtonDown += L00001_PreviewMouseLeftButtonDown;
                WHlabel1.PreviewMouseLeftButtonUp += L00001_PreviewMouseLeftButtonUp;
            }
            // Runs on every call whatever H12 holds, so the label's size keeps up with the ZH
            // fields.
            WHlabel1.Margin = new Thickness(ZH11 * ZH33);
            WHlabel1.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
        }

        /// <summary>
        /// Same styling and sizing as LHW11101, applied to WHlabel2 with the L00002_* handlers.
        /// </summary>
        private void LHW11102()
        {
            if (H12 == 0)
            {
                WHlabel2.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHlabel2.Foreground = Brushes.White;
                WHlabel2.BorderThickness = new Thickness(0);
                var labelBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
                labelBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
                labelBrush.GradientStops.Add(new GradientStop(Colors.White, 1.6));
                WHlabel2.BorderBrush = Brushes.Gray;
                WHlabel2.Background = labelBrush;
                WHlabel2.Margin = new Thickness(ZH11 * ZH33);
                WHlabel2.MouseEnter += L00002_MouseEnter;
                WHlabel2.MouseLeave += L00002_MouseLeave;
                WHlabel2.PreviewMouseLeftButtonDown += L00002_PreviewMouseLeftButtonDown;
                WHlabel2.PreviewMouseLeftButtonUp += L00002_PreviewMouseLeftButtonUp;
            }
            WHlabel2.Margin = new Thickness(ZH11 * ZH33);
            WHlabel2.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
        }

        /// <summary>
        /// Same as LHW11101 for WHlabel3. Only the order of the two trailing size updates differs,
        /// and since they set separate properties the result is the same.
        /// </summary>
        private void LHW11103()
        {
            if (H12 == 0)
            {
                WHlabel3.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHlabel3.Foreground = Brushes.White;
                WHlabel3.BorderThickness = new Thickness(0);
                var labelBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
                labelBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
                labelBrush.GradientStops.Add(new GradientStop(Colors.White, 1.6));
                WHlabel3.BorderBrush = Brushes.Gray;
                WHlabel3.Background = labelBrush;
                WHlabel3.Margin = new Thickness(ZH11 * ZH33);
                WHlabel3.MouseEnter += L00003_MouseEnter;
                WHlabel3.MouseLeave += L00003_MouseLeave;
                WHlabel3.PreviewMouseLeftButtonDown += L00003_PreviewMouseLeftButtonDown;
                WHlabel3.PreviewMouseLeftButtonUp += L00003_PreviewMouseLeftButtonUp;
            }
            // Font size and margin are independent properties, so setting them in either order
            // gives the same layout.
            WHlabel3.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHlabel3.Margin = new Thickness(ZH11 * ZH33);
        }

        /// <summary>
        /// Same pattern for WHlabel4 and the L00004_* handlers.
        /// </summary>
        private void LHW11104()
        {
            if (H12 == 0)
            {
                WHlabel4.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHlabel4.Foreground = Brushes.White;
                WHlabel4.BorderThickness = new Thickness(0);
                var labelBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
                labelBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
                labelBrush.GradientStops.Add(new GradientStop(Colors.White, 1.6));
                WHlabel4.BorderBrush = Brushes.Gray;
                WHlabel4.Background = labelBrush;
                WHlabel4.Margin = new Thickness(ZH11 * ZH33);
                WHlabel4.MouseEnter += L00004_MouseEnter;
                WHlabel4.MouseLeave += L00004_MouseLeave;
                WHlabel4.PreviewMouseLeftButtonDown += L00004_PreviewMouseLeftButtonDown;
                WHlabel4.PreviewMouseLeftButtonUp += L00004_PreviewMouseLeftButtonUp;
            }
            WHlabel4.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHlabel4.Margin = new Thickness(ZH11 * ZH33);
        }

        /// <summary>
        /// Same pattern for WHlabel5 and the L00005_* handlers.
        /// </summary>
        private void LHW11105()
        {
            if (H12 == 0)
            {
                WHlabel5.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHlabel5.Foreground = Brushes.White;
                WHlabel5.BorderThickness = new Thickness(0);
                var labelBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
                labelBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
                labelBrush.GradientStops.Add(new GradientStop(Colors.White, 1.6));
                WHlabel5.BorderBrush = Brushes.Gray;
                WHlabel5.Background = labelBrush;
                WHlabel5.Margin = new Thickness(ZH11 * ZH33);
                WHlabel5.MouseEnter += L00005_MouseEnter;
                WHlabel5.MouseLeave += L00005_MouseLeave;
                WHlabel5.PreviewMouseLeftButtonDown += L00005_PreviewMouseLeftButtonDown;
                WHlabel5.PreviewMouseLeftButtonUp += L00005_PreviewMouseLeftButtonUp;
            }
            WHlabel5.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHlabel5.Margin = new Thickness(ZH11 * ZH33);
        }

        /// <summary>
        /// Same pattern for WHlabel6 and the L00006_* handlers.
        /// </summary>
        private void LHW11106()
        {
            if (H12 == 0)
            {
                WHlabel6.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHlabel6.Foreground = Brushes.White;
                WHlabel6.BorderThickness = new Thickness(0);
                var labelBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
                labelBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
                labelBrush.GradientStops.Add(new GradientStop(Colors.White, 1.6));
                WHlabel6.BorderBrush = Brushes.Gray;
                WHlabel6.Background = labelBrush;
                WHlabel6.Margin = new Thickness(ZH11 * ZH33);
                WHlabel6.MouseEnter += L00006_MouseEnter;
                WHlabel6.MouseLeave += L00006_MouseLeave;
                WHlabel6.PreviewMouseLeftButtonDown += L00006_PreviewMouseLeftButtonDown;
                WHlabel6.PreviewMouseLeftButtonUp += L00006_PreviewMouseLeftButtonUp;
            }
            WHlabel6.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHlabel6.Margin = new Thickness(ZH11 * ZH33);
        }

        /// <summary>
        /// Same pattern for WHlabel7 and the L00007_* handlers.
        /// </summary>
        private void LHW11107()
        {
            if (H12 == 0)
            {
                WHlabel7.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHlabel7.Foreground = Brushes.White;
                WHlabel7.BorderThickness = new Thickness(0);
                var labelBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
                labelBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
                labelBrush.GradientStops.Add(new GradientStop(Colors.White, 1.6));
                WHlabel7.BorderBrush = Brushes.Gray;
                WHlabel7.Background = labelBrush;
                WHlabel7.Margin = new Thickness(ZH11 * ZH33);
                WHlabel7.MouseEnter += L00007_MouseEnter;
                WHlabel7.MouseLeave += L00007_MouseLeave;
                WHlabel7.PreviewMouseLeftButtonDown += L00007_PreviewMouseLeftButtonDown;
                WHlabel7.PreviewMouseLeftButtonUp += L00007_PreviewMouseLeftButtonUp;
            }
            WHlabel7.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHlabel7.Margin = new Thickness(ZH11 * ZH33);
        }

        /// <summary>
        /// Same pattern for WHlabel8 and the L00008_* handlers.
        /// </summary>
        private void LHW11108()
        {
            if (H12 == 0)
            {
                WHlabel8.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHlabel8.Foreground = Brushes.White;
                WHlabel8.BorderThickness = new Thickness(0);
                var labelBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
                labelBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
                labelBrush.GradientStops.Add(new GradientStop(Colors.White, 1.6));
                WHlabel8.BorderBrush = Brushes.Gray;
                WHlabel8.Background = labelBrush;
                WHlabel8.Margin = new Thickness(ZH11 * ZH33);
                WHlabel8.MouseEnter += L00008_MouseEnter;
                WHlabel8.MouseLeave += L00008_MouseLeave;
                WHlabel8.PreviewMouseLeftButtonDown += L00008_PreviewMouseLeftButtonDown;
                WHlabel8.PreviewMouseLeftButtonUp += L00008_PreviewMouseLeftButtonUp;
            }
            WHlabel8.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHlabel8.Margin = new Thickness(ZH11 * ZH33);
        }

        /// <summary>
        /// Same pattern for WHlabel9 and the L00009_* handlers.
        /// </summary>
        private void LHW11109()
        {
            if (H12 == 0)
            {
                WHlabel9.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHlabel9.Foreground = Brushes.White;
                WHlabel9.BorderThickness = new Thickness(0);
                var labelBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
                labelBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
                labelBrush.GradientStops.Add(new GradientStop(Colors.White, 1.6));
                WHlabel9.BorderBrush = Brushes.Gray;
                WHlabel9.Background = labelBrush;
                WHlabel9.Margin = new Thickness(ZH11 * ZH33);
                WHlabel9.MouseEnter += L00009_MouseEnter;
                WHlabel9.MouseLeave += L00009_MouseLeave;
                WHlabel9.PreviewMouseLeftButtonDown += L00009_PreviewMouseLeftButtonDown;
                WHlabel9.PreviewMouseLeftButtonUp += L00009_PreviewMouseLeftButtonUp;
            }
            WHlabel9.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHlabel9.Margin = new Thickness(ZH11 * ZH33);
        }

        /// <summary>
        /// Same pattern for WHlabel10 and the L00010_* handlers.
        /// </summary>
        private void LHW11110()
        {
            if (H12 == 0)
            {
                WHlabel10.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHlabel10.Foreground = Brushes.White;
                WHlabel10.BorderThickness = new Thickness(0);
                var labelBrush = new LinearGradientBrush { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
                labelBrush.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
                labelBrush.GradientStops.Add(new GradientStop(Colors.White, 1.6));
                WHlabel10.BorderBrush = Brushes.Gray;
                WHlabel10.Background = labelBrush;
                WHlabel10.Margin = new Thickness(ZH11 * ZH33);
                WHlabel10.MouseEnter += L00010_MouseEnter;
                WHlabel10.MouseLeave += L00010_MouseLeave;
                WHlabel10.PreviewMouseLeftButtonDown += L00010_PreviewMouseLeftButtonDown;
                WHlabel10.PreviewMouseLeftButtonUp += L00010_PreviewMouseLeftButtonUp;
            }
            WHlabel10.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHlabel10.Margin = new Thickness(ZH11 * ZH33);
        }

        /// <summary>
        /// Sets WHlabel11 and WHlabel12 to black text at |ZH2 * ZH33 * 0.7|, which is 0.7 / 1.6 ≈
        /// 0.44 of the gradient labels' size. With ZH2 = 10 and ZH33 = 1.5 that gives 10.5 against
        /// 24. There is no H12 check, so both properties are rewritten on every call.
        /// </summary>
        private void QHW111011()
        {
            WHlabel12.FontSize = Math.Abs(ZH2 * ZH33 * 0.7);
            WHlabel12.Foreground = Brushes.Black;
            WHlabel11.FontSize = Math.Abs(ZH2 * ZH33 * 0.7);
            WHlabel11.Foreground = Brushes.Black;
        }

        /// <summary>
        /// Applies the same size and black foreground to WHXlabel0 and WHXlabel1, also on every
        /// call. These labels stay in proportion with the ones set by QHW111011.
        /// </summary>
        private void LHWX11101()
        {
            WHXlabel0.FontSize = Math.Abs(ZH2 * ZH33 * 0.7);
            WHXlabel0.Foreground = Brushes.Black;
            WHXlabel1.FontSize = Math.Abs(ZH2 * ZH33 * 0.7);
            WHXlabel1.Foreground = Brushes.Black;
        }
    }
}
