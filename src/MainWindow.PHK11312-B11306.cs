/*
 * Builds and drives a row of clickable key tiles in the main window, each made of five stacked
 * elements with suffixes A to E. A carries a gradient border, B is styled as the key face and has
 * the mouse handlers attached, C is a highlight layer that starts transparent, and D and E are
 * text layers. The PHK methods style a tile and attach B's four mouse handlers when H12 is 0, and
 * on every call recompute margins and font sizes from ZH factors, each scaled by ZH3. The B
 * handlers share K0, set to 1 by any press and 2 by any release, so hovering can copy the pressed
 * look to another tile. Key 11301 toggles CapsKeyLit and CapsState, and each letter key combines
 * CapsState with ShiftState to send a lower or upper case letter through SendText before
 * refreshing captions with ShowKeyCaptions.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

namespace RALDAVIO
{
    public partial class MainWindow : Window, IComponentConnector
    {
        /// <summary>
        /// Styles tile 11312 and sets its sizes. Setup happens inside the H12 == 0 branch; the five
        /// lines after the branch run on every call, so a later call with H12 not 0 picks up new ZH
        /// values without touching brushes or handlers.
        /// </summary>
        private void PHK11312()
        {
            // Everything in this branch runs on each call made while H12 is 0, including the +=
            // subscriptions, so a second such call would attach every handler again and each would
            // then run twice per event.
            if (H12 == 0)
            {
                PK11312A.BorderThickness = new Thickness(1);
                PK11312A.CornerRadius = new CornerRadius(6);
                // Vertical gradient from top (0.5, 0) to bottom (0.5, 1). The Black stop sits at
                // 1.55, past the end of the brush, so the bottom edge is not fully black: at
                // offset 1 the color is (1 − 0.05) / (1.55 − 0.05) ≈ 0.63 of the way from
                // WhiteSmoke to Black.
                var g1 = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                g1.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                g1.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11312A.BorderBrush = g1;
                PK11312A.Margin = new Thickness(ZH11 * ZH3);

                PK11312B.BorderBrush = Brushes.Indigo;
                PK11312B.BorderThickness = new Thickness(1);
                PK11312B.CornerRadius = new CornerRadius(4);
                // The stops are added Black first, but the gradient follows offsets, so DimGray at
                // 0.056 comes first. With Black at 1.2, the bottom edge at offset 1 is about 0.944
                // / 1.144 ≈ 0.83 of the way toward Black.
                var g2 = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                g2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                g2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11312B.Background = g2;
                PK11312B.Margin = new Thickness(1);

                PK11312D.Foreground = Brushes.White;
                // Math.Abs makes the size positive even when the product is negative; for example
                // ZH2 = −2 and ZH3 = 6 give 12.
                PK11312D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11312D.Margin = new Thickness(ZH9 * ZH3);
                PK11312D.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11312D.VerticalContentAlignment = VerticalAlignment.Bottom;

                PK11312E.Foreground = Brushes.Khaki;
                // E's size takes a third factor, ZH6, so D and E scale from different bases but
                // both follow ZH3.
                PK11312E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11312E.Margin = new Thickness(ZH10 * ZH3);
                PK11312E.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11312E.VerticalContentAlignment = VerticalAlignment.Top;

                // The handlers go on B only; C, D and E are made hit-test invisible below, so they
                // do not take mouse input away from the elements beneath them.
                PK11312B.MouseEnter += B11312_MouseEnter;
                PK11312B.MouseLeave += B11312_MouseLeave;
                PK11312B.PreviewMouseLeftButtonDown += B11312_PreviewMouseLeftButtonDown;
                PK11312B.PreviewMouseLeftButtonUp += B11312_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(PK11312A, 7); Canvas.SetLeft(PK11312C, 8); Canvas.SetLeft(PK11312D, 9); Canvas.SetLeft(PK11312E, 10);
                PK11312C.IsHitTestVisible = false; PK11312D.IsHitTestVisible = false; PK11312E.IsHitTestVisible = false;
                // C starts fully transparent; the B handlers raise it to 0.6 on hover or press and
                // drop it to 0 on leave or release.
                PK11312C.Opacity = 0;
            }
            // Runs on every call, including the first, so these values replace whatever the branch
            // set; a change to ZH3 rescales every margin and font size of the tile at once.
            PK11312A.Margin = new Thickness(ZH11 * ZH3);
            PK11312D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11312D.Margin = new Thickness(ZH9 * ZH3);
            PK11312E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11312E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Same steps as PHK11312 for tile 11313, with three differences in D: Gainsboro text, an
        /// extra ZH13 factor in its size, and top-left alignment, while E moves to bottom-right.
        /// </summary>
        private void PHK11313()
        {
            if (H12 == 0)
            {
                PK11313A.BorderThickness = new Thickness(1);
                PK11313A.CornerRadius = new CornerRadius(6);
                var g1 = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                g1.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                g1.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11313A.BorderBrush = g1;
                PK11313A.Margin = new Thickness(ZH11 * ZH3);

                PK11313B.BorderBrush = Brushes.Indigo;
                PK11313B.BorderThickness = new Thickness(1);
                PK11313B.CornerRadius = new CornerRadius(4);
                var g2 = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                g2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                g2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11313B.Background = g2;
                PK11313B.Margin = new Thickness(1);

                PK11313D.Foreground = Brushes.Gainsboro;
                // With ZH13 in the product, D here is |ZH2 × ZH13 × ZH3|; for ZH13 = 1 it matches
                // tile 11312's D size.
                PK11313D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
                PK11313D.Margin = new Thickness(ZH9 * ZH3);
                PK11313D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11313D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11313E.Foreground = Brushes.Khaki;
                PK11313E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11313E.Margin = new Thickness(ZH10 * ZH3);
                PK11313E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11313E.VerticalContentAlignment = VerticalAlignment.Bottom;

                PK11313B.MouseEnter += B11313_MouseEnter;
                PK11313B.MouseLeave += B11313_MouseLeave;
                PK11313B.PreviewMouseLeftButtonDown += B11313_PreviewMouseLeftButtonDown;
                PK11313B.PreviewMouseLeftButtonUp += B11313_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(PK11313A, 7); Canvas.SetLeft(PK11313C, 8); Canvas.SetLeft(PK11313D, 9); Canvas.SetLeft(PK11313E, 10);
                PK11313C.IsHitTestVisible = false; PK11313D.IsHitTestVisible = false; PK11313E.IsHitTestVisible = false;
                PK11313C.Opacity = 0;
            }
            // Recomputed on every call, with the same ZH13 factor as the setup branch so the two
            // paths give D the same size.
            PK11313A.Margin = new Thickness(ZH11 * ZH3);
            PK11313D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            PK11313D.Margin = new Thickness(ZH9 * ZH3);
            PK11313E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11313E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Tile 11314 is styled exactly as tile 11313, differing only in element and handler names.
        /// </summary>
        private void PHK11314()
        {
            if (H12 == 0)
            {
                PK11314A.BorderThickness = new Thickness(1);
                PK11314A.CornerRadius = new CornerRadius(6);
                var g1 = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                g1.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                g1.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11314A.BorderBrush = g1;
                PK11314A.Margin = new Thickness(ZH11 * ZH3);

                PK11314B.BorderBrush = Brushes.Indigo;
                PK11314B.BorderThickness = new Thickness(1);
                PK11314B.CornerRadius = new CornerRadius(4);
                var g2 = new LinearGradientBrush { StartPoint = new Point(0.5, 0), EndPoint = new Point(0.5, 1) };
                g2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                g2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11314B.Background = g2;
                PK11314B.Margin = new Thickness(1);

                PK11314D.Foreground = Brushes.Gainsboro;
                PK11314D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
                PK11314D.Margin = new Thickness(ZH9 * ZH3);
                PK11314D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11314D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11314E.Foreground = Brushes.Khaki;
                PK11314E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11314E.Margin = new Thickness(ZH10 * ZH3);
                PK11314E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11314E.VerticalContentAlignment = VerticalAlignment.Bottom;

                PK11314B.MouseEnter += B11314_MouseEnter;
                PK11314B.MouseLeave += B11314_MouseLeave;
                PK11314B.PreviewMouseLeftButtonDown += B11314_PreviewMouseLeftButtonDown;
                PK11314B.PreviewMouseLeftButtonUp += B11314_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(PK11314A, 7); Canvas.SetLeft(PK11314C, 8); Canvas.SetLeft(PK11314D, 9); Canvas.SetLeft(PK11314E, 10);
                PK11314C.IsHitTestVisible = false; PK11314D.IsHitTestVisible = false; PK11314E.IsHitTestVisible = false;
                PK11314C.Opacity = 0;
            }
            PK11314A.Margin = new Thickness(ZH11 * ZH3);
            PK11314D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            PK11314D.Margin = new Thickness(ZH9 * ZH3);
            PK11314E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11314E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Shift key hover. K0 is 1 while the left button is held on a key tile and 2 after a
        /// release over one. At any other value the highlight keeps its previous background. The
        /// brush update is skipped while CapsKeyLit is 1.
        /// </summary>
        private void B11301_MouseEnter(object sender, MouseEventArgs e)
        {
            // On hover, C shows at 0.6 and E dims to 0.3, and D is resized with ZH4; MouseLeave
            // uses ZH5 in the same product, so the label returns to its earlier size only when
            // |ZH4| and |ZH5| produce the sizes set elsewhere.
            PK11301C.Opacity = 0.6; PK11301D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4); PK11301E.Opacity = 0.3;
            if (CapsKeyLit == 0)
            {
                if (K0 == 1)
                {
                    var g = new RadialGradientBrush();
                    g.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                    PK11301C.Background = g; PK11301C.BorderThickness = new Thickness(1); PK11301C.CornerRadius = new CornerRadius(5);
                }
                else if (K0 == 2)
                {
                    // While K0 is 2 the highlight gets a radial brush with no gradient stops at
                    // all, unlike the single Black stop used while the button is held.
                    var g = new RadialGradientBrush(); PK11301C.BorderThickness = new Thickness(1); PK11301C.CornerRadius = new CornerRadius(5); PK11301C.Background = g;
                }
            }
        }

        private void B11301_MouseLeave(object sender, MouseEventArgs e)
        {
            // Runs only while CapsKeyLit is 0, so a latched shift key keeps its highlight and changed
            // label size after the pointer leaves.
            if (CapsKeyLit == 0) { PK11301C.Opacity = 0; PK11301D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5); PK11301E.Opacity = 1; }
        }

        /// <summary>
        /// Press handler, run in the tunneling phase. It sets K0 to 1 after showing the pressed
        /// look, so if the button is still down when the pointer enters another tile, that tile's
        /// MouseEnter sees K0 == 1 and shows the same black fill.
        /// </summary>
        private void B11301_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11301C.Opacity = 0.6; PK11301C.Background = g; PK11301C.BorderThickness = new Thickness(1); PK11301C.CornerRadius = new CornerRadius(5); K0 = 1;
        }

        private void B11301_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Toggles shift. CapsKeyLit and CapsState always change together here, so afterwards they hold the
            // same value. The highlight is cleared only when shift turns off. When it turns on,
            // the pressed look stays.
            if (CapsKeyLit == 1)
            {
                CapsKeyLit = 0; CapsState = 0;
                // Release brush: MintCream at 0.07 fading toward Black at 1.2. C's opacity is set
                // to 0 in the same step, so the brush is not visible until something raises C's
                // opacity again.
                var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 1.2)); g.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
                PK11301C.Opacity = 0; PK11301C.BorderThickness = new Thickness(1); PK11301C.CornerRadius = new CornerRadius(5); PK11301C.Background = g;
            }
            else { CapsKeyLit = 1; CapsState = 1; }
            // K0 is set to 2 in both branches. ShowKeyCaptions is called after both flags are
            // stored, so it runs with the new values. ShiftState is not changed by this key.
            K0 = 2; ShowKeyCaptions();
        }

        private void B11302_MouseEnter(object sender, MouseEventArgs e)
        {
            // This label's hover size has no ZH13 factor, unlike key 11301, so the two keys scale
            // differently with the same ZH4.
            PK11302C.Opacity = 0.6; PK11302D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4); PK11302E.Opacity = 0.3;
            // Same K0 rule as the shift key, but without the CapsKeyLit check.
            if (K0 == 1) { var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07)); PK11302C.Background = g; PK11302C.BorderThickness = new Thickness(1); PK11302C.CornerRadius = new CornerRadius(5); }
            else if (K0 == 2) { var g = new RadialGradientBrush(); PK11302C.BorderThickness = new Thickness(1); PK11302C.CornerRadius = new CornerRadius(5); PK11302C.Background = g; }
        }

        /// <summary>
        /// Runs on every leave, because this key has no latched state to keep.
        /// </summary>
        private void B11302_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11302C.Opacity = 0; PK11302D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5); PK11302E.Opacity = 1;
        }

        /// <summary>
        /// Same press handling as key 11301: a black single-stop fill at 0.6 opacity and K0 = 1.
        /// </summary>
        private void B11302_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11302C.Opacity = 0.6; PK11302C.Background = g; PK11302C.BorderThickness = new Thickness(1); PK11302C.CornerRadius = new CornerRadius(5); K0 = 1;
        }

        private void B11302_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The release look is applied before the text is sent, so C is already hidden when
            // SendText runs.
            var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 1.2)); g.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11302C.Opacity = 0; PK11302C.BorderThickness = new Thickness(1); PK11302C.CornerRadius = new CornerRadius(5); PK11302C.Background = g;
            // Case rule: lowercase when ShiftState equals CapsState, uppercase when they differ. ShiftState = 1 with CapsState =
            // 1 gives "a", and ShiftState = 1 with CapsState = 0 gives "A". If either holds a value other than 0
            // or 1, nothing is sent.
            if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("a"); } else if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("A"); }
            // ShiftState is cleared after every letter, so it affects one character only. CapsState keeps its
            // value until the shift key is clicked again. Key 11401's C and E layers are reset
            // along with it.
            K0 = 2; ShiftState = 0; PK11401C.Opacity = 0; PK11401E.Opacity = 1; ShiftKeyLit = 0; ShowKeyCaptions();
        }

        private void B11303_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover for key 11303 follows key 11302: C at 0.6, E at 0.3, D resized with ZH4, and
            // the background chosen by K0.
            PK11303C.Opacity = 0.6; PK11303D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4); PK11303E.Opacity = 0.3;
            if (K0 == 1) { var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07)); PK11303C.Background = g; PK11303C.BorderThickness = new Thickness(1); PK11303C.CornerRadius = new CornerRadius(5); }
            else if (K0 == 2) { var g = new RadialGradientBrush(); PK11303C.BorderThickness = new Thickness(1); PK11303C.CornerRadius = new CornerRadius(5); PK11303C.Background = g; }
        }

        private void B11303_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leave restores C to 0 and E to full opacity and resizes D with ZH5.
            PK11303C.Opacity = 0; PK11303D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5); PK11303E.Opacity = 1;
        }

        private void B11303_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Press marks K0 = 1 for every tile, not only this one, since K0 is shared.
            var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11303C.Opacity = 0.6; PK11303C.Background = g; PK11303C.BorderThickness = new Thickness(1); PK11303C.CornerRadius = new CornerRadius(5); K0 = 1;
        }

        private void B11303_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 1.2)); g.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11303C.Opacity = 0; PK11303C.BorderThickness = new Thickness(1); PK11303C.CornerRadius = new CornerRadius(5); PK11303C.Background = g;
            // The two tests use separate ifs, but their conditions cannot both be true, so at most
            // one letter is sent. ShiftState 0 with CapsState 1 gives "S"; ShiftState 2 with any
            // CapsState sends nothing.
            if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("s"); }
            if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("S"); }
            // The same one-shot reset of ShiftState, key 11401's layers and ShiftKeyLit follows every letter key.
            K0 = 2; ShiftState = 0; PK11401C.Opacity = 0; PK11401E.Opacity = 1; ShiftKeyLit = 0; ShowKeyCaptions();
        }

        private void B11304_MouseEnter(object sender, MouseEventArgs e)
        {
            // Same hover rule as key 11302, applied to tile 11304's layers.
            PK11304C.Opacity = 0.6; PK11304D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4); PK11304E.Opacity = 0.3;
            if (K0 == 1) { var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07)); PK11304C.Background = g; PK11304C.BorderThickness = new Thickness(1); PK11304C.CornerRadius = new CornerRadius(5); }
            else if (K0 == 2) { var g = new RadialGradientBrush(); PK11304C.BorderThickness = new Thickness(1); PK11304C.CornerRadius = new CornerRadius(5); PK11304C.Background = g; }
        }

        private void B11304_MouseLeave(object sender, MouseEventArgs e)
        {
            // Unconditional reset of the highlight, label size and E opacity on leave.
            PK11304C.Opacity = 0; PK11304D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5); PK11304E.Opacity = 1;
        }

        private void B11304_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Press look and K0 = 1, as for the other keys.
            var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11304C.Opacity = 0.6; PK11304C.Background = g; PK11304C.BorderThickness = new Thickness(1); PK11304C.CornerRadius = new CornerRadius(5); K0 = 1;
        }

        private void B11304_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 1.2)); g.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11304C.Opacity = 0; PK11304C.BorderThickness = new Thickness(1); PK11304C.CornerRadius = new CornerRadius(5); PK11304C.Background = g;
            // ShiftState 1 with CapsState 1 sends "d", since the two states cancel out; ShiftState
            // 1 with CapsState 0 sends "D" by the next test.
            if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("d"); }
            if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("D"); }
            // CapsKeyLit and CapsState are not touched here, so the latched 11301 tile keeps its
            // highlight while letters are typed.
            K0 = 2; ShiftState = 0; PK11401C.Opacity = 0; PK11401E.Opacity = 1; ShiftKeyLit = 0; ShowKeyCaptions();
        }

        private void B11305_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover for tile 11305, following the same K0 rule as the other letter keys.
            PK11305C.Opacity = 0.6; PK11305D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4); PK11305E.Opacity = 0.3;
            if (K0 == 1) { var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07)); PK11305C.Background = g; PK11305C.BorderThickness = new Thickness(1); PK11305C.CornerRadius = new CornerRadius(5); }
            else if (K0 == 2) { var g = new RadialGradientBrush(); PK11305C.BorderThickness = new Thickness(1); PK11305C.CornerRadius = new CornerRadius(5); PK11305C.Background = g; }
        }

        private void B11305_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leave handler identical in effect to the other letter keys.
            PK11305C.Opacity = 0; PK11305D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5); PK11305E.Opacity = 1;
        }

        private void B11305_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Press look and K0 = 1, shared with every tile's hover check.
            var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11305C.Opacity = 0.6; PK11305C.Background = g; PK11305C.BorderThickness = new Thickness(1); PK11305C.CornerRadius = new CornerRadius(5); K0 = 1;
        }

        private void B11305_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 1.2)); g.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11305C.Opacity = 0; PK11305C.BorderThickness = new Thickness(1); PK11305C.CornerRadius = new CornerRadius(5); PK11305C.Background = g;
            // ShiftState 0 with CapsState 0 sends "f"; flipping either one alone sends "F".
            if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("f"); }
            if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("F"); }
            // Every letter key ends with the same reset, so one press of the key that sets
            // ShiftState affects only the next letter.
            K0 = 2; ShiftState = 0; PK11401C.Opacity = 0; PK11401E.Opacity = 1; ShiftKeyLit = 0; ShowKeyCaptions();
        }

        private void B11306_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover for tile 11306: C at 0.6, E at 0.3 and D resized with ZH4 before the K0 check
            // picks the background.
            PK11306C.Opacity = 0.6; PK11306D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4); PK11306E.Opacity = 0.3;
            if (K0 == 1) { var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07)); PK11306C.Background = g; PK11306C.BorderThickness = new Thickness(1); PK11306C.CornerRadius = new CornerRadius(5); }
            else if (K0 == 2) { var g = new RadialGradientBrush(); PK11306C.BorderThickness = new Thickness(1); PK11306C.CornerRadius = new CornerRadius(5); PK11306C.Background = g; }
        }

        private void B11306_MouseLeave(object sender, MouseEventArgs e)
        {
            // Leave hides C, restores E and resizes D with ZH5, as for the other letter keys.
            PK11306C.Opacity = 0; PK11306D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5); PK11306E.Opacity = 1;
        }

        private void B11306_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Press look for tile 11306; K0 = 1 here lets any tile entered with the button still
            // held show the pressed fill.
            var g = new RadialGradientBrush(); g.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11306C.Opacity = 0.6; PK11306C.Background = g; PK11306C.BorderThickness = new Thickness(1); PK11306C.CornerRadius = new CornerRadius(5); K0 = 1;
        }
    }
}
