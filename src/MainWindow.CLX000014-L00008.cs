/*
 * Gives hover, press and release feedback for CWHXlabel14, CWHXlabel15 and WHlabel1 through
 * WHlabel8, and passes the caption of a released label on to TypeTileText and ShowAssociations.
 * The shared field K0 links the handlers. A press sets it to 1 and a release sets it to 2, and
 * MouseEnter reads it, so a label entered while the button is down shows the pressed look. Each
 * release stores the caption in Text8, calls TypeTileText and then ShowAssociations, records
 * WordLength, sets K0 to 2 and clears ShiftState. The CLX releases reset ReplaceLastChar and
 * SymbolPage, while the WHlabel releases may hide HW11111HX when ReplaceLastChar is 0.
 */
using System.CodeDom.Compiler;
using System.Management;
using System.Runtime;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Markup;

namespace RALDAVIO
{
    public partial class MainWindow : Window, IComponentConnector
    {
        /// <summary>
        /// Press handler for CWHXlabel14. It applies the pressed look and sets K0 to 1. While K0
        /// stays 1, the MouseEnter handlers paint any label entered with the same pressed brush, so
        /// dragging with the button down across labels marks each one as pressed.
        /// </summary>
        private void CLX000014_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Opacity 0.8 on press sits between the 0.6 used on hover and release and the 1.0
            // restored on leave.
            this.CWHXlabel14.Opacity = 0.8;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            // A single black stop at offset 0.07 is the pressed brush. Every press handler here
            // uses it, and so does the K0 == 1 branch of every MouseEnter handler, so keep these
            // values in step if one changes.
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.CWHXlabel14.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.CWHXlabel14.BorderThickness = new Thickness(1.0);
            // K0 = 1 marks a press in progress. No handler in this file changes it again until one
            // of the release handlers sets it to 2.
            this.K0 = 1;
        }

