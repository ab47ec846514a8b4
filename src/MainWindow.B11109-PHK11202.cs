/*
 * Handles mouse input for a set of on-screen keys: the release of the Multiply key, the 9, 0,
 * minus, plus, Backspace and B11115 keys, and the setup of the B11201 and B11202 keys. Each key
 * follows the same cycle. MouseEnter shows the PK…C overlay, sets the label size from ZH4 and dims
 * the PK…E layer, and MouseLeave puts them back using ZH5. PreviewMouseLeftButtonDown paints the
 * pressed look and sets K0 to 1. PreviewMouseLeftButtonUp restores the resting look, sends the
 * key's character chosen by ShiftState, sets K0 to 2, clears shift and the PK11401 layers, then
 * calls ShowKeyCaptions. K0, ShiftState and ShiftKeyLit are fields shared by all these keys, so a
 * press on one key changes how another key looks when the pointer enters it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Management;
using System.Windows.Interop;
using System.Runtime.InteropServices;
using System.Windows.Automation.Text;
using System.Security.Cryptography;
using Microsoft.Win32;
using AVFH;
using System.Windows.Threading;
using System.Windows.Media.Animation;
namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        //B11109 KEY * Multiply

        private void B11109_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Stops are placed by offset, not by the order of the Add calls, so MintCream sits at
            // the centre and Black at 1.2 lies past the edge. At the edge (offset 1) the colour is
            // (1 − 0.07) / (1.2 − 0.07) ≈ 0.82 of the way from MintCream to Black. Every key's
            // release builds this same resting brush.
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            B.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));

            // Opacity 0 hides the overlay again after the pressed look from mouse down, so the
            // brush assigned just below stays unseen until a handler raises the opacity.
            PK11109C.Opacity = 0;
            PK11109C.BorderThickness = new Thickness(1);
            PK11109C.CornerRadius = new CornerRadius(5);
            PK11109C.Background = B;

            // ShiftState picks the character: 0 sends the unshifted one, 1 the shifted one. On this key
            // those are 8 and *. Any other value sends nothing, but the state is still reset
            // below.
            if(ShiftState==0)
            {
                SendText("8");
            }

            if(ShiftState==1)
            {
                SendText("*");
            }

            // K0 = 2 marks that no press is in progress. MouseEnter on each of these keys reads it
            // to choose between the pressed fill and the plain overlay.
            K0 = 2;
            // Clearing ShiftState makes the shifted character a one-shot choice. The next key sends its
            // plain character unless ShiftState is set to 1 again.
            ShiftState = 0;

            // These are the values each key's MouseLeave gives its own layers: overlay hidden, E
            // layer fully opaque. Here they put the PK11401 key back to rest, and ShiftKeyLit is
            // cleared to match.
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;

            // ShowKeyCaptions runs after the character has been sent and the state reset, so it always sees K0
            // = 2 and ShiftState = 0.
            ShowKeyCaptions();
        }

        //B11110 KEY 9 - inpust data 9

        private void B11110_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover look: overlay at 0.6 and E layer at 0.3, which MouseLeave returns to 0 and 1.
            // The label size is the product ZH2 × ZH3 × ZH4 here and ZH2 × ZH3 × ZH5 on leave.
            // Math.Abs turns a negative product positive before it reaches FontSize.
            PK11110C.Opacity = 0.6;
            PK11110D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11110E.Opacity = 0.3;

            // K0 is 1 between a press and its release on any of these keys. So moving onto this
            // key with the button still held shows the pressed fill, which is a brush with a
            // single stop and paints solid black.
            if(K0==1)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11110C.Background = B;
                PK11110C.BorderThickness = new Thickness(1);
                PK11110C.CornerRadius = new CornerRadius(5);
            }

            // After a release (K0 = 2) the overlay gets a gradient brush with no stops, which
            // paints transparent, so only its border remains visible. When K0 has any other value,
            // the background set earlier is left as it is.
            if (K0 == 2)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                PK11110C.BorderThickness = new Thickness(1);
                PK11110C.CornerRadius = new CornerRadius(5);
                PK11110C.Background = B;
            }       
        }

        private void B11110_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11110C.Opacity = 0;
            PK11110D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11110E.Opacity = 1;
        }

        private void B11110_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));

            // Opacity 0.6 matches the hover value, so a press shows the overlay even if MouseEnter
            // did not run first. No character is sent on press, only on release.
            PK11110C.Opacity = 0.6;
            PK11110C.Background = B;
            PK11110C.BorderThickness = new Thickness(1);
            PK11110C.CornerRadius = new CornerRadius(5);

            // Setting K0 here lets the MouseEnter of other keys show the pressed fill while this
            // press lasts.
            K0 = 1;
        }

        private void B11110_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            B.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));

            PK11110C.Opacity = 0;
            PK11110C.BorderThickness = new Thickness(1);
            PK11110C.CornerRadius = new CornerRadius(5);
            PK11110C.Background = B;

            // ShiftState 1 turns 9 into (. Both characters go through SendText.
            if (ShiftState == 0)
            {
                SendText("9");
            }

            if (ShiftState == 1)
            {
                SendText("(");
            }

            K0 = 2;
            ShiftState = 0;

            // The PK11401 layers and ShiftKeyLit are put back together with ShiftState after every key, so they
            // must be changed in step with it.
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;

            ShowKeyCaptions();
        }

        //B11111 KEY 0 - inpust data 0

        private void B11111_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11111C.Opacity = 0.6;
            PK11111D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11111E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11111C.Background = B;
                PK11111C.BorderThickness = new Thickness(1);
                PK11111C.CornerRadius = new CornerRadius(5);
            }

            if (K0 == 2)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                PK11111C.BorderThickness = new Thickness(1);
                PK11111C.CornerRadius = new CornerRadius(5);
                PK11111C.Background = B;
            }
        }

        private void B11111_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11111C.Opacity = 0;
            // MouseLeave does not check K0. Leaving during a press hides the overlay, but its
            // background still holds the black pressed brush until a later handler replaces it.
            PK11111D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11111E.Opacity = 1;
        }

        private void B11111_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));

            PK11111C.Opacity = 0.6;
            PK11111C.Background = B;
            PK11111C.BorderThickness = new Thickness(1);
            PK11111C.CornerRadius = new CornerRadius(5);

            // In this file K0 is only ever written as 1, on press, or 2, on release.
            K0 = 1;
        }

        private void B11111_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            B.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));

            PK11111C.Opacity = 0;
            PK11111C.BorderThickness = new Thickness(1);
            PK11111C.CornerRadius = new CornerRadius(5);
            PK11111C.Background = B;

            // The 0 key uses the same shift rule as 9: ShiftState 0 gives the digit, ShiftState 1
            // gives the bracket.
            if (ShiftState == 0)
            {
                SendText("0");
            }

            if (ShiftState == 1)
            {
                SendText(")");
            }

            K0 = 2;
            ShiftState = 0;

            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;

            ShowKeyCaptions();
        }

        //B11112 KEY - Minus

        private void B11112_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11112C.Opacity = 0.6;
            // The minus key hovers, presses and releases the same way as the digit keys, with the
            // same ZH factors for its label.
            PK11112D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11112E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11112C.Background = B;
                PK11112C.BorderThickness = new Thickness(1);
                PK11112C.CornerRadius = new CornerRadius(5);
            }

            if (K0 == 2)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                PK11112C.BorderThickness = new Thickness(1);
                PK11112C.CornerRadius = new CornerRadius(5);
                PK11112C.Background = B;
            }
        }

        private void B11112_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11112C.Opacity = 0;
            PK11112D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11112E.Opacity = 1;
        }

        private void B11112_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));

            PK11112C.Opacity = 0.6;
            PK11112C.Background = B;
            PK11112C.BorderThickness = new Thickness(1);
            PK11112C.CornerRadius = new CornerRadius(5);

            K0 = 1;
        }

        private void B11112_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            B.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));

            PK11112C.Opacity = 0;
            PK11112C.BorderThickness = new Thickness(1);
            PK11112C.CornerRadius = new CornerRadius(5);
            PK11112C.Background = B;

            if (ShiftState == 0)
            {
                SendText("-");
            }

            if (ShiftState == 1)
            {
                SendText("_");
            }

            // These resets come after the send. If SendText throws, they do not run, so ShiftState
            // stays at 1 and the next key is still shifted.
            K0 = 2;
            ShiftState = 0;

            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;

            ShowKeyCaptions();
        }

        //B11113 KEY + Plus

        private void B11113_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11113C.Opacity = 0.6;
            PK11113D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11113E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11113C.Background = B;
                PK11113C.BorderThickness = new Thickness(1);
                PK11113C.CornerRadius = new CornerRadius(5);
            }

            if (K0 == 2)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                PK11113C.BorderThickness = new Thickness(1);
                PK11113C.CornerRadius = new CornerRadius(5);
                PK11113C.Background = B;
            }
        }

        private void B11113_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11113C.Opacity = 0;
            PK11113D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11113E.Opacity = 1;
        }

        private void B11113_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));

            PK11113C.Opacity = 0.6;
            PK11113C.Background = B;
            PK11113C.BorderThickness = new Thickness(1);
            PK11113C.CornerRadius = new CornerRadius(5);

            K0 = 1;
        }

        private void B11113_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            B.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));

            PK11113C.Opacity = 0;
            PK11113C.BorderThickness = new Thickness(1);
            PK11113C.CornerRadius = new CornerRadius(5);
            PK11113C.Background = B;

            if (ShiftState == 0)
            {
                // Only the unshifted = uses SendText. The shifted plus sign takes the separate
                // SendKeys path described below.
                SendText("=");
            }

            if (ShiftState == 1)
            {
                // SendKeys reads a bare + as the Shift modifier, so the plus sign is wrapped in
                // braces to be typed as a literal character. This shifted case goes straight to
                // SendKeys and bypasses SendText.
                System.Windows.Forms.SendKeys.SendWait("{+}");
            }

            // This release ends exactly like the other keys, whichever of the two send paths was
            // taken above.
            K0 = 2;
            ShiftState = 0;

            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;

            ShowKeyCaptions();
        }

        //B11114 BACKSPACE

        private void B11114_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11114C.Opacity = 0.6;
            // The Backspace label has an extra ZH13 factor, both here and in MouseLeave, so it
            // scales differently from the single-character keys. The same ZH2 × ZH13 × ZH3 base is
            // used for the B11201 label.
            PK11114D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);
            PK11114E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11114C.Background = B;
                PK11114C.BorderThickness = new Thickness(1);
                PK11114C.CornerRadius = new CornerRadius(5);
            }

            if (K0 == 2)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                PK11114C.BorderThickness = new Thickness(1);
                PK11114C.CornerRadius = new CornerRadius(5);
                PK11114C.Background = B;
            }
        }

        private void B11114_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11114C.Opacity = 0;
            PK11114D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);
            PK11114E.Opacity = 1;
        }

        private void B11114_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));

            PK11114C.Opacity = 0.6;
            PK11114C.Background = B;
            PK11114C.BorderThickness = new Thickness(1);
            PK11114C.CornerRadius = new CornerRadius(5);

            K0 = 1;
        }

        private void B11114_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            B.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));

            PK11114C.Opacity = 0;
            PK11114C.BorderThickness = new Thickness(1);
            PK11114C.CornerRadius = new CornerRadius(5);
            PK11114C.Background = B;

            // SendKeys names special keys in braces, so {BACKSPACE} sends the key itself rather
            // than its letters.
            if (ShiftState == 0)
            {
                // Shift has no effect on Backspace: both branches send the same key, and ShiftState is
                // still cleared below.
                System.Windows.Forms.SendKeys.SendWait("{BACKSPACE}");
            }

            if (ShiftState == 1)
            {
                System.Windows.Forms.SendKeys.SendWait("{BACKSPACE}");
            }

            K0 = 2;
            ShiftState = 0;

            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;

            ShowKeyCaptions();
        }

        //B11115 MOVE HANDLE (Enter is B11313)

        private void B11115_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11115C.Opacity = 0.6;
            PK11115D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11115E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11115C.Background = B;
                PK11115C.BorderThickness = new Thickness(1);
                PK11115C.CornerRadius = new CornerRadius(5);
            }

            if (K0 == 2)
            {
                RadialGradientBrush B = new RadialGradientBrush();
                PK11115C.BorderThickness = new Thickness(1);
                PK11115C.CornerRadius = new CornerRadius(5);
                PK11115C.Background = B;
            }
        }

        private void B11115_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11115C.Opacity = 0;
            PK11115D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11115E.Opacity = 1;
        }

        private void B11115_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 0.07));

            PK11115C.Opacity = 0.6;
            PK11115C.Background = B;
            PK11115C.BorderThickness = new Thickness(1);
            PK11115C.CornerRadius = new CornerRadius(5);

            K0 = 1;
        }

        /// <summary>
        /// This release sends no keystroke. It restores the look, clears shift and the PK11401
        /// layers, and then advances PressMode.
        /// </summary>
        private void B11115_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush B = new RadialGradientBrush();
            B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            B.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));

            PK11115C.Opacity = 0;
            PK11115C.BorderThickness = new Thickness(1);
            PK11115C.CornerRadius = new CornerRadius(5);
            PK11115C.Background = B;

            // ShiftState is still cleared here, so a shift chosen before pressing this key is
            // dropped without being used.
            K0 = 2;
            ShiftState = 0;

            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;

            ShowKeyCaptions();

            // PressMode moves only from 1 to 2, and only after ShowKeyCaptions has run for this release. Other values
            // are left alone.
            if (PressMode == 1) PressMode = 2;
        }

        //B11201 WIN KEY MINIMIZE 

          private void PHK11201()
        {
            // Register with Minimize button

            if (H12 == 0)
            {
                // create: Canvas - B11201

                PK11201A.BorderThickness = new Thickness(1);
                PK11201A.CornerRadius = new CornerRadius(6);

                // This is a vertical gradient from the top edge to the bottom edge. At the bottom
                // the colour is (1 − 0.05) / (1.55 − 0.05) ≈ 0.63 of the way from WhiteSmoke to
                // Black, so the border never reaches full black inside the element.
                LinearGradientBrush B = new LinearGradientBrush();
                B.StartPoint = new Point(0.5, 0);
                B.EndPoint = new Point(0.5, 1);
                B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                B.GradientStops.Add(new GradientStop(Colors.Black, 1.55));

                PK11201A.BorderBrush = B;
                // This margin is set again after the block. That second assignment is the one that
                // holds on every call.
                PK11201A.Margin = new Thickness(ZH11 * ZH3);

                PK11201B.BorderBrush = Brushes.Indigo;
                PK11201B.BorderThickness = new Thickness(1);
                PK11201B.CornerRadius = new CornerRadius(4);

                // Stops are ordered by offset, so DimGray starts at 0.056. At the bottom edge the
                // colour is about (1 − 0.056) / (1.2 − 0.056) ≈ 0.83 of the way to Black.
                LinearGradientBrush P = new LinearGradientBrush();
                P.StartPoint = new Point(0.5, 0);
                P.EndPoint = new Point(0.5, 1);
                P.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                P.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));

                PK11201B.Background = P;
                PK11201B.Margin = new Thickness(1);

                PK11201D.Foreground = Brushes.Gainsboro;
                PK11201D.FontSize = Math.Abs(ZH2*ZH13*ZH3);
                PK11201D.Margin = new Thickness(ZH9 * ZH3);
                PK11201D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11201D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11201E.Foreground = Brushes.Khaki;
                PK11201E.FontSize = Math.Abs(ZH1*ZH3*ZH6);
                PK11201E.Margin = new Thickness(ZH10 * ZH3);
                PK11201E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11201E.VerticalContentAlignment = VerticalAlignment.Bottom;

                //B11201
                PK11201B.MouseEnter += new MouseEventHandler(B11201_MouseEnter);
                // Handlers are attached only to PK11201B. Each += adds another subscription, so
                // this block has to run once per key for a click to be handled once.
                PK11201B.MouseLeave += new MouseEventHandler(B11201_MouseLeave);
                PK11201B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11201_PreviewMouseLeftButtonDown);
                PK11201B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11201_PreviewMouseLeftButtonUp);

                // Canvas.SetLeft takes effect only when the element's parent is a Canvas. The four
                // layers get offsets 7, 8, 9 and 10, each one unit right of the one before.
                Canvas.SetLeft(PK11201A, 7);
                Canvas.SetLeft(PK11201C, 8);
                Canvas.SetLeft(PK11201D, 9);
                Canvas.SetLeft(PK11201E, 10);

                // With hit testing off, C, D and E take no mouse input, so the handlers attached
                // to PK11201B are the ones that respond.
                PK11201C.IsHitTestVisible = false;
                PK11201D.IsHitTestVisible = false;
                PK11201E.IsHitTestVisible = false;

                // The overlay starts hidden. Only the styling inside this block sets it.
                PK11201C.Opacity = 0;
            }

            // These lines are outside the H12 check and run on every call. Calling PHK11201 again
            // after the ZH values change resizes the key without restyling it or attaching the
            // handlers again.
            PK11201A.Margin = new Thickness(ZH11 * ZH3);

            PK11201D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            PK11201D.Margin = new Thickness(ZH9 * ZH3);

            PK11201E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11201E.Margin = new Thickness(ZH10 * ZH3);

            // end B11201 WIN KEY MINIMIZE
        }

          //B11202 WIN KEY MENU

          private void PHK11202()
          {
              // Register WIN button

              if (H12 == 0)
              {
                  // create: Canvas - B11202

                  PK11202A.BorderThickness = new Thickness(1);
                  PK11202A.CornerRadius = new CornerRadius(6);

                  // The border and background gradients are the same as in PHK11201, so at the
                  // bottom edge they reach the same ≈ 0.63 and ≈ 0.83 blends toward Black.
                  LinearGradientBrush B = new LinearGradientBrush();
                  B.StartPoint = new Point(0.5, 0);
                  B.EndPoint = new Point(0.5, 1);
                  B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                  B.GradientStops.Add(new GradientStop(Colors.Black, 1.55));

                  PK11202A.BorderBrush = B;
                  PK11202A.Margin = new Thickness(ZH11*ZH3);

                  PK11202B.BorderBrush = Brushes.Indigo;
                  PK11202B.BorderThickness = new Thickness(1);
                  PK11202B.CornerRadius = new CornerRadius(4);

                  LinearGradientBrush P = new LinearGradientBrush();
                  P.StartPoint = new Point(0.5, 0);
                  P.EndPoint = new Point(0.5, 1);
                  P.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                  P.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));

                  PK11202B.Background = P;
                  PK11202B.Margin = new Thickness(1);

                  // The label differs from PHK11201: white text and a size of ZH2 × ZH3 with no
                  // ZH13 factor, both here and in the rescale after the block.
                  PK11202D.Foreground = Brushes.White;
                  PK11202D.FontSize = Math.Abs(ZH2*ZH3);
                  PK11202D.Margin = new Thickness(ZH9 * ZH3);
                  PK11202D.HorizontalContentAlignment = HorizontalAlignment.Left;
                  PK11202D.VerticalContentAlignment = VerticalAlignment.Top;

                  PK11202E.Foreground = Brushes.Khaki;
                  PK11202E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                  PK11202E.Margin = new Thickness(ZH10 * ZH3);
                  PK11202E.HorizontalContentAlignment = HorizontalAlignment.Right;
                  PK11202E.VerticalContentAlignment = VerticalAlignment.Bottom;

                  //B11202
                  PK11202B.MouseEnter += new MouseEventHandler(B11202_MouseEnter);
                  PK11202B.MouseLeave += new MouseEventHandler(B11202_MouseLeave);
                  PK11202B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11202_PreviewMouseLeftButtonDown);
                  PK11202B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11202_PreviewMouseLeftButtonUp);

                  // This uses the same left offsets and the same rule about hit testing as the
                  // B11201 key. Only PK11202B receives mouse input.
                  Canvas.SetLeft(PK11202A, 7);
                  Canvas.SetLeft(PK11202C, 8);
                  Canvas.SetLeft(PK11202D, 9);
                  Canvas.SetLeft(PK11202E, 10);

                  PK11202C.IsHitTestVisible = false;
                  PK11202D.IsHitTestVisible = false;
                  PK11202E.IsHitTestVisible = false;

                  PK11202C.Opacity = 0;
              }

              // After the block only the D and E labels are recomputed. PK11202A keeps the margin
              // assigned on the pass where H12 was 0.
              PK11202D.FontSize = Math.Abs(ZH2 * ZH3);
              PK11202D.Margin = new Thickness(ZH9 * ZH3);

              PK11202E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
              PK11202E.Margin = new Thickness(ZH10 * ZH3);
          }

    // end B11202 WIN KEY MENU

    }
}
