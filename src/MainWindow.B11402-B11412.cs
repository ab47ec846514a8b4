/*
 * Mouse handlers for a row of on-screen keyboard keys, numbered 11402 to 11412, that send letters
 * and punctuation as keystrokes. Each key owns a Border overlay (the C element), a D element whose
 * font size changes and an E element whose opacity changes. Hovering shows the overlay at 0.6,
 * enlarges D and dims E. Leaving reverses those three. Pressing gives the overlay a dark fill.
 * Releasing restores the overlay and sends the character chosen from ShiftState and CapsState. The
 * handlers share the field K0: each press sets it to 1, each release sets it to 2, and every
 * MouseEnter reads it to pick the overlay fill. Every release ends in a fixed order: clear
 * ShiftState, switch off the 11401 overlay, zero ShiftKeyLit, then call ShowKeyCaptions.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO.Ports;

namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        #region  3~17号按键，鼠标交互事件
        /// <summary>
        /// Release handler for the z key. It resets the highlight, types z or Z for the current
        /// case state, then clears the one-shot Shift state. Unlike the other keys, it calls
        /// SendKeys directly instead of SendText.
        /// </summary>
        private void B11402_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            // The release fill is a radial gradient from MintCream at offset 0.07 to Black at 1.2.
            // Because the outer stop lies past the brush edge at 1.0, the rim never reaches full
            // black. At 1.0 the colour is (1.0 − 0.07) / (1.2 − 0.07) ≈ 0.82 of the way from
            // MintCream to Black.
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            backgroundb.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
             
            // 标签恢复
            PK11402C.Opacity = 0;
            PK11402C.BorderThickness = new Thickness(1.0);
            PK11402C.CornerRadius = new CornerRadius(5.0);
            // The fill is assigned while Opacity is 0, so none of it shows yet. It becomes visible
            // only if the overlay's opacity is raised later without its background being replaced.
            PK11402C.Background = backgroundb;

            // Lowercase when ShiftState and CapsState agree, uppercase when they differ. Each flag inverts the
            // case and the two cancel out, so 1 and 1 type lowercase. If either holds a value
            // other than 0 or 1, neither branch matches and nothing is typed.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1)
            {
                // SendWait returns only after the receiving application has processed the
                // keystroke. So the ShiftState reset below follows a handled character, not just a
                // queued one.
                System.Windows.Forms.SendKeys.SendWait("z");
            }
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1)
            {
                System.Windows.Forms.SendKeys.SendWait("Z");
            }
            // Each release writes 2 here. Any MouseEnter that then sees K0 == 2 gives its overlay
            // the empty fill instead of the dark press fill.
            K0 = 2;
            // ShiftState is cleared only after the character has gone out; clearing it first would type
            // this key unshifted. Shift therefore lasts one keystroke, while CapsState is left untouched.
            ShiftState = 0;

            // 按键释放后，SHIFT复位，移位按键亮度恢复
            PK11401C.Opacity = 0;
            // The 11401 elements get the same values a MouseLeave handler uses for its own key:
            // overlay C hidden and E back at opacity 1. This runs on every release here, whether
            // or not the Shift indicator was lit.
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            // ShowKeyCaptions runs last, after ShiftState and ShiftKeyLit are both 0, so anything
            // it reads from them is already the cleared state. Moving it above either assignment
            // would let it see the old values.
            ShowKeyCaptions();
        }
        //--------------------------------------------------
        // 3、鼠标悬浮，显示键盘信号
        private void B11403_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 显示
            PK11403C.Opacity = 0.6;
            // The hover size is ZH2 × ZH3 × ZH4, and MouseLeave uses ZH5 in place of ZH4, so the
            // two sizes differ only by the ratio ZH4 : ZH5. Math.Abs keeps the result non-negative
            // when an odd number of factors are negative. For example, factors 2, 3 and −4 give
            // −24, which is applied as 24.
            PK11403D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11403E.Opacity = 0.3;

            // K0 chooses the fill. A value of 1, left by a press handler, gives the dark press
            // fill, so dragging onto this key with the button still down shows it pressed. A value
            // of 2 gives an empty fill. Any other value keeps whatever background the overlay
            // already had, though opacity and size above still change.
            if (K0 == 1)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                // A gradient with a single stop paints one solid colour, here black. At the
                // overlay's Opacity of 0.6 it shows as a dark tint over the key.
                backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11403C.Background = backgroundb;
                PK11403C.BorderThickness = new Thickness(1.0);
                PK11403C.CornerRadius = new CornerRadius(5.0);

            }
            else if (K0 == 2)
            {
                // A RadialGradientBrush with no gradient stops paints nothing. After a release,
                // the hover overlay therefore shows no fill, only its border.
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                PK11403C.BorderThickness = new Thickness(1.0);
                PK11403C.CornerRadius = new CornerRadius(5.0);
                PK11403C.Background = backgroundb;
            }

        }
        /// <summary>
        /// Leaving hides the overlay and restores D's size and E's opacity, but does not touch K0
        /// or the overlay's fill. If the button is still held, K0 stays 1 for whichever key is
        /// entered next.
        /// </summary>
        private void B11403_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 隐藏
            PK11403C.Opacity = 0;
            PK11403D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11403E.Opacity = 1;
        }


        //----------------------------------------------------
        // 4、鼠标长按，显示键盘信号
        private void B11403_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The same single-stop black fill as the K0 == 1 branch of MouseEnter. A key looks the
            // same whether the press started on it or was dragged onto it.
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11403C.Opacity = 0.6;
            PK11403C.Background = backgroundb;
            PK11403C.BorderThickness = new Thickness(1.0);
            PK11403C.CornerRadius = new CornerRadius(5.0);
            // Set after the visuals. It stays 1 for all the MouseEnter handlers here until a
            // release handler writes 2.
            K0 = 1;
        }
        /// <summary>
        /// Release handler for x/X. It follows the same order as the z key: reset the look, type
        /// through SendText, then clear ShiftState and the Shift indicator.
        /// </summary>
        private void B11403_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            backgroundb.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07)); 

            PK11403C.Opacity = 0;
            PK11403C.BorderThickness = new Thickness(1.0);
            PK11403C.CornerRadius = new CornerRadius(5.0);
            PK11403C.Background = backgroundb;

            // Same case rule as the z key: lowercase when ShiftState equals CapsState, uppercase when they
            // differ.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1)
            {
                // For flag values 0 and 1 the two conditions are exact complements, so exactly one
                // call runs. For example, ShiftState 0 with CapsState 1 fails the first test and
                // passes the second, sending "X".
                SendText("x");
            }
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1)
            {
                SendText("X");
            }
            // This is reached even when neither character was sent. An out-of-range ShiftState
            // such as 2 types nothing, yet is still reset to 0 just below.
            K0 = 2;
            // Cleared after SendText so that Shift still applies to the character just typed.
            ShiftState = 0;
  
            // The 11401 overlay is turned off and its E element restored regardless of this key's
            // own state. Every letter and punctuation release here does the same.
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        //--------------------------------------------------
        // 3、鼠标悬浮，显示键盘信号
        private void B11404_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 显示
            PK11404C.Opacity = 0.6;
            PK11404D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11404E.Opacity = 0.3;

            // The K0 test runs after the opacity and size changes. Those changes happen on every
            // entry, even when K0 holds neither 1 nor 2.
            if (K0 == 1)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11404C.Background = backgroundb;
                PK11404C.BorderThickness = new Thickness(1.0);
                PK11404C.CornerRadius = new CornerRadius(5.0);

            }
            else if (K0 == 2)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                PK11404C.BorderThickness = new Thickness(1.0);
                PK11404C.CornerRadius = new CornerRadius(5.0);
                PK11404C.Background = backgroundb;
            }

        }
        /// <summary>
        /// Like every leave handler here, this leaves K0 and the C background as they are. The next
        /// MouseEnter decides the fill.
        /// </summary>
        private void B11404_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 隐藏
            PK11404C.Opacity = 0;
            PK11404D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11404E.Opacity = 1;
        }


        //----------------------------------------------------
        // 4、鼠标长按，显示键盘信号
        private void B11404_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Press for key 11404: the dark fill shows at 0.6 opacity, then K0 becomes 1.
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11404C.Opacity = 0.6;
            PK11404C.Background = backgroundb;
            PK11404C.BorderThickness = new Thickness(1.0);
            PK11404C.CornerRadius = new CornerRadius(5.0);
            K0 = 1;
        }
        private void B11404_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            backgroundb.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
             

            PK11404C.Opacity = 0;
            PK11404C.BorderThickness = new Thickness(1.0);
            PK11404C.CornerRadius = new CornerRadius(5.0);
            PK11404C.Background = backgroundb;

            // Worked case: CapsState 1 and ShiftState 1 satisfy the first test, so a lowercase "c"
            // is sent. With CapsState 0, the same ShiftState sends "C".
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1)
            {
                SendText("c");
            }
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1)
            {
                SendText("C");
            }
            K0 = 2;
            // Cleared after SendText. The next key sees ShiftState 0 unless Shift is set again in
            // between.
            ShiftState = 0;

            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        //--------------------------------------------------
        // 3、鼠标悬浮，显示键盘信号
        private void B11405_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 显示
            PK11405C.Opacity = 0.6;
            // Entering enlarges D to ZH2 × ZH3 × ZH4, and the matching MouseLeave sets ZH2 × ZH3 ×
            // ZH5. An enter followed by a leave returns D to the leave size whatever it was
            // before.
            PK11405D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11405E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11405C.Background = backgroundb;
                PK11405C.BorderThickness = new Thickness(1.0);
                PK11405C.CornerRadius = new CornerRadius(5.0);

            }
            else if (K0 == 2)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                PK11405C.BorderThickness = new Thickness(1.0);
                PK11405C.CornerRadius = new CornerRadius(5.0);
                PK11405C.Background = backgroundb;
            }

        }
        private void B11405_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 隐藏
            PK11405C.Opacity = 0;
            PK11405D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11405E.Opacity = 1;
        }


        //----------------------------------------------------
        // 4、鼠标长按，显示键盘信号
        private void B11405_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11405C.Opacity = 0.6;
            PK11405C.Background = backgroundb;
            PK11405C.BorderThickness = new Thickness(1.0);
            PK11405C.CornerRadius = new CornerRadius(5.0);
            // K0 = 1 comes last. If the pointer slides to another key before release, that key's
            // MouseEnter shows the dark fill.
            K0 = 1;
        }
        /// <summary>
        /// Release handler for v/V. The steps are ordered as for the x key, with ShiftState cleared after
        /// SendText.
        /// </summary>
        private void B11405_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            backgroundb.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
             

            PK11405C.Opacity = 0;
            PK11405C.BorderThickness = new Thickness(1.0);
            PK11405C.CornerRadius = new CornerRadius(5.0);
            PK11405C.Background = backgroundb;

            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1)
            {
                // ShiftState 0 with CapsState 0 passes the first test and sends "v". Both flags at
                // 1 also send "v", because the two flags cancel.
                SendText("v");
            }
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1)
            {
                SendText("V");
            }
            // Written without checking K0 first. A release here sets 2 even when the press began
            // on a different key.
            K0 = 2;
            ShiftState = 0;

            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        //--------------------------------------------------
        // 3、鼠标悬浮，显示键盘信号
        private void B11406_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 显示
            PK11406C.Opacity = 0.6;
            PK11406D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11406E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11406C.Background = backgroundb;
                PK11406C.BorderThickness = new Thickness(1.0);
                PK11406C.CornerRadius = new CornerRadius(5.0);

            }
            else if (K0 == 2)
            {
                // A new empty brush is created on each entry and is not shared with other keys.
                // Replacing one key's fill never alters another's.
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                PK11406C.BorderThickness = new Thickness(1.0);
                PK11406C.CornerRadius = new CornerRadius(5.0);
                PK11406C.Background = backgroundb;
            }

        }
        private void B11406_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 隐藏
            PK11406C.Opacity = 0;
            PK11406D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11406E.Opacity = 1;
        }


        //----------------------------------------------------
        // 4、鼠标长按，显示键盘信号
        private void B11406_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11406C.Opacity = 0.6;
            PK11406C.Background = backgroundb;
            PK11406C.BorderThickness = new Thickness(1.0);
            PK11406C.CornerRadius = new CornerRadius(5.0);
            // Press for key 11406, the same sequence as the other press handlers: dark fill,
            // opacity 0.6, K0 = 1.
            K0 = 1;
        }
        private void B11406_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            backgroundb.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
             

            PK11406C.Opacity = 0;
            PK11406C.BorderThickness = new Thickness(1.0);
            PK11406C.CornerRadius = new CornerRadius(5.0);
            PK11406C.Background = backgroundb;

            // ShiftState 1 with CapsState 0 fails the first test and passes the second, so "B" is
            // sent.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1)
            {
                SendText("b");
            }
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1)
            {
                SendText("B");
            }
            K0 = 2;
            // This is followed by the shared Shift-indicator reset and the ShowKeyCaptions call,
            // in the same order as for every letter key.
            ShiftState = 0;

            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        //--------------------------------------------------
        // 3、鼠标悬浮，显示键盘信号
        private void B11407_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 显示
            PK11407C.Opacity = 0.6;
            PK11407D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11407E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11407C.Background = backgroundb;
                PK11407C.BorderThickness = new Thickness(1.0);
                PK11407C.CornerRadius = new CornerRadius(5.0);

            }
            else if (K0 == 2)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                PK11407C.BorderThickness = new Thickness(1.0);
                PK11407C.CornerRadius = new CornerRadius(5.0);
                PK11407C.Background = backgroundb;
            }

        }
        /// <summary>
        /// Restores D to the ZH5-based size and E to opacity 1. Overlay C is hidden, but its fill
        /// stays in place until the next entry or press.
        /// </summary>
        private void B11407_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 隐藏
            PK11407C.Opacity = 0;
            PK11407D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11407E.Opacity = 1;
        }


        //----------------------------------------------------
        // 4、鼠标长按，显示键盘信号
        private void B11407_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11407C.Opacity = 0.6;
            PK11407C.Background = backgroundb;
            PK11407C.BorderThickness = new Thickness(1.0);
            PK11407C.CornerRadius = new CornerRadius(5.0);
            // K0 = 1 is shared across all keys here, not kept per key.
            K0 = 1;
        }
        private void B11407_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            backgroundb.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
             

            PK11407C.Opacity = 0;
            PK11407C.BorderThickness = new Thickness(1.0);
            PK11407C.CornerRadius = new CornerRadius(5.0);
            PK11407C.Background = backgroundb;

            // If either flag lies outside 0 and 1, for example CapsState 2, neither test matches
            // and no "n" or "N" goes out. The lines after still reset K0, ShiftState and the 11401
            // indicator.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1)
            {
                SendText("n");
            }
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1)
            {
                SendText("N");
            }
            K0 = 2;
            ShiftState = 0;

            // The 11401 indicator reset runs after ShiftState is cleared, keeping the displayed
            // Shift state in step with the field.
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        //--------------------------------------------------
        // 3、鼠标悬浮，显示键盘信号
        private void B11408_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 显示
            PK11408C.Opacity = 0.6;
            // Same sizing as keys 11403–11411: ZH2 × ZH3 × ZH4 on entry.
            PK11408D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11408E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11408C.Background = backgroundb;
                PK11408C.BorderThickness = new Thickness(1.0);
                PK11408C.CornerRadius = new CornerRadius(5.0);

            }
            else if (K0 == 2)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                PK11408C.BorderThickness = new Thickness(1.0);
                PK11408C.CornerRadius = new CornerRadius(5.0);
                PK11408C.Background = backgroundb;
            }

        }
        private void B11408_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 隐藏
            PK11408C.Opacity = 0;
            PK11408D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11408E.Opacity = 1;
        }


        //----------------------------------------------------
        // 4、鼠标长按，显示键盘信号
        private void B11408_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11408C.Opacity = 0.6;
            PK11408C.Background = backgroundb;
            PK11408C.BorderThickness = new Thickness(1.0);
            PK11408C.CornerRadius = new CornerRadius(5.0);
            // Press handler for key 11408, whose release sends "m" or "M".
            K0 = 1;
        }
        private void B11408_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            backgroundb.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
             

            PK11408C.Opacity = 0;
            PK11408C.BorderThickness = new Thickness(1.0);
            PK11408C.CornerRadius = new CornerRadius(5.0);
            PK11408C.Background = backgroundb;

            // CapsState 1 with ShiftState 0 sends "M". Adding ShiftState 1 turns it back to "m".
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1)
            {
                SendText("m");
            }
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1)
            {
                SendText("M");
            }
            // Each release performs the same pair of resets: K0 to 2, then ShiftState to 0.
            K0 = 2;
            ShiftState = 0;

            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        //--------------------------------------------------
        // 3、鼠标悬浮，显示键盘信号
        private void B11409_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 显示
            PK11409C.Opacity = 0.6;
            PK11409D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11409E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11409C.Background = backgroundb;
                PK11409C.BorderThickness = new Thickness(1.0);
                PK11409C.CornerRadius = new CornerRadius(5.0);

            }
            else if (K0 == 2)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                PK11409C.BorderThickness = new Thickness(1.0);
                PK11409C.CornerRadius = new CornerRadius(5.0);
                PK11409C.Background = backgroundb;
            }

        }
        private void B11409_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 隐藏
            PK11409C.Opacity = 0;
            PK11409D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11409E.Opacity = 1;
        }


        //----------------------------------------------------
        // 4、鼠标长按，显示键盘信号
        private void B11409_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11409C.Opacity = 0.6;
            PK11409C.Background = backgroundb;
            PK11409C.BorderThickness = new Thickness(1.0);
            PK11409C.CornerRadius = new CornerRadius(5.0);
            // Press for the comma key. Its visuals match the letter keys; only the release logic
            // differs.
            K0 = 1;
        }
        /// <summary>
        /// Release handler for the comma key. The character still goes out before ShiftState is cleared.
        /// </summary>
        private void B11409_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            backgroundb.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
             

            PK11409C.Opacity = 0;
            PK11409C.BorderThickness = new Thickness(1.0);
            PK11409C.CornerRadius = new CornerRadius(5.0);
            PK11409C.Background = backgroundb;

            // Punctuation checks only ShiftState, so CapsState has no effect here: "," when ShiftState is 0, "<" when it
            // is 1. Any other ShiftState value types nothing.
            if (ShiftState == 0)
            {
                // With CapsState 1 and ShiftState 0, this still sends ",", whereas a letter key in
                // the same state sends its capital.
                SendText(",");
            }
            // The two tests cover ShiftState 0 and 1 separately. For those values exactly one
            // character is sent.
            if (ShiftState == 1)
            {
                SendText("<");
            }
            K0 = 2;
            // Shift is consumed by punctuation just as by letters. After "<", the next key types
            // unshifted.
            ShiftState = 0;
  
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        //--------------------------------------------------
        // 3、鼠标悬浮，显示键盘信号
        private void B11410_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 显示
            PK11410C.Opacity = 0.6;
            PK11410D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11410E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11410C.Background = backgroundb;
                PK11410C.BorderThickness = new Thickness(1.0);
                PK11410C.CornerRadius = new CornerRadius(5.0);

            }
            else if (K0 == 2)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                PK11410C.BorderThickness = new Thickness(1.0);
                PK11410C.CornerRadius = new CornerRadius(5.0);
                PK11410C.Background = backgroundb;
            }

        }
        private void B11410_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 隐藏
            PK11410C.Opacity = 0;
            PK11410D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11410E.Opacity = 1;
        }


        //----------------------------------------------------
        // 4、鼠标长按，显示键盘信号
        private void B11410_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11410C.Opacity = 0.6;
            PK11410C.Background = backgroundb;
            PK11410C.BorderThickness = new Thickness(1.0);
            PK11410C.CornerRadius = new CornerRadius(5.0);
            // Press for the period key, identical to the other press handlers apart from the
            // element names.
            K0 = 1;
        }
        private void B11410_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            backgroundb.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
             

            PK11410C.Opacity = 0;
            PK11410C.BorderThickness = new Thickness(1.0);
            PK11410C.CornerRadius = new CornerRadius(5.0);
            PK11410C.Background = backgroundb;

            // Only ShiftState selects the character: "." when 0, ">" when 1, nothing for other values. CapsState
            // is ignored.
            if (ShiftState == 0)
            {
                SendText(".");
            }
            if (ShiftState == 1)
            {
                SendText(">");
            }
            // Reset exactly as for letters. A shifted ">" uses up the Shift just as a capital
            // letter would.
            K0 = 2;
            ShiftState = 0;
  
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            // Called after ShiftState and ShiftKeyLit are cleared, as on every other release.
            ShowKeyCaptions();
        }
        //--------------------------------------------------
        // 3、鼠标悬浮，显示键盘信号
        private void B11411_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 显示
            PK11411C.Opacity = 0.6;
            PK11411D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11411E.Opacity = 0.3;

            if (K0 == 1)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11411C.Background = backgroundb;
                PK11411C.BorderThickness = new Thickness(1.0);
                PK11411C.CornerRadius = new CornerRadius(5.0);

            }
            else if (K0 == 2)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                PK11411C.BorderThickness = new Thickness(1.0);
                PK11411C.CornerRadius = new CornerRadius(5.0);
                PK11411C.Background = backgroundb;
            }

        }
        private void B11411_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 隐藏
            PK11411C.Opacity = 0;
            PK11411D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11411E.Opacity = 1;
        }


        //----------------------------------------------------
        // 4、鼠标长按，显示键盘信号
        private void B11411_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11411C.Opacity = 0.6;
            PK11411C.Background = backgroundb;
            PK11411C.BorderThickness = new Thickness(1.0);
            PK11411C.CornerRadius = new CornerRadius(5.0);
            // Press for the slash key. K0 = 1 also affects the next MouseEnter on any other key
            // here.
            K0 = 1;
        }
        private void B11411_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        { 
            RadialGradientBrush backgroundb = new RadialGradientBrush();
            backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            backgroundb.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
             

            PK11411C.Opacity = 0;
            PK11411C.BorderThickness = new Thickness(1.0);
            PK11411C.CornerRadius = new CornerRadius(5.0);
            PK11411C.Background = backgroundb;

            // Only ShiftState selects the character: "/" when 0, "?" when 1, nothing for other values. CapsState
            // is ignored.
            if (ShiftState == 0)
            {
                SendText("/");
            }
            if (ShiftState == 1)
            {
                SendText("?");
            }
            K0 = 2;
            // The Shift state is cleared here too. After "?", the following key types unshifted.
            ShiftState = 0;
  
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            // This is the final step of the last release handler here, in the same order as all
            // the others.
            ShowKeyCaptions();
        }

        //--------------------------------------------------
        // 3、鼠标悬浮，显示键盘信号
        private void B11412_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 显示
            PK11412C.Opacity = 0.6;
            // This key adds the factor ZH13 to the hover size. Its D element therefore scales
            // differently from keys 11403–11411, while the hover-to-leave ratio is still ZH4 :
            // ZH5.
            PK11412D.FontSize = Math.Abs(ZH2 *  ZH13 * ZH3 * ZH4);
            PK11412E.Opacity = 0.3;

            // The fill is chosen by K0 in the same way as for the other keys: 1 gives the dark
            // fill and 2 gives the empty brush.
            if (K0 == 1)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                backgroundb.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11412C.Background = backgroundb;
                PK11412C.BorderThickness = new Thickness(1.0);
                PK11412C.CornerRadius = new CornerRadius(5.0);

            }
            else if (K0 == 2)
            {
                RadialGradientBrush backgroundb = new RadialGradientBrush();
                PK11412C.BorderThickness = new Thickness(1.0);
                PK11412C.CornerRadius = new CornerRadius(5.0);
                PK11412C.Background = backgroundb;
            }

        }
        private void B11412_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // 隐藏
            PK11412C.Opacity = 0;
            // ZH13 is included here too. Leaving sets D to ZH2 × ZH13 × ZH3 × ZH5, the entry size
            // with ZH5 in place of ZH4.
            PK11412D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);
            PK11412E.Opacity = 1;
        }
        #endregion


    }
}
