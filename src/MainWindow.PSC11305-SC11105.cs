/*
 * Builds the look of several on-screen keys and handles mouse presses for keys SC11101 to SC11105.
 * Each key has four parts: an outer frame A with a fading border, a face B that carries the mouse
 * handlers, a press shade C and a text label D. Each PSC method styles one key's parts and
 * attaches its handlers while H12 is 0, then rescales margins and font size from ZHS3 and related
 * factors on every call. A press shows the shade and sets K0 to 1. A release on SC11101 to SC11104
 * hides the shade, may send a digit or a backspace, sets K0 to 2, clears ShiftState and
 * ShiftKeyLit, and calls ShowKeyCaptions.
 */
using System;
using System.Management;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Media;
using System.Windows.Media.Effects;
namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        #region 光標
        /// <summary>
        /// Styles the key made of SC11305A to SC11305D. The block under H12 == 0 does the one-time
        /// work, including attaching handlers. The three lines after it run on every call, so
        /// calling again after ZHS3 changes resizes the key without restyling it or adding
        /// handlers.
        /// </summary>
        private void PSC11305()
        {
            // Handlers are attached only inside this block, so it should run once per key. Each +=
            // adds a new delegate, so entering the block a second time would attach every handler
            // again, and one click would then run its handler twice.
            if (H12 == 0)
            {
                SC11305A.BorderThickness = new Thickness(1);
                SC11305A.CornerRadius = new CornerRadius(6);
                // The border brush runs from top centre (0.5, 0) to bottom centre (0.5, 1). Its
                // Black stop sits at 1.55, past the bottom edge, so the bottom never reaches full
                // black: at offset 1 the colour is (1 - 0.05) / (1.55 - 0.05), about 63 percent of
                // the way from WhiteSmoke to Black.
                LinearGradientBrush SC11305A3 = new LinearGradientBrush();
                SC11305A3.StartPoint = new Point(0.5, 0.0);
                SC11305A3.EndPoint = new Point(0.5, 1.0);
                SC11305A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.WhiteSmoke, 0.05));
                SC11305A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.55));
                SC11305A.BorderBrush = SC11305A3;
                SC11305A.Margin = new Thickness(ZH11 * ZHS3);
                SC11305B.BorderBrush = Brushes.Indigo;
                SC11305B.BorderThickness = new Thickness(1);
                SC11305B.CornerRadius = new CornerRadius(4);
                // The face brush adds its Black stop before DimGray. WPF places stops by their
                // offsets, not by insertion order, so DimGray at 0.056 still sits near the top.
                // With Black at 1.2, the bottom edge is (1 - 0.056) / (1.2 - 0.056), about 83
                // percent of the way to Black.
                LinearGradientBrush SC11305B3 = new LinearGradientBrush();
                SC11305B3.StartPoint = new Point(0.5, 0.0);
                SC11305B3.EndPoint = new Point(0.5, 1.0);
                SC11305B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.2));
                SC11305B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.DimGray, 0.056));
                SC11305B.Background = SC11305B3;
                SC11305B.Margin = new Thickness(1);
                SC11305D.Foreground = Brushes.Gainsboro;
                // Math.Abs turns a negative product of the three factors into a positive size,
                // because FontSize accepts only positive values.
                SC11305D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11305D.Margin = new Thickness(ZH9 * ZHS3);
                SC11305D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11305D.VerticalContentAlignment = VerticalAlignment.Top;
                // Enter, leave, press and release are all wired to B. The shade and the label are
                // made hit-test invisible below, so they never catch these events themselves.
                SC11305B.MouseEnter += new MouseEventHandler(SC11305_MouseEnter);
                SC11305B.MouseLeave += new MouseEventHandler(SC11305_MouseLeave);
                SC11305B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(SC11305_PreviewMouseLeftButtonDown);
                SC11305B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(SC11305_PreviewMouseLeftButtonUp);
                // Left offsets 7, 8 and 9 set the frame, shade and label one unit apart. They take
                // effect only while these parts are children of a Canvas.
                Canvas.SetLeft(SC11305A, 7);
                Canvas.SetLeft(SC11305C, 8);
                Canvas.SetLeft(SC11305D, 9);
                // Because the shade and label ignore hit testing, a click over them passes to the
                // element beneath, so pressing on the label text still reaches B.
                SC11305C.IsHitTestVisible = false;
                SC11305D.IsHitTestVisible = false;
                // The shade starts hidden. The press handler raises it to 0.6, and the release and
                // leave handlers drop it back to 0.
                SC11305C.Opacity = 0;
            }
            // These lines sit outside the one-time block, so the frame margin and label size
            // follow the current ZHS3 on every call. For example, ZH11 = 2 and ZHS3 = 1.5 give a
            // frame margin of 3 on each side.
            SC11305A.Margin = new Thickness(ZH11 * ZHS3);
            SC11305D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            // This replaces the even label margin set in the block with one whose left side is 2.4
            // times the others. With ZH9 * ZHS3 = 5, the margin is 12 on the left and 5 on the
            // top, right and bottom.
            SC11305D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }
        #endregion

        #region 鼠標
        /// <summary>
        /// Applies the same steps as PSC11305 to the parts SC11401A to SC11401D and attaches the
        /// SC11401 handlers to SC11401B. As there, H12 == 0 gates the styling and the handler
        /// wiring.
        /// </summary>
        private void PSC11401()
        {
            // Only the first pass styles the key and attaches handlers. Later calls skip to the
            // rescaling lines below.
            if (H12 == 0)
            {
                SC11401A.BorderThickness = new Thickness(1);
                SC11401A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush SC11401A3 = new LinearGradientBrush();
                SC11401A3.StartPoint = new Point(0.5, 0.0);
                SC11401A3.EndPoint = new Point(0.5, 1.0);
                SC11401A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.WhiteSmoke, 0.05));
                SC11401A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.55));
                SC11401A.BorderBrush = SC11401A3;
                SC11401A.Margin = new Thickness(ZH11 * ZHS3);
                SC11401B.BorderBrush = Brushes.Indigo;
                SC11401B.BorderThickness = new Thickness(1);
                SC11401B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush SC11401B3 = new LinearGradientBrush();
                SC11401B3.StartPoint = new Point(0.5, 0.0);
                SC11401B3.EndPoint = new Point(0.5, 1.0);
                SC11401B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.2));
                SC11401B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.DimGray, 0.056));
                SC11401B.Background = SC11401B3;
                SC11401B.Margin = new Thickness(1);
                SC11401D.Foreground = Brushes.Gainsboro;
                SC11401D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11401D.Margin = new Thickness(ZH9 * ZHS3);
                SC11401D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11401D.VerticalContentAlignment = VerticalAlignment.Top;
                SC11401B.MouseEnter += new MouseEventHandler(SC11401_MouseEnter);
                SC11401B.MouseLeave += new MouseEventHandler(SC11401_MouseLeave);
                SC11401B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(SC11401_PreviewMouseLeftButtonDown);
                SC11401B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(SC11401_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(SC11401A, 7);
                Canvas.SetLeft(SC11401C, 8);
                Canvas.SetLeft(SC11401D, 9);
                SC11401C.IsHitTestVisible = false;
                SC11401D.IsHitTestVisible = false;
                SC11401C.Opacity = 0;
            }
            // Runs on every call, so a change to ZH11, ZH2, ZH13, ZH9 or ZHS3 takes effect the
            // next time this method runs.
            SC11401A.Margin = new Thickness(ZH11 * ZHS3);
            SC11401D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            SC11401D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }
        #endregion

        #region 鍵盤
        /// <summary>
        /// Applies the PSC11305 steps to SC11402A to SC11402D. Its handlers go on SC11402B, and its
        /// shade and label are kept out of hit testing the same way.
        /// </summary>
        private void PSC11402()
        {
            // The handler wiring is inside this guard, so calling this method more than once while
            // H12 is 0 would attach duplicate handlers.
            if (H12 == 0)
            {
                SC11402A.BorderThickness = new Thickness(1);
                SC11402A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush SC11402A3 = new LinearGradientBrush();
                SC11402A3.StartPoint = new Point(0.5, 0.0);
                SC11402A3.EndPoint = new Point(0.5, 1.0);
                SC11402A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.WhiteSmoke, 0.05));
                SC11402A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.55));
                SC11402A.BorderBrush = SC11402A3;
                SC11402A.Margin = new Thickness(ZH11 * ZHS3);
                SC11402B.BorderBrush = Brushes.Indigo;
                SC11402B.BorderThickness = new Thickness(1);
                SC11402B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush SC11402B3 = new LinearGradientBrush();
                SC11402B3.StartPoint = new Point(0.5, 0.0);
                SC11402B3.EndPoint = new Point(0.5, 1.0);
                SC11402B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.2));
                SC11402B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.DimGray, 0.056));
                SC11402B.Background = SC11402B3;
                SC11402B.Margin = new Thickness(1);
                SC11402D.Foreground = Brushes.Gainsboro;
                SC11402D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11402D.Margin = new Thickness(ZH9 * ZHS3);
                SC11402D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11402D.VerticalContentAlignment = VerticalAlignment.Top;
                SC11402B.MouseEnter += new MouseEventHandler(SC11402_MouseEnter);
                SC11402B.MouseLeave += new MouseEventHandler(SC11402_MouseLeave);
                SC11402B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(SC11402_PreviewMouseLeftButtonDown);
                SC11402B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(SC11402_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(SC11402A, 7);
                Canvas.SetLeft(SC11402C, 8);
                Canvas.SetLeft(SC11402D, 9);
                SC11402C.IsHitTestVisible = false;
                SC11402D.IsHitTestVisible = false;
                SC11402C.Opacity = 0;
            }
            SC11402A.Margin = new Thickness(ZH11 * ZHS3);
            SC11402D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            // The wider left margin is 2.4 times ZH9 * ZHS3. For example, ZH9 = 4 and ZHS3 = 1
            // give 9.6 on the left and 4 elsewhere.
            SC11402D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }
        #endregion

        #region 顯示器
        /// <summary>
        /// Applies the PSC11305 steps to SC11403A to SC11403D, wiring SC11403B to the SC11403
        /// handlers.
        /// </summary>
        private void PSC11403()
        {
            // Gates the brushes, alignment, Canvas offsets and handler wiring, all of which need
            // to be set only once.
            if (H12 == 0)
            {
                SC11403A.BorderThickness = new Thickness(1);
                SC11403A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush SC11403A3 = new LinearGradientBrush();
                SC11403A3.StartPoint = new Point(0.5, 0.0);
                SC11403A3.EndPoint = new Point(0.5, 1.0);
                SC11403A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.WhiteSmoke, 0.05));
                SC11403A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.55));
                SC11403A.BorderBrush = SC11403A3;
                SC11403A.Margin = new Thickness(ZH11 * ZHS3);
                SC11403B.BorderBrush = Brushes.Indigo;
                SC11403B.BorderThickness = new Thickness(1);
                SC11403B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush SC11403B3 = new LinearGradientBrush();
                SC11403B3.StartPoint = new Point(0.5, 0.0);
                SC11403B3.EndPoint = new Point(0.5, 1.0);
                SC11403B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.2));
                SC11403B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.DimGray, 0.056));
                SC11403B.Background = SC11403B3;
                SC11403B.Margin = new Thickness(1);
                SC11403D.Foreground = Brushes.Gainsboro;
                SC11403D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11403D.Margin = new Thickness(ZH9 * ZHS3);
                SC11403D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11403D.VerticalContentAlignment = VerticalAlignment.Top;
                SC11403B.MouseEnter += new MouseEventHandler(SC11403_MouseEnter);
                SC11403B.MouseLeave += new MouseEventHandler(SC11403_MouseLeave);
                SC11403B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(SC11403_PreviewMouseLeftButtonDown);
                SC11403B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(SC11403_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(SC11403A, 7);
                Canvas.SetLeft(SC11403C, 8);
                Canvas.SetLeft(SC11403D, 9);
                SC11403C.IsHitTestVisible = false;
                SC11403D.IsHitTestVisible = false;
                SC11403C.Opacity = 0;
            }
            // Resizing is repeated on each call, after the guarded block, so the first call sets
            // these values twice and later calls set them once.
            SC11403A.Margin = new Thickness(ZH11 * ZHS3);
            SC11403D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            SC11403D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }
        #endregion

        #region 音量控制
        /// <summary>
        /// Applies the PSC11305 steps to SC11404A to SC11404D, wiring SC11404B to the SC11404
        /// handlers.
        /// </summary>
        private void PSC11404()
        {
            // Within this block, the shade SC11404C starts at opacity 0 and is not hit-test
            // visible, like the other keys' shades.
            if (H12 == 0)
            {
                SC11404A.BorderThickness = new Thickness(1);
                SC11404A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush SC11404A3 = new LinearGradientBrush();
                SC11404A3.StartPoint = new Point(0.5, 0.0);
                SC11404A3.EndPoint = new Point(0.5, 1.0);
                SC11404A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.WhiteSmoke, 0.05));
                SC11404A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.55));
                SC11404A.BorderBrush = SC11404A3;
                SC11404A.Margin = new Thickness(ZH11 * ZHS3);
                SC11404B.BorderBrush = Brushes.Indigo;
                SC11404B.BorderThickness = new Thickness(1);
                SC11404B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush SC11404B3 = new LinearGradientBrush();
                SC11404B3.StartPoint = new Point(0.5, 0.0);
                SC11404B3.EndPoint = new Point(0.5, 1.0);
                SC11404B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.2));
                SC11404B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.DimGray, 0.056));
                SC11404B.Background = SC11404B3;
                SC11404B.Margin = new Thickness(1);
                SC11404D.Foreground = Brushes.Gainsboro;
                SC11404D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11404D.Margin = new Thickness(ZH9 * ZHS3);
                SC11404D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11404D.VerticalContentAlignment = VerticalAlignment.Top;
                SC11404B.MouseEnter += new MouseEventHandler(SC11404_MouseEnter);
                SC11404B.MouseLeave += new MouseEventHandler(SC11404_MouseLeave);
                SC11404B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(SC11404_PreviewMouseLeftButtonDown);
                SC11404B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(SC11404_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(SC11404A, 7);
                Canvas.SetLeft(SC11404C, 8);
                Canvas.SetLeft(SC11404D, 9);
                SC11404C.IsHitTestVisible = false;
                SC11404D.IsHitTestVisible = false;
                SC11404C.Opacity = 0;
            }
            SC11404A.Margin = new Thickness(ZH11 * ZHS3);
            SC11404D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            // The label keeps the widened left margin used by PSC11305 to PSC11403.
            SC11404D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }
        #endregion

        #region HWR
        /// <summary>
        /// Styles SC11405A to SC11405D like the other keys, except for the label. Its font size is
        /// ZH2 * ZHS3 * 0.6, leaving out ZH13, and its margin stays the same on all four sides.
        /// </summary>
        private void PSC11405()
        {
            if (H12 == 0)
            {
                SC11405A.BorderThickness = new Thickness(1);
                SC11405A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush SC11405A3 = new LinearGradientBrush();
                SC11405A3.StartPoint = new Point(0.5, 0.0);
                SC11405A3.EndPoint = new Point(0.5, 1.0);
                SC11405A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.WhiteSmoke, 0.05));
                SC11405A3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.55));
                SC11405A.BorderBrush = SC11405A3;
                SC11405A.Margin = new Thickness(ZH11 * ZHS3);
                SC11405B.BorderBrush = Brushes.Indigo;
                SC11405B.BorderThickness = new Thickness(1);
                SC11405B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush SC11405B3 = new LinearGradientBrush();
                SC11405B3.StartPoint = new Point(0.5, 0.0);
                SC11405B3.EndPoint = new Point(0.5, 1.0);
                SC11405B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.Black, 1.2));
                SC11405B3.GradientStops.Add(
                    new GradientStop(
                    System.Windows.Media.Colors.DimGray, 0.056));
                SC11405B.Background = SC11405B3;
                SC11405B.Margin = new Thickness(1);
                SC11405D.Foreground = Brushes.Gainsboro;
                // Example: ZH2 = 20 and ZHS3 = 1 give a font size of 12, whatever ZH13 is.
                SC11405D.FontSize = Math.Abs(ZH2 * ZHS3 * 0.6);
                SC11405D.Margin = new Thickness(ZH9 * ZHS3);
                SC11405D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11405D.VerticalContentAlignment = VerticalAlignment.Top;
                SC11405B.MouseEnter += new MouseEventHandler(SC11405_MouseEnter);
                SC11405B.MouseLeave += new MouseEventHandler(SC11405_MouseLeave);
                SC11405B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(SC11405_PreviewMouseLeftButtonDown);
                SC11405B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(SC11405_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(SC11405A, 7);
                Canvas.SetLeft(SC11405C, 8);
                Canvas.SetLeft(SC11405D, 9);
                SC11405C.IsHitTestVisible = false;
                SC11405D.IsHitTestVisible = false;
                SC11405C.Opacity = 0;
            }
            SC11405A.Margin = new Thickness(ZH11 * ZHS3);
            SC11405D.FontSize = Math.Abs(ZH2 * ZHS3 * 0.6);
            // Unlike the other setup methods, the left margin is not widened here, so the label
            // keeps an even margin of ZH9 * ZHS3 on every side.
            SC11405D.Margin = new Thickness(ZH9 * ZHS3);
        }
        #endregion

        /// <summary>
        /// Hovering multiplies the label size by ZH4, and leaving uses ZH5 instead. Together the
        /// two factors set the hover and rest sizes of the label.
        /// </summary>
        private void SC11101_MouseEnter(object sender, MouseEventArgs e)
        {
            SC11101D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
        }
        private void SC11101_MouseLeave(object sender, MouseEventArgs e)
        {
            // Hiding the shade on leave clears the press look when the pointer is dragged off a
            // held key. K0 then stays at 1, because only the release handler sets it to 2.
            SC11101C.Opacity = 0;
            SC11101D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
        }
        private void SC11101_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The local brush has the same name as the shade element, so the element itself is
            // reached only through this., as in the lines below.
            RadialGradientBrush SC11101C = new RadialGradientBrush();
            // A brush with a single stop paints one flat colour, so the pressed shade is plain
            // black shown at 60 percent through the element's opacity.
            SC11101C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.Black, 0.07));
            this.SC11101C.Opacity = 0.6;
            this.SC11101C.Background = SC11101C;
            this.SC11101C.BorderThickness = new Thickness(1);
            this.SC11101C.CornerRadius = new CornerRadius(5);
            // K0 stays 1 from this press until a release on this key sets it to 2.
            K0 = 1;
            return;
        }
        /// <summary>
        /// On release, the shade is hidden, the digit is sent, K0 becomes 2, ShiftState and ShiftKeyLit are cleared,
        /// and ShowKeyCaptions is called.
        /// </summary>
        private void SC11101_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // This brush is assigned while the shade's opacity is 0, and the next press replaces
            // it, so it is never visible.
            RadialGradientBrush SC11101C = new RadialGradientBrush();
            SC11101C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.Black, 1.2));
            SC11101C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.MintCream, 0.07));
            this.SC11101C.Opacity = 0;
            this.SC11101C.BorderThickness = new Thickness(1);
            this.SC11101C.CornerRadius = new CornerRadius(5);
            this.SC11101C.Background = SC11101C;
            // Both branches send the same digit. Together they cover every mix of ShiftState and CapsState in {0,
            // 1}, and any other value sends nothing.
            if ((ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1))
            {
                SendText("7");
            }
            else if ((ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1))
            {
                SendText("7");
            }
            // K0 becomes 2 whether or not a digit was sent above.
            K0 = 2;
            // Clearing ShiftState here means a value of 1 lasts for a single release.
            ShiftState = 0;
            this.SC11101C.Opacity = 0;
            ShiftKeyLit = 0;
            // ShowKeyCaptions runs last, after ShiftState and ShiftKeyLit are cleared, so the
            // labels are redrawn from the cleared state.
            ShowKeyCaptions();
            return;
        }

        /// <summary>
        /// Enlarges the label by ZH4 while the pointer is over the key, the same as SC11101.
        /// </summary>
        private void SC11102_MouseEnter(object sender, MouseEventArgs e)
        {
            SC11102D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
        }
        private void SC11102_MouseLeave(object sender, MouseEventArgs e)
        {
            SC11102C.Opacity = 0;
            SC11102D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
        }
        /// <summary>
        /// Press for key 8: shows the flat black shade at 0.6 and sets K0 to 1.
        /// </summary>
        private void SC11102_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush SC11102C = new RadialGradientBrush();
            SC11102C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.Black, 0.07));
            this.SC11102C.Opacity = 0.6;
            this.SC11102C.Background = SC11102C;
            this.SC11102C.BorderThickness = new Thickness(1);
            this.SC11102C.CornerRadius = new CornerRadius(5);
            K0 = 1;
            return;
        }
        /// <summary>
        /// Release for key 8 follows the same steps as SC11101: hide the shade, send the digit,
        /// then reset the state.
        /// </summary>
        private void SC11102_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush SC11102C = new RadialGradientBrush();
            SC11102C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.Black, 1.2));
            SC11102C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.MintCream, 0.07));
            this.SC11102C.Opacity = 0;
            this.SC11102C.BorderThickness = new Thickness(1);
            this.SC11102C.CornerRadius = new CornerRadius(5);
            this.SC11102C.Background = SC11102C;
            // Only ShiftState and CapsState values of 0 or 1 send the digit.
            if ((ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1))
            {
                SendText("8");
            }
            else if ((ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1))
            {
                SendText("8");
            }
            // The reset order matches SC11101: K0 to 2, ShiftState cleared, shade hidden,
            // ShiftKeyLit cleared, then ShowKeyCaptions.
            K0 = 2;
            ShiftState = 0;
            this.SC11102C.Opacity = 0;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
            return;
        }

        /// <summary>
        /// Enter and leave for key 9 scale the label by ZH4 and ZH5, like the other digit keys.
        /// </summary>
        private void SC11103_MouseEnter(object sender, MouseEventArgs e)
        {
            SC11103D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
        }
        private void SC11103_MouseLeave(object sender, MouseEventArgs e)
        {
            SC11103C.Opacity = 0;
            SC11103D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
        }
        /// <summary>
        /// Press for key 9: a new one-stop black brush and opacity 0.6 on the shade, and K0 set to
        /// 1.
        /// </summary>
        private void SC11103_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush SC11103C = new RadialGradientBrush();
            SC11103C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.Black, 0.07));
            this.SC11103C.Opacity = 0.6;
            this.SC11103C.Background = SC11103C;
            this.SC11103C.BorderThickness = new Thickness(1);
            this.SC11103C.CornerRadius = new CornerRadius(5);
            K0 = 1;
            return;
        }
        /// <summary>
        /// Release for key 9 hides the shade and may send "9", as the other digit keys do with
        /// their digits.
        /// </summary>
        private void SC11103_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush SC11103C = new RadialGradientBrush();
            SC11103C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.Black, 1.2));
            SC11103C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.MintCream, 0.07));
            this.SC11103C.Opacity = 0;
            this.SC11103C.BorderThickness = new Thickness(1);
            this.SC11103C.CornerRadius = new CornerRadius(5);
            this.SC11103C.Background = SC11103C;
            // Only ShiftState and CapsState values of 0 or 1 send the digit.
            if ((ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1))
            {
                SendText("9");
            }
            else if ((ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1))
            {
                SendText("9");
            }
            K0 = 2;
            // As on the other keys, ShiftState drops back to 0 after one release, whether or not
            // "9" was sent.
            ShiftState = 0;
            this.SC11103C.Opacity = 0;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
            return;
        }

        /// <summary>
        /// Hover enlarges this key's label by ZH4. The leave handler below undoes this only when
        /// CapsKeyLit is 0.
        /// </summary>
        private void SC11104_MouseEnter(object sender, MouseEventArgs e)
        {
            SC11104D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
        }
        private void SC11104_MouseLeave(object sender, MouseEventArgs e)
        {
            // While CapsKeyLit is not 0, leaving the key keeps the shade and the hover-size label.
            if (CapsKeyLit == 0)
            {
                SC11104C.Opacity = 0;
                SC11104D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
            }
        }
        /// <summary>
        /// Press for this key shows the same black shade at 0.6 and sets K0 to 1, like the digit
        /// keys.
        /// </summary>
        private void SC11104_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush SC11104C = new RadialGradientBrush();
            SC11104C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.Black, 0.07));
            this.SC11104C.Opacity = 0.6;
            this.SC11104C.Background = SC11104C;
            this.SC11104C.BorderThickness = new Thickness(1);
            this.SC11104C.CornerRadius = new CornerRadius(5);
            K0 = 1;
            return;
        }
        /// <summary>
        /// On release, a backspace is sent, then K0 becomes 2, ShiftState and ShiftKeyLit are cleared, and ShowKeyCaptions is
        /// called.
        /// </summary>
        private void SC11104_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush SC11104C = new RadialGradientBrush();
            SC11104C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.Black, 1.2));
            SC11104C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.MintCream, 0.07));
            this.SC11104C.Opacity = 0;
            this.SC11104C.BorderThickness = new Thickness(1);
            this.SC11104C.CornerRadius = new CornerRadius(5);
            this.SC11104C.Background = SC11104C;
            // Backspace goes out through SendKeys.SendWait, which returns only after the keystroke
            // has been processed, before K0 and the states are reset. The digit keys use SendText
            // instead.
            if ((ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1))
            {
                // "{BACKSPACE}" is SendKeys syntax for the Backspace key. Both branches send it,
                // so ShiftState and CapsState decide only whether it is sent, not what is sent.
                System.Windows.Forms.SendKeys.SendWait("{BACKSPACE}");
            }
            else if ((ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1))
            {
                System.Windows.Forms.SendKeys.SendWait("{BACKSPACE}");
            }
            K0 = 2;
            // ShiftState and ShiftKeyLit are cleared here as on the digit keys, so one release
            // ends a ShiftState of 1 even for backspace.
            ShiftState = 0;
            this.SC11104C.Opacity = 0;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
            return;
        }

        /// <summary>
        /// Same hover scaling as the other keys: the label grows by ZH4 while the pointer is over
        /// SC11105B.
        /// </summary>
        private void SC11105_MouseEnter(object sender, MouseEventArgs e)
        {
            SC11105D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
        }
        /// <summary>
        /// Leaving always hides this key's shade and returns the label to the ZH5 size, with no
        /// CapsKeyLit check.
        /// </summary>
        private void SC11105_MouseLeave(object sender, MouseEventArgs e)
        {
            SC11105C.Opacity = 0;
            SC11105D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
        }
        /// <summary>
        /// Press for SC11105 follows the same steps as the other keys. It shows the black shade and
        /// sets K0 to 1.
        /// </summary>
        private void SC11105_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush SC11105C = new RadialGradientBrush();
            SC11105C.GradientStops.Add(
                new GradientStop(
                System.Windows.Media.Colors.Black, 0.07));
            // Across these handlers, the shade is either at 0.6 during a press or at 0.
            this.SC11105C.Opacity = 0.6;
            this.SC11105C.Background = SC11105C;
            this.SC11105C.BorderThickness = new Thickness(1);
            this.SC11105C.CornerRadius = new CornerRadius(5);
            K0 = 1;
            return;
        }
    }
}
