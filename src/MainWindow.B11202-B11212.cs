/*
 * Draws hover and press feedback for a row of on-screen keys, and types a letter when a key is
 * released: q through p for keys 11202 to 11211, while key 11212 gets the same hover look. For
 * each key, MouseEnter raises overlay C to 0.6, dims E to 0.3 and sets the font size of D from
 * ZH4. MouseLeave restores them using ZH5. A left button press paints a black pressed overlay and
 * sets K0 to 1, and a release sends the letter through SendText and sets K0 to 2. K0 is one field
 * shared by all keys, so a press or release on one key decides which brush the next key entered
 * gets. Each release also clears ShiftState and ShiftKeyLit, resets key 11401's look and calls
 * ShowKeyCaptions.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Shapes;
using System.Drawing;

using Rectangle = System.Drawing.Rectangle;
using System.Media;
using ColorPalette = System.Drawing.Color;
using System.Windows.Controls.Primitives;


namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Release of key 11202: restyles and hides its overlay, types q or Q, then ends the
        /// one-shot shift. As a Preview handler it belongs to a tunnelling routed event, so it runs
        /// before handlers on any element inside the key see the release.
        /// </summary>
        private void B11202_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The release brush puts MintCream at offset 0.07, near the centre, and Black at 1.2,
            // past the brush edge at 1.0. The rim therefore shows a colour about 82% of the way to
            // black rather than pure black: (1.0 − 0.07) / (1.2 − 0.07) ≈ 0.82. Stops are placed
            // by their offsets, not by the order they are added.
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            kh.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            // Opacity 0 hides the overlay right after release even though the pointer is still
            // over the key. The brush assigned below stays on PK11202C but shows only once
            // something raises the opacity again.
            PK11202C.Opacity = 0;
            PK11202C.BorderThickness = new System.Windows.Thickness(1);
            PK11202C.CornerRadius = new System.Windows.CornerRadius(5);
            PK11202C.Background = kh;
            // Lower case when ShiftState and CapsState are equal, upper case when exactly one of them is 1, so
            // each flag undoes the other. With CapsState = 1 and ShiftState = 1, for example, the key types "q".
            // Values other than 0 and 1 match neither test, and then nothing is typed.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1) SendText("q");
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1) SendText("Q");
            // K0 = 2 records that the last left button event was a release. Every key's MouseEnter
            // reads it, so the next key entered gets the empty brush instead of the pressed one.
            K0 = 2;
            // ShiftState is cleared only after SendText has run, so it still counts for this letter and then
            // lasts for one key only. CapsState is left as it is.
            ShiftState = 0;
            // These are the same idle opacities MouseLeave uses, so key 11401 goes back to its
            // idle look in step with ShiftState being cleared.
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;

            // ShiftKeyLit is cleared before ShowKeyCaptions() is called, so ShowKeyCaptions runs with ShiftKeyLit already at 0.
            ShiftKeyLit = 0;
            // ShowKeyCaptions runs last, when ShiftState and ShiftKeyLit are both 0 and CapsState
            // is unchanged.
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover look for key 11203: overlay C at 0.6, E dimmed to 0.3 and D sized to |ZH2 × ZH3 ×
        /// ZH4|. MouseLeave undoes all three, with ZH5 in place of ZH4.
        /// </summary>
        private void B11203_MouseEnter(object sender, MouseEventArgs e)
        {
            // Math.Abs keeps the size positive when an odd number of the ZH factors are negative.
            // For example, ZH2 = 2, ZH3 = −3 and ZH4 = 4 give 24, not −24.
            PK11203C.Opacity = 0.6; PK11203D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11203E.Opacity = 0.3;
            // K0 == 1 means the last value written by a key handler came from a button press. This
            // key then takes the same black brush as its own press handler gives it. If K0 holds
            // any value other than 1 or 2, neither branch runs and the background keeps whatever
            // brush it had.
            if (K0 == 1)
            {
                var kh = new RadialGradientBrush();
                // A gradient with a single stop paints that one colour over its whole area, so the
                // offset 0.07 has no visible effect. The overlay is flat black, seen through the
                // 0.6 opacity set above.
                kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11203C.Background = kh;
                PK11203C.BorderThickness = new System.Windows.Thickness(1);
                PK11203C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                // After a release (K0 == 2) the background becomes a radial brush with no gradient
                // stops, so it paints no colour. The overlay then adds only its border, with
                // thickness 1 and radius 5.
                var kh = new RadialGradientBrush();
                PK11203C.BorderThickness = new System.Windows.Thickness(1);
                PK11203C.CornerRadius = new System.Windows.CornerRadius(5);
                PK11203C.Background = kh;
            }
        }

        /// <summary>
        /// MouseLeave touches neither K0 nor the background. A brush set while hovering stays on
        /// PK11203C, hidden by opacity 0, until the next MouseEnter, press or release replaces it.
        /// </summary>
        private void B11203_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11203C.Opacity = 0; PK11203D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11203E.Opacity = 1;
        }

        /// <summary>
        /// Paints the pressed look at once, without waiting for MouseEnter, and sends no text.
        /// Typing happens only in the release handler.
        /// </summary>
        private void B11203_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11203C.Opacity = 0.6;
            PK11203C.Background = kh;
            PK11203C.BorderThickness = new System.Windows.Thickness(1);
            PK11203C.CornerRadius = new System.Windows.CornerRadius(5);
            // From here until a release handler runs, any key the pointer enters shows this same
            // pressed brush.
            K0 = 1;
        }

        /// <summary>
        /// Release of key 11203 types w or W. The visual reset comes first, then the letter, then
        /// the shift bookkeeping. ShiftState has to keep its value until the case has been chosen.
        /// </summary>
        private void B11203_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            // A fresh brush is built on every release and assigned to Background, replacing the
            // one from the press or hover.
            kh.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            kh.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11203C.Opacity = 0;
            PK11203C.BorderThickness = new System.Windows.Thickness(1);
            PK11203C.CornerRadius = new System.Windows.CornerRadius(5);
            PK11203C.Background = kh;
            // Same case rule as the q key: "w" when ShiftState equals CapsState, "W" when they differ.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1) SendText("w");
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1) SendText("W");
            // K0 becomes 2 even when neither case test matched and nothing was typed, for example
            // with CapsState = 2.
            K0 = 2;
            // Cleared after SendText so the flag applies to this letter only.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;

            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11204, built like key 11203's. Both branches set the same border thickness
        /// 1 and corner radius 5, so only the fill differs between a key entered during a press and
        /// one entered after a release.
        /// </summary>
        private void B11204_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11204C.Opacity = 0.6; PK11204D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11204E.Opacity = 0.3;
            if (K0 == 1)
            {
                var kh = new RadialGradientBrush();
                kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11204C.Background = kh;
                PK11204C.BorderThickness = new System.Windows.Thickness(1);
                PK11204C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var kh = new RadialGradientBrush();
                PK11204C.BorderThickness = new System.Windows.Thickness(1);
                PK11204C.CornerRadius = new System.Windows.CornerRadius(5);
                PK11204C.Background = kh;
            }
        }

        /// <summary>
        /// Leaving sets D back to |ZH2 × ZH3 × ZH5|. With ZH2 = 1, ZH3 = 2 and ZH5 = −7, for
        /// example, the idle size is 14.
        /// </summary>
        private void B11204_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11204C.Opacity = 0;
            PK11204D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11204E.Opacity = 1;
        }

        /// <summary>
        /// Brush, opacity 0.6, border 1 and radius 5 match the K0 == 1 branch of MouseEnter. A key
        /// entered with K0 at 1 therefore looks the same as a key pressed directly.
        /// </summary>
        private void B11204_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11204C.Opacity = 0.6;
            PK11204C.Background = kh;
            PK11204C.BorderThickness = new System.Windows.Thickness(1);
            PK11204C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// The two case tests are checked one after the other. For any pair of flag values at most
        /// one of them is true, so one release sends at most one letter.
        /// </summary>
        private void B11204_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            kh.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11204C.Opacity = 0;
            PK11204C.BorderThickness = new System.Windows.Thickness(1);
            PK11204C.CornerRadius = new System.Windows.CornerRadius(5);
            PK11204C.Background = kh;
            // "e" when ShiftState equals CapsState, "E" when they differ.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1) SendText("e");
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1) SendText("E");
            // Only the press and release handlers write K0. MouseEnter and MouseLeave only read
            // it.
            K0 = 2;
            // Cleared after SendText so the flag applies to this letter only.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;

            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// The font size is worked out from the ZH fields on every enter, so a change to ZH2, ZH3
        /// or ZH4 shows on the next hover of this key.
        /// </summary>
        private void B11205_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11205C.Opacity = 0.6; PK11205D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11205E.Opacity = 0.3;
            if (K0 == 1)
            {
                var kh = new RadialGradientBrush();
                kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11205C.Background = kh;
                PK11205C.BorderThickness = new System.Windows.Thickness(1);
                PK11205C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var kh = new RadialGradientBrush();
                PK11205C.BorderThickness = new System.Windows.Thickness(1);
                PK11205C.CornerRadius = new System.Windows.CornerRadius(5);
                PK11205C.Background = kh;
            }
        }

        /// <summary>
        /// Restores the idle look of key 11205. The hover font size and this one differ only in the
        /// third factor, ZH4 against ZH5.
        /// </summary>
        private void B11205_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11205C.Opacity = 0;
            PK11205D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11205E.Opacity = 1;
        }

        /// <summary>
        /// Press on key 11205. Like the release handler, this is a tunnelling Preview event, so it
        /// runs before handlers on elements inside the key.
        /// </summary>
        private void B11205_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11205C.Opacity = 0.6;
            PK11205C.Background = kh;
            PK11205C.BorderThickness = new System.Windows.Thickness(1);
            PK11205C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Release of key 11205 types r or R. With ShiftState = 1 and CapsState = 0, or with
        /// ShiftState = 0 and CapsState = 1, it sends "R". With both at 1 it sends "r".
        /// </summary>
        private void B11205_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            kh.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11205C.Opacity = 0;
            PK11205C.BorderThickness = new System.Windows.Thickness(1);
            PK11205C.CornerRadius = new System.Windows.CornerRadius(5);
            PK11205C.Background = kh;
            // "r" when ShiftState equals CapsState, "R" when they differ.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1) SendText("r");
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1) SendText("R");
            K0 = 2;
            // Cleared after SendText so the flag applies to this letter only.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;

            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11206. When K0 is 1 the overlay is flat black at 0.6 opacity. When K0 is 2
        /// it has a transparent fill inside a border 1 wide with corner radius 5.
        /// </summary>
        private void B11206_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11206C.Opacity = 0.6; PK11206D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11206E.Opacity = 0.3;
            if (K0 == 1)
            {
                var kh = new RadialGradientBrush();
                kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11206C.Background = kh;
                PK11206C.BorderThickness = new System.Windows.Thickness(1);
                PK11206C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var kh = new RadialGradientBrush();
                PK11206C.BorderThickness = new System.Windows.Thickness(1);
                PK11206C.CornerRadius = new System.Windows.CornerRadius(5);
                PK11206C.Background = kh;
            }
        }

        /// <summary>
        /// Restores key 11206 to its idle opacities and font size. K0 is left unchanged for the
        /// next key entered.
        /// </summary>
        private void B11206_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11206C.Opacity = 0;
            PK11206D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11206E.Opacity = 1;
        }

        /// <summary>
        /// Press on key 11206 sends nothing, so holding the button down types no letter until it is
        /// released.
        /// </summary>
        private void B11206_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11206C.Opacity = 0.6;
            PK11206C.Background = kh;
            PK11206C.BorderThickness = new System.Windows.Thickness(1);
            PK11206C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Release of key 11206 types t or T. The overlay is hidden before the letter is sent.
        /// </summary>
        private void B11206_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            kh.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11206C.Opacity = 0;
            PK11206C.BorderThickness = new System.Windows.Thickness(1);
            PK11206C.CornerRadius = new System.Windows.CornerRadius(5);
            PK11206C.Background = kh;
            // "t" when ShiftState equals CapsState, "T" when they differ.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1) SendText("t");
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1) SendText("T");
            K0 = 2;
            // Cleared after SendText so the flag applies to this letter only.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;

            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11207. The brush is rebuilt on every enter instead of being cached, so
        /// each key holds its own brush instance.
        /// </summary>
        private void B11207_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11207C.Opacity = 0.6; PK11207D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11207E.Opacity = 0.3;
            if (K0 == 1)
            {
                var kh = new RadialGradientBrush();
                kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11207C.Background = kh;
                PK11207C.BorderThickness = new System.Windows.Thickness(1);
                PK11207C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var kh = new RadialGradientBrush();
                PK11207C.BorderThickness = new System.Windows.Thickness(1);
                PK11207C.CornerRadius = new System.Windows.CornerRadius(5);
                PK11207C.Background = kh;
            }
        }

        /// <summary>
        /// Idle look for key 11207. PK11207E returns to full opacity, which the hover had lowered
        /// to 0.3.
        /// </summary>
        private void B11207_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11207C.Opacity = 0;
            PK11207D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11207E.Opacity = 1;
        }

        /// <summary>
        /// Press on key 11207: pressed brush on PK11207C and K0 = 1.
        /// </summary>
        private void B11207_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11207C.Opacity = 0.6;
            PK11207C.Background = kh;
            PK11207C.BorderThickness = new System.Windows.Thickness(1);
            PK11207C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Release of key 11207 types y or Y. ShiftState is set to 0 even when it was already 0, so
        /// a release never turns shift on, and CapsState is not touched here.
        /// </summary>
        private void B11207_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            kh.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11207C.Opacity = 0;
            PK11207C.BorderThickness = new System.Windows.Thickness(1);
            PK11207C.CornerRadius = new System.Windows.CornerRadius(5);
            PK11207C.Background = kh;
            // "y" when ShiftState equals CapsState, "Y" when they differ.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1) SendText("y");
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1) SendText("Y");
            K0 = 2;
            // Cleared after SendText so the flag applies to this letter only.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;

            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11208. The same K0 check decides between the pressed brush and the empty
        /// brush.
        /// </summary>
        private void B11208_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11208C.Opacity = 0.6; PK11208D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11208E.Opacity = 0.3;
            if (K0 == 1)
            {
                var kh = new RadialGradientBrush();
                kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11208C.Background = kh;
                PK11208C.BorderThickness = new System.Windows.Thickness(1);
                PK11208C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var kh = new RadialGradientBrush();
                PK11208C.BorderThickness = new System.Windows.Thickness(1);
                PK11208C.CornerRadius = new System.Windows.CornerRadius(5);
                PK11208C.Background = kh;
            }
        }

        /// <summary>
        /// Idle look for key 11208. The background brush is not reset here.
        /// </summary>
        private void B11208_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11208C.Opacity = 0;
            PK11208D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11208E.Opacity = 1;
        }

        /// <summary>
        /// Press on key 11208. The overlay becomes visible at 0.6 right away, even if MouseEnter
        /// had not raised it.
        /// </summary>
        private void B11208_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11208C.Opacity = 0.6;
            PK11208C.Background = kh;
            PK11208C.BorderThickness = new System.Windows.Thickness(1);
            PK11208C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Release of key 11208 types u or U, then ends the one-shot shift and resets key 11401.
        /// </summary>
        private void B11208_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            kh.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11208C.Opacity = 0;
            PK11208C.BorderThickness = new System.Windows.Thickness(1);
            PK11208C.CornerRadius = new System.Windows.CornerRadius(5);
            PK11208C.Background = kh;
            // "u" when ShiftState equals CapsState, "U" when they differ.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1) SendText("u");
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1) SendText("U");
            K0 = 2;
            // Cleared after SendText so the flag applies to this letter only.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;

            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11209. If K0 is 1 because the button went down on another key, this key
        /// shows the pressed look as the pointer moves over it.
        /// </summary>
        private void B11209_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11209C.Opacity = 0.6; PK11209D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11209E.Opacity = 0.3;
            if (K0 == 1)
            {
                var kh = new RadialGradientBrush();
                kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11209C.Background = kh;
                PK11209C.BorderThickness = new System.Windows.Thickness(1);
                PK11209C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var kh = new RadialGradientBrush();
                PK11209C.BorderThickness = new System.Windows.Thickness(1);
                PK11209C.CornerRadius = new System.Windows.CornerRadius(5);
                PK11209C.Background = kh;
            }
        }

        /// <summary>
        /// Idle look for key 11209, using the ZH5-based font size.
        /// </summary>
        private void B11209_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11209C.Opacity = 0;
            PK11209D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11209E.Opacity = 1;
        }

        /// <summary>
        /// Press on key 11209 records K0 = 1 for every key's MouseEnter to read.
        /// </summary>
        private void B11209_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11209C.Opacity = 0.6;
            PK11209C.Background = kh;
            PK11209C.BorderThickness = new System.Windows.Thickness(1);
            PK11209C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Release of key 11209 types i or I. As with the other letters, equal shift and caps flags
        /// give lower case.
        /// </summary>
        private void B11209_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            kh.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11209C.Opacity = 0;
            PK11209C.BorderThickness = new System.Windows.Thickness(1);
            PK11209C.CornerRadius = new System.Windows.CornerRadius(5);
            PK11209C.Background = kh;
            // "i" when ShiftState equals CapsState, "I" when they differ.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1) SendText("i");
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1) SendText("I");
            K0 = 2;
            // Cleared after SendText so the flag applies to this letter only.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;

            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11210. The E element is dimmed to 0.3 while the overlay shows.
        /// </summary>
        private void B11210_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11210C.Opacity = 0.6; PK11210D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11210E.Opacity = 0.3;
            if (K0 == 1)
            {
                var kh = new RadialGradientBrush();
                kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11210C.Background = kh;
                PK11210C.BorderThickness = new System.Windows.Thickness(1);
                PK11210C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var kh = new RadialGradientBrush();
                PK11210C.BorderThickness = new System.Windows.Thickness(1);
                PK11210C.CornerRadius = new System.Windows.CornerRadius(5);
                PK11210C.Background = kh;
            }
        }

        /// <summary>
        /// Idle look for key 11210.
        /// </summary>
        private void B11210_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11210C.Opacity = 0;
            PK11210D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11210E.Opacity = 1;
        }

        /// <summary>
        /// Press on key 11210: the same black single-stop brush as every other key.
        /// </summary>
        private void B11210_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11210C.Opacity = 0.6;
            PK11210C.Background = kh;
            PK11210C.BorderThickness = new System.Windows.Thickness(1);
            PK11210C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Release of key 11210 types o or O. Nothing is typed if either flag holds a value other
        /// than 0 or 1.
        /// </summary>
        private void B11210_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            kh.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11210C.Opacity = 0;
            PK11210C.BorderThickness = new System.Windows.Thickness(1);
            PK11210C.CornerRadius = new System.Windows.CornerRadius(5);
            PK11210C.Background = kh;
            // "o" when ShiftState equals CapsState, "O" when they differ.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1) SendText("o");
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1) SendText("O");
            K0 = 2;
            // Cleared after SendText so the flag applies to this letter only.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;

            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11211. The font size uses ZH4, as on every other key.
        /// </summary>
        private void B11211_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11211C.Opacity = 0.6; PK11211D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11211E.Opacity = 0.3;
            if (K0 == 1)
            {
                var kh = new RadialGradientBrush();
                kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11211C.Background = kh;
                PK11211C.BorderThickness = new System.Windows.Thickness(1);
                PK11211C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var kh = new RadialGradientBrush();
                PK11211C.BorderThickness = new System.Windows.Thickness(1);
                PK11211C.CornerRadius = new System.Windows.CornerRadius(5);
                PK11211C.Background = kh;
            }
        }

        /// <summary>
        /// Idle look for key 11211.
        /// </summary>
        private void B11211_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11211C.Opacity = 0;
            PK11211D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11211E.Opacity = 1;
        }

        /// <summary>
        /// Press on key 11211 sets K0 to 1.
        /// </summary>
        private void B11211_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11211C.Opacity = 0.6;
            PK11211C.Background = kh;
            PK11211C.BorderThickness = new System.Windows.Thickness(1);
            PK11211C.CornerRadius = new System.Windows.CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Release of key 11211 types p or P, in the same order as the other keys: restyle and hide
        /// PK11211C, send the letter, set K0 to 2, clear ShiftState, reset key 11401, clear
        /// ShiftKeyLit and refresh the captions.
        /// </summary>
        private void B11211_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var kh = new RadialGradientBrush();
            kh.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            kh.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11211C.Opacity = 0;
            PK11211C.BorderThickness = new System.Windows.Thickness(1);
            PK11211C.CornerRadius = new System.Windows.CornerRadius(5);
            PK11211C.Background = kh;
            // "p" when ShiftState equals CapsState, "P" when they differ.
            if (ShiftState == 0 && CapsState == 0 || ShiftState == 1 && CapsState == 1) SendText("p");
            if (ShiftState == 1 && CapsState == 0 || ShiftState == 0 && CapsState == 1) SendText("P");
            K0 = 2;
            // Cleared after SendText so the flag applies to this letter only.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;

            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11212, with the same opacities, font size and K0-dependent brush as the
        /// letter keys.
        /// </summary>
        private void B11212_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11212C.Opacity = 0.6; PK11212D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11212E.Opacity = 0.3;
            if (K0 == 1)
            {
                var kh = new RadialGradientBrush();
                kh.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11212C.Background = kh;
                PK11212C.BorderThickness = new System.Windows.Thickness(1);
                PK11212C.CornerRadius = new System.Windows.CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var kh = new RadialGradientBrush();
                PK11212C.BorderThickness = new System.Windows.Thickness(1);
                PK11212C.CornerRadius = new System.Windows.CornerRadius(5);
                PK11212C.Background = kh;
            }
        }

        /// <summary>
        /// Idle look for key 11212. Like the other MouseLeave handlers, it changes only opacities
        /// and font size.
        /// </summary>
        private void B11212_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11212C.Opacity = 0;
            PK11212D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11212E.Opacity = 1;
        }
    }
}
