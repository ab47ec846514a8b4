/*
 * Handles the mouse for a set of on-screen buttons in the main window. Each button has enter,
 * leave, press and release handlers that restyle a dark or orchid overlay and resize its label,
 * and the release handler carries out the button's action. Releases send keystrokes to the active
 * application through SendKeys, step symbol or association pages, switch to panel mode 4 with the
 * ATH96 panel sized and clamped to the screen, or collapse, hide or close the window according to
 * close_action. All handlers share the fields K0 and ShiftState: a press sets K0 to 1, and every
 * release handler here sets K0 to 2 and ShiftState to 0, while enter handlers read K0 to pick the
 * pressed or idle look. Settings are written into AVF1.ini beside the executable, and only when
 * that file already exists.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Speech.Synthesis;
using AVFH;
using Microsoft.Win32;
using Microsoft.VisualBasic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using Screen = System.Windows.Forms.Screen;
using Keyboard = System.Windows.Input.Keyboard;
using Key = System.Windows.Input.Key;

namespace RALDAVIO
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Every button here follows one pattern. The ...C element is a dark overlay: it is shown
        /// at Opacity 0.6 on hover or press and set to 0 otherwise. The ...D element is the
        /// button's label. PreviewMouseLeftButtonDown sets K0 to 1, and PreviewMouseLeftButtonUp
        /// sets it back to 2 and clears ShiftState. MouseEnter reads K0, so a button entered while the
        /// mouse is still held from another button shows the pressed look.
        /// </summary>
        private void H11103_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Leave resets only the overlay and the label, not K0. If the mouse leaves a button
            // while still held, K0 stays 1, and the next enter handler shows the pressed look.
            HW11103C.Opacity = 0;
            // The label size is the absolute value of ZH2 * ZH13 * ZH5 * ZH33 plus 2, so it can
            // never be negative. With a product of 10 the size is 12, and with -20 it is 18. The
            // enter handlers use ZH4 in place of ZH5.
            HW11103D.FontSize = Math.Abs(ZH2 * ZH13 * ZH5 * ZH33 + 2);
        }
        private void H11103_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            HW11103C.Opacity = 0.6;
            // The pressed look is a new radial brush with a single black stop near the centre, at
            // offset 0.07. A fresh brush is built on every press.
            System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            HW11103C.Background = brush1;
            HW11103C.BorderThickness = new Thickness(1);
            HW11103C.CornerRadius = new System.Windows.CornerRadius(5);
            // K0 = 1 marks a press in progress. The enter handlers of every button here read it.
            K0 = 1;
        }
        private void H11103_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
            // On release the single black stop sits at offset 1.2, past the gradient's outer edge
            // at 1.0. The overlay is set to Opacity 0 right away, and the enter handlers replace
            // this brush when K0 is 1 or 2.
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            HW11103C.Opacity = 0;
            HW11103C.Background = brush;
            HW11103C.BorderThickness = new Thickness(1);
            HW11103C.CornerRadius = new System.Windows.CornerRadius(5);
            // SendWait blocks until the active application has processed the keystroke, so SymbolPage and
            // the panel state below change only afterwards.
            System.Windows.Forms.SendKeys.SendWait("\n");
            // SymbolPage is left at -1 here. The H11127 and H11115 handlers only move it from 0 to 1, so
            // after this button they leave it at -1.
            SymbolPage = -1;
            // HW11111HX is hidden only after the Enter key has been sent and processed.
            HW11111HX.Visibility = System.Windows.Visibility.Hidden;
            K0 = 2;
            ShiftState = 0;
        }
        private void H11124_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11124C.Opacity = 0.6;

            // Enter sets the label from ZH4, and leave sets it from ZH5, each plus 2 and made
            // non-negative.
            HW11124D.FontSize = Math.Abs(ZH2 * ZH13 * ZH4 * ZH33 + 2);
            // When K0 is 1, the held button gets the pressed brush. When K0 is 2, it gets a brush
            // with no gradient stops. Any other K0 value keeps whatever Background the overlay
            // last had.
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
                brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                HW11124C.Background = brush1;
                HW11124C.BorderThickness = new Thickness(1);
                HW11124C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                // This brush has no gradient stops, unlike the one set on release.
                System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
                HW11124C.BorderThickness = new Thickness(1);
                HW11124C.CornerRadius = new System.Windows.CornerRadius(5);
                HW11124C.Background = brush;
            }
        }
        private void H11124_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11124C.Opacity = 0;
            HW11124D.FontSize = Math.Abs(ZH2 * ZH13 * ZH5 * ZH33 + 2);
        }
        private void H11124_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            HW11124C.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            HW11124C.Background = brush1;
            HW11124C.BorderThickness = new Thickness(1);
            HW11124C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }
        private void H11124_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            HW11124C.Opacity = 0;
            HW11124C.Background = brush;
            HW11124C.BorderThickness = new Thickness(1);
            HW11124C.CornerRadius = new System.Windows.CornerRadius(5);
            // The switch to panel mode runs only when ShiftState is 0 or 1. The resets after this block
            // run for any ShiftState.
            if ((ShiftState == 0) || (ShiftState == 1))
            {
                // The timers are swapped first: requestTimer stops and requestRestartTimer starts
                // before any panel work.
                requestTimer.Stop();
                requestRestartTimer.Start();

                // StartupPath has no trailing separator, hence the leading backslash. strOne takes
                // the bare file name, so a path ending in \AVF1.ini gives AVF1.
                str = System.Windows.Forms.Application.StartupPath + @"\AVF1.ini";
                strOne = System.IO.Path.GetFileNameWithoutExtension(str);
                if (System.IO.File.Exists(str))
                {
                    // WritePrivateProfileString stores start_Application=4 under the
                    // RALDAVIO_Windows section. The File.Exists guard means this handler never
                    // creates the file.
                    WritePrivateProfileString("RALDAVIO_Windows", "start_Application", "4", str);
                }
                // K0 and ShiftState are reset here before the panel work, and the same resets run
                // again after the block.
                K0 = 2;
                ShiftState = 0;
                // The PK11401C overlay is hidden and PK11401E shown, and ShiftKeyLit is cleared
                // before ShowKeyCaptions, so the captions are redrawn with shift off.
                PK11401C.Opacity = 0;
                PK11401E.Opacity = 1;
                ShiftKeyLit = 0;
                ShowKeyCaptions();
                showLaterTimer.Start();
                
                PanelMode = 4;

                // Panel mode shows ATH96 and TH96SC and hides myInkCanvas1 and TH96HW.
                ATH96.Visibility = System.Windows.Visibility.Visible;
                TH96SC.Visibility = System.Windows.Visibility.Visible;
                myInkCanvas1.Visibility = System.Windows.Visibility.Hidden;
                TH96HW.Visibility = System.Windows.Visibility.Hidden;


                // The size limits come from MaxSH_* and MinSH_*, and the size itself from WinSHA_X
                // and WinSHA_Y. The limits are assigned before the size.
                ATH96.MaxWidth = MaxSH_X;
                ATH96.MaxHeight = MaxSH_Y;
                ATH96.MinWidth = MinSH_X;
                ATH96.MinHeight = MinSH_Y;
                ATH96.Width = WinSHA_X;
                ATH96.Height = WinSHA_Y;


                // start_Reset picks the position. "true" restores S_Left and S_Top. "true1" keeps
                // Left and puts the bottom edge at WinB_DY: with WinB_DY 1000 and WinSHA_Y 300,
                // Top is 700. Any other value keeps the current position.
                if (start_Reset == "true") { ATH96.Left = S_Left; ATH96.Top = S_Top; }
                else if (start_Reset == "true1")
                {
                    ATH96.Top = WinB_DY - WinSHA_Y;
                }

                PanelMode = 4;
                // The RALDAVIO element is hidden while ATH96 is shown.
                this.RALDAVIO.Visibility = System.Windows.Visibility.Hidden;
                // The size is applied again just before the right-edge test, which reads
                // ATH96.Width.
                ATH96.MaxWidth = MaxSH_X;
                ATH96.MaxHeight = MaxSH_Y;
                ATH96.MinWidth = MinSH_X;
                ATH96.MinHeight = MinSH_Y;
                ATH96.Width = WinSHA_X;
                ATH96.Height = WinSHA_Y;
                // If the panel's right edge passes ScreenWidth, the panel moves left by WinSHA_X -
                // WinB_DX; with WinSHA_X 400 and WinB_DX 60 that is 340. This shift happens before
                // the saved position below is applied, so under "true" the shift is overridden.
                if (ATH96.Left + ATH96.Width > ScreenWidth) { ATH96.Left -= WinSHA_X - WinB_DX; }

                TH96SC.Visibility = System.Windows.Visibility.Visible;
                // The start_Reset choice is applied a second time, after the right-edge shift.
                if (start_Reset == "true") { ATH96.Left = S_Left; ATH96.Top = S_Top; }
                else if (start_Reset == "true1")
                {
                    ATH96.Top = WinB_DY - WinSHA_Y;
                }


                // Clamping runs last, so neither the saved position nor the right-edge shift can
                // leave the panel outside the area. Left stays within 0..ScreenWidth - WinSHA_X and Top
                // within ScreenMargin..ScreenHeight - WinSHA_Y - ScreenMargin. With ScreenWidth 1920 and WinSHA_X 400,
                // Left is capped at 1520.
                if (ATH96.Left < 0) ATH96.Left = 0; if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                if (ATH96.Left > ScreenWidth - WinSHA_X) ATH96.Left = ScreenWidth - WinSHA_X; if (ATH96.Top > ScreenHeight - WinSHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinSHA_Y - ScreenMargin;
                // The lower bounds are checked again after the upper caps. A cap that falls below
                // zero or ScreenMargin is lifted back to 0 or ScreenMargin.
                if (ATH96.Left < 0) ATH96.Left = 0; if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                // This last pass caps against WinHA_X and WinHA_Y instead of WinSHA_X and
                // WinSHA_Y, so the right and bottom limits end at the smaller of the two bounds.
                // With ScreenWidth 1920, WinSHA_X 400 and WinHA_X 500, Left ends at most 1420.
                if (ATH96.Left > ScreenWidth - WinHA_X) ATH96.Left = ScreenWidth - WinHA_X; if (ATH96.Top > ScreenHeight - WinHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinHA_Y - ScreenMargin;
            }
            K0 = 2;
            ShiftState = 0;
            // This runs on every release of this button, whether or not the panel switch ran. The
            // SC11305C overlay is cleared, and ShowKeyCaptions redraws with ShiftKeyLit at 0.
            SC11305C.Opacity = 0;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        private void H11127_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11127C.Opacity = 0.6;

            // Same hover sizing as the other buttons: ZH4 on enter, ZH5 on leave.
            HW11127D.FontSize = Math.Abs(ZH2 * ZH13 * ZH4 * ZH33 + 2);
            if (K0 == 1)
            {

                System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
                brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                HW11127C.Background = brush1;
                HW11127C.BorderThickness = new Thickness(1);
                HW11127C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
                HW11127C.BorderThickness = new Thickness(1);
                HW11127C.CornerRadius = new System.Windows.CornerRadius(5);
                HW11127C.Background = brush;

            }
        }
        private void H11127_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11127C.Opacity = 0;
            HW11127D.FontSize = Math.Abs(ZH2 * ZH13 * ZH5 * ZH33 + 2);
        }
        private void H11127_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            HW11127C.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            HW11127C.Background = brush1;
            HW11127C.BorderThickness = new Thickness(1);
            HW11127C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }
        private void H11127_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            HW11127C.Opacity = 0;
            HW11127C.Background = brush;
            HW11127C.BorderThickness = new Thickness(1);
            HW11127C.CornerRadius = new System.Windows.CornerRadius(5);
            // Only a SymbolPage of 0 becomes 1. A value of -1, or any other value, is left as it
            // is.
            if (SymbolPage == 0) SymbolPage = 1;
            // The HW11111HX element is hidden before the next symbol page is shown.
            HW11111HX.Visibility = System.Windows.Visibility.Hidden;
            // ShowNextSymbolPage runs before the Right arrow key is sent and before SendWait returns.
            ShowNextSymbolPage();
            System.Windows.Forms.SendKeys.SendWait("{RIGHT}");
            // The resets come last, after SendWait has returned.
            K0 = 2;
            ShiftState = 0;
        }
        private void H11104_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11104C.Opacity = 0.6;

            // Hover sizing here matches the pattern: ZH4 for enter.
            HW11104D.FontSize = Math.Abs(ZH2 * ZH13 * ZH4 * ZH33 + 2);
            if (K0 == 1)
            {

                System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
                brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                HW11104C.Background = brush1;
                HW11104C.BorderThickness = new Thickness(1);
                HW11104C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
                HW11104C.BorderThickness = new Thickness(1);
                HW11104C.CornerRadius = new System.Windows.CornerRadius(5);
                HW11104C.Background = brush;

            }

        }
        private void H11104_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11104C.Opacity = 0;
            HW11104D.FontSize = Math.Abs(ZH2 * ZH13 * ZH5 * ZH33 + 2);
        }
        private void H11104_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            HW11104C.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            HW11104C.Background = brush1;
            HW11104C.BorderThickness = new Thickness(1);
            HW11104C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }
        private void H11104_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            // The overlay is hidden before the Backspace is sent, so the button looks released
            // while SendWait blocks.
            HW11104C.Opacity = 0;
            HW11104C.Background = brush;
            HW11104C.BorderThickness = new Thickness(1);
            HW11104C.CornerRadius = new System.Windows.CornerRadius(5);
            // SymbolPage is -1 only while Backspace is sent and CopyCharBeforeCaret runs, and then returns to 0.
            System.Windows.Forms.SendKeys.SendWait("{BACKSPACE}");
            SymbolPage = -1;


            // Text3 takes the clipboard text after the Backspace has been processed and before
            // CopyCharBeforeCaret runs.
            Text3 = ClipboardHandler.GetTextFromClipboard();
            CopyCharBeforeCaret();
            // SymbolPage returns to 0 whatever it held before the press, so this button ends any
            // -1 or page state left by the other buttons.
            SymbolPage = 0;
            K0 = 2;
            ShiftState = 0;
        }
        private void H11105_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11105C.Opacity = 0.6;
      
            // Hover sizing uses ZH4 here, as on the other buttons.
            HW11105D.FontSize = Math.Abs(ZH2 * ZH13 * ZH4 * ZH33 + 2);
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
                brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                HW11105C.Background = brush1;
                HW11105C.BorderThickness = new Thickness(1);
                HW11105C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
                HW11105C.BorderThickness = new Thickness(1);
                HW11105C.CornerRadius = new System.Windows.CornerRadius(5);
                HW11105C.Background = brush;
                // Unlike the other buttons, hovering this one with no button held also resets K0,
                // ShiftState, the PK11401 opacities and ShiftKeyLit, and calls ShowKeyCaptions, on every entry.
                K0 = 2;
                ShiftState = 0;
                PK11401C.Opacity = 0;
                PK11401E.Opacity = 1;
                ShiftKeyLit = 0;
                ShowKeyCaptions();
            }
        }
        private void H11105_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11105C.Opacity = 0;
            HW11105D.FontSize = Math.Abs(ZH2 * ZH13 * ZH5 * ZH33 + 2);
        }
        private void H11105_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
     
            HW11105C.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            HW11105C.Background = brush1;
            HW11105C.BorderThickness = new Thickness(1);
            HW11105C.CornerRadius = new System.Windows.CornerRadius(5);
            // A press only records K0 = 1 and the pressed brush. All of this button's actions
            // happen on release.
            K0 = 1;
        }
        private void H11105_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            HW11105C.Opacity = 0;
            HW11105C.Background = brush;
            HW11105C.BorderThickness = new Thickness(1);
            HW11105C.CornerRadius = new System.Windows.CornerRadius(5);
            // close_action selects what this button does. "2" moves the panel back to
            // B_Left/B_Top, sets H19 to 10, starts blinkTimer and calls ToggleExpanded. "1" records control_AUTO=2
            // and only hides the panel, leaving the window alive. "0" ends the window. Any other
            // value does none of these, only the resets below.
            if (close_action == "2")
            {
                // CollapseState is zeroed and ATH96 is moved back to B_Left and B_Top before
                // ToggleExpanded runs, so the toggle starts from that spot.
                CollapseState = 0;
                ATH96.Left = B_Left;
                ATH96.Top = B_Top;
                // H19 is set to 10 before blinkTimer starts.
                H19 = 10;
                blinkTimer.Start();
                ToggleExpanded();
            }
            else if (close_action == "1")
            {

                str = System.Windows.Forms.Application.StartupPath + @"\AVF1.ini";
                if (System.IO.File.Exists(str))
                {
                    // control_AUTO=2 is stored only when AVF1.ini exists. The panel is hidden
                    // either way, and the window stays open.
                    WritePrivateProfileString("RALDAVIO_Windows", "control_AUTO", "2", str);
                }
                ATH96.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (close_action == "0")
            {

                // RecMdRelease is called with recResId while the window is still open, before
                // Close.
                CRecognize.RecMdRelease(recResId);
                Close();
            }
            // These resets run after every close_action branch, including after Close. This button
            // clears SC11405C, not the SC11305C that the H11124 release clears.
            K0 = 2;
            ShiftState = 0;
            SC11405C.Opacity = 0;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        private void H11106_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11106C.Opacity = 0.6;
                // Same hover sizing as the other buttons.
                HW11106D.FontSize = Math.Abs(ZH2 * ZH13 * ZH4 * ZH33 + 2);
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
                brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                HW11106C.Background = brush1;
                HW11106C.BorderThickness = new Thickness(1);
                HW11106C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
                HW11106C.BorderThickness = new Thickness(1);
                HW11106C.CornerRadius = new System.Windows.CornerRadius(5);
                HW11106C.Background = brush;

            }
        }
        private void H11106_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11106C.Opacity = 0;
            HW11106D.FontSize = Math.Abs(ZH2 * ZH13 * ZH5 * ZH33 + 2);
        }
        private void H11106_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            HW11106C.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            HW11106C.Background = brush1;
            HW11106C.BorderThickness = new Thickness(1);
            HW11106C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }
        private void H11106_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            HW11106C.Opacity = 0;
            HW11106C.Background = brush;
            HW11106C.BorderThickness = new Thickness(1);
            HW11106C.CornerRadius = new System.Windows.CornerRadius(5);
            // The Right arrow is sent and processed before Text3 reads the clipboard and
            // CopyCharBeforeCaret runs. Unlike the Backspace button, SymbolPage isn't set to -1
            // first; it is only set to 0 at the end.
            System.Windows.Forms.SendKeys.SendWait("{RIGHT}");

            Text3 = ClipboardHandler.GetTextFromClipboard();
            CopyCharBeforeCaret();
            SymbolPage = 0;
            K0 = 2;
            ShiftState = 0;
        }
        private void H11115_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11115C.Opacity = 0.6;
            // Hover sizing uses ZH4, as on the other buttons.
            HW11115D.FontSize = Math.Abs(ZH2 * ZH13 * ZH4 * ZH33 + 2);
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
                brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                HW11115C.Background = brush1;
                HW11115C.BorderThickness = new Thickness(1);
                HW11115C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
                HW11115C.BorderThickness = new Thickness(1);
                HW11115C.CornerRadius = new System.Windows.CornerRadius(5);
                HW11115C.Background = brush;

            }
        }
        private void H11115_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11115C.Opacity = 0;
            HW11115D.FontSize = Math.Abs(ZH2 * ZH13 * ZH5 * ZH33 + 2);
        }
        private void H11115_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            HW11115C.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            HW11115C.Background = brush1;
            HW11115C.BorderThickness = new Thickness(1);
            HW11115C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }
        private void H11115_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            HW11115C.Opacity = 0;
            HW11115C.Background = brush;
            HW11115C.BorderThickness = new Thickness(1);
            HW11115C.CornerRadius = new System.Windows.CornerRadius(5);
            // The same 0-to-1 step as the H11127 release, but this handler neither shows a symbol
            // page nor sends a key.
            if (SymbolPage == 0) SymbolPage = 1;
            HW11111HX.Visibility = System.Windows.Visibility.Hidden;
            K0 = 2;
            ShiftState = 0;
        }
        private void H11116_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // While PressMode is 1, hovering gives no feedback. The release handler moves PressMode from 1 to 2,
            // which turns hover feedback back on.
            if (PressMode != 1)
            {
                HW11116C.Opacity = 0.6;
                if (K0 == 1)
                {
                    System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
                    brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                    HW11116C.Background = brush1;
                    HW11116C.BorderThickness = new Thickness(1);
                    HW11116C.CornerRadius = new System.Windows.CornerRadius(5);
                }
                else if (K0 == 2)
                {
                    System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
                    HW11116C.BorderThickness = new Thickness(1);
                    HW11116C.CornerRadius = new System.Windows.CornerRadius(5);
                    HW11116C.Background = brush;

                }
            }
        }
        private void H11116_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Leave only hides the overlay. This button's label size is never changed by hover.
            HW11116C.Opacity = 0;
        }
        private void H11116_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // A press restyles the overlay even while PressMode is 1, so the pressed look shows
            // although hover gave none.
            HW11116C.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            HW11116C.Background = brush1;
            HW11116C.BorderThickness = new Thickness(1);
            HW11116C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }
        private void H11116_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            HW11116C.Opacity = 0;
            HW11116C.Background = brush;
            HW11116C.BorderThickness = new Thickness(1);
            HW11116C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 2;
            ShiftState = 0;
            // Only a PressMode of 1 becomes 2. Any other value stays as it is.
            if (PressMode == 1) PressMode = 2;
        }
        private void CH11117_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // This button and the H11117 one use an orchid-and-black overlay at Opacity 0.8
            // instead of the plain dark overlay at 0.6.
            CHW11117C.Opacity = 0.8;
            CHW11117D.FontSize = Math.Abs(ZH2 * ZH13 * ZH4 * ZH33 + 2);
            if (K0 == 1)
            {

                // For the pressed look, the black stop sits at 0.07 and the orchid stop at 1.2,
                // past the outer edge. Inside the shape the colour runs from black toward orchid
                // without fully reaching it.
                System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
                brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Orchid, 1.2));
                brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                CHW11117C.Background = brush1;
                CHW11117C.BorderThickness = new Thickness(1);
                CHW11117C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                // The idle look swaps the stops: orchid at the centre at 0.07, and black at 1.2
                // beyond the edge.
                System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
                brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Orchid, 0.07));
                CHW11117C.BorderThickness = new Thickness(1);
                CHW11117C.CornerRadius = new System.Windows.CornerRadius(5);
                CHW11117C.Background = brush;

            }
        }
        private void CH11117_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CHW11117C.Opacity = 0;
            CHW11117D.FontSize = Math.Abs(ZH2 * ZH13 * ZH5 * ZH33 + 2);
        }
        private void CH11117_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Unlike the dark buttons, a press here doesn't set Opacity, so the overlay keeps the
            // 0.8 set on enter.
            System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Orchid, 1.2));
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            CHW11117C.Background = brush1;
            CHW11117C.BorderThickness = new Thickness(1);
            CHW11117C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }
        private void CH11117_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The release leaves Opacity alone as well, so the orchid overlay stays visible until
            // MouseLeave sets it to 0.
            System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Orchid, 0.07));
            CHW11117C.BorderThickness = new Thickness(1);
            CHW11117C.CornerRadius = new System.Windows.CornerRadius(5);
            CHW11117C.Background = brush;
            // ShowNextAssociationPage runs after the idle brush is applied and before K0 returns
            // to 2.
            ShowNextAssociationPage();
            K0 = 2;
            ShiftState = 0;
        }


        private void H11117_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11117C.Opacity = 0.8;
            // Same label sizing as CH11117: ZH4 on enter, ZH5 on leave.
            HW11117D.FontSize = Math.Abs(ZH2 * ZH13 * ZH4 * ZH33 + 2);
            if (K0 == 1)
            {

                System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
                brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Orchid, 1.2));
                brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                HW11117C.Background = brush1;
                HW11117C.BorderThickness = new Thickness(1);
                HW11117C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                System.Windows.Media.RadialGradientBrush brush = new System.Windows.Media.RadialGradientBrush();
                brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                brush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Orchid, 0.07));
                HW11117C.BorderThickness = new Thickness(1);
                HW11117C.CornerRadius = new System.Windows.CornerRadius(5);
                HW11117C.Background = brush;

            }
        }
        private void H11117_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            HW11117C.Opacity = 0;
            HW11117D.FontSize = Math.Abs(ZH2 * ZH13 * ZH5 * ZH33 + 2);
        }
        private void H11117_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // As with CH11117, a press changes only the background and K0, not Opacity.
            System.Windows.Media.RadialGradientBrush brush1 = new System.Windows.Media.RadialGradientBrush();
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Orchid, 1.2));
            brush1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            HW11117C.Background = brush1;
            HW11117C.BorderThickness = new Thickness(1);
            HW11117C.CornerRadius = new System.Windows.CornerRadius(5);
            // K0 = 1 makes any button entered while the mouse is still held show its pressed look.
            K0 = 1;
        }
    }
}
