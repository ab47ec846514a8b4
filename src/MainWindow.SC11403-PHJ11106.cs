/*
 * Handles the pointer events for three keys (SC11403, SC11404 and SC11405) and builds or refreshes
 * the look of five more (HJ11101 and HJ11103 to HJ11106). Each SC key has a C layer that acts as
 * its press highlight. A press shows that layer. A release hides it, runs the key's action, then
 * clears ShiftState and ShiftKeyLit and calls ShowKeyCaptions. SC11403 sends a hyphen through
 * SendText, and SC11404 sends Enter through Windows Forms SendKeys. SC11405 collapses, hides or
 * closes the window, depending on close_action. Each PHJ method styles and wires its key only
 * while H12 is 0, but it recomputes margins and font size from the ZH factors on every call, so it
 * can be called again to rescale.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Preview events tunnel from the window down to the target, so this runs before any
        /// handler on the key's inner elements. A RadialGradientBrush with a single black stop
        /// paints solid black, so the highlight is a black fill drawn at 60% opacity with a 1-pixel
        /// border and 5-pixel corners.
        /// </summary>
        private void SC11403_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush gradientBrush = new RadialGradientBrush();
            gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            SC11403C.Opacity = 0.6;
            SC11403C.Background = gradientBrush;
            SC11403C.BorderThickness = new Thickness(1);
            SC11403C.CornerRadius = new CornerRadius(5);
            // K0 is set to 1 on every press handled in this file; the matching release handler
            // sets it to 2.
            K0 = 1;
        }

        private void SC11403_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Builds the resting brush while the layer is hidden: MintCream at 0.07 fades toward
            // Black at 1.2. Since 1.2 lies past the edge, the rim only reaches (1 - 0.07) / (1.2 -
            // 0.07), about 82%, of the way to black.
            RadialGradientBrush gradientBrush = new RadialGradientBrush();
            gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            gradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            SC11403C.Opacity = 0;
            SC11403C.BorderThickness = new Thickness(1);
            SC11403C.CornerRadius = new CornerRadius(5);
            SC11403C.Background = gradientBrush;
            // For ShiftState and CapsState both in 0 or 1, exactly one of these two conditions holds, so SendText("-")
            // runs once per release. If either flag holds any other value, both conditions fail
            // and nothing is sent. ShiftState is cleared just below, so the next release starts from ShiftState =
            // 0.
            if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) SendText("-");
            if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) SendText("-");
            // After sending, ShiftState is cleared, so a shift set before this press does not
            // carry over to the next key. ShowKeyCaptions then redraws the captions now that
            // ShiftKeyLit is 0.
            K0 = 2;
            ShiftState = 0;
            SC11403C.Opacity = 0;
            ShiftKeyLit = 0; ShowKeyCaptions();
        }

        /// <summary>
        /// Hover sets the caption to the product ZH2 * ZH13 * ZHS3 scaled by ZH4, and leaving uses
        /// ZH5 instead. For example, if that product is 10, ZH4 is 1.2 and ZH5 is 1.0, the caption
        /// goes to 12 on hover and back to 10 on leave. Math.Abs keeps the size positive if the
        /// product comes out negative.
        /// </summary>
        private void SC11404_MouseEnter(object sender, MouseEventArgs e)
        {
            SC11404D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHS3 * ZH4);
        }


        private void SC11404_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leaving also hides the C highlight, so a press that drags off the key does not leave
            // it drawn.
            SC11404C.Opacity = 0;
            SC11404D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHS3 * ZH5);
        }

        /// <summary>
        /// Same press highlight as SC11403: solid black fill at 60% opacity, and K0 set to 1.
        /// </summary>
        private void SC11404_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush gradientBrush = new RadialGradientBrush();
            gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            SC11404C.Opacity = 0.6;
            SC11404C.Background = gradientBrush;
            SC11404C.BorderThickness = new Thickness(1);
            SC11404C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        private void SC11404_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush gradientBrush = new RadialGradientBrush();
            gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            gradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            SC11404C.Opacity = 0;
            SC11404C.BorderThickness = new Thickness(1);
            SC11404C.CornerRadius = new CornerRadius(5);
            SC11404C.Background = gradientBrush;
            // SendKeys.SendWait sends the Enter keystroke to the active window and waits until it
            // has been processed. When ShiftState and CapsState are each 0 or 1, exactly one of
            // these two conditions holds, so Enter is sent once. When either flag holds any other
            // value, both conditions fail and nothing is sent.
            if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { System.Windows.Forms.SendKeys.SendWait("{ENTER}"); }
            if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { System.Windows.Forms.SendKeys.SendWait("{ENTER}"); }
            K0 = 2;
            // ShiftState is cleared and captions are redrawn, the same way as for the SC11403 key.
            ShiftState = 0;
            SC11404C.Opacity = 0;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover scales ZH2 * ZHS3 by 0.7, and leaving uses 0.6. If that product is 20, the caption
        /// is 14 on hover and 12 at rest.
        /// </summary>
        private void SC11405_MouseEnter(object sender, MouseEventArgs e)
        {
            SC11405D.FontSize = Math.Abs(ZH2 * ZHS3 * 0.7);
        }

        private void SC11405_MouseLeave(object sender, MouseEventArgs e)
        {
            SC11405C.Opacity = 0;
            SC11405D.FontSize = Math.Abs(ZH2 * ZHS3 * 0.6);
        }

        /// <summary>
        /// Same press highlight as the other SC keys; K0 becomes 1.
        /// </summary>
        private void SC11405_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush gradientBrush = new RadialGradientBrush();
            gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            SC11405C.Opacity = 0.6;
            SC11405C.Background = gradientBrush;
            SC11405C.BorderThickness = new Thickness(1);
            SC11405C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// The action depends on the string in close_action: "2" collapses the window, "1" hides
        /// ATH96, and "0" releases the recognizer and closes. Any other value matches no branch,
        /// but the state reset after the chain still runs.
        /// </summary>
        private void SC11405_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush gradientBrush = new RadialGradientBrush();
            gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            gradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            SC11405C.Opacity = 0;
            SC11405C.BorderThickness = new Thickness(1);
            SC11405C.CornerRadius = new CornerRadius(5);
            SC11405C.Background = gradientBrush;

            if (close_action == "2")
            {
                // CollapseState is set to 0 before ToggleExpanded is called, so the toggle starts
                // from that state. ATH96 is then moved back to the position stored in B_Left and
                // B_Top.
                CollapseState = 0; ToggleExpanded();
                this.ATH96.Left = this.B_Left;
                this.ATH96.Top = this.B_Top;
                // H19 is set before blinkTimer starts, so it already holds 10 when the timer begins
                // running.
                H19 = 10;
                this.blinkTimer.Start();
            }
            else if (close_action == "1")
            {
                // The ini path is the Windows Forms startup folder plus AVF1.ini. It is written
                // only if the file already exists. WritePrivateProfileString would otherwise
                // create the file, so the check keeps this step from making a new one. In either
                // case ATH96 is hidden afterwards.
                str = (System.Windows.Forms.Application.StartupPath) + "\\AVF1.ini";
                if (System.IO.File.Exists(str))
                {
                    WritePrivateProfileString("RALDAVIO_Windows", "control_AUTO", "2", str);
                }
                this.ATH96.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (close_action == "0")
            {
                // CRecognize.RecMdRelease is called with recResId before this.Close(), so the
                // release happens while the window is still open.
                CRecognize.RecMdRelease(recResId);
                this.Close();
            }
            // These resets run after every branch, including after Close() has returned in the "0"
            // case.
            K0 = 2;
            ShiftState = 0;
            SC11405C.Opacity = 0;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Builds a key from four layered controls. A is the outer border, with a vertical
        /// WhiteSmoke-to-Black gradient. B is the inner face, which carries the mouse handlers. C
        /// is an Orchid highlight, hidden at start. D is the white caption. The styling and the
        /// handlers are applied only while H12 is 0. The margins and font size at the end are
        /// applied on every call.
        /// </summary>
        private void PHJ11101()
        {
            if (H12 == 0)
            {
                HJ11101A.BorderThickness = new Thickness(1);
                HJ11101A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                linearGradientBrush.StartPoint = new Point(0.5, 0);
                linearGradientBrush.EndPoint = new Point(0.5, 1);
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                // StartPoint (0.5, 0) to EndPoint (0.5, 1) gives a top-to-bottom gradient. With
                // the black stop at 1.55, the bottom edge reaches (1 - 0.05) / 1.5, about 63%, of
                // the way from WhiteSmoke to black.
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HJ11101A.BorderBrush = linearGradientBrush;
                HJ11101A.Margin = new Thickness(ZH11 * ZH3);

                HJ11101B.BorderBrush = Brushes.Indigo;
                HJ11101B.BorderThickness = new Thickness(1);
                HJ11101B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush();
                linearGradientBrush2.StartPoint = new Point(0.5, 0);
                linearGradientBrush2.EndPoint = new Point(0.5, 1);
                // DimGray at 0.056 fades toward Black at 1.20, so the bottom of the face is about
                // 82% of the way to black.
                linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.20));
                linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HJ11101B.Background = linearGradientBrush2;
                HJ11101B.Margin = new Thickness(1);

                RadialGradientBrush gradientBrush = new RadialGradientBrush();
                gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.20));
                gradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11101C.BorderThickness = new Thickness(1);
                HJ11101C.CornerRadius = new CornerRadius(4);
                HJ11101C.Background = gradientBrush;
                HJ11101C.Margin = new Thickness(3);

                HJ11101D.Foreground = Brushes.White;
                // The font size is ZH2 * ZH13 * ZHJ3 minus 2 (the -4 + 2). For example, a product
                // of 16 gives 14. A product of 1 gives -1, which Math.Abs turns into 1.
                HJ11101D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHJ3 - 4 + 2);
                HJ11101D.Margin = new Thickness(ZH9 * ZH3);
                HJ11101D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                HJ11101D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;

                // These handlers are added with += inside the H12 == 0 branch, so each call made
                // while H12 is 0 adds all four subscriptions again.
                HJ11101B.MouseEnter += new MouseEventHandler(HH11101_MouseEnter);
                HJ11101B.MouseLeave += new MouseEventHandler(HH11101_MouseLeave);
                HJ11101B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(HH11101_PreviewMouseLeftButtonDown);
                HJ11101B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(HH11101_PreviewMouseLeftButtonUp);
                // A, C and D are placed at canvas left offsets 7, 8 and 9. B's canvas position is
                // not set in this method.
                Canvas.SetLeft(HJ11101A, 7);
                Canvas.SetLeft(HJ11101C, 8);
                Canvas.SetLeft(HJ11101D, 9);
                // C and D are excluded from hit testing, so clicks and hover over the highlight or
                // the caption reach B and its handlers. C starts fully transparent.
                HJ11101C.IsHitTestVisible = false;
                HJ11101D.IsHitTestVisible = false;
                HJ11101C.Opacity = 0;
            }

            // These three lines run on every call, outside the H12 guard, so a later call picks up
            // new ZH values. On a call with H12 at 0 they repeat the values just set inside the
            // guard.
            HJ11101A.Margin = new Thickness(ZH11 * ZH3);

            HJ11101D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHJ3 - 4 + 2);
            HJ11101D.Margin = new Thickness(ZH9 * ZH3);
        }

        /// <summary>
        /// Same layered build as PHJ11101, applied to the HJ11103 controls, with the HH11103
        /// handlers attached to HJ11103B.
        /// </summary>
        private void PHJ11103()
        {

            if (H12 == 0)
            {
                HJ11103A.BorderThickness = new Thickness(1);
                HJ11103A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                linearGradientBrush.StartPoint = new Point(0.5, 0);
                linearGradientBrush.EndPoint = new Point(0.5, 1);
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HJ11103A.BorderBrush = linearGradientBrush;
                HJ11103A.Margin = new Thickness(ZH11 * ZH3);

                HJ11103B.BorderBrush = Brushes.Indigo;
                HJ11103B.BorderThickness = new Thickness(1);
                HJ11103B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush();
                linearGradientBrush2.StartPoint = new Point(0.5, 0);
                linearGradientBrush2.EndPoint = new Point(0.5, 1);
                linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.20));
                linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HJ11103B.Background = linearGradientBrush2;
                HJ11103B.Margin = new Thickness(1);

                RadialGradientBrush gradientBrush = new RadialGradientBrush();
                gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.20));
                gradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11103C.BorderThickness = new Thickness(1);
                HJ11103C.CornerRadius = new CornerRadius(4);
                HJ11103C.Background = gradientBrush;
                HJ11103C.Margin = new Thickness(3);

                HJ11103D.Foreground = Brushes.White;
                HJ11103D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHJ3 - 4 + 2);
                HJ11103D.Margin = new Thickness(ZH9 * ZH3);
                HJ11103D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                HJ11103D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;

                // As with HJ11101, each call made while H12 is 0 adds these four subscriptions
                // again.
                HJ11103B.MouseEnter += new MouseEventHandler(HH11103_MouseEnter);
                HJ11103B.MouseLeave += new MouseEventHandler(HH11103_MouseLeave);
                HJ11103B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(HH11103_PreviewMouseLeftButtonDown);
                HJ11103B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(HH11103_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(HJ11103A, 7);
                Canvas.SetLeft(HJ11103C, 8);
                Canvas.SetLeft(HJ11103D, 9);
                HJ11103C.IsHitTestVisible = false;
                HJ11103D.IsHitTestVisible = false;
                HJ11103C.Opacity = 0;
            }
            // These lines run on every call, resizing from the current ZH values. The caption is
            // the ZH product minus 2, made positive by Math.Abs.
            HJ11103A.Margin = new Thickness(ZH11 * ZH3);
            HJ11103D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHJ3 - 4 + 2);
            HJ11103D.Margin = new Thickness(ZH9 * ZH3);
        }

        /// <summary>
        /// Same layered build for the HJ11104 controls, with the HH11104 handlers on HJ11104B and
        /// the same offsets 7, 8 and 9 for A, C and D.
        /// </summary>
        private void PHJ11104()
        {

            if (H12 == 0)
            {
                HJ11104A.BorderThickness = new Thickness(1);
                HJ11104A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                linearGradientBrush.StartPoint = new Point(0.5, 0);
                linearGradientBrush.EndPoint = new Point(0.5, 1);
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HJ11104A.BorderBrush = linearGradientBrush;
                HJ11104A.Margin = new Thickness(ZH11 * ZH3);

                HJ11104B.BorderBrush = Brushes.Indigo;
                HJ11104B.BorderThickness = new Thickness(1);
                HJ11104B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush();
                linearGradientBrush2.StartPoint = new Point(0.5, 0);
                linearGradientBrush2.EndPoint = new Point(0.5, 1);
                linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.20));
                linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HJ11104B.Background = linearGradientBrush2;
                HJ11104B.Margin = new Thickness(1);

                RadialGradientBrush gradientBrush = new RadialGradientBrush();
                gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.20));
                gradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11104C.BorderThickness = new Thickness(1);
                HJ11104C.CornerRadius = new CornerRadius(4);
                HJ11104C.Background = gradientBrush;
                HJ11104C.Margin = new Thickness(3);

                HJ11104D.Foreground = Brushes.White;
                HJ11104D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHJ3 - 4 + 2);
                HJ11104D.Margin = new Thickness(ZH9 * ZH3);
                HJ11104D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                HJ11104D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;

                // These handlers are attached only inside the H12 == 0 branch, and each such call
                // adds them again.
                HJ11104B.MouseEnter += new MouseEventHandler(HH11104_MouseEnter);
                HJ11104B.MouseLeave += new MouseEventHandler(HH11104_MouseLeave);
                HJ11104B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(HH11104_PreviewMouseLeftButtonDown);
                HJ11104B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(HH11104_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(HJ11104A, 7);
                Canvas.SetLeft(HJ11104C, 8);
                Canvas.SetLeft(HJ11104D, 9);
                HJ11104C.IsHitTestVisible = false;
                HJ11104D.IsHitTestVisible = false;
                HJ11104C.Opacity = 0;
            }
            // These lines rescale on every call, whatever H12 holds.
            HJ11104A.Margin = new Thickness(ZH11 * ZH3);
            HJ11104D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHJ3 - 4 + 2);
            HJ11104D.Margin = new Thickness(ZH9 * ZH3);
        }

        /// <summary>
        /// Same layered build for the HJ11105 controls, with the HH11105 handlers on HJ11105B.
        /// </summary>
        private void PHJ11105()
        {

            if (H12 == 0)
            {
                HJ11105A.BorderThickness = new Thickness(1);
                HJ11105A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                linearGradientBrush.StartPoint = new Point(0.5, 0);
                linearGradientBrush.EndPoint = new Point(0.5, 1);
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HJ11105A.BorderBrush = linearGradientBrush;
                HJ11105A.Margin = new Thickness(ZH11 * ZH3);

                HJ11105B.BorderBrush = Brushes.Indigo;
                HJ11105B.BorderThickness = new Thickness(1);
                HJ11105B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush();
                linearGradientBrush2.StartPoint = new Point(0.5, 0);
                linearGradientBrush2.EndPoint = new Point(0.5, 1);
                linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.20));
                linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HJ11105B.Background = linearGradientBrush2;
                HJ11105B.Margin = new Thickness(1);

                RadialGradientBrush gradientBrush = new RadialGradientBrush();
                gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.20));
                gradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11105C.BorderThickness = new Thickness(1);
                HJ11105C.CornerRadius = new CornerRadius(4);
                HJ11105C.Background = gradientBrush;
                HJ11105C.Margin = new Thickness(3);

                HJ11105D.Foreground = Brushes.White;
                HJ11105D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHJ3 - 4 + 2);
                HJ11105D.Margin = new Thickness(ZH9 * ZH3);
                HJ11105D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                HJ11105D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;

                HJ11105B.MouseEnter += new MouseEventHandler(HH11105_MouseEnter);
                HJ11105B.MouseLeave += new MouseEventHandler(HH11105_MouseLeave);
                HJ11105B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(HH11105_PreviewMouseLeftButtonDown);
                HJ11105B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(HH11105_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(HJ11105A, 7);
                Canvas.SetLeft(HJ11105C, 8);
                Canvas.SetLeft(HJ11105D, 9);
                // Only B takes pointer input; C and D pass hits through to it, and C stays
                // transparent until something raises its opacity.
                HJ11105C.IsHitTestVisible = false;
                HJ11105D.IsHitTestVisible = false;
                HJ11105C.Opacity = 0;
            }
            // These lines run on every call, rescaling from the current ZH values.
            HJ11105A.Margin = new Thickness(ZH11 * ZH3);
            HJ11105D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHJ3 - 4 + 2);
            HJ11105D.Margin = new Thickness(ZH9 * ZH3);
        }

        /// <summary>
        /// Same layered build for the HJ11106 controls, with the HH11106 handlers on HJ11106B.
        /// </summary>
        private void PHJ11106()
        {

            if (H12 == 0)
            {
                HJ11106A.BorderThickness = new Thickness(1);
                HJ11106A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
                linearGradientBrush.StartPoint = new Point(0.5, 0);
                linearGradientBrush.EndPoint = new Point(0.5, 1);
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HJ11106A.BorderBrush = linearGradientBrush;
                HJ11106A.Margin = new Thickness(ZH11 * ZH3);

                HJ11106B.BorderBrush = Brushes.Indigo;
                HJ11106B.BorderThickness = new Thickness(1);
                HJ11106B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush();
                linearGradientBrush2.StartPoint = new Point(0.5, 0);
                linearGradientBrush2.EndPoint = new Point(0.5, 1);
                linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.20));
                linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HJ11106B.Background = linearGradientBrush2;
                HJ11106B.Margin = new Thickness(1);

                RadialGradientBrush gradientBrush = new RadialGradientBrush();
                gradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.20));
                gradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11106C.BorderThickness = new Thickness(1);
                HJ11106C.CornerRadius = new CornerRadius(4);
                HJ11106C.Background = gradientBrush;
                HJ11106C.Margin = new Thickness(3);

                HJ11106D.Foreground = Brushes.White;
                HJ11106D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHJ3 - 4 + 2);
                HJ11106D.Margin = new Thickness(ZH9 * ZH3);
                HJ11106D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                HJ11106D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;

                // These subscriptions sit inside the H12 == 0 branch, so each call made while H12
                // is 0 adds them once more.
                HJ11106B.MouseEnter += new MouseEventHandler(HH11106_MouseEnter);
                HJ11106B.MouseLeave += new MouseEventHandler(HH11106_MouseLeave);
                HJ11106B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(HH11106_PreviewMouseLeftButtonDown);
                HJ11106B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(HH11106_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(HJ11106A, 7);
                Canvas.SetLeft(HJ11106C, 8);
                Canvas.SetLeft(HJ11106D, 9);
                HJ11106C.IsHitTestVisible = false;
                HJ11106D.IsHitTestVisible = false;
                HJ11106C.Opacity = 0;
            }
            // These lines run on every call, rescaling the border margin, caption margin and font
            // size from the current ZH values.
            HJ11106A.Margin = new Thickness(ZH11 * ZH3);
            HJ11106D.FontSize = Math.Abs(value: ZH2 * ZH13 * ZHJ3 - 4 + 2);
            HJ11106D.Margin = new Thickness(ZH9 * ZH3);
        }
    }

}
