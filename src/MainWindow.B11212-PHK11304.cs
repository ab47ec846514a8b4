/*
 * Drives a set of clickable keys in MainWindow. Press and release handlers change each key's C
 * layer, and release either types a character through SendText or sends Delete through SendKeys,
 * chosen by ShiftState. Hover handlers switch the D caption between a ZH4-based and a ZH5-based
 * font size, dim E, and pick the C background from K0, which press sets to 1 and release sets to
 * 2. After typing, every release handler resets the shift-related state and calls ShowKeyCaptions.
 * The PHK methods style and wire keys 11301 to 11304 when H12 is 0, and on every call they
 * recompute margins and font sizes from the ZH factors, so they can be rerun to rescale.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Input;

namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Gives key 11212 its pressed look: a black radial brush on the C layer at 0.6 opacity. K0
        /// = 1 records that the left button is down. K0 is one window field shared by all keys, so
        /// if a MouseEnter such as B11213's runs while it is still 1, that key shows the pressed
        /// background too.
        /// </summary>
        private void B11212_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush brushup = new RadialGradientBrush();
            brushup.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            this.PK11212C.Opacity = 0.6;
            this.PK11212C.Background = brushup;
            // Border and corner values are the same as in the release handler, so press and
            // release differ only in opacity and background.
            this.PK11212C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
            this.PK11212C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            this.K0 = 1;
        }

        /// <summary>
        /// Release for key 11212. It hides the C layer again, types the character for the current
        /// ShiftState, then resets the shared state.
        /// </summary>
        private void B11212_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Gradient stops are placed by Offset, not by the order they are added. MintCream sits
            // at 0.07 and black at 1.2, which is past the brush edge at 1.0. The edge therefore
            // shows a color about (1 − 0.07) / (1.2 − 0.07) ≈ 82% of the way to black, not full
            // black.
            RadialGradientBrush brushup = new RadialGradientBrush();
            brushup.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.2 });
            brushup.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            // The background set below is assigned while opacity is 0, so it stays out of sight
            // until a handler raises the opacity again.
            this.PK11212C.Opacity = 0;
            this.PK11212C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
            this.PK11212C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            this.PK11212C.Background = brushup;
            // ShiftState must be read before it is cleared below. 0 types the plain character and 1 the
            // shifted one. Any other value types nothing, but the shift state is still reset
            // afterwards.
            if (ShiftState == 0) { SendText("["); }
            // The two checks are separate ifs, not else-if. ShiftState does not change between
            // them, so at most one of them sends text.
            if (ShiftState == 1) { SendText("{"); }
            // K0 = 2 marks the button as released. The MouseEnter handlers read this value to
            // choose the hover background.
            this.K0 = 2;
            this.ShiftState = 0;
            // Every character key resets the same shared state after typing: the PK11401 C face is
            // hidden, E is fully shown, and ShiftKeyLit is cleared before ShowKeyCaptions runs. A new character key
            // needs these same steps to leave the window in the same state.
            this.PK11401C.Opacity = 0;
            this.PK11401E.Opacity = 1;
            this.ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11213: C shows at 0.6, E dims to 0.3, and D takes the hover size ZH2 × ZH3
        /// × ZH4. Math.Abs turns a negative product positive, so for example ZH2 = −2, ZH3 = 1 and
        /// ZH4 = 6 give 12.
        /// </summary>
        private void B11213_MouseEnter(object sender, MouseEventArgs e)
        {
            this.PK11213C.Opacity = 0.6;
            this.PK11213D.FontSize = Math.Abs(this.ZH2 * this.ZH3 * this.ZH4);
            this.PK11213E.Opacity = 0.3;
            // K0 == 1 means the button went down on some key and has not been released. Entering
            // this key while dragging with the button held therefore shows the pressed background.
            // If K0 is neither 1 nor 2, the background is left as it was.
            if (K0 == 1)
            {
                RadialGradientBrush brushup = new RadialGradientBrush();
                brushup.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                this.PK11213C.Background = brushup;
                this.PK11213C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
                this.PK11213C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            }
            else if (K0 == 2)
            {
                // This brush has no gradient stops. It replaces whatever pressed or released
                // gradient was left on PK11213C.
                RadialGradientBrush brushny = new RadialGradientBrush();
                this.PK11213C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
                this.PK11213C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
                this.PK11213C.Background = brushny;
            }
        }

        /// <summary>
        /// Restores the resting look: C hidden, E fully shown, and D back to the ZH5-based size
        /// that pairs with the ZH4 size used on enter. The C background is not touched, so the
        /// brush last set stays on the hidden layer.
        /// </summary>
        private void B11213_MouseLeave(object sender, MouseEventArgs e)
        {
            this.PK11213C.Opacity = 0;
            this.PK11213D.FontSize = Math.Abs(this.ZH2 * this.ZH3 * this.ZH5);
            this.PK11213E.Opacity = 1;
        }

        /// <summary>
        /// Same pressed look as B11212_PreviewMouseLeftButtonDown, applied to PK11213C. It also
        /// sets the shared K0 to 1.
        /// </summary>
        private void B11213_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush brushup = new RadialGradientBrush();
            brushup.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            this.PK11213C.Opacity = 0.6;
            this.PK11213C.Background = brushup;
            this.PK11213C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
            this.PK11213C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            this.K0 = 1;
        }

        /// <summary>
        /// Release for key 11213. It runs the same sequence as B11212's release, typing ] or }
        /// according to ShiftState.
        /// </summary>
        private void B11213_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush brushup = new RadialGradientBrush();
            brushup.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.2 });
            brushup.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            this.PK11213C.Opacity = 0;
            this.PK11213C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
            this.PK11213C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            this.PK11213C.Background = brushup;
            // The character is sent before ShiftState is cleared a few steps below. Reversing that
            // order would always type the plain ].
            if (ShiftState == 0) { SendText("]"); }
            if (ShiftState == 1) { SendText("}"); }
            this.K0 = 2;
            this.ShiftState = 0;
            this.PK11401C.Opacity = 0;
            this.PK11401E.Opacity = 1;
            this.ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11214, following the same K0 rule as B11213_MouseEnter. It uses the same
        /// three-factor font size, so the captions of keys 11213 and 11214 grow to equal sizes.
        /// </summary>
        private void B11214_MouseEnter(object sender, MouseEventArgs e)
        {
            this.PK11214C.Opacity = 0.6;
            this.PK11214D.FontSize = Math.Abs(this.ZH2 * this.ZH3 * this.ZH4);
            this.PK11214E.Opacity = 0.3;
            if (this.K0 == 1)
            {
                RadialGradientBrush brushup = new RadialGradientBrush();
                brushup.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                this.PK11214C.Background = brushup;
                this.PK11214C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
                this.PK11214C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            }
            else if (this.K0 == 2)
            {
                RadialGradientBrush brushny = new RadialGradientBrush();
                this.PK11214C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
                this.PK11214C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
                this.PK11214C.Background = brushny;
            }
        }

        /// <summary>
        /// Resting look for key 11214. It uses the same ZH5-based size as key 11213, so both keys
        /// shrink back to equal captions.
        /// </summary>
        private void B11214_MouseLeave(object sender, MouseEventArgs e)
        {
            this.PK11214C.Opacity = 0;
            this.PK11214D.FontSize = Math.Abs(this.ZH2 * this.ZH3 * this.ZH5);
            this.PK11214E.Opacity = 1;
        }

        /// <summary>
        /// Pressed look for key 11214. Like every press handler here, it sets the shared K0 to 1.
        /// </summary>
        private void B11214_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush brushup = new RadialGradientBrush();
            brushup.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            this.PK11214C.Opacity = 0.6;
            this.PK11214C.Background = brushup;
            this.PK11214C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
            this.PK11214C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            this.K0 = 1;
        }

        /// <summary>
        /// Release for key 11214. It types a backslash or a vertical bar according to ShiftState,
        /// then clears the same shared state as the other releases.
        /// </summary>
        private void B11214_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush brushup = new RadialGradientBrush();
            brushup.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.2 });
            brushup.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            this.PK11214C.Opacity = 0;
            this.PK11214C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
            this.PK11214C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            this.PK11214C.Background = brushup;
            // In a verbatim string a backslash is not an escape, so @"\" is a one-character string
            // holding a single backslash.
            if (ShiftState == 0) { SendText(@"\"); }
            if (ShiftState == 1) { SendText(@"|"); }
            this.K0 = 2;
            this.ShiftState = 0;
            this.PK11401C.Opacity = 0;
            this.PK11401E.Opacity = 1;
            this.ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover for key 11215. Its D caption has an extra ZH13 factor in both the hover and the
        /// resting size. For example, ZH2 = 10, ZH13 = 0.5, ZH3 = 1 and ZH4 = 1.2 give 6, where
        /// keys 11213 and 11214 get 12.
        /// </summary>
        private void B11215_MouseEnter(object sender, MouseEventArgs e)
        {
            this.PK11215C.Opacity = 0.6;
            this.PK11215D.FontSize = Math.Abs(this.ZH2 * this.ZH13 * this.ZH3 * this.ZH4);
            this.PK11215E.Opacity = 0.3;
            if (this.K0 == 1)
            {
                RadialGradientBrush brushup = new RadialGradientBrush();
                brushup.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                this.PK11215C.Background = brushup;
                this.PK11215C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
                this.PK11215C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            }
            else if (this.K0 == 2)
            {
                RadialGradientBrush brushny = new RadialGradientBrush();
                this.PK11215C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
                this.PK11215C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
                this.PK11215C.Background = brushny;
            }
        }

        /// <summary>
        /// Resting size for key 11215 keeps the same ZH13 factor as the hover size, so the caption
        /// scales consistently between the two states.
        /// </summary>
        private void B11215_MouseLeave(object sender, MouseEventArgs e)
        {
            this.PK11215C.Opacity = 0;
            this.PK11215D.FontSize = Math.Abs(this.ZH2 * this.ZH13 * this.ZH3 * this.ZH5);
            this.PK11215E.Opacity = 1;
        }

        /// <summary>
        /// Pressed look for key 11215, identical in form to the other press handlers.
        /// </summary>
        private void B11215_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush brushup = new RadialGradientBrush();
            brushup.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            this.PK11215C.Opacity = 0.6;
            this.PK11215C.Background = brushup;
            this.PK11215C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
            this.PK11215C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            this.K0 = 1;
        }

        /// <summary>
        /// Release for key 11215. Unlike the other keys it sends a named key instead of a
        /// character.
        /// </summary>
        private void B11215_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush brushup = new RadialGradientBrush();
            brushup.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.2 });
            brushup.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            this.PK11215C.Opacity = 0;
            this.PK11215C.BorderThickness = new Thickness { Left = 1, Right = 1, Top = 1, Bottom = 1 };
            this.PK11215C.CornerRadius = new CornerRadius { TopLeft = 5, TopRight = 5, BottomLeft = 5, BottomRight = 5 };
            this.PK11215C.Background = brushup;
            // SendKeys.SendWait sends the keystroke to the active application and waits until it
            // is processed; the braces mark a named key. Both branches send the same Delete, so
            // Shift has no effect on this key, but ShiftState is still cleared below.
            if (ShiftState == 0) { System.Windows.Forms.SendKeys.SendWait("{Delete}"); }
            if (ShiftState == 1) { System.Windows.Forms.SendKeys.SendWait("{Delete}"); }
            this.K0 = 2;
            this.ShiftState = 0;
            this.PK11401C.Opacity = 0;
            this.PK11401E.Opacity = 1;
            this.ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Sets up key 11301. The H12 == 0 branch does the full styling and event wiring, while the
        /// statements after it run on every call and rescale from the current ZH values. Because +=
        /// adds the four handlers again on each pass, the branch must run only once per key, or
        /// every mouse event on B would be handled twice.
        /// </summary>
        private void PHK11301()
        {
            if (this.H12 == 0)
            {
                this.PK11301A.BorderThickness = new Thickness(1);
                this.PK11301A.CornerRadius = new CornerRadius { TopLeft = 6, TopRight = 6, BottomLeft = 6, BottomRight = 6 };
                // Vertical gradient from top (0.5, 0) to bottom (0.5, 1). WhiteSmoke is at 0.05
                // and black at 1.55, beyond the bottom edge, so the bottom of the outer border
                // reaches only about 0.95 / 1.5 ≈ 63% of the way to black.
                LinearGradientBrush brushPK1 = new LinearGradientBrush();
                brushPK1.StartPoint = new Point(0.5, 0);
                brushPK1.EndPoint = new Point(0.5, 1);
                brushPK1.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                brushPK1.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset =1.55 });
                this.PK11301A.BorderBrush = brushPK1;   // contour pt
                // Uniform margin on all four sides. For example, ZH11 = 2 and ZH3 = 1.5 give 3 on
                // each side.
                this.PK11301A.Margin = new Thickness((this.ZH11) * (this.ZH3));// exterior margin pt
                this.PK11301B.BorderBrush = Brushes.Indigo;//full contour
                this.PK11301B.BorderThickness = new Thickness(1);
                this.PK11301B.CornerRadius = new CornerRadius { TopLeft = 4, TopRight = 4, BottomLeft = 4, BottomRight = 4 };
                // Same top-to-bottom direction as the outer border brush. Here DimGray at 0.056
                // runs toward black at 1.2, so the bottom edge stays short of full black.
                LinearGradientBrush brushPK4 = new LinearGradientBrush();
                brushPK4.StartPoint = new Point(0.5, 0);
                brushPK4.EndPoint = new Point(0.5, 1);
                brushPK4.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.2 });
                brushPK4.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                this.PK11301B.Background = brushPK4; //background cu margin pt labels
                this.PK11301B.Margin = new Thickness(1);           // exterior margin pt
                // D is aligned top-left and E bottom-right. For this key D uses Gainsboro and the
                // ZH13 factor, whereas keys 11302 to 11304 use White and no ZH13.
                PK11301D.Foreground = Brushes.Gainsboro;
                PK11301D.FontSize = Math.Abs(this.ZH2 * this.ZH13 * this.ZH3);
                PK11301D.Margin = new Thickness((this.ZH9) * (this.ZH3));
                PK11301D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11301D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11301E.Foreground = Brushes.Khaki;
                // E font size is ZH1 × ZH3 × ZH6, for example 2 × 1.5 × 4 = 12. All four keys set
                // up here use the same E formula.
                PK11301E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
                PK11301E.Margin = new Thickness((this.ZH10) * (this.ZH3));
                PK11301E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11301E.VerticalContentAlignment = VerticalAlignment.Bottom;
                // The mouse handlers are attached to B only, not to A, C, D or E.
                this.PK11301B.MouseEnter += B11301_MouseEnter;
                this.PK11301B.MouseLeave += B11301_MouseLeave;
                this.PK11301B.PreviewMouseLeftButtonDown += B11301_PreviewMouseLeftButtonDown;
                this.PK11301B.PreviewMouseLeftButtonUp += B11301_PreviewMouseLeftButtonUp;
                // Canvas.Left is an attached property, so the values 7 to 10 take effect only when
                // these elements sit directly in a Canvas.
                Canvas.SetLeft(PK11301A, 7);
                Canvas.SetLeft(PK11301C, 8);
                Canvas.SetLeft(PK11301D, 9);
                Canvas.SetLeft(PK11301E, 10);
                // C, D and E are excluded from hit testing, so they never catch the enter, leave,
                // press and release events meant for B.
                this.PK11301C.IsHitTestVisible = false;
                this.PK11301D.IsHitTestVisible = false;
                this.PK11301E.IsHitTestVisible = false;
                // C starts hidden, which matches the resting opacity the handlers in this file
                // give their C layers.
                this.PK11301C.Opacity = 0;
            }
            // This runs even when H12 is not 0, so changing the ZH factors and calling again
            // rescales this key. On a first call these values are set twice with the same result.
            this.PK11301A.Margin = new Thickness((this.ZH11) * (this.ZH3));// exterior margin pt
            PK11301D.FontSize = Math.Abs(this.ZH2 * this.ZH13 * this.ZH3);
            PK11301D.Margin = new Thickness((this.ZH9) * (this.ZH3));
            PK11301E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            PK11301E.Margin = new Thickness((this.ZH10) * (this.ZH3));
        }

        /// <summary>
        /// Same setup as PHK11301 for key 11302, except that the D caption is White and sized ZH2 ×
        /// ZH3 without ZH13.
        /// </summary>
        private void PHK11302()
        {
            if (H12 == 0)
            {
                this.PK11302A.BorderThickness = new Thickness(1);
                this.PK11302A.CornerRadius = new CornerRadius { TopLeft = 6, TopRight = 6, BottomLeft = 6, BottomRight = 6 };
                LinearGradientBrush brushPK2 = new LinearGradientBrush();
                brushPK2.StartPoint = new Point(0.5, 0);
                brushPK2.EndPoint = new Point(0.5, 1);
                brushPK2.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                brushPK2.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.55 });
                this.PK11302A.BorderBrush = brushPK2;   // contour pt
                this.PK11302A.Margin = new Thickness((this.ZH11) * (this.ZH3));// exterior margin pt
                // The inner border B gets a solid Indigo outline inside the gradient outline of A.
                this.PK11302B.BorderBrush = Brushes.Indigo;//full contour
                this.PK11302B.BorderThickness = new Thickness(1);
                this.PK11302B.CornerRadius = new CornerRadius { TopLeft = 4, TopRight = 4, BottomLeft = 4, BottomRight = 4 };
                LinearGradientBrush brushPK5 = new LinearGradientBrush();
                brushPK5.StartPoint = new Point(0.5, 0);
                brushPK5.EndPoint = new Point(0.5, 1);
                brushPK5.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.2 });
                brushPK5.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                this.PK11302B.Background = brushPK5; //background cu margin pt labels
                this.PK11302B.Margin = new Thickness(1);           // exterior margin pt
                PK11302D.Foreground = Brushes.White;
                PK11302D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
                PK11302D.Margin = new Thickness((this.ZH9) * (this.ZH3));
                PK11302D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11302D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11302E.Foreground = Brushes.Khaki;
                PK11302E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
                PK11302E.Margin = new Thickness((this.ZH10) * (this.ZH3));
                PK11302E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11302E.VerticalContentAlignment = VerticalAlignment.Bottom;
                // Wires B11302's four handlers to PK11302B. The once-only rule for the H12 == 0
                // branch applies here as well.
                this.PK11302B.MouseEnter += B11302_MouseEnter;
                this.PK11302B.MouseLeave += B11302_MouseLeave;
                this.PK11302B.PreviewMouseLeftButtonDown += B11302_PreviewMouseLeftButtonDown;
                this.PK11302B.PreviewMouseLeftButtonUp += B11302_PreviewMouseLeftButtonUp;
                Canvas.SetLeft(PK11302A, 7);
                Canvas.SetLeft(PK11302C, 8);
                Canvas.SetLeft(PK11302D, 9);
                Canvas.SetLeft(PK11302E, 10);
                // As for key 11301, only B stays hit-testable, so the layers above it do not take
                // its mouse events.
                this.PK11302C.IsHitTestVisible = false;
                this.PK11302D.IsHitTestVisible = false;
                this.PK11302E.IsHitTestVisible = false;
                this.PK11302C.Opacity = 0;
            }
            // Rescaling step that runs on every call, with the D size lacking ZH13, as in the
            // branch above.
            this.PK11302A.Margin = new Thickness((this.ZH11) * (this.ZH3));// exterior margin pt
            PK11302D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            PK11302D.Margin = new Thickness((this.ZH9) * (this.ZH3));
            PK11302E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            PK11302E.Margin = new Thickness((this.ZH10) * (this.ZH3));
        }

        /// <summary>
        /// Same setup as PHK11302, applied to key 11303: White D caption, Khaki E caption, and
        /// handlers from B11303.
        /// </summary>
        private void PHK11303()
        {
            if (this.H12 == 0)
            {
                this.PK11303A.BorderThickness = new Thickness(1);
                this.PK11303A.CornerRadius = new CornerRadius { TopLeft = 6, TopRight = 6, BottomLeft = 6, BottomRight = 6 };
                LinearGradientBrush brushPK3 = new LinearGradientBrush();
                brushPK3.StartPoint = new Point(0.5, 0);
                brushPK3.EndPoint = new Point(0.5, 1);
                brushPK3.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                brushPK3.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.55 });
                this.PK11303A.BorderBrush = brushPK3;   // contour pt
                // Same uniform margin formula as the other keys, so all four outer borders move
                // together when ZH11 or ZH3 changes.
                this.PK11303A.Margin = new Thickness((this.ZH11) * (this.ZH3));// exterior margin pt
                this.PK11303B.BorderBrush = Brushes.Indigo;//full contour
                this.PK11303B.BorderThickness = new Thickness(1);
                this.PK11303B.CornerRadius = new CornerRadius { TopLeft = 4, TopRight = 4, BottomLeft = 4, BottomRight = 4 };
                LinearGradientBrush brushPK6 = new LinearGradientBrush();
                brushPK6.StartPoint = new Point(0.5, 0);
                brushPK6.EndPoint = new Point(0.5, 1);
                brushPK6.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.2 });
                brushPK6.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                this.PK11303B.Background = brushPK6; //background cu margin pt labels
                this.PK11303B.Margin = new Thickness(1);           // exterior margin pt
                PK11303D.Foreground = Brushes.White;
                PK11303D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
                PK11303D.Margin = new Thickness((this.ZH9) * (this.ZH3));
                PK11303D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11303D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11303E.Foreground = Brushes.Khaki;
                PK11303E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
                PK11303E.Margin = new Thickness((this.ZH10) * (this.ZH3));
                PK11303E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11303E.VerticalContentAlignment = VerticalAlignment.Bottom;
                // Each call with H12 == 0 subscribes these handlers once more.
                this.PK11303B.MouseEnter += B11303_MouseEnter;
                this.PK11303B.MouseLeave += B11303_MouseLeave;
                this.PK11303B.PreviewMouseLeftButtonDown += B11303_PreviewMouseLeftButtonDown;
                this.PK11303B.PreviewMouseLeftButtonUp += B11303_PreviewMouseLeftButtonUp;
                Canvas.SetLeft(PK11303A, 7);
                Canvas.SetLeft(PK11303C, 8);
                Canvas.SetLeft(PK11303D, 9);
                Canvas.SetLeft(PK11303E, 10);
                this.PK11303C.IsHitTestVisible = false;
                this.PK11303D.IsHitTestVisible = false;
                this.PK11303E.IsHitTestVisible = false;
                this.PK11303C.Opacity = 0;
            }
            // Rescales key 11303 from the current ZH values on every call.
            this.PK11303A.Margin = new Thickness((this.ZH11) * (this.ZH3));// exterior margin pt
            PK11303D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            PK11303D.Margin = new Thickness((this.ZH9) * (this.ZH3));
            PK11303E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            PK11303E.Margin = new Thickness((this.ZH10) * (this.ZH3));
        }

        /// <summary>
        /// Same setup as PHK11303, applied to key 11304.
        /// </summary>
        private void PHK11304()
        {
            if (this.H12 == 0)
            {
                this.PK11304A.BorderThickness = new Thickness(1);
                this.PK11304A.CornerRadius = new CornerRadius { TopLeft = 6, TopRight = 6, BottomLeft = 6, BottomRight = 6 };
                // The local names brushPK3 and brushPK6 repeat those in PHK11303, but each is a
                // new brush inside this method, so the keys share no brush objects.
                LinearGradientBrush brushPK3 = new LinearGradientBrush();
                brushPK3.StartPoint = new Point(0.5, 0);
                brushPK3.EndPoint = new Point(0.5, 1);
                brushPK3.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                brushPK3.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.55 });
                this.PK11304A.BorderBrush = brushPK3;   // contour pt
                this.PK11304A.Margin = new Thickness((this.ZH11) * (this.ZH3));// exterior margin pt
                this.PK11304B.BorderBrush = Brushes.Indigo;//full contour
                this.PK11304B.BorderThickness = new Thickness(1);
                this.PK11304B.CornerRadius = new CornerRadius { TopLeft = 4, TopRight = 4, BottomLeft = 4, BottomRight = 4 };
                LinearGradientBrush brushPK6 = new LinearGradientBrush();
                brushPK6.StartPoint = new Point(0.5, 0);
                brushPK6.EndPoint = new Point(0.5, 1);
                brushPK6.GradientStops.Add(new GradientStop() { Color = Colors.Black, Offset = 1.2 });
                brushPK6.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                this.PK11304B.Background = brushPK6; //background cu margin pt labels
                this.PK11304B.Margin = new Thickness(1);           // exterior margin pt
                PK11304D.Foreground = Brushes.White;
                PK11304D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
                PK11304D.Margin = new Thickness((this.ZH9) * (this.ZH3));
                PK11304D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11304D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11304E.Foreground = Brushes.Khaki;
                PK11304E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
                PK11304E.Margin = new Thickness((this.ZH10) * (this.ZH3));
                PK11304E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11304E.VerticalContentAlignment = VerticalAlignment.Bottom;
                // Wires B11304's handlers to PK11304B, under the same once-only rule as the other
                // keys.
                this.PK11304B.MouseEnter += B11304_MouseEnter;
                this.PK11304B.MouseLeave += B11304_MouseLeave;
                this.PK11304B.PreviewMouseLeftButtonDown += B11304_PreviewMouseLeftButtonDown;
                this.PK11304B.PreviewMouseLeftButtonUp += B11304_PreviewMouseLeftButtonUp;
                Canvas.SetLeft(PK11304A, 7);
                Canvas.SetLeft(PK11304C, 8);
                Canvas.SetLeft(PK11304D, 9);
                Canvas.SetLeft(PK11304E, 10);
                this.PK11304C.IsHitTestVisible = false;
                this.PK11304D.IsHitTestVisible = false;
                this.PK11304E.IsHitTestVisible = false;
                this.PK11304C.Opacity = 0;
            }
            // Rescaling step for key 11304, matching the formulas used inside the branch.
            this.PK11304A.Margin = new Thickness((this.ZH11) * (this.ZH3));// exterior margin pt
            PK11304D.FontSize = Math.Abs(this.ZH2 * this.ZH3);
            PK11304D.Margin = new Thickness((this.ZH9) * (this.ZH3));
            PK11304E.FontSize = Math.Abs(this.ZH1 * this.ZH3 * this.ZH6);
            PK11304E.Margin = new Thickness((this.ZH10) * (this.ZH3));
        }
    }
}
