/*
 * Handles the look and mouse feedback for the WHlabel9 and WHlabel10 caption labels, and the
 * layered styling of the SC11101–SC11105 and SC11201 element groups in the MainWindow partial
 * class. For the labels, mouse-down sets K0 to 1 and mouse-up sets it to 2. K0 is a single field
 * shared by both labels, and MouseEnter reads it to choose which look to draw. A release copies
 * the label's caption into Text8, then calls TypeTileText and ShowAssociations, then records
 * WordLength. Each PSC method styles, positions and wires its group only while H12 is 0. On every
 * call it rescales margins and font size from the ZH factors multiplied by ZHS3.
 */
using Microsoft.Win32;
using System;
using System.Drawing;
using System.Management;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Threading;
using Brushes = System.Windows.Media.Brushes;
using Clipboard = System.Windows.Clipboard;
using Color = System.Drawing.Color;
using File = System.IO.File;
using FontFamily = System.Windows.Media.FontFamily;
using Path = System.IO.Path;
using Point = System.Windows.Point;
using Size = System.Windows.Size;
using TextBox = System.Windows.Controls.TextBox;
using TextDataFormat = System.Windows.TextDataFormat;

namespace RALDAVIO

{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window

    {

        #region 各控件最终属性赋予
        #region Label9（WHlabel9）


        /// <summary>
        /// Hover dims WHlabel9 to 0.6 and redraws the last press state. K0 is shared with
        /// WHlabel10, so pressing one label and then entering the other gives the entered label
        /// that press look. Any K0 value other than 1 or 2 changes only the opacity.
        /// </summary>
        private void L00009_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)

        {

            WHlabel9.Opacity = 0.6;
            if ((K0 == 1))
            {
                // The brush has a single gradient stop, so it fills with solid black. Its offset
                // (0.07 here, 1.2 in the released branch) does not change the colour.
                System.Windows.Media.RadialGradientBrush RGB_PP = new System.Windows.Media.RadialGradientBrush();
                RGB_PP.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                WHlabel9.Background = RGB_PP;
                WHlabel9.BorderThickness = new Thickness(1.0);

            }
            else if ((K0 == 2))
            {
                System.Windows.Media.RadialGradientBrush RGB_PP = new System.Windows.Media.RadialGradientBrush();
                RGB_PP.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                WHlabel9.BorderThickness = new Thickness(1.0);
                WHlabel9.Background = RGB_PP;
            }


        }