        /// <summary>
        /// Release handler. PreviewMouseLeftButtonUp goes to the element under the pointer unless
        /// the mouse is captured, so a press begun on another label and released here still runs
        /// this. K0 then comes from that other label's press. Order: released look, Text8 and ReplaceLastChar,
        /// TypeTileText and ShowAssociations, the SymbolPage check, the caption length, then K0 = 2 and ShiftState = 0.
        /// </summary>
        private void CLX000014_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Release sets opacity 0.6, the same value MouseEnter uses, so the label keeps its
            // hovered opacity while the pointer is still over it after the release.
            this.CWHXlabel14.Opacity = 0.6;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            // The stop at offset 1.2 forms the released brush. The K0 == 2 branch of every
            // MouseEnter handler builds the same brush, so a label entered after a release looks
            // like one just released.
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.CWHXlabel14.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.CWHXlabel14.BorderThickness = new Thickness(1.0);
            // Text8 and ReplaceLastChar are assigned before TypeTileText and ShowAssociations run, so any read of these fields inside
            // those calls already sees this caption and ReplaceLastChar == 0. Content.ToString() throws
            // NullReferenceException if the label has no content.
            this.Text8 = this.CWHXlabel14.Content.ToString();
            // Both CLX releases set ReplaceLastChar to 0. While it stays 0, the next WHlabel release hides
            // HW11111HX.
            this.ReplaceLastChar = 0;
            this.TypeTileText();
            this.ShowAssociations();
            // SymbolPage is cleared but H18 stays 1. Unless H18 is changed elsewhere, the condition holds
            // again on the next release of this label. CLX000015 clears both.
            if (this.H18 == 1)
                this.SymbolPage = 0;
            // WordLength is the caption length in UTF-16 chars: a caption of "Total" gives 5. It is set
            // after TypeTileText and ShowAssociations, so any read of WordLength inside them gets the previous caption's
            // length.
            this.WordLength = this.CWHXlabel14.Content.ToString().Length;
            // K0 becomes 2 only after TypeTileText and ShowAssociations return. While they run it still holds its
            // earlier value, normally 1 from the press.
            this.K0 = 2;
            // Every release resets ShiftState to 0, whichever label it came from.
            this.ShiftState = 0;
        }

        /// <summary>
        /// Hover handler for CWHXlabel15. Opacity drops to 0.6 on every entry, and the background
        /// depends on K0: 1 gives the pressed brush (stop 0.07) and 2 gives the released brush
        /// (stop 1.2). For example, if WHlabel1 is pressed (K0 = 1) and the pointer slides onto
        /// CWHXlabel15, this label shows the pressed look even though its own press handler never
        /// ran.
        /// </summary>
        private void CLX000015_MouseEnter(object sender, MouseEventArgs e)
        {
            this.CWHXlabel15.Opacity = 0.6;
            if (this.K0 != 1)
            {
                // K0 == 2 falls through to the released look. Any value other than 1 or 2 returns
                // here after only the opacity change, leaving the background that the last leave
                // or release set.
                if (this.K0 != 2)
                    return;
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
                // In this branch the border is set before the background, the reverse of the else
                // branch. Both orders end in the same state.
                this.CWHXlabel15.BorderThickness = new Thickness(1.0);
                this.CWHXlabel15.Background = (System.Windows.Media.Brush) radialGradientBrush;
            }
            else
            {
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.CWHXlabel15.Background = (System.Windows.Media.Brush) radialGradientBrush;
                this.CWHXlabel15.BorderThickness = new Thickness(1.0);
            }
        }

        /// <summary>
        /// Leave restores the resting look whatever K0 holds, and it does not change K0. The next
        /// label entered therefore still reacts to the last press or release. The resting brush
        /// runs from the bottom (0.5, 1) to the top (0.5, 0), DimGray at offset 0.001 toward White
        /// at 1.6. Because 1.6 lies past the end point, the top edge gets a color about (1.0 -
        /// 0.001) / (1.6 - 0.001) ≈ 0.62 of the way from DimGray to White, not pure White.
        /// </summary>
        private void CLX000015_MouseLeave(object sender, MouseEventArgs e)
        {
            this.CWHXlabel15.Opacity = 1.0;
            // No press, release or hover handler in this file touches Foreground. Each leave sets
            // it to White.
            this.CWHXlabel15.Foreground = (System.Windows.Media.Brush) System.Windows.Media.Brushes.White;
            this.CWHXlabel15.BorderThickness = new Thickness(0.0);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.StartPoint = new Point(0.5, 1.0);
            linearGradientBrush.EndPoint = new Point(0.5, 0.0);
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
            // BorderBrush is set to Gray only here. The press, release and hover handlers change
            // only the thickness, so the 1.0 border they show uses the Gray brush, assuming
            // nothing else replaced it.
            this.CWHXlabel15.BorderBrush = (System.Windows.Media.Brush) System.Windows.Media.Brushes.Gray;
            this.CWHXlabel15.Background = (System.Windows.Media.Brush) linearGradientBrush;
        }

        /// <summary>
        /// Press handler for CWHXlabel15. It uses the same look and the same K0 = 1 as the
        /// CWHXlabel14 press. No caption, ReplaceLastChar or symbol state changes until the
        /// release.
        /// </summary>
        private void CLX000015_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.CWHXlabel15.Opacity = 0.8;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.CWHXlabel15.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.CWHXlabel15.BorderThickness = new Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release handler for CWHXlabel15. It follows the same steps as the CWHXlabel14 release.
        /// For a caption "ab", Text8 = "ab" and WordLength = 2 once it returns, with K0 = 2 and
        /// ShiftState = 0.
        /// </summary>
        private void CLX000015_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.CWHXlabel15.Opacity = 0.6;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.CWHXlabel15.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.CWHXlabel15.BorderThickness = new Thickness(1.0);
            // Text8 and ReplaceLastChar are set before TypeTileText and ShowAssociations run. A label with null Content throws here
            // before any state changes.
            this.Text8 = this.CWHXlabel15.Content.ToString();
            // With ReplaceLastChar at 0, the next WHlabel release hides HW11111HX, unless
            // something in between sets ReplaceLastChar to a non-zero value.
            this.ReplaceLastChar = 0;
            this.TypeTileText();
            this.ShowAssociations();
            // H18 is reset together with SymbolPage here, so this branch runs once each time H18 becomes
            // 1.
            if (this.H18 == 1)
            {
                this.SymbolPage = 0;
                this.H18 = 0;
            }
            // Caption length, e.g. 5 for "Total", recorded after TypeTileText and ShowAssociations.
            this.WordLength = this.CWHXlabel15.Content.ToString().Length;
            // These last two assignments run only if TypeTileText and ShowAssociations return
            // normally. If either throws, K0 stays at its earlier value, normally 1, and
            // ShiftState keeps its value.
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Hover handler for WHlabel1, with the same K0 logic as CWHXlabel15. Every WHlabel repeats
        /// this body for its own label, so a change to the hover look has to be copied into each of
        /// them.
        /// </summary>
        private void L00001_MouseEnter(object sender, MouseEventArgs e)
        {
            this.WHlabel1.Opacity = 0.6;
            if (this.K0 != 1)
            {
                if (this.K0 != 2)
                    return;
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
                this.WHlabel1.BorderThickness = new Thickness(1.0);
                this.WHlabel1.Background = (System.Windows.Media.Brush) radialGradientBrush;
            }
            else
            {
                // K0 == 1 means a press has started and no release has followed, so this label
                // shows the pressed brush while the pointer passes over it.
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.WHlabel1.Background = (System.Windows.Media.Brush) radialGradientBrush;
                this.WHlabel1.BorderThickness = new Thickness(1.0);
            }
        }

        /// <summary>
        /// Leave handler for WHlabel1. It restores opacity 1.0, a White foreground, no border and
        /// the DimGray-to-White resting gradient, with K0 left untouched.
        /// </summary>
        private void L00001_MouseLeave(object sender, MouseEventArgs e)
        {
            this.WHlabel1.Opacity = 1.0;
            this.WHlabel1.Foreground = (System.Windows.Media.Brush) System.Windows.Media.Brushes.White;
            this.WHlabel1.BorderThickness = new Thickness(0.0);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.StartPoint = new Point(0.5, 1.0);
            linearGradientBrush.EndPoint = new Point(0.5, 0.0);
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.WHlabel1.BorderBrush = (System.Windows.Media.Brush) System.Windows.Media.Brushes.Gray;
            this.WHlabel1.Background = (System.Windows.Media.Brush) linearGradientBrush;
        }

        /// <summary>
        /// Press handler for WHlabel1. It does not read or change Text8, ReplaceLastChar or
        /// HW11111HX. All of that waits for the release, and the press only changes the look and
        /// sets K0 = 1.
        /// </summary>
        private void L00001_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel1.Opacity = 0.8;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.WHlabel1.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel1.BorderThickness = new Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// WHlabel release. It takes the caption as Text8 like the CLX releases, but it leaves ReplaceLastChar,
        /// SymbolPage and H18 alone and may hide HW11111HX instead.
        /// </summary>
        private void L00001_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The released look is applied first, so the label looks released even if the Content
            // read just below throws.
            this.WHlabel1.Opacity = 0.6;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.WHlabel1.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel1.BorderThickness = new Thickness(1.0);
            // Text8 is taken before the ReplaceLastChar check and before TypeTileText and ShowAssociations. Null Content throws here.
            this.Text8 = this.WHlabel1.Content.ToString();
            // The panel is hidden only when ReplaceLastChar is 0, and before TypeTileText and ShowAssociations run. No WHlabel
            // handler changes ReplaceLastChar itself.
            if (this.ReplaceLastChar == 0)
                this.HW11111HX.Visibility = Visibility.Hidden;
            this.TypeTileText();
            this.ShowAssociations();
            // Caption length is recorded only after TypeTileText and ShowAssociations have run.
            this.WordLength = this.WHlabel1.Content.ToString().Length;
            // K0 = 2 makes later hovers show the released brush. Here it is set after HW11111HX
            // may have been hidden and after TypeTileText and ShowAssociations.
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Hover handler for WHlabel2. Opacity 0.6 always; the background changes only when K0 is 1
        /// (pressed brush) or 2 (released brush).
        /// </summary>
        private void L00002_MouseEnter(object sender, MouseEventArgs e)
        {
            this.WHlabel2.Opacity = 0.6;
            if (this.K0 != 1)
            {
                if (this.K0 != 2)
                    return;
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
                this.WHlabel2.BorderThickness = new Thickness(1.0);
                this.WHlabel2.Background = (System.Windows.Media.Brush) radialGradientBrush;
            }
            else
            {
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.WHlabel2.Background = (System.Windows.Media.Brush) radialGradientBrush;
                this.WHlabel2.BorderThickness = new Thickness(1.0);
            }
        }

        /// <summary>
        /// Leave handler for WHlabel2. It brings back the resting gradient and the zero-thickness
        /// border, whatever the press and release handlers left.
        /// </summary>
        private void L00002_MouseLeave(object sender, MouseEventArgs e)
        {
            this.WHlabel2.Opacity = 1.0;
            this.WHlabel2.Foreground = (System.Windows.Media.Brush) System.Windows.Media.Brushes.White;
            this.WHlabel2.BorderThickness = new Thickness(0.0);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.StartPoint = new Point(0.5, 1.0);
            linearGradientBrush.EndPoint = new Point(0.5, 0.0);
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.WHlabel2.BorderBrush = (System.Windows.Media.Brush) System.Windows.Media.Brushes.Gray;
            this.WHlabel2.Background = (System.Windows.Media.Brush) linearGradientBrush;
        }

        /// <summary>
        /// Press handler for WHlabel2. It gives the pressed look and sets K0 = 1, which a hover
        /// over any other label picks up until some release sets K0 to 2.
        /// </summary>
        private void L00002_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel2.Opacity = 0.8;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.WHlabel2.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel2.BorderThickness = new Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// WHlabel2 release. It may hide HW11111HX when ReplaceLastChar is 0, then calls TypeTileText and ShowAssociations, then
        /// records the caption length.
        /// </summary>
        private void L00002_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel2.Opacity = 0.6;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.WHlabel2.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel2.BorderThickness = new Thickness(1.0);
            // A null Content throws NullReferenceException here. Only the released look has
            // changed by then, and Text8, HW11111HX, K0 and ShiftState keep their old values.
            this.Text8 = this.WHlabel2.Content.ToString();
            // These handlers only ever set HW11111HX to Hidden and never make it visible. Once
            // hidden, it stays hidden until other code changes its Visibility.
            if (this.ReplaceLastChar == 0)
                this.HW11111HX.Visibility = Visibility.Hidden;
            this.TypeTileText();
            this.ShowAssociations();
            // Content.ToString() is read a second time, so if Content changed during TypeTileText
            // or ShowAssociations, WordLength reflects the new caption, not Text8. For example,
            // Text8 = "abc" while the label now reads "abcd" gives WordLength = 4.
            this.WordLength = this.WHlabel2.Content.ToString().Length;
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Hover handler for WHlabel3. It branches on K0 the same way as the other MouseEnter
        /// handlers.
        /// </summary>
        private void L00003_MouseEnter(object sender, MouseEventArgs e)
        {
            this.WHlabel3.Opacity = 0.6;
            if (this.K0 != 1)
            {
                if (this.K0 != 2)
                    return;
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
                this.WHlabel3.BorderThickness = new Thickness(1.0);
                this.WHlabel3.Background = (System.Windows.Media.Brush) radialGradientBrush;
            }
            else
            {
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.WHlabel3.Background = (System.Windows.Media.Brush) radialGradientBrush;
                this.WHlabel3.BorderThickness = new Thickness(1.0);
            }
        }

        /// <summary>
        /// Leave handler for WHlabel3. It resets opacity, foreground, border and background to the
        /// resting state.
        /// </summary>
        private void L00003_MouseLeave(object sender, MouseEventArgs e)
        {
            this.WHlabel3.Opacity = 1.0;
            this.WHlabel3.Foreground = (System.Windows.Media.Brush) System.Windows.Media.Brushes.White;
            this.WHlabel3.BorderThickness = new Thickness(0.0);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.StartPoint = new Point(0.5, 1.0);
            linearGradientBrush.EndPoint = new Point(0.5, 0.0);
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.WHlabel3.BorderBrush = (System.Windows.Media.Brush) System.Windows.Media.Brushes.Gray;
            this.WHlabel3.Background = (System.Windows.Media.Brush) linearGradientBrush;
        }

        /// <summary>
        /// Press handler for WHlabel3. It gives the pressed look and sets K0 to 1.
        /// </summary>
        private void L00003_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel3.Opacity = 0.8;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.WHlabel3.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel3.BorderThickness = new Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release handler for WHlabel3. It uses the same sequence as WHlabel1 and WHlabel2:
        /// released look, Text8 from the caption, a possible HW11111HX hide, TypeTileText,
        /// ShowAssociations, WordLength, then K0 = 2 and ShiftState = 0.
        /// </summary>
        private void L00003_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel3.Opacity = 0.6;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.WHlabel3.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel3.BorderThickness = new Thickness(1.0);
            this.Text8 = this.WHlabel3.Content.ToString();
            // The hide depends on ReplaceLastChar as left by earlier code. A CLX release just
            // before sets it to 0, so this WHlabel release then hides HW11111HX.
            if (this.ReplaceLastChar == 0)
                this.HW11111HX.Visibility = Visibility.Hidden;
            this.TypeTileText();
            this.ShowAssociations();
            this.WordLength = this.WHlabel3.Content.ToString().Length;
            this.K0 = 2;
            // ShiftState returns to 0 after every release. A ShiftState set before this press
            // lasts for exactly one released label.
            this.ShiftState = 0;
        }

        /// <summary>
        /// Hover handler for WHlabel4. Its pressed and released brushes match those the press and
        /// release handlers apply.
        /// </summary>
        private void L00004_MouseEnter(object sender, MouseEventArgs e)
        {
            this.WHlabel4.Opacity = 0.6;
            if (this.K0 != 1)
            {
                if (this.K0 != 2)
                    return;
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
                this.WHlabel4.BorderThickness = new Thickness(1.0);
                this.WHlabel4.Background = (System.Windows.Media.Brush) radialGradientBrush;
            }
            else
            {
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.WHlabel4.Background = (System.Windows.Media.Brush) radialGradientBrush;
                this.WHlabel4.BorderThickness = new Thickness(1.0);
            }
        }

        /// <summary>
        /// Leave handler for WHlabel4. It resets the look and leaves K0 as it is.
        /// </summary>
        private void L00004_MouseLeave(object sender, MouseEventArgs e)
        {
            this.WHlabel4.Opacity = 1.0;
            this.WHlabel4.Foreground = (System.Windows.Media.Brush) System.Windows.Media.Brushes.White;
            this.WHlabel4.BorderThickness = new Thickness(0.0);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.StartPoint = new Point(0.5, 1.0);
            linearGradientBrush.EndPoint = new Point(0.5, 0.0);
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.WHlabel4.BorderBrush = (System.Windows.Media.Brush) System.Windows.Media.Brushes.Gray;
            this.WHlabel4.Background = (System.Windows.Media.Brush) linearGradientBrush;
        }

        /// <summary>
        /// Press handler for WHlabel4. It changes only the look and K0.
        /// </summary>
        private void L00004_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel4.Opacity = 0.8;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.WHlabel4.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel4.BorderThickness = new Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release handler for WHlabel4. It follows the same steps as the other WHlabel releases.
        /// </summary>
        private void L00004_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel4.Opacity = 0.6;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.WHlabel4.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel4.BorderThickness = new Thickness(1.0);
            // The caption goes into Text8 before TypeTileText runs. A caption "go" gives Text8 =
            // "go" and, later, WordLength = 2.
            this.Text8 = this.WHlabel4.Content.ToString();
            if (this.ReplaceLastChar == 0)
                this.HW11111HX.Visibility = Visibility.Hidden;
            this.TypeTileText();
            this.ShowAssociations();
            this.WordLength = this.WHlabel4.Content.ToString().Length;
            // K0 = 2 after a release means the next label entered shows the released brush, at
            // stop 1.2.
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Hover handler for WHlabel5. It uses the K0 branches: 1 for the pressed brush, 2 for the
        /// released brush, and anything else for opacity only.
        /// </summary>
        private void L00005_MouseEnter(object sender, MouseEventArgs e)
        {
            this.WHlabel5.Opacity = 0.6;
            if (this.K0 != 1)
            {
                if (this.K0 != 2)
                    return;
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
                this.WHlabel5.BorderThickness = new Thickness(1.0);
                this.WHlabel5.Background = (System.Windows.Media.Brush) radialGradientBrush;
            }
            else
            {
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.WHlabel5.Background = (System.Windows.Media.Brush) radialGradientBrush;
                this.WHlabel5.BorderThickness = new Thickness(1.0);
            }
        }

        /// <summary>
        /// Leave handler for WHlabel5. It restores the resting look, with its Gray border brush and
        /// White text.
        /// </summary>
        private void L00005_MouseLeave(object sender, MouseEventArgs e)
        {
            this.WHlabel5.Opacity = 1.0;
            this.WHlabel5.Foreground = (System.Windows.Media.Brush) System.Windows.Media.Brushes.White;
            this.WHlabel5.BorderThickness = new Thickness(0.0);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.StartPoint = new Point(0.5, 1.0);
            linearGradientBrush.EndPoint = new Point(0.5, 0.0);
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.WHlabel5.BorderBrush = (System.Windows.Media.Brush) System.Windows.Media.Brushes.Gray;
            this.WHlabel5.Background = (System.Windows.Media.Brush) linearGradientBrush;
        }

        /// <summary>
        /// Press handler for WHlabel5. It gives the pressed look and sets K0 = 1.
        /// </summary>
        private void L00005_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel5.Opacity = 0.8;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.WHlabel5.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel5.BorderThickness = new Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release handler for WHlabel5. It performs the shared WHlabel release sequence on its own
        /// caption.
        /// </summary>
        private void L00005_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel5.Opacity = 0.6;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.WHlabel5.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel5.BorderThickness = new Thickness(1.0);
            this.Text8 = this.WHlabel5.Content.ToString();
            // ReplaceLastChar must be exactly 0 for the hide. Any other value leaves HW11111HX as
            // it is.
            if (this.ReplaceLastChar == 0)
                this.HW11111HX.Visibility = Visibility.Hidden;
            this.TypeTileText();
            this.ShowAssociations();
            this.WordLength = this.WHlabel5.Content.ToString().Length;
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Hover handler for WHlabel6. It has the same K0-driven branches as the other labels.
        /// </summary>
        private void L00006_MouseEnter(object sender, MouseEventArgs e)
        {
            this.WHlabel6.Opacity = 0.6;
            if (this.K0 != 1)
            {
                if (this.K0 != 2)
                    return;
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
                this.WHlabel6.BorderThickness = new Thickness(1.0);
                this.WHlabel6.Background = (System.Windows.Media.Brush) radialGradientBrush;
            }
            else
            {
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.WHlabel6.Background = (System.Windows.Media.Brush) radialGradientBrush;
                this.WHlabel6.BorderThickness = new Thickness(1.0);
            }
        }

        /// <summary>
        /// Leave handler for WHlabel6. It returns the label to its resting appearance.
        /// </summary>
        private void L00006_MouseLeave(object sender, MouseEventArgs e)
        {
            this.WHlabel6.Opacity = 1.0;
            this.WHlabel6.Foreground = (System.Windows.Media.Brush) System.Windows.Media.Brushes.White;
            this.WHlabel6.BorderThickness = new Thickness(0.0);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.StartPoint = new Point(0.5, 1.0);
            linearGradientBrush.EndPoint = new Point(0.5, 0.0);
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.WHlabel6.BorderBrush = (System.Windows.Media.Brush) System.Windows.Media.Brushes.Gray;
            this.WHlabel6.Background = (System.Windows.Media.Brush) linearGradientBrush;
        }

        /// <summary>
        /// Press handler for WHlabel6. It gives the pressed look and sets K0 = 1.
        /// </summary>
        private void L00006_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel6.Opacity = 0.8;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.WHlabel6.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel6.BorderThickness = new Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release handler for WHlabel6. It takes its caption, may hide HW11111HX, calls
        /// TypeTileText and then ShowAssociations, then records WordLength and resets K0 and
        /// ShiftState.
        /// </summary>
        private void L00006_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel6.Opacity = 0.6;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.WHlabel6.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel6.BorderThickness = new Thickness(1.0);
            this.Text8 = this.WHlabel6.Content.ToString();
            if (this.ReplaceLastChar == 0)
                this.HW11111HX.Visibility = Visibility.Hidden;
            this.TypeTileText();
            this.ShowAssociations();
            // WordLength counts UTF-16 chars, so a caption "é" stored as one char gives 1, and a
            // character outside the Basic Multilingual Plane gives 2.
            this.WordLength = this.WHlabel6.Content.ToString().Length;
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Hover handler for WHlabel7. It branches on K0 as the other hover handlers do.
        /// </summary>
        private void L00007_MouseEnter(object sender, MouseEventArgs e)
        {
            this.WHlabel7.Opacity = 0.6;
            if (this.K0 != 1)
            {
                if (this.K0 != 2)
                    return;
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
                this.WHlabel7.BorderThickness = new Thickness(1.0);
                this.WHlabel7.Background = (System.Windows.Media.Brush) radialGradientBrush;
            }
            else
            {
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.WHlabel7.Background = (System.Windows.Media.Brush) radialGradientBrush;
                this.WHlabel7.BorderThickness = new Thickness(1.0);
            }
        }

        /// <summary>
        /// Leave handler for WHlabel7. It restores the resting look.
        /// </summary>
        private void L00007_MouseLeave(object sender, MouseEventArgs e)
        {
            this.WHlabel7.Opacity = 1.0;
            this.WHlabel7.Foreground = (System.Windows.Media.Brush) System.Windows.Media.Brushes.White;
            this.WHlabel7.BorderThickness = new Thickness(0.0);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.StartPoint = new Point(0.5, 1.0);
            linearGradientBrush.EndPoint = new Point(0.5, 0.0);
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.WHlabel7.BorderBrush = (System.Windows.Media.Brush) System.Windows.Media.Brushes.Gray;
            this.WHlabel7.Background = (System.Windows.Media.Brush) linearGradientBrush;
        }

        /// <summary>
        /// Press handler for WHlabel7. It gives the pressed look and sets K0 = 1.
        /// </summary>
        private void L00007_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel7.Opacity = 0.8;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.WHlabel7.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel7.BorderThickness = new Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release handler for WHlabel7. It follows the same order as every WHlabel release, so
        /// TypeTileText always runs before ShowAssociations.
        /// </summary>
        private void L00007_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel7.Opacity = 0.6;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.WHlabel7.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel7.BorderThickness = new Thickness(1.0);
            this.Text8 = this.WHlabel7.Content.ToString();
            if (this.ReplaceLastChar == 0)
                this.HW11111HX.Visibility = Visibility.Hidden;
            this.TypeTileText();
            this.ShowAssociations();
            this.WordLength = this.WHlabel7.Content.ToString().Length;
            this.K0 = 2;
            // ShiftState is cleared last, after TypeTileText and ShowAssociations, so both calls
            // still see the ShiftState that was in effect during the press.
            this.ShiftState = 0;
        }

        /// <summary>
        /// Hover handler for WHlabel8. It has the same K0 logic and brushes as the other hover
        /// handlers.
        /// </summary>
        private void L00008_MouseEnter(object sender, MouseEventArgs e)
        {
            this.WHlabel8.Opacity = 0.6;
            if (this.K0 != 1)
            {
                if (this.K0 != 2)
                    return;
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
                this.WHlabel8.BorderThickness = new Thickness(1.0);
                this.WHlabel8.Background = (System.Windows.Media.Brush) radialGradientBrush;
            }
            else
            {
                RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.WHlabel8.Background = (System.Windows.Media.Brush) radialGradientBrush;
                this.WHlabel8.BorderThickness = new Thickness(1.0);
            }
        }

        /// <summary>
        /// Leave handler for WHlabel8. It resets the label to the resting gradient, White text and
        /// no border.
        /// </summary>
        private void L00008_MouseLeave(object sender, MouseEventArgs e)
        {
            this.WHlabel8.Opacity = 1.0;
            this.WHlabel8.Foreground = (System.Windows.Media.Brush) System.Windows.Media.Brushes.White;
            this.WHlabel8.BorderThickness = new Thickness(0.0);
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
            linearGradientBrush.StartPoint = new Point(0.5, 1.0);
            linearGradientBrush.EndPoint = new Point(0.5, 0.0);
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.WHlabel8.BorderBrush = (System.Windows.Media.Brush) System.Windows.Media.Brushes.Gray;
            this.WHlabel8.Background = (System.Windows.Media.Brush) linearGradientBrush;
        }

        /// <summary>
        /// Press handler for WHlabel8. It gives the pressed look and sets K0 = 1.
        /// </summary>
        private void L00008_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel8.Opacity = 0.8;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.WHlabel8.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel8.BorderThickness = new Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release handler for WHlabel8, the last of the WHlabel releases. It follows their shared
        /// order and ends with K0 = 2 and ShiftState = 0.
        /// </summary>
        private void L00008_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.WHlabel8.Opacity = 0.6;
            RadialGradientBrush radialGradientBrush = new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.WHlabel8.Background = (System.Windows.Media.Brush) radialGradientBrush;
            this.WHlabel8.BorderThickness = new Thickness(1.0);
            this.Text8 = this.WHlabel8.Content.ToString();
            // As in each WHlabel release, the hide happens before TypeTileText and
            // ShowAssociations, so both calls run with HW11111HX already hidden when
            // ReplaceLastChar is 0.
            if (this.ReplaceLastChar == 0)
                this.HW11111HX.Visibility = Visibility.Hidden;
            this.TypeTileText();
            this.ShowAssociations();
            this.WordLength = this.WHlabel8.Content.ToString().Length;
            this.K0 = 2;
            this.ShiftState = 0;
        }
    }
}
