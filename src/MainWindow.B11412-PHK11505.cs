/*
 * Mouse handlers and setup code for on-screen key tiles, each built from elements whose names end
 * in A to E. Pressing tile 11412, 11413 or 11414 gives its C element a dark look and sets the
 * shared K0 to 1. Releasing it sends Ctrl+X, the Up arrow or Ctrl+Z to the focused window through
 * Windows Forms SendKeys, sets K0 to 2, clears ShiftState and ShiftKeyLit, and calls
 * ShowKeyCaptions. The MouseEnter handlers of 11413 and 11414 read K0 to choose the C background,
 * so a press that starts on one tile changes how the next hovered tile looks. PHK11501 to PHK11505
 * style tiles 11501 to 11505 and attach their handlers when H12 is 0, and on every call they
 * re-apply margins and font sizes from the ZH values.
 */
using System;

using System.Windows;
using System.Windows.Input;
using System.Net;
using System.Management;
using System.Security.Permissions;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using System.Windows.Media.Animation;

using System.Windows.Interop;

using System.Windows.Resources;

using Microsoft.Win32; 

using SendKeys = System.Windows.Forms.SendKeys;


namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Runs on the tunneling press of the left button over tile 11412, before any child element
        /// sees the press. It shows the pressed look on PK11412C and records the press in K0, which
        /// the hover handlers of the other tiles read.
        /// </summary>
        private void B11412_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // With a single gradient stop the brush paints one flat color, so the element turns
            // plain black at the opacity set below.
            RadialGradientBrush L11412C = new RadialGradientBrush();
            L11412C.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            // At 0.6 the black stays partly see-through, so whatever lies beneath it still shows
            // while the button is down.
            PK11412C.Opacity = 0.6;
            PK11412C.Background = L11412C;
            PK11412C.BorderThickness = new Thickness(1.0);
            PK11412C.CornerRadius = new CornerRadius(5);
            // K0 is 1 between a press and a release and 2 after a release. It is one value shared
            // by tiles 11412 to 11414, not one per tile.
            K0 = 1;
        }

        /// <summary>
        /// Runs when the left button is released over tile 11412. The steps run in a fixed order:
        /// restore and hide PK11412C, send Ctrl+X, then return the shared values to their released
        /// state.
        /// </summary>
        private void B11412_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush L11412C = new RadialGradientBrush();
            // Offset 1.2 lies past the brush edge at 1.0, so black is never reached. At the edge
            // the color is about 82% of the way from MintCream to black, because it is 0.93 into
            // the 1.13 span between the two stops.
            L11412C.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            L11412C.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            // Opacity 0 hides the element completely, so the brush assigned below has no visible
            // effect until PK11412C.Opacity is raised again.
            PK11412C.Opacity = 0;
            PK11412C.BorderThickness = new Thickness(1.0);
            PK11412C.CornerRadius = new CornerRadius(5);
            PK11412C.Background = L11412C;

            //添加操作变量
            if (ShiftState == 0)
            {
                // SendWait blocks until the focused window has processed the keystroke. Ctrl+X is
                // sent when ShiftState is 0 or 1; any other ShiftState value sends nothing, and ShiftState is reset to 0
                // below so the next release sends again.
                SendKeys.SendWait("^x");//Ctrl+x
            }
            if (ShiftState == 1)
            {
                SendKeys.SendWait("^x");
            }
            //添加操作变量　结束

            K0 = 2;
            // This reset runs after the keystroke, so the ShiftState read above is the value left by
            // earlier input. Tile 11401 is put back to its idle look whichever tile was released.
            // ShowKeyCaptions() is called last, so it sees K0 = 2, ShiftState = 0 and ShiftKeyLit = 0.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        /// <summary>
        /// Hover handler for tile 11413. It shows C at 0.6, enlarges the D text and fades E to 0.3,
        /// and MouseLeave undoes these three changes.
        /// </summary>
        private void B11413_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11413C.Opacity = 0.6;
            // Both language branches give the same hover size, ZH2 * ZH13 * ZH3 * ZH4. The
            // language only matters on leave, where en_US adds a 0.88 factor. Math.Abs keeps the
            // size non-negative even if the product is negative.
            if (LanguageQ == "en_US")
            {
                PK11413D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);
            }
            else
            {
                PK11413D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);
            }
            PK11413E.Opacity = 0.3;

            //恢复背影色
            if (K0 == 1)
            {
                // K0 is 1 here when the button went down on one of these tiles and has not yet
                // come up over one. For example, a press on 11412 dragged onto 11413 gives 11413
                // the same flat black pressed look.
                RadialGradientBrush L11413C = new RadialGradientBrush();
                L11413C.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11413C.Background = L11413C;
                PK11413C.BorderThickness = new Thickness(1.0);
                PK11413C.CornerRadius = new CornerRadius(5);
            }
            else
            {
                // After a release K0 is 2, and C gets a new radial brush with no stops added,
                // replacing whatever brush it had. For any other K0 value the current Background
                // is left unchanged.
                if (K0 == 2)
                {
                    RadialGradientBrush L11413C = new RadialGradientBrush();
                    PK11413C.BorderThickness = new Thickness(1.0);
                    PK11413C.CornerRadius = new CornerRadius(5);
                    PK11413C.Background = L11413C;
                }
            }
            //恢复背影色

        }

        /// <summary>
        /// Returns tile 11413 to its resting look. For example, with ZH2 = 10, ZH13 = 1.2, ZH3 =
        /// 1.5 and ZH5 = 1, the text size is 10 * 1.2 * 1.5 * 1 = 18 outside en_US and 18 * 0.88 =
        /// 15.84 under en_US.
        /// </summary>
        private void B11413_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11413C.Opacity = 0;
            // The string comparison is exact and case-sensitive, so only the value en_US gets the
            // 0.88 size. Any other value, including null, takes the else branch.
            if (LanguageQ == "en_US")
            {
                PK11413D.FontSize = Math.Abs(ZH2 * ZH13 * 0.88 * ZH3 * ZH5);
            }
            else
            {
                PK11413D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);
            }
            PK11413E.Opacity = 1;
        }

        /// <summary>
        /// Same press handling as tile 11412, applied to PK11413C. It also sets K0 to 1, so tile
        /// 11414, if entered while the button is held, shows the pressed look.
        /// </summary>
        private void B11413_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush L11413C = new RadialGradientBrush();
            L11413C.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11413C.Opacity = 0.6;
            PK11413C.Background = L11413C;
            PK11413C.BorderThickness = new Thickness(1.0);
            PK11413C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Release handler for tile 11413. It follows the same order as 11412, but the keystroke is
        /// the Up arrow, written {UP} in SendKeys syntax.
        /// </summary>
        private void B11413_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush L11413C = new RadialGradientBrush();
            L11413C.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            L11413C.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11413C.Opacity = 0;
            PK11413C.BorderThickness = new Thickness(1.0);
            PK11413C.CornerRadius = new CornerRadius(5);
            PK11413C.Background = L11413C;
            //添加操作变量
            if (ShiftState == 0)
            {
                // The Up arrow goes out only when ShiftState is 0 or 1, on the same terms as Ctrl+X.
                SendKeys.SendWait("{UP}");
            }
            if (ShiftState == 1)
            {
                SendKeys.SendWait("{UP}");
            }
            //添加操作变量　结束



            K0 = 2;
            // These lines are the same in all three release handlers in this file. ShiftState and
            // ShiftKeyLit go back to 0, and tile 11401 has C hidden and E fully opaque, so a
            // ShiftState set before a press covers one release only.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
        /// <summary>
        /// Hover handler for tile 11414, with the same steps as for 11413 applied to the PK11414
        /// elements. A change to one of these handlers needs the same change in the other to keep
        /// the tiles alike.
        /// </summary>
        private void B11414_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11414C.Opacity = 0.6;
            if (LanguageQ == "en_US")
            {
                PK11414D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);
            }
            else
            {
                PK11414D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);
            }
            PK11414E.Opacity = 0.3;

            //恢复背景色

            if (K0 == 1)
            {
                // Pressed look while K0 is 1, for example after a press on 11413 that is dragged
                // onto this tile: a one-stop black brush, a 1-unit border and 5-unit corners.
                RadialGradientBrush L11414C = new RadialGradientBrush();
                L11414C.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11414C.Background = L11414C;
                PK11414C.BorderThickness = new Thickness(1.0);
                PK11414C.CornerRadius = new CornerRadius(5);
            }
            else
            {
                // Once a release has set K0 to 2, the black brush is replaced by one with no
                // stops, so the pressed black does not carry over into hovering.
                if (K0 == 2)
                {
                    RadialGradientBrush L11414C = new RadialGradientBrush();
                    PK11414C.BorderThickness = new Thickness(1.0);
                    PK11414C.CornerRadius = new CornerRadius(5);
                    PK11414C.Background = L11414C;
                }
            }
            //恢复背景色

        }

        /// <summary>
        /// Resting look for 11414: C hidden, E at full opacity, and the D text set to the ZH5-based
        /// size, scaled by a further 0.88 under en_US.
        /// </summary>
        private void B11414_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11414C.Opacity = 0;
            if (LanguageQ == "en_US")
            {
                PK11414D.FontSize = Math.Abs(ZH2 * ZH13 * 0.88 * ZH3 * ZH5);
            }
            else
            {
                PK11414D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);
            }
            PK11414E.Opacity = 1;
        }

        /// <summary>
        /// Press on tile 11414: a flat black overlay at 0.6 opacity, and K0 set to 1 for the hover
        /// handlers.
        /// </summary>
        private void B11414_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush L11414C = new RadialGradientBrush();
            L11414C.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11414C.Opacity = 0.6;
            PK11414C.Background = L11414C;
            PK11414C.BorderThickness = new Thickness(1.0);
            PK11414C.CornerRadius = new CornerRadius(5);
            K0 = 1;
        }

        /// <summary>
        /// Release on 11414 sends Ctrl+Z, written ^z, where the caret stands for Ctrl. The brush,
        /// reset and caption steps match the other two release handlers.
        /// </summary>
        private void B11414_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush L11414C = new RadialGradientBrush();
            L11414C.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            L11414C.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11414C.Opacity = 0;
            PK11414C.BorderThickness = new Thickness(1.0);
            PK11414C.CornerRadius = new CornerRadius(5);
            PK11414C.Background = L11414C;

            //添加操作变量
            if (ShiftState == 0)
            {
                // Ctrl+Z goes out only when ShiftState is 0 or 1, and the call returns once the focused
                // window has handled it.
                SendKeys.SendWait("^z");
            }
            if (ShiftState == 1)
            {
                SendKeys.SendWait("^z");
            }
            //添加操作变量　结束


            K0 = 2;
            // Tile 11401 gets the same values here as in the other release handlers, so it looks
            // idle after a release of any of these three tiles.
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }


        /// <summary>
        /// Builds or refreshes tile 11501. When H12 is 0 it sets the full look of elements A to E
        /// and attaches the four mouse handlers to PK11501B. On every call it then re-applies
        /// margins and font sizes, so a call with H12 not 0 resizes the tile without restyling it
        /// or adding handlers.
        /// </summary>
        private void PHK11501()
        {
            // The handlers are added with +=, so each run of this block adds one more
            // subscription. The block must run only once per tile, or each mouse event would reach
            // its handler several times.
            if (H12 == 0)
            {
                PK11501A.BorderThickness = new Thickness(1.0);
                PK11501A.CornerRadius = new CornerRadius(6);
                // Vertical gradient for the A border: StartPoint (0.5, 0) to EndPoint (0.5, 1)
                // runs from top center to bottom center in relative units.
                LinearGradientBrush KPHK11501A = new LinearGradientBrush();
                KPHK11501A.StartPoint = new Point(0.5, 0);
                KPHK11501A.EndPoint = new Point(0.5, 1);
                KPHK11501A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                // At offset 1.55 the black stop lies past the bottom edge. The border therefore
                // fades from WhiteSmoke at 0.05 to a color about 63% of the way to black at the
                // bottom, which is 0.95 of the 1.5 span.
                KPHK11501A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11501A.BorderBrush = KPHK11501A;
                // A single value gives the same margin on all four sides, here ZH11 scaled by ZH3.
                // The same line is repeated after the block so that later calls pick up changed
                // values.
                PK11501A.Margin = new Thickness(ZH11 * ZH3);
                PK11501B.BorderBrush = Brushes.Indigo;
                PK11501B.BorderThickness = new Thickness(1.0);
                PK11501B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush KPHK11502B = new LinearGradientBrush();
                KPHK11502B.StartPoint = new Point(0.5, 0);
                KPHK11502B.EndPoint = new Point(0.5, 1);
                KPHK11502B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                // DimGray sits near the top at 0.056 and black lies past the bottom at 1.2, so the
                // B fill never reaches full black.
                KPHK11502B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11501B.Background = KPHK11502B;
                PK11501B.Margin = new Thickness(1);
                PK11501D.Foreground = Brushes.Gainsboro;
                // D is top-left text sized ZH2 * ZH13 * ZH3, and E is bottom-right text sized ZH1
                // * ZH3 * ZH6. For example, with ZH2 = 10, ZH13 = 1.2 and ZH3 = 1.5, the D size is
                // 18.
                PK11501D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
                PK11501D.Margin = new Thickness(ZH9 * ZH3);
                PK11501D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                PK11501D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11501E.Foreground = Brushes.Khaki;
                PK11501E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11501E.Margin = new Thickness(ZH10 * ZH3);
                PK11501E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                PK11501E.VerticalContentAlignment = VerticalAlignment.Bottom;
                // The handlers go on PK11501B only. C, D and E are made hit-test invisible below,
                // so they do not catch the pointer.
                PK11501B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11501_MouseEnter);
                PK11501B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11501_MouseLeave);
                PK11501B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11501_PreviewMouseLeftButtonDown);
                PK11501B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11501_PreviewMouseLeftButtonUp);
                // These Canvas.Left offsets of 7 to 10 units take effect only while the elements
                // sit directly in a Canvas. PK11501B gets no offset here.
                Canvas.SetLeft(PK11501A, 7);
                Canvas.SetLeft(PK11501C, 8);
                Canvas.SetLeft(PK11501D, 9);
                Canvas.SetLeft(PK11501E, 10);
                PK11501C.IsHitTestVisible = false;
                PK11501D.IsHitTestVisible = false;
                PK11501E.IsHitTestVisible = false;
                // C starts hidden. The B11412 to B11414 handlers in this file show how a tile's C
                // element is raised on hover and on press.
                PK11501C.Opacity = 0;
            }
            // Runs on every call, so a change to ZH1, ZH2, ZH3, ZH6, ZH9, ZH10, ZH11 or ZH13
            // reaches the tile on the next call. When H12 is 0 these values are set twice with the
            // same result.
            PK11501A.Margin = new Thickness(ZH11 * ZH3);
            PK11501D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            PK11501D.Margin = new Thickness(ZH9 * ZH3);
            PK11501E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11501E.Margin = new Thickness(ZH10 * ZH3);

        }

        /// <summary>
        /// Same build and resize steps as PHK11501, for the PK11502 elements and the B11502
        /// handlers.
        /// </summary>
        private void PHK11502()
        {
            if (H12 == 0)
            {
                PK11502A.BorderThickness = new Thickness(1.0);
                PK11502A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush KPHK11502A = new LinearGradientBrush();
                KPHK11502A.StartPoint = new Point(0.5, 0);
                KPHK11502A.EndPoint = new Point(0.5, 1);
                KPHK11502A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                KPHK11502A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11502A.BorderBrush = KPHK11502A;
                PK11502A.Margin = new Thickness(ZH11 * ZH3);
                PK11502B.BorderBrush = Brushes.Indigo;
                PK11502B.BorderThickness = new Thickness(1.0);
                PK11502B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush KPHK11502B = new LinearGradientBrush();
                KPHK11502B.StartPoint = new Point(0.5, 0);
                KPHK11502B.EndPoint = new Point(0.5, 1);
                KPHK11502B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                KPHK11502B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11502B.Background = KPHK11502B;
                PK11502B.Margin = new Thickness(1);
                PK11502D.Foreground = Brushes.Gainsboro;
                PK11502D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
                PK11502D.Margin = new Thickness(ZH9 * ZH3);
                PK11502D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                PK11502D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11502E.Foreground = Brushes.Khaki;
                PK11502E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11502E.Margin = new Thickness(ZH10 * ZH3);
                PK11502E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                PK11502E.VerticalContentAlignment = VerticalAlignment.Bottom;
                PK11502B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11502_MouseEnter);
                PK11502B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11502_MouseLeave);
                PK11502B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11502_PreviewMouseLeftButtonDown);
                PK11502B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11502_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11502A, 7);
                Canvas.SetLeft(PK11502C, 8);
                Canvas.SetLeft(PK11502D, 9);
                Canvas.SetLeft(PK11502E, 10);
                PK11502C.IsHitTestVisible = false;
                PK11502D.IsHitTestVisible = false;
                PK11502E.IsHitTestVisible = false;
                PK11502C.Opacity = 0;
            }
            PK11502A.Margin = new Thickness(ZH11 * ZH3);
            PK11502D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            PK11502D.Margin = new Thickness(ZH9 * ZH3);
            PK11502E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11502E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Same steps as PHK11501, for tile 11503 and the B11503 handlers.
        /// </summary>
        private void PHK11503()
        {
            if (H12 == 0)
            {
                PK11503A.BorderThickness = new Thickness(1.0);
                PK11503A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush KPHK11503A = new LinearGradientBrush();
                KPHK11503A.StartPoint = new Point(0.5, 0);
                KPHK11503A.EndPoint = new Point(0.5, 1);
                KPHK11503A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                KPHK11503A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11503A.BorderBrush = KPHK11503A;
                PK11503A.Margin = new Thickness(ZH11 * ZH3);
                PK11503B.BorderBrush = Brushes.Indigo;
                PK11503B.BorderThickness = new Thickness(1.0);
                PK11503B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush KPHK11503B = new LinearGradientBrush();
                KPHK11503B.StartPoint = new Point(0.5, 0);
                KPHK11503B.EndPoint = new Point(0.5, 1);
                KPHK11503B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                KPHK11503B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11503B.Background = KPHK11503B;
                PK11503B.Margin = new Thickness(1);
                PK11503D.Foreground = Brushes.Gainsboro;
                PK11503D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
                PK11503D.Margin = new Thickness(ZH9 * ZH3);
                PK11503D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                PK11503D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11503E.Foreground = Brushes.Khaki;
                PK11503E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11503E.Margin = new Thickness(ZH10 * ZH3);
                PK11503E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                PK11503E.VerticalContentAlignment = VerticalAlignment.Bottom;
                PK11503B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11503_MouseEnter);
                PK11503B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11503_MouseLeave);
                PK11503B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11503_PreviewMouseLeftButtonDown);
                PK11503B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11503_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11503A, 7);
                Canvas.SetLeft(PK11503C, 8);
                Canvas.SetLeft(PK11503D, 9);
                Canvas.SetLeft(PK11503E, 10);
                PK11503C.IsHitTestVisible = false;
                PK11503D.IsHitTestVisible = false;
                PK11503E.IsHitTestVisible = false;
                PK11503C.Opacity = 0;
            }
            PK11503A.Margin = new Thickness(ZH11 * ZH3);
            PK11503D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            PK11503D.Margin = new Thickness(ZH9 * ZH3);
            PK11503E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11503E.Margin = new Thickness(ZH10 * ZH3);

        }

        /// <summary>
        /// Same steps as PHK11501 for tile 11504, except that the D text is White rather than
        /// Gainsboro. Its size is also ZH2 * ZH3 without ZH13, both here and in the resize after
        /// the block.
        /// </summary>
        private void PHK11504()
        {
            if (H12 == 0)
            {
                PK11504A.BorderThickness = new Thickness(1.0);
                PK11504A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush KPHK11504A = new LinearGradientBrush();
                KPHK11504A.StartPoint = new Point(0.5, 0);
                KPHK11504A.EndPoint = new Point(0.5, 1);
                KPHK11504A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                KPHK11504A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11504A.BorderBrush = KPHK11504A;
                PK11504A.Margin = new Thickness(ZH11 * ZH3);
                PK11504B.BorderBrush = Brushes.Indigo;
                PK11504B.BorderThickness = new Thickness(1.0);
                PK11504B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush KPHK11504B = new LinearGradientBrush();
                KPHK11504B.StartPoint = new Point(0.5, 0);
                KPHK11504B.EndPoint = new Point(0.5, 1);
                KPHK11504B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                KPHK11504B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11504B.Background = KPHK11504B;
                PK11504B.Margin = new Thickness(1);
                PK11504D.Foreground = Brushes.White;
                // With ZH2 = 10 and ZH3 = 1.5 this gives 15, against 18 on the other tiles when
                // ZH13 is 1.2.
                PK11504D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11504D.Margin = new Thickness(ZH9 * ZH3);
                PK11504D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                PK11504D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11504E.Foreground = Brushes.Khaki;
                PK11504E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11504E.Margin = new Thickness(ZH10 * ZH3);
                PK11504E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                PK11504E.VerticalContentAlignment = VerticalAlignment.Bottom;
                PK11504B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11504_MouseEnter);
                PK11504B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11504_MouseLeave);
                PK11504B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11504_PreviewMouseLeftButtonDown);
                PK11504B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11504_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11504A, 7);
                Canvas.SetLeft(PK11504C, 8);
                Canvas.SetLeft(PK11504D, 9);
                Canvas.SetLeft(PK11504E, 10);
                PK11504C.IsHitTestVisible = false;
                PK11504D.IsHitTestVisible = false;
                PK11504E.IsHitTestVisible = false;
                PK11504C.Opacity = 0;
            }
            PK11504A.Margin = new Thickness(ZH11 * ZH3);
            // The resize keeps the same size without ZH13, so this tile matches its own first-time
            // size.
            PK11504D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11504D.Margin = new Thickness(ZH9 * ZH3);
            PK11504E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11504E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Same steps as PHK11501 for tile 11505. The local brush KPHK11502B is assigned to
        /// PK11505B, not to tile 11502.
        /// </summary>
        private void PHK11505()
        {
            if (H12 == 0)
            {
                PK11505A.BorderThickness = new Thickness(1.0);
                PK11505A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush KPHK11505A = new LinearGradientBrush();
                KPHK11505A.StartPoint = new Point(0.5, 0);
                KPHK11505A.EndPoint = new Point(0.5, 1);
                KPHK11505A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                KPHK11505A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11505A.BorderBrush = KPHK11505A;
                PK11505A.Margin = new Thickness(ZH11 * ZH3);
                PK11505B.BorderBrush = Brushes.Indigo;
                PK11505B.BorderThickness = new Thickness(1.0);
                PK11505B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush KPHK11502B = new LinearGradientBrush();
                KPHK11502B.StartPoint = new Point(0.5, 0);
                KPHK11502B.EndPoint = new Point(0.5, 1);
                KPHK11502B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                KPHK11502B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11505B.Background = KPHK11502B;
                PK11505B.Margin = new Thickness(1);
                PK11505D.Foreground = Brushes.Gainsboro;
                PK11505D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
                PK11505D.Margin = new Thickness(ZH9 * ZH3);
                PK11505D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                PK11505D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11505E.Foreground = Brushes.Khaki;
                PK11505E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11505E.Margin = new Thickness(ZH10 * ZH3);
                PK11505E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right;
                PK11505E.VerticalContentAlignment = VerticalAlignment.Bottom;
                PK11505B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11505_MouseEnter);
                PK11505B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11505_MouseLeave);
                PK11505B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11505_PreviewMouseLeftButtonDown);
                PK11505B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11505_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11505A, 7);
                Canvas.SetLeft(PK11505C, 8);
                Canvas.SetLeft(PK11505D, 9);
                Canvas.SetLeft(PK11505E, 10);
                PK11505C.IsHitTestVisible = false;
                PK11505D.IsHitTestVisible = false;
                PK11505E.IsHitTestVisible = false;
                PK11505C.Opacity = 0;
            }
            // Resize step for 11505. It has the same form as the other tiles' resize step and runs
            // on every call.
            PK11505A.Margin = new Thickness(ZH11 * ZH3);
            PK11505D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            PK11505D.Margin = new Thickness(ZH9 * ZH3);
            PK11505E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11505E.Margin = new Thickness(ZH10 * ZH3);
        }

    }//最后括号
}//最后括号