        /// <summary>
        /// Leaving restores the resting style whatever K0 holds. K0 is not reset, so the next
        /// MouseEnter on either label still reads the last press state.
        /// </summary>
        private void L00009_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {

            WHlabel9.Opacity = 1;

            WHlabel9.Foreground = Brushes.White;
            WHlabel9.BorderThickness = new Thickness(0.0);

            // The gradient runs bottom to top. DimGray sits at offset 0.001 and White at 1.6, past
            // the top edge. At the top (offset 1.0) the colour is about 0.999/1.599 ≈ 62% of the
            // way from DimGray to White, so the top is light grey, not white.
            var LGB_PP = new LinearGradientBrush();
            LGB_PP.StartPoint = new Point(0.5, 1.0);
            LGB_PP.EndPoint = new Point(0.5, 0.0);
            LGB_PP.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
            LGB_PP.GradientStops.Add(new GradientStop(Colors.White, 1.6));

            WHlabel9.BorderBrush = Brushes.Gray;
            WHlabel9.Background = LGB_PP;



        }
        /// <summary>
        /// Pressing draws the same look as a K0 == 1 hover but at opacity 0.8. K0 is set to 1 last,
        /// so a following MouseEnter on either label reuses this look.
        /// </summary>
        private void L00009_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)

        {
            WHlabel9.Opacity = 0.8;
            System.Windows.Media.RadialGradientBrush RGB_PP = new System.Windows.Media.RadialGradientBrush();
            RGB_PP.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            WHlabel9.Background = RGB_PP;
            WHlabel9.BorderThickness = new Thickness(1.0);

            K0 = 1;

        }

        /// <summary>
        /// Release redraws the label in the released look. It then runs the caption pipeline that
        /// hands this label's text to the rest of the window.
        /// </summary>
        private void L00009_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)

        {
            // Opacity goes back to the hover value of 0.6, because the pointer is normally still
            // over the label when the button is released.
            WHlabel9.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush RGB_PP = new System.Windows.Media.RadialGradientBrush();
            RGB_PP.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            WHlabel9.Background = RGB_PP;
            WHlabel9.BorderThickness = new Thickness(1.0);

            // Content must be non-null here, or ToString throws before any state below changes.
            // Text8 is set before TypeTileText and ShowAssociations run, so both read the caption of the label just
            // released.
            Text8 = WHlabel9.Content.ToString();
            // HW11111HX is hidden only while ReplaceLastChar is 0. Otherwise its visibility is left as it was.
            if (ReplaceLastChar == 0)
            {
                HW11111HX.Visibility = Visibility.Hidden;
            }

            TypeTileText();
            ShowAssociations();
            // WordLength holds the caption length in characters. For example, "Arial" gives 5.
            WordLength = WHlabel9.Content.ToString().Length;

            // K0 = 2 marks "released". MouseEnter reads it to redraw the released look, so this
            // must stay after the caption handling. ShiftState is cleared on every release.
            K0 = 2;
            ShiftState = 0;

        }


        #endregion Label9（WHlabel9）


        #region Label10（WHlabel10）


        /// <summary>
        /// Mirrors L00009_MouseEnter for WHlabel10 and reads the same shared K0. A change to one
        /// label's handlers must be copied to the other to keep both alike.
        /// </summary>
        private void L00010_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)

        {

            // As with WHlabel9, a K0 value other than 1 or 2 only dims the label and leaves its
            // background and border alone.
            WHlabel10.Opacity = 0.6;
            if ((K0 == 1))
            {
                System.Windows.Media.RadialGradientBrush RGB_PP = new System.Windows.Media.RadialGradientBrush();
                RGB_PP.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                WHlabel10.Background = RGB_PP;
                WHlabel10.BorderThickness = new Thickness(1.0);

            }
            else if ((K0 == 2))
            {
                System.Windows.Media.RadialGradientBrush RGB_PP = new System.Windows.Media.RadialGradientBrush();
                RGB_PP.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                WHlabel10.BorderThickness = new Thickness(1.0);
                WHlabel10.Background = RGB_PP;
            }


        }

        /// <summary>
        /// Restores WHlabel10's resting look and leaves K0 as it is. The brush built here matches
        /// the WHlabel9 one, top about 62% from DimGray toward White.
        /// </summary>
        private void L00010_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {

            WHlabel10.Opacity = 1;

            WHlabel10.Foreground = Brushes.White;
            WHlabel10.BorderThickness = new Thickness(0.0);

            var LGB_PP = new LinearGradientBrush();
            LGB_PP.StartPoint = new Point(0.5, 1.0);
            LGB_PP.EndPoint = new Point(0.5, 0.0);
            LGB_PP.GradientStops.Add(new GradientStop(Colors.DimGray, 0.001));
            LGB_PP.GradientStops.Add(new GradientStop(Colors.White, 1.6));

            WHlabel10.BorderBrush = Brushes.Gray;
            WHlabel10.Background = LGB_PP;



        }

        /// <summary>
        /// Press handler for WHlabel10. It writes the same K0 that WHlabel9's handlers read, so the
        /// two labels do not keep separate press states.
        /// </summary>
        private void L00010_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)

        {
            WHlabel10.Opacity = 0.8;
            System.Windows.Media.RadialGradientBrush RGB_PP = new System.Windows.Media.RadialGradientBrush();
            RGB_PP.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            WHlabel10.Background = RGB_PP;
            WHlabel10.BorderThickness = new Thickness(1.0);

            K0 = 1;

        }

        /// <summary>
        /// Release handler for WHlabel10, following the same order as
        /// L00009_PreviewMouseLeftButtonUp: restyle, capture caption, optionally hide HW11111HX,
        /// call TypeTileText then ShowAssociations, record length, then set K0 and clear
        /// ShiftState.
        /// </summary>
        private void L00010_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)

        {
            WHlabel10.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush RGB_PP = new System.Windows.Media.RadialGradientBrush();
            RGB_PP.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            WHlabel10.Background = RGB_PP;
            WHlabel10.BorderThickness = new Thickness(1.0);

            // Content must be non-null here, or ToString throws before any state below changes.
            // Text8 is set before TypeTileText and ShowAssociations run, so both read the caption of the label just
            // released.
            Text8 = WHlabel10.Content.ToString();
            if (ReplaceLastChar == 0)
            {
                HW11111HX.Visibility = Visibility.Hidden;
            }

            TypeTileText();
            ShowAssociations();
            // WordLength is read from Content again after TypeTileText and ShowAssociations. If
            // either of them changes WHlabel10.Content, the length follows the new caption rather
            // than Text8.
            WordLength = WHlabel10.Content.ToString().Length;
            // K0 = 2 marks "released". MouseEnter reads it to redraw the released look, so this
            // must stay after the caption handling. ShiftState is cleared on every release.
            K0 = 2;
            ShiftState = 0;

        }

        #endregion Label10（WHlabel10）


        #region B1（SC11101B）




        /// <summary>
        /// Works in two phases. While H12 is 0 it builds the borders, brushes, alignment, canvas
        /// offsets and mouse handlers for the SC11101 group. On every call it then reapplies the
        /// size-dependent margins and font size, so it can be called again after ZH11, ZH2, ZH13,
        /// ZH9 or ZHS3 change.
        /// </summary>
        private void PSC11101()
        {

            // The handlers below are added with +=, so every pass through this branch adds another
            // copy of each of the four handlers to SC11101B.
            if (H12 == 0)
            {
                this.SC11101A.BorderThickness = new System.Windows.Thickness(1.0);

                this.SC11101A.CornerRadius = new System.Windows.CornerRadius(6.0);
                // The border gradient runs top to bottom, WhiteSmoke at 0.05 and Black at 1.55. At
                // the bottom edge (offset 1.0) it is (1.0 − 0.05)/1.5 ≈ 63% of the way to black.
                var LGB_PP = new System.Windows.Media.LinearGradientBrush();
                LGB_PP.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB_PP.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB_PP.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB_PP.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                this.SC11101A.BorderBrush = LGB_PP;
                this.SC11101A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);

                this.SC11101B.BorderBrush = System.Windows.Media.Brushes.Indigo;
                this.SC11101B.BorderThickness = new System.Windows.Thickness(1.0);
                this.SC11101B.CornerRadius = new System.Windows.CornerRadius(4.0);
                // The stops are added Black first, DimGray second, but the gradient is drawn in
                // offset order. DimGray at 0.056 is near the top, and by the bottom edge the
                // colour is (1.0 − 0.056)/(1.2 − 0.056) ≈ 83% of the way to black.
                var LGB3 = new System.Windows.Media.LinearGradientBrush();
                LGB3.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB3.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB3.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB3.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                this.SC11101B.Background = LGB3;
                this.SC11101B.Margin = new System.Windows.Thickness(1.0);


                this.SC11101D.Foreground = System.Windows.Media.Brushes.Gainsboro;
                // Math.Abs keeps the size non-negative when one factor is negative. For example,
                // ZH2 = −2, ZH13 = 6 and ZHS3 = 1.0 give 12.
                this.SC11101D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                this.SC11101D.Margin = new System.Windows.Thickness(ZH9 * ZHS3);
                this.SC11101D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                this.SC11101D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;
                this.SC11101B.MouseEnter += SC11101_MouseEnter;
                this.SC11101B.MouseLeave += SC11101_MouseLeave;
                this.SC11101B.PreviewMouseLeftButtonDown += SC11101_PreviewMouseLeftButtonDown;
                this.SC11101B.PreviewMouseLeftButtonUp += SC11101_PreviewMouseLeftButtonUp;

                // The left offsets 7, 8 and 9 step the A, C and D layers one unit apart. They take
                // effect only when these elements sit directly in a Canvas.
                Canvas.SetLeft(this.SC11101A, 7);
                Canvas.SetLeft(this.SC11101C, 8);
                Canvas.SetLeft(this.SC11101D, 9);

                // With hit testing off on C and D, mouse input passes through them to whatever
                // lies beneath.
                this.SC11101C.IsHitTestVisible = false;
                this.SC11101D.IsHitTestVisible = false;


                // Opacity 0 makes C invisible while it still takes part in layout.
                this.SC11101C.Opacity = 0;

            }
            // These lines run on every call, including later ones when H12 is no longer 0, so they
            // carry the current scale into A's margin and D's font size.
            this.SC11101A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);
            this.SC11101D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);


            // D's left margin is 2.4 times the others. For example, ZH9 * ZHS3 = 5 gives a margin
            // of 12 on the left and 5 on the top, right and bottom.
            this.SC11101D.Margin = new System.Windows.Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);

        }

        #endregion B1




        #region B2（SC11102B）






        /// <summary>
        /// Same two-phase setup as PSC11101, applied to the SC11102 elements and wired to the
        /// SC11102 handlers. Styling values and scale factors match, so the groups look alike.
        /// </summary>
        private void PSC11102()
        {

            // Only this branch attaches handlers. Like PSC11101, each pass while H12 is 0 adds
            // another copy of each.
            if (H12 == 0)
            {
                this.SC11102A.BorderThickness = new System.Windows.Thickness(1.0);

                this.SC11102A.CornerRadius = new System.Windows.CornerRadius(6.0);
                var LGB_PP = new System.Windows.Media.LinearGradientBrush();
                LGB_PP.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB_PP.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB_PP.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB_PP.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                this.SC11102A.BorderBrush = LGB_PP;
                this.SC11102A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);

                this.SC11102B.BorderBrush = System.Windows.Media.Brushes.Indigo;
                this.SC11102B.BorderThickness = new System.Windows.Thickness(1.0);
                this.SC11102B.CornerRadius = new System.Windows.CornerRadius(4.0);
                var LGB3 = new System.Windows.Media.LinearGradientBrush();
                LGB3.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB3.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB3.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB3.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                this.SC11102B.Background = LGB3;
                this.SC11102B.Margin = new System.Windows.Thickness(1.0);


                this.SC11102D.Foreground = System.Windows.Media.Brushes.Gainsboro;
                this.SC11102D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                this.SC11102D.Margin = new System.Windows.Thickness(ZH9 * ZHS3);
                this.SC11102D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                this.SC11102D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;
                this.SC11102B.MouseEnter += SC11102_MouseEnter;
                this.SC11102B.MouseLeave += SC11102_MouseLeave;
                this.SC11102B.PreviewMouseLeftButtonDown += SC11102_PreviewMouseLeftButtonDown;
                this.SC11102B.PreviewMouseLeftButtonUp += SC11102_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(this.SC11102A, 7);
                Canvas.SetLeft(this.SC11102C, 8);
                Canvas.SetLeft(this.SC11102D, 9);

                this.SC11102C.IsHitTestVisible = false;
                this.SC11102D.IsHitTestVisible = false;


                this.SC11102C.Opacity = 0;

            }
            // Runs on every call to carry the current ZH11, ZH2, ZH13, ZH9 and ZHS3 values into
            // the SC11102 group.
            this.SC11102A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);
            this.SC11102D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);


            this.SC11102D.Margin = new System.Windows.Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);

        }

        #endregion B2 B1（SC11103B）






        /// <summary>
        /// Same two-phase setup as PSC11101 for the SC11103 elements, with handlers wired to the
        /// SC11103 methods.
        /// </summary>
        private void PSC11103()
        {

            if (H12 == 0)
            {
                this.SC11103A.BorderThickness = new System.Windows.Thickness(1.0);

                this.SC11103A.CornerRadius = new System.Windows.CornerRadius(6.0);
                var LGB_PP = new System.Windows.Media.LinearGradientBrush();
                LGB_PP.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB_PP.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB_PP.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB_PP.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                this.SC11103A.BorderBrush = LGB_PP;
                this.SC11103A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);

                this.SC11103B.BorderBrush = System.Windows.Media.Brushes.Indigo;
                this.SC11103B.BorderThickness = new System.Windows.Thickness(1.0);
                this.SC11103B.CornerRadius = new System.Windows.CornerRadius(4.0);
                var LGB3 = new System.Windows.Media.LinearGradientBrush();
                LGB3.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB3.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB3.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB3.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                this.SC11103B.Background = LGB3;
                this.SC11103B.Margin = new System.Windows.Thickness(1.0);


                this.SC11103D.Foreground = System.Windows.Media.Brushes.Gainsboro;
                this.SC11103D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                this.SC11103D.Margin = new System.Windows.Thickness(ZH9 * ZHS3);
                this.SC11103D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                this.SC11103D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;
                this.SC11103B.MouseEnter += SC11103_MouseEnter;
                this.SC11103B.MouseLeave += SC11103_MouseLeave;
                this.SC11103B.PreviewMouseLeftButtonDown += SC11103_PreviewMouseLeftButtonDown;
                this.SC11103B.PreviewMouseLeftButtonUp += SC11103_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(this.SC11103A, 7);
                Canvas.SetLeft(this.SC11103C, 8);
                Canvas.SetLeft(this.SC11103D, 9);

                this.SC11103C.IsHitTestVisible = false;
                this.SC11103D.IsHitTestVisible = false;


                this.SC11103C.Opacity = 0;

            }
            // Runs on every call to rescale the SC11103 group's margins and font size.
            this.SC11103A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);
            this.SC11103D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);


            // Gives D the wider left margin, 2.4 × ZH9 × ZHS3, with ZH9 × ZHS3 on the other three
            // sides.
            this.SC11103D.Margin = new System.Windows.Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);

        }






        /// <summary>
        /// Same two-phase setup as PSC11101 for the SC11104 elements, with handlers wired to the
        /// SC11104 methods.
        /// </summary>
        private void PSC11104()
        {
            if (H12 == 0)
            {
                this.SC11104A.BorderThickness = new System.Windows.Thickness(1.0);

                this.SC11104A.CornerRadius = new System.Windows.CornerRadius(6.0);
                var LGB_PP = new System.Windows.Media.LinearGradientBrush();
                LGB_PP.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB_PP.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB_PP.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB_PP.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                this.SC11104A.BorderBrush = LGB_PP;
                this.SC11104A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);

                this.SC11104B.BorderBrush = System.Windows.Media.Brushes.Indigo;
                this.SC11104B.BorderThickness = new System.Windows.Thickness(1.0);
                this.SC11104B.CornerRadius = new System.Windows.CornerRadius(4.0);
                var LGB3 = new System.Windows.Media.LinearGradientBrush();
                LGB3.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB3.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB3.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB3.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                this.SC11104B.Background = LGB3;
                this.SC11104B.Margin = new System.Windows.Thickness(1.0);


                this.SC11104D.Foreground = System.Windows.Media.Brushes.Gainsboro;
                this.SC11104D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                this.SC11104D.Margin = new System.Windows.Thickness(ZH9 * ZHS3);
                this.SC11104D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                this.SC11104D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;
                this.SC11104B.MouseEnter += SC11104_MouseEnter;
                this.SC11104B.MouseLeave += SC11104_MouseLeave;
                this.SC11104B.PreviewMouseLeftButtonDown += SC11104_PreviewMouseLeftButtonDown;
                this.SC11104B.PreviewMouseLeftButtonUp += SC11104_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(this.SC11104A, 7);
                Canvas.SetLeft(this.SC11104C, 8);
                Canvas.SetLeft(this.SC11104D, 9);

                this.SC11104C.IsHitTestVisible = false;
                this.SC11104D.IsHitTestVisible = false;


                this.SC11104C.Opacity = 0;

            }
            // Runs on every call to rescale the SC11104 group's margins and font size.
            this.SC11104A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);
            this.SC11104D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);


            this.SC11104D.Margin = new System.Windows.Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);

        }





        /// <summary>
        /// Differs from the other PSC methods. It has no D element, gives C its own radial brush
        /// and margin, and wires SC11105B to two sets of handlers. After the first phase only A's
        /// margin is rescaled.
        /// </summary>
        private void PSC11105()
        {
            if (H12 == 0)
            {
                this.SC11105A.BorderThickness = new System.Windows.Thickness(1.0);

                this.SC11105A.CornerRadius = new System.Windows.CornerRadius(6.0);
                var LGB_PP = new LinearGradientBrush();
                LGB_PP.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB_PP.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB_PP.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB_PP.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                this.SC11105A.BorderBrush = LGB_PP;
                this.SC11105A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);

                this.SC11105B.BorderBrush = Brushes.Indigo;
                this.SC11105B.BorderThickness = new Thickness(1.0);
                this.SC11105B.CornerRadius = new System.Windows.CornerRadius(4.0);
                var LGB3 = new LinearGradientBrush();
                LGB3.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB3.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB3.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB3.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                this.SC11105B.Background = LGB3;
                this.SC11105B.Margin = new Thickness(1.0);

                // The radial brush is Orchid near the centre (0.07) and fades toward Black at 1.2.
                // At the edge (offset 1.0) it is (1.0 − 0.07)/(1.2 − 0.07) ≈ 82% of the way to
                // black.
                var RGB_PP = new RadialGradientBrush();
                RGB_PP.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                RGB_PP.GradientStops.Add(new GradientStop(Colors.Orchid, 0.07));
                // C gets a 1-unit border thickness but no BorderBrush is set here.
                this.SC11105C.BorderThickness = new Thickness(1.0);
                this.SC11105C.CornerRadius = new CornerRadius(4.0);
                this.SC11105C.Background = RGB_PP;
                this.SC11105C.Margin = new Thickness(3.0);

                // The SC11105 handlers are attached before the B00000 ones below. For each shared
                // event on SC11105B, the SC11105 handler runs first.
                this.SC11105B.MouseEnter += SC11105_MouseEnter;
                this.SC11105B.MouseLeave += SC11105_MouseLeave;
                this.SC11105B.PreviewMouseLeftButtonDown += SC11105_PreviewMouseLeftButtonDown;
                this.SC11105B.PreviewMouseLeftButtonUp += SC11105_PreviewMouseLeftButtonUp;


                Canvas.SetLeft(this.SC11105A, 7);
                Canvas.SetLeft(this.SC11105C, 8);

                this.SC11105C.IsHitTestVisible = false;



                this.SC11105C.Opacity = 0;


                // SC11105B also gets the B00000 handlers, including PreviewMouseMove, which none
                // of the other groups subscribe to here.
                this.SC11105B.MouseEnter += B00000_MouseEnter;
                this.SC11105B.MouseLeave += B00000_MouseLeave;
                this.SC11105B.PreviewMouseLeftButtonDown += B00000_PreviewMouseLeftButtonDown;
                this.SC11105B.PreviewMouseMove += B00000_PreviewMouseMove;
                this.SC11105B.PreviewMouseLeftButtonUp += B00000_PreviewMouseLeftButtonUp;




            }
            // Only A's margin is rescaled on later calls. C keeps the fixed margin of 3 set in the
            // first phase.
            this.SC11105A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);


        }















        /// <summary>
        /// Same two-phase setup as PSC11101 for the SC11201 elements. It styles them once while H12
        /// is 0, wires the SC11201 handlers, and rescales A and D on every call.
        /// </summary>
        private void PSC11201()
        {

            // Each pass through this branch adds the four SC11201 handlers to SC11201B again.
            if (H12 == 0)
            {
                this.SC11201A.BorderThickness = new System.Windows.Thickness(1.0);

                this.SC11201A.CornerRadius = new System.Windows.CornerRadius(6.0);
                var LGB_PP = new System.Windows.Media.LinearGradientBrush();
                LGB_PP.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB_PP.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB_PP.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                LGB_PP.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                this.SC11201A.BorderBrush = LGB_PP;
                this.SC11201A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);

                this.SC11201B.BorderBrush = System.Windows.Media.Brushes.Indigo;
                this.SC11201B.BorderThickness = new System.Windows.Thickness(1.0);
                this.SC11201B.CornerRadius = new System.Windows.CornerRadius(4.0);
                var LGB3 = new System.Windows.Media.LinearGradientBrush();
                LGB3.StartPoint = new System.Windows.Point(0.5, 0.0);
                LGB3.EndPoint = new System.Windows.Point(0.5, 1.0);
                LGB3.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                LGB3.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                this.SC11201B.Background = LGB3;
                this.SC11201B.Margin = new System.Windows.Thickness(1.0);


                this.SC11201D.Foreground = System.Windows.Media.Brushes.Gainsboro;
                this.SC11201D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                this.SC11201D.Margin = new System.Windows.Thickness(ZH9 * ZHS3);
                this.SC11201D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left;
                this.SC11201D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top;
                this.SC11201B.MouseEnter += SC11201_MouseEnter;
                this.SC11201B.MouseLeave += SC11201_MouseLeave;
                this.SC11201B.PreviewMouseLeftButtonDown += SC11201_PreviewMouseLeftButtonDown;
                this.SC11201B.PreviewMouseLeftButtonUp += SC11201_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(this.SC11201A, 7);
                Canvas.SetLeft(this.SC11201C, 8);
                Canvas.SetLeft(this.SC11201D, 9);

                this.SC11201C.IsHitTestVisible = false;
                this.SC11201D.IsHitTestVisible = false;


                this.SC11201C.Opacity = 0;

            }
            // Runs on every call to carry the current ZH11, ZH2, ZH13, ZH9 and ZHS3 values into
            // the SC11201 group.
            this.SC11201A.Margin = new System.Windows.Thickness(ZH11 * ZHS3);
            this.SC11201D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);


            // Overrides D's margin from the first phase. The left side becomes 2.4 × ZH9 × ZHS3
            // and the other three sides are ZH9 × ZHS3.
            this.SC11201D.Margin = new System.Windows.Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);

        }


        #endregion



}
}
