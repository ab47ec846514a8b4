/*
 * Styles and drives the mouse behavior of several button-like groups on the main window. Each
 * group pairs an overlay border (the C element) with a text element (the D element), except the
 * 11116 group, which has no D element. Hover shows the overlay and resizes the text. A press
 * paints an inverted radial gradient and sets the shared K0 to 1. A release restores the gradient,
 * sets K0 to 2 and runs the group's action: switching ATH96 between two panel sizes, hiding it to
 * save ink, clearing ink, or acting on close_action. Because K0 is one field for all groups, the
 * hover look of one button depends on presses made on any of them. PHJ11116 builds the 11116
 * group's look and attaches its handlers.
 */
using System;
using System.IO;
using System.Management;

using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Ink;
using System.Windows.Threading;

using System.Diagnostics;

namespace RALDAVIO
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        private void PHJ11116()
        {
            // The styling and handler wiring inside run only while H12 is 0; otherwise only the
            // margin at the end is refreshed. The handlers are added with +=, so each time this
            // block runs, every handler is attached once more.
            if (H12 == 0)
            {
                HJ11116A.BorderThickness = new Thickness(1);
                HJ11116A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush MyLinearGradientBrush = new LinearGradientBrush();
                MyLinearGradientBrush.StartPoint = new Point(0.5, 0);
                MyLinearGradientBrush.EndPoint = new Point(0.5, 1);
                MyLinearGradientBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                // Both stops lie inside or past the 0..1 range, so the bottom edge never reaches
                // pure Black. At offset 1 the color is (1 - 0.05) / (1.55 - 0.05), about 63% of
                // the way from WhiteSmoke to Black.
                MyLinearGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                HJ11116A.BorderBrush = MyLinearGradientBrush;
                HJ11116A.Margin = new Thickness(ZH11 * ZH3);

                HJ11116B.BorderBrush = Brushes.Indigo;
                HJ11116B.BorderThickness = new Thickness(1);
                HJ11116B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush MyLinearGradientBrush2 = new LinearGradientBrush();
                MyLinearGradientBrush2.StartPoint = new Point(0.5, 0);
                MyLinearGradientBrush2.EndPoint = new Point(0.5, 1);
                // The stops are added with the larger offset first. The 1.2 stop lies past the
                // end, so at offset 1 the color is (1 - 0.056) / (1.2 - 0.056), about 83% of the
                // way from DimGray to Black.
                MyLinearGradientBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                MyLinearGradientBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                HJ11116B.Background = MyLinearGradientBrush2;
                HJ11116B.Margin = new Thickness(1);


                // This is the resting overlay look, with Orchid near the center fading outward to
                // Black. The press handlers use the same two offsets with the colors swapped,
                // giving a dark center and an Orchid edge.
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11116C.BorderThickness = new Thickness(1);
                HJ11116C.CornerRadius = new CornerRadius(4);
                HJ11116C.Background = MyRadialGradientBrush;
                HJ11116C.Margin = new Thickness(3);


                // B carries two sets of handlers for the same events. The HH11116 ones are
                // attached before the B00000 ones, so for each event they run first.
                HJ11116B.MouseEnter += new MouseEventHandler(HH11116_MouseEnter);
                HJ11116B.MouseLeave += new MouseEventHandler(HH11116_MouseLeave);
                HJ11116B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(HH11116_PreviewMouseLeftButtonDown);
                HJ11116B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(HH11116_PreviewMouseLeftButtonUp);
                HJ11116B.MouseEnter += new MouseEventHandler(B00000_MouseEnter);
                HJ11116B.MouseLeave += new MouseEventHandler(B00000_MouseLeave);
                HJ11116B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B00000_PreviewMouseLeftButtonDown);
                HJ11116B.PreviewMouseMove += new MouseEventHandler(B00000_PreviewMouseMove);
                HJ11116B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B00000_PreviewMouseLeftButtonUp);


                // These offsets take effect only when the elements sit directly in a Canvas. They
                // put C one unit to the right of A.
                Canvas.SetLeft(HJ11116A, 7);
                Canvas.SetLeft(HJ11116C, 8);

                // C serves only as a visual overlay. It starts fully transparent and takes no hit
                // tests, so the mouse handlers are attached to B and none to C.
                HJ11116C.IsHitTestVisible = false;
                HJ11116C.Opacity = 0;
            }
            // This runs on every call, including those that skip the setup above, so a change to
            // ZH11 or ZH3 reaches A. For example, ZH11 2 and ZH3 1.5 give a margin of 3 on every
            // side.
            HJ11116A.Margin = new Thickness(ZH11 * ZH3);

        }

        private void HH11101_MouseEnter(object sender, MouseEventArgs e)
        {
            HJ11101C.Opacity = 0.8;
            // The hover size uses ZH4 and the leave size uses ZH5; otherwise the formula is the
            // same. The "- 4 + 2" subtracts 2 from the product, and Math.Abs folds a negative
            // result back. For example, a product of 14 gives 12, and a product of 1 gives 1.
            HJ11101D.FontSize = Math.Abs(ZH2 * ZH4 * ZH13 * ZHJ3 - 4 + 2);
            // K0 is 1 after any group's press and 2 after a release. Entering during a press shows
            // the pressed gradient, and entering after a release shows the resting one. Any other
            // value leaves the background as it was.
            if (K0 == 1)
            {
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                HJ11101C.Background = MyRadialGradientBrush;
                HJ11101C.BorderThickness = new Thickness(1);
                HJ11101C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11101C.BorderThickness = new Thickness(1);
                HJ11101C.CornerRadius = new CornerRadius(5);
                HJ11101C.Background = MyRadialGradientBrush;
            }
        }

        private void HH11101_MouseLeave(object sender, MouseEventArgs e)
        {
            // Only the opacity is reset, so the background stays as it is until the next hover or
            // press picks a gradient again.
            HJ11101C.Opacity = 0;
            HJ11101D.FontSize = Math.Abs(ZH2 * ZH5 * ZH13 * ZHJ3 - 4 + 2);
        }

        private void HH11101_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            HJ11101C.Background = MyRadialGradientBrush;
            HJ11101C.BorderThickness = new Thickness(1);
            HJ11101C.CornerRadius = new CornerRadius(5);
            // Setting K0 here makes other buttons show the pressed gradient if the pointer enters
            // them before any release.
            K0 = 1;
        }

        private void HH11101_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
            HJ11101C.Background = MyRadialGradientBrush;
            HJ11101C.BorderThickness = new Thickness(1);
            HJ11101C.CornerRadius = new CornerRadius(5);
            // The HH11105 release also stops requestTimer and then starts requestRestartTimer, in
            // the same order.
            requestTimer.Stop();
            requestRestartTimer.Start();
            // The ini entry is written only when AVF1.ini already exists in the startup folder, so
            // this never creates the file. start_Application gets "1" here and "2" in HH11105,
            // matching the value given to PanelMode.
            str = System.Windows.Forms.Application.StartupPath + "\\AVF1.ini";
            strOne = System.IO.Path.GetFileNameWithoutExtension(str);
            if (System.IO.File.Exists(str))
            {
                WritePrivateProfileString("RALDAVIO_Windows", "start_Application", "1", str);
            }
            PanelMode = 1;
            TH96HJ.Visibility = Visibility.Hidden;
            myInkJ.Visibility = Visibility.Hidden;
            // The limits are set before Width and Height, so the new size is held to this mode's
            // limits and not to those HH11105 leaves behind.
            ATH96.MaxWidth = MaxA_X;
            ATH96.MaxHeight = MaxA_Y;
            ATH96.MinWidth = MinA_X;
            ATH96.MinHeight = MinA_Y;
            ATH96.Width = WinB_DX;
            ATH96.Height = WinB_DY;
            // When the new width pushes the right edge past ScreenWidth, the window moves left by
            // the growth from WinHA_X, the width HH11105 uses. For example, Left 1500, WinB_DX 500
            // and WinHA_X 300 give a right edge of 2000, which is over 1920, so Left becomes 1300.
            if (ATH96.Left + ATH96.Width > ScreenWidth)
            {
                ATH96.Left = ATH96.Left - (WinB_DX - WinHA_X);
            }
            this.RALDAVIO.Visibility = Visibility.Visible;
            K0 = 2;
            // The shift state is cleared and the PK11401 indicators are switched, C hidden and E
            // shown, before ShowKeyCaptions runs.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        private void HH11103_MouseEnter(object sender, MouseEventArgs e)
        {
            HJ11103C.Opacity = 0.8;
            HJ11103D.FontSize = Math.Abs(ZH2 * ZH4 * ZH13 * ZHJ3 - 4 + 2);
            if (K0 == 1)
            {
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                HJ11103C.Background = MyRadialGradientBrush;
                HJ11103C.BorderThickness = new Thickness(1);
                HJ11103C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11103C.BorderThickness = new Thickness(1);
                HJ11103C.CornerRadius = new CornerRadius(5);
                HJ11103C.Background = MyRadialGradientBrush;
            }
        }

        private void HH11103_MouseLeave(object sender, MouseEventArgs e)
        {
            HJ11103C.Opacity = 0;
            HJ11103D.FontSize = Math.Abs(ZH2 * ZH5 * ZH13 * ZHJ3 - 4 + 2);
        }

        private void HH11103_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            HJ11103C.Background = MyRadialGradientBrush;
            HJ11103C.BorderThickness = new Thickness(1);
            HJ11103C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        private void HH11103_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
            HJ11103C.BorderThickness = new Thickness(1);
            HJ11103C.CornerRadius = new CornerRadius(5);
            HJ11103C.Background = MyRadialGradientBrush;
            // The window is hidden and the ink is shifted and given a clear background here. The
            // save itself happens later, when saveSignatureTimer ticks.
            ATH96.Visibility = Visibility.Hidden;
            // The translation moves the ink point (SignLeft, SignTop) to (10, 10). For example, SignLeft 250 and
            // SignTop 80 give an offset of (-240, -70).
            myInkJ.RenderTransform = new TranslateTransform(-SignLeft + 10, -SignTop + 10);
            // Only the background brush goes transparent; the strokes keep their own colors.
            myInkJ.Background.Opacity = 0;
            saveSignatureTimer.Start();
        }

        private void HH11104_MouseEnter(object sender, MouseEventArgs e)
        {
            HJ11104C.Opacity = 0.8;
            HJ11104D.FontSize = Math.Abs(ZH2 * ZH4 * ZH13 * ZHJ3 - 4 + 2);
            if (K0 == 1)
            {
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                HJ11104C.Background = MyRadialGradientBrush;
                HJ11104C.BorderThickness = new Thickness(1);
                HJ11104C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11104C.BorderThickness = new Thickness(1);
                HJ11104C.CornerRadius = new CornerRadius(5);
                HJ11104C.Background = MyRadialGradientBrush;
            }
        }

        private void HH11104_MouseLeave(object sender, MouseEventArgs e)
        {
            HJ11104C.Opacity = 0;
            HJ11104D.FontSize = Math.Abs(ZH2 * ZH5 * ZH13 * ZHJ3 - 4 + 2);
        }

        private void HH11104_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            HJ11104C.Background = MyRadialGradientBrush;
            HJ11104C.BorderThickness = new Thickness(1);
            HJ11104C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        private void HH11104_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
            HJ11104C.BorderThickness = new Thickness(1);
            HJ11104C.CornerRadius = new CornerRadius(5);
            HJ11104C.Background = MyRadialGradientBrush;
            // In these handlers, clearing the strokes always goes with setting SymbolPage to -1.
            myInkJ.Strokes.Clear();
            SymbolPage = -1;
            // This release clears ink without changing panel mode, window size or timers.
            K0 = 2;
            ShiftState = 0;

        }

        private void HH11105_MouseEnter(object sender, MouseEventArgs e)
        {
            HJ11105C.Opacity = 0.8;
            HJ11105D.FontSize = Math.Abs(ZH2 * ZH4 * ZH13 * ZHJ3 - 4 + 2);
            if (K0 == 1)
            {
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                HJ11105C.Background = MyRadialGradientBrush;
                HJ11105C.BorderThickness = new Thickness(1);
                HJ11105C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11105C.BorderThickness = new Thickness(1);
                HJ11105C.CornerRadius = new CornerRadius(5);
                HJ11105C.Background = MyRadialGradientBrush;
            }
        }

        private void HH11105_MouseLeave(object sender, MouseEventArgs e)
        {
            HJ11105C.Opacity = 0;
            HJ11105D.FontSize = Math.Abs(ZH2 * ZH5 * ZH13 * ZHJ3 - 4 + 2);
        }

        private void HH11105_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            HJ11105C.Background = MyRadialGradientBrush;
            HJ11105C.BorderThickness = new Thickness(1);
            HJ11105C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        private void HH11105_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
            HJ11105C.BorderThickness = new Thickness(1);
            HJ11105C.CornerRadius = new CornerRadius(5);
            HJ11105C.Background = MyRadialGradientBrush;
            requestTimer.Stop();
            requestRestartTimer.Start();
            str = System.Windows.Forms.Application.StartupPath + "\\AVF1.ini";
            strOne = System.IO.Path.GetFileNameWithoutExtension(str);
            if (System.IO.File.Exists(str))
            {
                WritePrivateProfileString("RALDAVIO_Windows", "start_Application", "2", str);
            }
            K0 = 2;
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
            // Both timers start before the panel switch below, so any work they do happens on
            // later ticks.
            showLaterTimer.Start();
            hintTimer.Start();
            PanelMode = 2;
            TH96HJ.Visibility = Visibility.Hidden;
            myInkJ.Visibility = Visibility.Hidden;
            // This mode shows myInkCanvas1 and TH96HW, while the PanelMode 1 handler only hides
            // TH96HJ and myInkJ.
            myInkCanvas1.Visibility = Visibility.Visible;
            TH96HW.Visibility = Visibility.Visible;

            // The limits and size are set in the same order as the PanelMode 1 switch in HH11101,
            // with the H limits and WinHA sizes.
            ATH96.MaxWidth = MaxH_X;
            ATH96.MaxHeight = MaxH_Y;
            ATH96.MinWidth = MinH_X;
            ATH96.MinHeight = MinH_Y;
            ATH96.Width = WinHA_X;
            ATH96.Height = WinHA_Y;
            // "true" moves the window to the saved HW_Left and HW_Top. "true1" raises it by the
            // height growth so the bottom edge stays put: Top 700, WinHA_Y 400 and WinB_DY 150
            // give Top 450, with the bottom at 850 both before and after. Any other value keeps
            // the position.
            if (start_Reset == "true")
            {
                ATH96.Left = HW_Left;
                ATH96.Top = HW_Top;
            }
            else if (start_Reset == "true1")
            {
                ATH96.Top = ATH96.Top - (WinHA_Y - WinB_DY);
            }
            // These clamps keep the window within 0..ScreenWidth horizontally and ScreenMargin..ScreenHeight -
            // ScreenMargin vertically. They use WinHA_X and WinHA_Y because those are the sizes just
            // applied. The upper bounds are checked last, so if the window is larger than the area
            // they win and Left or Top can end up below the lower bound. For example, ScreenWidth 1920
            // and WinHA_X 400 cap Left at 1520.
            if (ATH96.Left < 0)
                ATH96.Left = 0;
            if (ATH96.Top < ScreenMargin)
                ATH96.Top = ScreenMargin;
            if (ATH96.Left > ScreenWidth - WinHA_X)
                ATH96.Left = ScreenWidth - WinHA_X;
            if (ATH96.Top > ScreenHeight - WinHA_Y - ScreenMargin)
                ATH96.Top = ScreenHeight - WinHA_Y - ScreenMargin;

            // The shift reset runs a second time here, this time clearing SC11405C, so
            // ShowKeyCaptions is called twice in this handler.
            myInkJ.Strokes.Clear();
            SymbolPage = -1;
            K0 = 2;
            ShiftState = 0;
            SC11405C.Opacity = 0;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        private void HH11106_MouseEnter(object sender, MouseEventArgs e)
        {
            HJ11106C.Opacity = 0.8;
            HJ11106D.FontSize = Math.Abs(ZH2 * ZH4 * ZH13 * ZHJ3 - 4 + 2);
            if (K0 == 1)
            {
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                HJ11106C.Background = MyRadialGradientBrush;
                HJ11106C.BorderThickness = new Thickness(1);
                HJ11106C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                HJ11106C.BorderThickness = new Thickness(1);
                HJ11106C.CornerRadius = new CornerRadius(5);
                HJ11106C.Background = MyRadialGradientBrush;
            }
        }

        private void HH11106_MouseLeave(object sender, MouseEventArgs e)
        {
            HJ11106C.Opacity = 0;
            HJ11106D.FontSize = Math.Abs(ZH2 * ZH5 * ZH13 * ZHJ3 - 4 + 2);
        }

        private void HH11106_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            HJ11106C.Background = MyRadialGradientBrush;
            HJ11106C.BorderThickness = new Thickness(1);
            HJ11106C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        private void HH11106_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
            HJ11106C.BorderThickness = new Thickness(1);
            HJ11106C.CornerRadius = new CornerRadius(5);
            HJ11106C.Background = MyRadialGradientBrush;
            // Only "2", "1" and "0" are handled. Any other close_action skips straight to the ink
            // and shift resets below.
            if (close_action == "2")
            {
                // CollapseState is set and blinkTimer is started before ToggleExpanded runs.
                CollapseState = 0;
                blinkTimer.Start();
                ToggleExpanded();

                // These assignments run after ToggleExpanded(), so B_Left and B_Top are the last position set
                // here.
                ATH96.Left = B_Left;
                ATH96.Top = B_Top;
                H19 = 10;
            }
            else if (close_action == "1")
            {
                // control_AUTO is written only if AVF1.ini already exists, and the window is
                // hidden either way.
                str = System.Windows.Forms.Application.StartupPath + "\\AVF1.ini";
                if (System.IO.File.Exists(str))
                {
                    WritePrivateProfileString("RALDAVIO_Windows", "control_AUTO", "2", str);
                }
                ATH96.Visibility = Visibility.Hidden;
            }
            else if (close_action == "0")
            {

                // The recognizer resource is released before Close is called.
                CRecognize.RecMdRelease(recResId);
                this.Close();
            }
            // These resets run on every path, including after this.Close(), because Close returns
            // and the method carries on.
            myInkJ.Strokes.Clear();
            SymbolPage = -1;
            K0 = 2;
            ShiftState = 0;
            SC11405C.Opacity = 0;
            ShiftKeyLit = 0;
            ShowKeyCaptions();

            // The same reset block appears twice in a row, so ShowKeyCaptions runs twice here as
            // well.
            K0 = 2;
            ShiftState = 0;
            SC11405C.Opacity = 0;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        private void HH11116_MouseEnter(object sender, MouseEventArgs e)
        {
            // While PressMode is 1, the hover effect is suppressed. Leaving then turns off hit testing on
            // TH96HJ instead of hiding the overlay, and the next release on this button advances
            // PressMode to 2.
            if (PressMode != 1)
            {
                // Unlike the other groups, hovering here changes only the overlay, with no text
                // resize.
                HJ11116C.Opacity = 0.8;
                if (K0 == 1)
                {
                    RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                    MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
                    MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                    HJ11116C.Background = MyRadialGradientBrush;
                    HJ11116C.BorderThickness = new Thickness(1);
                    HJ11116C.CornerRadius = new CornerRadius(5);
                }
                else if (K0 == 2)
                {
                    RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
                    MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                    MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                    HJ11116C.BorderThickness = new Thickness(1);
                    HJ11116C.CornerRadius = new CornerRadius(5);
                    HJ11116C.Background = MyRadialGradientBrush;
                }
            }

        }

        private void HH11116_MouseLeave(object sender, MouseEventArgs e)
        {
            if (PressMode != 1)
            {
                HJ11116C.Opacity = 0;
            }
            else
            {
                TH96HJ.IsHitTestVisible = false;
            }
        }

        private void HH11116_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // The press still shows the overlay at 0.9 while PressMode is 1, because this handler does
            // not check PressMode.
            HJ11116C.Opacity = 0.9;
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            HJ11116C.Background = MyRadialGradientBrush;
            HJ11116C.BorderThickness = new Thickness(1);
            HJ11116C.CornerRadius = new CornerRadius(5);
            // A press here shares K0 with the other groups, just as their presses do.
            K0 = 1;
        }

        private void HH11116_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush MyRadialGradientBrush = new RadialGradientBrush();
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            MyRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
            HJ11116C.BorderThickness = new Thickness(1);
            HJ11116C.CornerRadius = new CornerRadius(5);
            HJ11116C.Background = MyRadialGradientBrush;
            // K0 and ShiftState are reset on every release. PressMode changes only when it is 1,
            // and any other value is left as it is.
            K0 = 2;
            ShiftState = 0;
            if (PressMode == 1) PressMode = 2;
        }
    }
}
