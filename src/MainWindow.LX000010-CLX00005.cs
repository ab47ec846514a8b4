/*
 * Gives the WHXlabel10 to 15 and CWHXlabel1 to 5 labels their hover, press and leave looks, and on
 * release sends a label's caption into the window's typing flow. K0 is the state they share: press
 * handlers with a body store 1, caption releases store 2, and the K0-checking MouseEnter handlers
 * draw the pressed or released brush from it. So one label's press or release decides how the next
 * hovered label looks. A caption release stores the caption in Text8, clears ReplaceLastChar and
 * calls TypeTileText and ShowAssociations. It then records WordLength, sets K0 to 2 and zeroes
 * ShiftState. CWHXlabel1 types nothing, and CWHXlabel2 to 4 handle H18 differently from the
 * WHXlabel buttons.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Media;

namespace RALDAVIO
{
    public partial class MainWindow
    {
        /// <summary>
        /// Pressing only changes the look and K0; no caption is read and nothing is typed until the
        /// release handler runs.
        /// </summary>
        private void LX000010_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The brush built here, a radial brush with a single Black stop at 0.07, is the same
            // definition the MouseEnter handlers apply when K0 is 1. This means a pressed label
            // and a label hovered during a press get the same background.
            WHXlabel10.Opacity = 0.8; WHXlabel10.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel10.BorderThickness = new Thickness(1);
            // K0 stays 1 until some caption release sets it to 2, so meanwhile every K0-checking
            // hover uses the pressed brush.
            K0 = 1;
        }
        /// <summary>
        /// Puts the label back into the release look and feeds its caption to TypeTileText and
        /// ShowAssociations, finishing by marking the release in K0 and clearing ShiftState.
        /// </summary>
        private void LX000010_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel10.Opacity = 0.6;
            // The 1.2-offset stop is the same one the K0 == 2 branch of each MouseEnter uses, so
            // the released label matches what a later hover shows.
            WHXlabel10.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            WHXlabel10.BorderThickness = new Thickness(1);
            // Text8 and ReplaceLastChar are assigned before TypeTileText and ShowAssociations run, so both calls already see this
            // caption. A null Content throws here: the opacity, brush and border above have
            // already changed, but Text8, WordLength, K0 and ShiftState have not.
            Text8 = WHXlabel10.Content.ToString(); ReplaceLastChar = 0;
            // ShowNextSymbolPage runs only while H18 is 1, and H18 is cleared straight after, so each raising of
            // H18 triggers one ShowNextSymbolPage. SymbolPage is zeroed first so that ShowNextSymbolPage starts from 0.
            this.TypeTileText(); this.ShowAssociations(); if (H18 == 1) { SymbolPage = 0; this.ShowNextSymbolPage(); H18 = 0; }
            // This comes after TypeTileText, ShowAssociations and ShowNextSymbolPage, so those calls still see the previous caption's
            // length. A five-character caption gives 5.
            WordLength = WHXlabel10.Content.ToString().Length;
            // K0 = 2 marks a finished caption release. After it, the next K0-checking MouseEnter
            // draws the 1.2-offset brush instead of the pressed one.
            K0 = 2;
            // ShiftState is zeroed only after TypeTileText and ShowAssociations have run, so both
            // calls see the value it held at release, and the next release starts from 0.
            ShiftState = 0;
        }
        /// <summary>
        /// Hover sets opacity 0.6, then chooses the brush by K0. A K0 of 1 (a press with no caption
        /// release since) gives the 0.07-offset brush, and 2 gives the 1.2-offset brush. For any
        /// other value only the opacity changes, and background and border stay as MouseLeave left
        /// them. Foreground and BorderBrush are never set here.
        /// </summary>
        private void LX000011_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WHXlabel11.Opacity = 0.6;
            // Example: press WHXlabel10 (K0 becomes 1) and move onto WHXlabel11 before any release
            // handler runs; this branch then gives WHXlabel11 the pressed brush and a 1-pixel
            // border.
            if (K0 == 1)
            {
                WHXlabel11.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel11.BorderThickness = new Thickness(1);
            }
            else if (K0 == 2)
            {
                WHXlabel11.BorderThickness = new Thickness(1); WHXlabel11.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            }
        }
        /// <summary>
        /// Leaving restores the resting look in full: opacity 1.0, white text, zero border
        /// thickness, gray border brush and a vertical gradient. K0 is neither read nor changed, so
        /// the pressed or released state carries over to the next label entered.
        /// </summary>
        private void LX000011_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WHXlabel11.Opacity = 1.0; WHXlabel11.Foreground = Brushes.White;
            WHXlabel11.BorderThickness = new Thickness(0);
            // StartPoint (0.5, 1) to EndPoint (0.5, 0) runs the gradient from the bottom edge to
            // the top edge, in coordinates relative to the label's bounds.
            var brush = new System.Windows.Media.LinearGradientBrush() { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
            // The White stop at 1.6 lies past the brush's end, so the top edge never reaches pure
            // white. At offset 1.0 the colour is (1.0 − 0.001) / (1.6 − 0.001), about 62% of the
            // way from DimGray to White.
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
            // BorderBrush is set here although thickness is 0, because the enter, press and
            // release handlers only set thickness to 1 and rely on this gray brush already being
            // in place.
            WHXlabel11.BorderBrush = Brushes.Gray;
            WHXlabel11.Background = brush;
        }
        /// <summary>
        /// Same press look and K0 = 1 as the WHXlabel10 press.
        /// </summary>
        private void LX000011_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel11.Opacity = 0.8; WHXlabel11.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel11.BorderThickness = new Thickness(1);
            K0 = 1;
        }
        /// <summary>
        /// Same release sequence as WHXlabel10: the caption is stored before TypeTileText and ShowAssociations, and the
        /// length is stored after them.
        /// </summary>
        private void LX000011_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel11.Opacity = 0.6;
            WHXlabel11.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            WHXlabel11.BorderThickness = new Thickness(1);
            // Each release handler reads only its own label's Content, never that of the label
            // that received the press. The caption typed therefore depends solely on which release
            // handler runs.
            Text8 = WHXlabel11.Content.ToString(); ReplaceLastChar = 0;
            this.TypeTileText(); this.ShowAssociations(); if (H18 == 1) { SymbolPage = 0; this.ShowNextSymbolPage(); H18 = 0; }
            // WordLength comes from the label's Content, not from Text8, so it stays equal to this
            // caption's length whatever TypeTileText or ShowAssociations do to Text8. An empty
            // caption gives 0.
            WordLength = WHXlabel11.Content.ToString().Length;
            K0 = 2;
            ShiftState = 0;
        }
        /// <summary>
        /// Same K0-driven hover as WHXlabel11: 1 gives the pressed brush, 2 the release brush, and
        /// any other value changes only the opacity to 0.6.
        /// </summary>
        private void LX000012_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WHXlabel12.Opacity = 0.6;
            if (K0 == 1)
            {
                WHXlabel12.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel12.BorderThickness = new Thickness(1);
            }
            else if (K0 == 2)
            {
                WHXlabel12.BorderThickness = new Thickness(1); WHXlabel12.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            }
        }
        /// <summary>
        /// Every leave builds and assigns a new LinearGradientBrush, so these handlers never share
        /// one background brush object between labels.
        /// </summary>
        private void LX000012_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WHXlabel12.Opacity = 1.0; WHXlabel12.Foreground = Brushes.White;
            WHXlabel12.BorderThickness = new Thickness(0);
            var brush = new System.Windows.Media.LinearGradientBrush() { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
            WHXlabel12.BorderBrush = Brushes.Gray;
            WHXlabel12.Background = brush;
        }
        /// <summary>
        /// Pressing sets K0 to 1 even when a previous release left it at 2. The next hover anywhere
        /// then shows the pressed brush until a caption release runs.
        /// </summary>
        private void LX000012_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel12.Opacity = 0.8; WHXlabel12.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel12.BorderThickness = new Thickness(1);
            K0 = 1;
        }
        /// <summary>
        /// Same release sequence as WHXlabel10, including the one-time ShowNextSymbolPage when H18 is 1.
        /// </summary>
        private void LX000012_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel12.Opacity = 0.6;
            WHXlabel12.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            WHXlabel12.BorderThickness = new Thickness(1);
            // ReplaceLastChar is cleared just before TypeTileText on every caption release, so
            // that call never sees a value left from earlier input.
            Text8 = WHXlabel12.Content.ToString(); ReplaceLastChar = 0;
            // If TypeTileText or ShowAssociations throws, Text8 and ReplaceLastChar already hold
            // the new values. H18, SymbolPage, WordLength, K0 and ShiftState keep their old ones.
            this.TypeTileText(); this.ShowAssociations(); if (H18 == 1) { SymbolPage = 0; this.ShowNextSymbolPage(); H18 = 0; }
            WordLength = WHXlabel12.Content.ToString().Length;
            K0 = 2;
            ShiftState = 0;
        }
        /// <summary>
        /// Same K0-driven hover as the other WHXlabel buttons; the branches differ only in the stop
        /// offset of the radial brush.
        /// </summary>
        private void LX000013_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WHXlabel13.Opacity = 0.6;
            if (K0 == 1)
            {
                WHXlabel13.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel13.BorderThickness = new Thickness(1);
            }
            else if (K0 == 2)
            {
                WHXlabel13.BorderThickness = new Thickness(1); WHXlabel13.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            }
        }
        /// <summary>
        /// Same resting look as the other WHXlabel leaves: opacity 1.0, white text, no border,
        /// bottom-to-top DimGray-to-White gradient.
        /// </summary>
        private void LX000013_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WHXlabel13.Opacity = 1.0; WHXlabel13.Foreground = Brushes.White;
            WHXlabel13.BorderThickness = new Thickness(0);
            var brush = new System.Windows.Media.LinearGradientBrush() { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
            WHXlabel13.BorderBrush = Brushes.Gray;
            WHXlabel13.Background = brush;
        }
        /// <summary>
        /// Same press look and K0 = 1 as the other WHXlabel presses.
        /// </summary>
        private void LX000013_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel13.Opacity = 0.8; WHXlabel13.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel13.BorderThickness = new Thickness(1);
            K0 = 1;
        }
        /// <summary>
        /// Same release sequence as WHXlabel10. Any label's release replaces Text8 and WordLength, so the
        /// last release wins.
        /// </summary>
        private void LX000013_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel13.Opacity = 0.6;
            WHXlabel13.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            WHXlabel13.BorderThickness = new Thickness(1);
            // Nothing here checks for a repeated click. Releasing the same label twice calls
            // TypeTileText and ShowAssociations twice with the same Text8.
            Text8 = WHXlabel13.Content.ToString(); ReplaceLastChar = 0;
            this.TypeTileText(); this.ShowAssociations(); if (H18 == 1) { SymbolPage = 0; this.ShowNextSymbolPage(); H18 = 0; }
            WordLength = WHXlabel13.Content.ToString().Length;
            K0 = 2;
            ShiftState = 0;
        }
        /// <summary>
        /// Same K0-driven hover as the other WHXlabel buttons.
        /// </summary>
        private void LX000014_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WHXlabel14.Opacity = 0.6;
            if (K0 == 1)
            {
                WHXlabel14.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel14.BorderThickness = new Thickness(1);
            }
            else if (K0 == 2)
            {
                WHXlabel14.BorderThickness = new Thickness(1); WHXlabel14.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            }
        }
        /// <summary>
        /// Same resting look as the other WHXlabel leaves.
        /// </summary>
        private void LX000014_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WHXlabel14.Opacity = 1.0; WHXlabel14.Foreground = Brushes.White;
            WHXlabel14.BorderThickness = new Thickness(0);
            var brush = new System.Windows.Media.LinearGradientBrush() { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
            WHXlabel14.BorderBrush = Brushes.Gray;
            WHXlabel14.Background = brush;
        }
        /// <summary>
        /// Same press look and K0 = 1 as the other WHXlabel presses.
        /// </summary>
        private void LX000014_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel14.Opacity = 0.8; WHXlabel14.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel14.BorderThickness = new Thickness(1);
            K0 = 1;
        }
        /// <summary>
        /// Same release sequence as WHXlabel10: Text8 and ReplaceLastChar first, then the typing
        /// calls and the optional symbol page, then WordLength, K0 and ShiftState.
        /// </summary>
        private void LX000014_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel14.Opacity = 0.6;
            WHXlabel14.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            WHXlabel14.BorderThickness = new Thickness(1);
            Text8 = WHXlabel14.Content.ToString(); ReplaceLastChar = 0;
            // H18 is only cleared inside the branch that has just called ShowNextSymbolPage, so a
            // second release right after this one skips that call.
            this.TypeTileText(); this.ShowAssociations(); if (H18 == 1) { SymbolPage = 0; this.ShowNextSymbolPage(); H18 = 0; }
            WordLength = WHXlabel14.Content.ToString().Length;
            K0 = 2;
            ShiftState = 0;
        }
        /// <summary>
        /// Same K0-driven hover as the other WHXlabel buttons.
        /// </summary>
        private void LX000015_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WHXlabel15.Opacity = 0.6;
            if (K0 == 1)
            {
                WHXlabel15.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel15.BorderThickness = new Thickness(1);
            }
            else if (K0 == 2)
            {
                WHXlabel15.BorderThickness = new Thickness(1); WHXlabel15.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            }
        }
        /// <summary>
        /// Same resting look as the other WHXlabel leaves.
        /// </summary>
        private void LX000015_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            WHXlabel15.Opacity = 1.0; WHXlabel15.Foreground = Brushes.White;
            WHXlabel15.BorderThickness = new Thickness(0);
            var brush = new System.Windows.Media.LinearGradientBrush() { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
            WHXlabel15.BorderBrush = Brushes.Gray;
            WHXlabel15.Background = brush;
        }
        /// <summary>
        /// Same press look and K0 = 1 as the other WHXlabel presses.
        /// </summary>
        private void LX000015_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel15.Opacity = 0.8; WHXlabel15.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; WHXlabel15.BorderThickness = new Thickness(1);
            K0 = 1;
        }
        /// <summary>
        /// Same release sequence as WHXlabel10, taking WHXlabel15's caption.
        /// </summary>
        private void LX000015_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            WHXlabel15.Opacity = 0.6;
            WHXlabel15.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            WHXlabel15.BorderThickness = new Thickness(1);
            Text8 = WHXlabel15.Content.ToString(); ReplaceLastChar = 0;
            this.TypeTileText(); this.ShowAssociations(); if (H18 == 1) { SymbolPage = 0; this.ShowNextSymbolPage(); H18 = 0; }
            WordLength = WHXlabel15.Content.ToString().Length;
            K0 = 2;
            ShiftState = 0;
        }
        /// <summary>
        /// Unlike the other enter handlers, hovering CWHXlabel1 does not read K0 but sets it to 1,
        /// at full opacity with the pressed brush. Just passing over this label makes later
        /// K0-checking hovers show the pressed brush until a caption release sets K0 to 2.
        /// </summary>
        private void CLX00001_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CWHXlabel1.Opacity = 1.0; CWHXlabel1.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; CWHXlabel1.BorderThickness = new Thickness(1);
            K0 = 1;
        }
        /// <summary>
        /// Leaving only lowers the opacity to 0.20. The entered brush and 1-pixel border stay, so
        /// the label rests in its entered look, only fainter, and K0 stays 1.
        /// </summary>
        private void CLX00001_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CWHXlabel1.Opacity = 0.20;
        }
        /// <summary>
        /// Pressing changes nothing: look, K0 and typing state all stay as they were.
        /// </summary>
        private void CLX00001_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
        }
        /// <summary>
        /// Releasing here repeats the enter look and sets K0 to 1 rather than 2. This label takes
        /// no caption and calls none of TypeTileText, ShowAssociations or ShowNextSymbolPage.
        /// </summary>
        private void CLX00001_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CWHXlabel1.Opacity = 1.0; CWHXlabel1.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; CWHXlabel1.BorderThickness = new Thickness(1);
            K0 = 1;
        }
        /// <summary>
        /// Same K0-driven hover as the WHXlabel buttons.
        /// </summary>
        private void CLX00002_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CWHXlabel2.Opacity = 0.6;
            if (K0 == 1)
            {
                CWHXlabel2.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; CWHXlabel2.BorderThickness = new Thickness(1);
            }
            else if (K0 == 2)
            {
                CWHXlabel2.BorderThickness = new Thickness(1); CWHXlabel2.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            }
        }
        /// <summary>
        /// Same resting look as the WHXlabel leaves.
        /// </summary>
        private void CLX00002_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CWHXlabel2.Opacity = 1.0; CWHXlabel2.Foreground = Brushes.White;
            CWHXlabel2.BorderThickness = new Thickness(0);
            var brush = new System.Windows.Media.LinearGradientBrush() { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
            CWHXlabel2.BorderBrush = Brushes.Gray;
            CWHXlabel2.Background = brush;
        }
        /// <summary>
        /// Same press look and K0 = 1 as the WHXlabel presses.
        /// </summary>
        private void CLX00002_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CWHXlabel2.Opacity = 0.8; CWHXlabel2.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; CWHXlabel2.BorderThickness = new Thickness(1);
            K0 = 1;
        }
        /// <summary>
        /// The caption is taken in the same order as in the WHXlabel buttons: Text8 and ReplaceLastChar first,
        /// then TypeTileText and ShowAssociations, then WordLength and K0.
        /// </summary>
        private void CLX00002_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CWHXlabel2.Opacity = 0.6;
            CWHXlabel2.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            CWHXlabel2.BorderThickness = new Thickness(1);
            Text8 = CWHXlabel2.Content.ToString(); ReplaceLastChar = 0;
            // This path zeroes SymbolPage but neither calls ShowNextSymbolPage nor clears H18. An H18 of 1 therefore
            // stays set until a WHXlabel release runs ShowNextSymbolPage and clears it.
            this.TypeTileText(); this.ShowAssociations(); if (H18 == 1) { SymbolPage = 0; }
            WordLength = CWHXlabel2.Content.ToString().Length;
            // From here on CWHXlabel2 ends the same way as a WHXlabel release: K0 becomes 2 and
            // ShiftState 0.
            K0 = 2;
            ShiftState = 0;
        }
        /// <summary>
        /// Same K0-driven hover as CWHXlabel2.
        /// </summary>
        private void CLX00003_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CWHXlabel3.Opacity = 0.6;
            if (K0 == 1)
            {
                CWHXlabel3.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; CWHXlabel3.BorderThickness = new Thickness(1);
            }
            else if (K0 == 2)
            {
                CWHXlabel3.BorderThickness = new Thickness(1); CWHXlabel3.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            }
        }
        /// <summary>
        /// Same resting look as CWHXlabel2's leave.
        /// </summary>
        private void CLX00003_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CWHXlabel3.Opacity = 1.0; CWHXlabel3.Foreground = Brushes.White;
            CWHXlabel3.BorderThickness = new Thickness(0);
            var brush = new System.Windows.Media.LinearGradientBrush() { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
            CWHXlabel3.BorderBrush = Brushes.Gray;
            CWHXlabel3.Background = brush;
        }
        /// <summary>
        /// Same press look and K0 = 1 as CWHXlabel2.
        /// </summary>
        private void CLX00003_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CWHXlabel3.Opacity = 0.8; CWHXlabel3.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; CWHXlabel3.BorderThickness = new Thickness(1);
            K0 = 1;
        }
        /// <summary>
        /// Same release sequence as CWHXlabel2, taking CWHXlabel3's caption.
        /// </summary>
        private void CLX00003_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CWHXlabel3.Opacity = 0.6;
            CWHXlabel3.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            CWHXlabel3.BorderThickness = new Thickness(1);
            Text8 = CWHXlabel3.Content.ToString(); ReplaceLastChar = 0;
            // Example: H18 is 1 and CWHXlabel3 is released, so SymbolPage becomes 0 and H18 stays
            // 1. A later WHXlabel12 release zeroes SymbolPage again, calls ShowNextSymbolPage once
            // and clears H18.
            this.TypeTileText(); this.ShowAssociations(); if (H18 == 1) { SymbolPage = 0; }
            WordLength = CWHXlabel3.Content.ToString().Length;
            K0 = 2;
            ShiftState = 0;
        }
        /// <summary>
        /// Same K0-driven hover as CWHXlabel2.
        /// </summary>
        private void CLX00004_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CWHXlabel4.Opacity = 0.6;
            if (K0 == 1)
            {
                CWHXlabel4.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; CWHXlabel4.BorderThickness = new Thickness(1);
            }
            else if (K0 == 2)
            {
                CWHXlabel4.BorderThickness = new Thickness(1); CWHXlabel4.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            }
        }
        /// <summary>
        /// Same resting look as CWHXlabel2's leave.
        /// </summary>
        private void CLX00004_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CWHXlabel4.Opacity = 1.0; CWHXlabel4.Foreground = Brushes.White;
            CWHXlabel4.BorderThickness = new Thickness(0);
            var brush = new System.Windows.Media.LinearGradientBrush() { StartPoint = new Point(0.5, 1), EndPoint = new Point(0.5, 0) };
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.DimGray, 0.001));
            brush.GradientStops.Add(new System.Windows.Media.GradientStop(Colors.White, 1.6));
            CWHXlabel4.BorderBrush = Brushes.Gray;
            CWHXlabel4.Background = brush;
        }
        /// <summary>
        /// Same press look and K0 = 1 as CWHXlabel2.
        /// </summary>
        private void CLX00004_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CWHXlabel4.Opacity = 0.8; CWHXlabel4.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; CWHXlabel4.BorderThickness = new Thickness(1);
            K0 = 1;
        }
        /// <summary>
        /// Same release sequence as CWHXlabel2, taking CWHXlabel4's caption.
        /// </summary>
        private void CLX00004_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            CWHXlabel4.Opacity = 0.6;
            CWHXlabel4.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            CWHXlabel4.BorderThickness = new Thickness(1);
            Text8 = CWHXlabel4.Content.ToString(); ReplaceLastChar = 0;
            // As with CWHXlabel2 and 3, an H18 of 1 only resets SymbolPage here and H18 is left
            // set.
            this.TypeTileText(); this.ShowAssociations(); if (H18 == 1) { SymbolPage = 0; }
            WordLength = CWHXlabel4.Content.ToString().Length;
            K0 = 2;
            ShiftState = 0;
        }
        /// <summary>
        /// CWHXlabel5's hover follows the same K0 rule: 1 gives the 0.07-offset brush and a 1-pixel
        /// border, 2 the 1.2-offset brush, and any other value only opacity 0.6.
        /// </summary>
        private void CLX00005_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            CWHXlabel5.Opacity = 0.6;
            if (K0 == 1)
            {
                CWHXlabel5.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 0.07) } }; CWHXlabel5.BorderThickness = new Thickness(1);
            }
            else if (K0 == 2)
            {
                CWHXlabel5.BorderThickness = new Thickness(1); CWHXlabel5.Background = new System.Windows.Media.RadialGradientBrush() { GradientStops = { new System.Windows.Media.GradientStop(Colors.Black, 1.2) } };
            }
        }
    }
}
