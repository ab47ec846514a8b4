/*
 * Styles key 11115 and drives mouse feedback and typing for keys 11101 to 11109, each built from
 * PK-prefixed elements ending in letters such as C, D and E. PHK11115 applies brushes, event hooks
 * and canvas offsets when H12 is 0, and on every call it reapplies the margins and font sizes that
 * scale with the ZH values. For the other keys, MouseEnter and MouseLeave fade overlay C in and
 * out and switch label D between two font sizes. The press handler shows a dark overlay and sets
 * K0 to 1. For 11101 to 11108 the release handler types the normal or shifted character chosen by
 * ShiftState, then sets K0 to 2 and resets the shift display through key 11401's elements,
 * ShiftKeyLit and ShowKeyCaptions. K0 and ShiftState are shared by all keys, so a press or release
 * on one key changes what the next hover or release on another does.
 */
using System;
using System.Management;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Image = System.Windows.Controls.Image;

namespace RALDAVIO
{
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Brushes, borders, event hooks and hit-test settings are applied only when H12 is 0. The
        /// size lines after the if block run on every call, so calling this again after the ZH
        /// values change rescales key 11115 without rebuilding its brushes.
        /// </summary>
        private void PHK11115()
        {
            if (H12 == 0)
            {
                #region P_A_B
                PK11115A.BorderThickness = new Thickness(1);

                PK11115A.CornerRadius = new CornerRadius(6);

                // StartPoint (0.5, 0) and EndPoint (0.5, 1) are relative to the element's bounding
                // box, so the gradient runs straight down and the colour changes with height only.
                var lg11115 = new LinearGradientBrush();
                lg11115.StartPoint = new Point(0.5, 0);
                lg11115.EndPoint = new Point(0.5, 1);
                lg11115.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.WhiteSmoke, 0.05));
                // The Black stop lies beyond the end of the ramp at 1.55, so the bottom edge never
                // reaches pure black. At offset 1 the colour is (1 - 0.05) / (1.55 - 0.05), about
                // 63 percent of the way from WhiteSmoke to Black.
                lg11115.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.55));
                PK11115A.BorderBrush = lg11115;

                // The margin scales with ZH11 * ZH3, so the gap around A follows the same factor
                // ZH3 as the font sizes below.
                PK11115A.Margin = new Thickness(ZH11 * ZH3);
                #endregion P_A_B

                #region P_B_B
                // B gets a fixed Indigo edge, corners of 4 rather than A's 6, and a 1-unit margin
                // that does not follow the ZH scale.
                PK11115B.BorderBrush = System.Windows.Media.Brushes.Indigo;
                PK11115B.BorderThickness = new Thickness(1);
                PK11115B.CornerRadius = new CornerRadius(4);
                var lg11111 = new LinearGradientBrush();
                lg11111.StartPoint = new Point(0.5, 0);
                lg11111.EndPoint = new Point(0.5, 1);
                // At the bottom edge the fill is (1 - 0.056) / (1.2 - 0.056), about 83 percent of
                // the way from DimGray toward Black. Like A's edge, it never reaches full black.
                lg11111.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
                lg11111.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.056));
                PK11115B.Background = lg11111;
                PK11115B.Margin = new Thickness(1);
                #endregion P_B_B

                #region P_L_B
                // D is right- and bottom-aligned in white, while E is left- and top-aligned in
                // Khaki, so their content sits in opposite corners of the key.
                PK11115D.Foreground = System.Windows.Media.Brushes.White;
                // Math.Abs turns a negative product positive. For example, ZH2 = -14 and ZH3 = 1
                // give 14. It does not change a product of zero.
                PK11115D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11115D.Margin = new Thickness(ZH9 * ZH3);
                PK11115D.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11115D.VerticalContentAlignment = VerticalAlignment.Bottom;
                #endregion P_L_B


                #region P_L_H
                PK11115E.Foreground = System.Windows.Media.Brushes.Khaki;
                // E's size has the extra ZH6 factor. With ZH1 = 10, ZH3 = 1.5 and ZH6 = 0.8, it
                // comes to 12.
                PK11115E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11115E.Margin = new Thickness(ZH10 * ZH3);
                PK11115E.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11115E.VerticalContentAlignment = VerticalAlignment.Top;
                #endregion P_L_H

                #region P_P_E
                // These subscriptions are made only on calls where H12 is 0.
                PK11115B.MouseEnter += this.B11115_MouseEnter;
                PK11115B.MouseLeave += this.B11115_MouseLeave;
                #endregion P_P_E

                #region P_P_L
                // Canvas.Left takes effect only while these elements sit directly in a Canvas. The
                // offsets step by one unit, from A at 7 to E at 10.
                System.Windows.Controls.Canvas.SetLeft(PK11115A, 7);
                System.Windows.Controls.Canvas.SetLeft(PK11115C, 8);
                System.Windows.Controls.Canvas.SetLeft(PK11115D, 9);
                System.Windows.Controls.Canvas.SetLeft(PK11115E, 10);
                #endregion P_P_L

                #region P_P_H
                // With hit testing off, C, D and E receive no mouse events, so a pointer over them
                // hits whatever lies beneath them.
                PK11115C.IsHitTestVisible = false;
                PK11115D.IsHitTestVisible = false;
                PK11115E.IsHitTestVisible = false;
                // C starts fully transparent, the same state MouseLeave leaves an overlay in for
                // the other keys.
                PK11115C.Opacity = 0;
                #endregion P_P_H
            }
            #region P_A_B
            // These lines also run on calls where H12 is not 0, so margins and font sizes always
            // match the current ZH values.
            PK11115A.Margin = new Thickness(ZH11 * ZH3);
            #endregion P_A_B

            #region P_L_B
            PK11115D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11115D.Margin = new Thickness(ZH9 * ZH3);
            #endregion P_L_B

            #region P_L_H
            PK11115E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11115E.Margin = new Thickness(ZH10 * ZH3);
            #endregion P_L_H
        }

        #region 11101

        /// <summary>
        /// On hover, C fades to 60 percent, D grows to the ZH4-scaled size and E dims to 30
        /// percent. The fill chosen for C depends on K0, which every key's press and release
        /// handlers write.
        /// </summary>
        private void B11101_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11101C.Opacity = 0.6;
            PK11101D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11101E.Opacity = 0.3;
            // K0 is 1 after a press on any key and before the next release. Entering this key with
            // the button still held therefore shows the same solid fill as a press, because a
            // single gradient stop fills the whole brush with one colour.
            if (K0 == 1)
            {
                var rg11101 = new RadialGradientBrush();
                rg11101.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                PK11101C.Background = rg11101;
                PK11101C.BorderThickness = new Thickness(1);
                PK11101C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                // K0 is 2 after a release. This brush has no stops, so C paints no fill. Any K0
                // value other than 1 or 2 leaves C's current background in place.
                var rg11101 = new RadialGradientBrush();
                PK11101C.BorderThickness = new Thickness(1);
                PK11101C.CornerRadius = new CornerRadius(5);
                PK11101C.Background = rg11101;
            }
        }

        /// <summary>
        /// Undoes MouseEnter: C is hidden, E is fully opaque, and D takes the ZH5-scaled size
        /// rather than the plain ZH2 * ZH3 used at layout. For example, with ZH2 * ZH3 = 12, ZH4 =
        /// 1.2 and ZH5 = 1, D goes from 14.4 on hover to 12 after leaving.
        /// </summary>
        private void B11101_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11101C.Opacity = 0;
            PK11101D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11101E.Opacity = 1;
        }

        /// <summary>
        /// Preview events tunnel down from the window, so this runs before bubbling handlers on the
        /// key and its children. It shows the pressed look on C and sets K0 to 1, which later
        /// MouseEnter calls on any key read.
        /// </summary>
        private void B11101_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var rg11101 = new RadialGradientBrush();
            rg11101.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            PK11101C.Opacity = 0.6;
            PK11101C.Background = rg11101;
            PK11101C.BorderThickness = new Thickness(1);
            PK11101C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Types the key's character on release, not on press. The character is chosen from ShiftState
        /// before ShiftState is cleared below. Moving that reset above the checks would always type the
        /// unshifted character. ShiftState values other than 0 and 1 type nothing but still go through the
        /// resets.
        /// </summary>
        private void B11101_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {

            // C's opacity is set to 0 in this handler, so the MintCream brush stays invisible
            // until something raises C's opacity again.
            var rg11101 = new RadialGradientBrush();
            rg11101.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            rg11101.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.MintCream, 0.07));
            PK11101C.Opacity = 0;
            PK11101C.BorderThickness = new Thickness(1);
            PK11101C.CornerRadius = new CornerRadius(5);
            PK11101C.Background = rg11101;
            // The two checks test the same value, so at most one character is typed: a backtick
            // for 0, a tilde for 1.
            if (ShiftState == 0)
            {
                SendText("`");
            }

            if (ShiftState == 1)
            {
                // In SendKeys syntax a bare ~ means Enter, so it is wrapped in braces to type a
                // literal tilde. SendWait returns only after the sent keys have been processed.
                System.Windows.Forms.SendKeys.SendWait("{~}");
            }

            // Every release ends the shift. ShiftState goes back to 0 and key 11401's overlay is hidden
            // with its E label made opaque again, so the next key types its normal character. ShiftKeyLit
            // is cleared before ShowKeyCaptions runs.
            K0 = 2;
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        #endregion

        #region 11102
        /// <summary>
        /// Hover for key 11102 works as for 11101: K0 picks between the solid black fill and the
        /// stop-less fill.
        /// </summary>
        private void B11102_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11102C.Opacity = 0.6;
            PK11102D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11102E.Opacity = 0.3;
            if (K0 == 1)
            {
                var rg11102 = new RadialGradientBrush();
                rg11102.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                PK11102C.Background = rg11102;
                PK11102C.BorderThickness = new Thickness(1);
                PK11102C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var rg11102 = new RadialGradientBrush();
                PK11102C.BorderThickness = new Thickness(1);
                PK11102C.CornerRadius = new CornerRadius(5);
                PK11102C.Background = rg11102;
            }
        }

        /// <summary>
        /// Leaving restores the same state whatever K0 holds, because K0 is read only on enter.
        /// </summary>
        private void B11102_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11102C.Opacity = 0;
            PK11102D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11102E.Opacity = 1;
        }

        /// <summary>
        /// Pressing 11102 sets K0 to 1 for every key, not only this one.
        /// </summary>
        private void B11102_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var rg11102 = new RadialGradientBrush();
            rg11102.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            PK11102C.Opacity = 0.6;
            PK11102C.Background = rg11102;
            PK11102C.BorderThickness = new Thickness(1);
            PK11102C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Types 1 when ShiftState is 0 and ! when it is 1. Unlike 11101, both characters go
        /// through SendText.
        /// </summary>
        private void B11102_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var rg11102 = new RadialGradientBrush();
            rg11102.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            rg11102.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.MintCream, 0.07));
            PK11102C.Opacity = 0;
            PK11102C.BorderThickness = new Thickness(1);
            PK11102C.CornerRadius = new CornerRadius(5);
            PK11102C.Background = rg11102;
            if (ShiftState == 0)
            {
                SendText("1");
            }

            if (ShiftState == 1)
            {
                SendText("!");
            }

            // Setting K0 to 2 here makes the next MouseEnter on any key take the stop-less branch.
            // Every release handler in this file repeats this reset block, so a change to the
            // shift display has to be made in each one.
            K0 = 2;
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        #endregion
        #region Border/11103
        /// <summary>
        /// Hover for key 11103 uses the same opacities, 0.6 for C and 0.3 for E, as the other keys.
        /// </summary>
        private void B11103_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11103C.Opacity = 0.6;
            PK11103D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11103E.Opacity = 0.3;
            if (K0 == 1)
            {
                var rg11103 = new RadialGradientBrush();
                rg11103.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                PK11103C.Background = rg11103;
                PK11103C.BorderThickness = new Thickness(1);
                PK11103C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var rg11103 = new RadialGradientBrush();
                PK11103C.BorderThickness = new Thickness(1);
                PK11103C.CornerRadius = new CornerRadius(5);
                PK11103C.Background = rg11103;
            }
        }

        private void B11103_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11103C.Opacity = 0;
            PK11103D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11103E.Opacity = 1;
        }

        private void B11103_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var rg11103 = new RadialGradientBrush();
            rg11103.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            PK11103C.Opacity = 0.6;
            PK11103C.Background = rg11103;
            PK11103C.BorderThickness = new Thickness(1);
            PK11103C.CornerRadius = new CornerRadius(5);
            // If the pointer then enters another key before release, that key's MouseEnter sees K0
            // = 1 and shows the solid black fill.
            K0 = 1;
        }

        /// <summary>
        /// Types 2, or @ when ShiftState is 1. Typing happens only in this release handler, never
        /// on press or hover.
        /// </summary>
        private void B11103_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var rg11103 = new RadialGradientBrush();
            rg11103.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            rg11103.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.MintCream, 0.07));
            PK11103C.Opacity = 0;
            PK11103C.BorderThickness = new Thickness(1);
            PK11103C.CornerRadius = new CornerRadius(5);
            PK11103C.Background = rg11103;
            if (ShiftState == 0)
            {
                SendText("2");
            }

            if (ShiftState == 1)
            {
                SendText("@");
            }

            // Shift lasts for one character: after @ is typed ShiftState is 0, so the next click
            // on this key types 2 unless shift is set again.
            K0 = 2;
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        #endregion
        #region Border/11104
        /// <summary>
        /// Sizes are computed from the ZH values at the moment of the event, so a change to ZH4
        /// shows on the next hover without re-running PHK11115.
        /// </summary>
        private void B11104_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11104C.Opacity = 0.6;
            PK11104D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11104E.Opacity = 0.3;
            if (K0 == 1)
            {
                var rg11104 = new RadialGradientBrush();
                rg11104.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                PK11104C.Background = rg11104;
                PK11104C.BorderThickness = new Thickness(1);
                PK11104C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var rg11104 = new RadialGradientBrush();
                PK11104C.BorderThickness = new Thickness(1);
                PK11104C.CornerRadius = new CornerRadius(5);
                PK11104C.Background = rg11104;
            }
        }

        private void B11104_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11104C.Opacity = 0;
            PK11104D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11104E.Opacity = 1;
        }

        /// <summary>
        /// A single Black stop at 0.07 fills C in solid black, shown at 60 percent opacity while
        /// the button is down.
        /// </summary>
        private void B11104_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var rg11104 = new RadialGradientBrush();
            rg11104.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            PK11104C.Opacity = 0.6;
            PK11104C.Background = rg11104;
            PK11104C.BorderThickness = new Thickness(1);
            PK11104C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Types 3, or # when ShiftState is 1. Both go through SendText.
        /// </summary>
        private void B11104_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var rg11104 = new RadialGradientBrush();
            rg11104.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            rg11104.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.MintCream, 0.07));
            PK11104C.Opacity = 0;
            PK11104C.BorderThickness = new Thickness(1);
            PK11104C.CornerRadius = new CornerRadius(5);
            PK11104C.Background = rg11104;
            if (ShiftState == 0)
            {
                SendText("3");
            }

            if (ShiftState == 1)
            {
                SendText("#");
            }

            // The release resets K0, ShiftState, key 11401's overlay and E label, ShiftKeyLit and
            // the key captions, in that order, as every typing key here does.
            K0 = 2;
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        #endregion
        #region Border/11105
        /// <summary>
        /// Hover for 11105 changes only the look. Nothing is typed until release.
        /// </summary>
        private void B11105_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11105C.Opacity = 0.6;
            PK11105D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11105E.Opacity = 0.3;
            if (K0 == 1)
            {
                var rg11105 = new RadialGradientBrush();
                rg11105.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                PK11105C.Background = rg11105;
                PK11105C.BorderThickness = new Thickness(1);
                PK11105C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var rg11105 = new RadialGradientBrush();
                PK11105C.BorderThickness = new Thickness(1);
                PK11105C.CornerRadius = new CornerRadius(5);
                PK11105C.Background = rg11105;
            }
        }

        private void B11105_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11105C.Opacity = 0;
            PK11105D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11105E.Opacity = 1;
        }

        /// <summary>
        /// Press for 11105 shows the dark overlay and sets K0 to 1. Nothing is typed yet.
        /// </summary>
        private void B11105_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var rg11105 = new RadialGradientBrush();
            rg11105.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            PK11105C.Opacity = 0.6;
            PK11105C.Background = rg11105;
            PK11105C.BorderThickness = new Thickness(1);
            PK11105C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Types 4, or $ when ShiftState is 1.
        /// </summary>
        private void B11105_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var rg11105 = new RadialGradientBrush();
            rg11105.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            rg11105.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.MintCream, 0.07));
            PK11105C.Opacity = 0;
            PK11105C.BorderThickness = new Thickness(1);
            PK11105C.CornerRadius = new CornerRadius(5);
            PK11105C.Background = rg11105;
            if (ShiftState == 0)
            {
                SendText("4");
            }

            if (ShiftState == 1)
            {
                SendText("$");
            }

            K0 = 2;
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        #endregion
        #region 11106
        /// <summary>
        /// Hover for 11106 follows the same K0 rule as the other keys.
        /// </summary>
        private void B11106_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11106C.Opacity = 0.6;
            PK11106D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11106E.Opacity = 0.3;
            if (K0 == 1)
            {
                var rg11106 = new RadialGradientBrush();
                rg11106.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                PK11106C.Background = rg11106;
                PK11106C.BorderThickness = new Thickness(1);
                PK11106C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var rg11106 = new RadialGradientBrush();
                PK11106C.BorderThickness = new Thickness(1);
                PK11106C.CornerRadius = new CornerRadius(5);
                PK11106C.Background = rg11106;
            }
        }

        private void B11106_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11106C.Opacity = 0;
            PK11106D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11106E.Opacity = 1;
        }

        private void B11106_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var rg11106 = new RadialGradientBrush();
            rg11106.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            PK11106C.Opacity = 0.6;
            PK11106C.Background = rg11106;
            PK11106C.BorderThickness = new Thickness(1);
            PK11106C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Types 5 when unshifted. When shifted, it sends % through SendKeys rather than SendText.
        /// </summary>
        private void B11106_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var rg11106 = new RadialGradientBrush();
            rg11106.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            rg11106.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.MintCream, 0.07));
            PK11106C.Opacity = 0;
            PK11106C.BorderThickness = new Thickness(1);
            PK11106C.CornerRadius = new CornerRadius(5);
            PK11106C.Background = rg11106;
            if (ShiftState == 0)
            {
                SendText("5");
            }

            if (ShiftState == 1)
            {
                // A bare % in SendKeys means Alt for the following key, so the braces are needed
                // to type the percent sign itself.
                System.Windows.Forms.SendKeys.SendWait("{%}");
            }

            // Shift is cleared after % as well, so the next key types unshifted.
            K0 = 2;
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        #endregion
        #region 11107
        /// <summary>
        /// Hover for 11107 grows D by ZH4 and dims E, as for the other keys.
        /// </summary>
        private void B11107_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11107C.Opacity = 0.6;
            PK11107D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11107E.Opacity = 0.3;
            if (K0 == 1)
            {
                var rg11107 = new RadialGradientBrush();
                rg11107.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                PK11107C.Background = rg11107;
                PK11107C.BorderThickness = new Thickness(1);
                PK11107C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var rg11107 = new RadialGradientBrush();
                PK11107C.BorderThickness = new Thickness(1);
                PK11107C.CornerRadius = new CornerRadius(5);
                PK11107C.Background = rg11107;
            }
        }

        private void B11107_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11107C.Opacity = 0;
            PK11107D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11107E.Opacity = 1;
        }

        private void B11107_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var rg11107 = new RadialGradientBrush();
            rg11107.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            PK11107C.Opacity = 0.6;
            PK11107C.Background = rg11107;
            PK11107C.BorderThickness = new Thickness(1);
            PK11107C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Types 6, or ^ when ShiftState is 1.
        /// </summary>
        private void B11107_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var rg11107 = new RadialGradientBrush();
            rg11107.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            rg11107.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.MintCream, 0.07));
            PK11107C.Opacity = 0;
            PK11107C.BorderThickness = new Thickness(1);
            PK11107C.CornerRadius = new CornerRadius(5);
            PK11107C.Background = rg11107;
            if (ShiftState == 0)
            {
                SendText("6");
            }

            if (ShiftState == 1)
            {
                // A bare ^ in SendKeys means Ctrl, so it is braced to type a caret.
                System.Windows.Forms.SendKeys.SendWait("{^}");
            }

            K0 = 2;
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        #endregion
        #region 11108
        /// <summary>
        /// Hover for 11108 follows the same K0 rule as the other keys.
        /// </summary>
        private void B11108_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11108C.Opacity = 0.6;
            PK11108D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11108E.Opacity = 0.3;
            if (K0 == 1)
            {
                var rg11108 = new RadialGradientBrush();
                rg11108.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                PK11108C.Background = rg11108;
                PK11108C.BorderThickness = new Thickness(1);
                PK11108C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var rg11108 = new RadialGradientBrush();
                PK11108C.BorderThickness = new Thickness(1);
                PK11108C.CornerRadius = new CornerRadius(5);
                PK11108C.Background = rg11108;
            }
        }

        private void B11108_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11108C.Opacity = 0;
            PK11108D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11108E.Opacity = 1;
        }

        private void B11108_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var rg11108 = new RadialGradientBrush();
            rg11108.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            PK11108C.Opacity = 0.6;
            PK11108C.Background = rg11108;
            PK11108C.BorderThickness = new Thickness(1);
            PK11108C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Types 7, or &amp; when ShiftState is 1. &amp; has no special meaning to SendKeys and
        /// goes through SendText.
        /// </summary>
        private void B11108_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var rg11108 = new RadialGradientBrush();
            rg11108.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            rg11108.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.MintCream, 0.07));
            PK11108C.Opacity = 0;
            PK11108C.BorderThickness = new Thickness(1);
            PK11108C.CornerRadius = new CornerRadius(5);
            PK11108C.Background = rg11108;
            if (ShiftState == 0)
            {
                SendText("7");
            }

            if (ShiftState == 1)
            {
                SendText("&");
            }

            // Shift is reset as in the other release handlers.
            K0 = 2;
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        #endregion
        #region 11109
        /// <summary>
        /// Hover for 11109 uses the same sizing as the other keys: D grows to ZH2 * ZH3 * ZH4 and
        /// returns to the ZH5 size on leave.
        /// </summary>
        private void B11109_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11109C.Opacity = 0.6;
            PK11109D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11109E.Opacity = 0.3;
            if (K0 == 1)
            {
                var rg11109 = new RadialGradientBrush();
                rg11109.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                PK11109C.Background = rg11109;
                PK11109C.BorderThickness = new Thickness(1);
                PK11109C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                // K0 is 2 after any earlier release on another key, so entering 11109 then clears
                // C's fill with a stop-less brush.
                var rg11109 = new RadialGradientBrush();
                PK11109C.BorderThickness = new Thickness(1);
                PK11109C.CornerRadius = new CornerRadius(5);
                PK11109C.Background = rg11109;
            }
        }

        private void B11109_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11109C.Opacity = 0;
            PK11109D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11109E.Opacity = 1;
        }

        /// <summary>
        /// Press on 11109 shows the dark overlay at 60 percent, like the other keys' press
        /// handlers.
        /// </summary>
        private void B11109_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var rg11109 = new RadialGradientBrush();
            rg11109.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            PK11109C.Opacity = 0.6;
            PK11109C.Background = rg11109;
            PK11109C.BorderThickness = new Thickness(1);
            PK11109C.CornerRadius = new CornerRadius(5);
            // This sets the K0 value that every key's MouseEnter reads, so hovering another key
            // while still holding the button shows it pressed.
            K0 = 1;
        }
        #endregion

    }
}
