/*
 * Builds the tiles of the main window, resizes them and drives the pointer feedback on them. Each
 * tile is a group of five elements with the suffixes A to E: A has a gradient border, B receives
 * the mouse handlers, C is a shade overlay that stays hidden until hover, and D and E hold text. A
 * PHK method styles its tile and subscribes B's handlers only while H12 is 0, and on every call it
 * recomputes margins and font sizes from the ZH factors, so a call with H12 nonzero only reapplies
 * sizes. The B handlers share K0, which holds the last press (1) or release (2), and tile 11401's
 * release also toggles ShiftKeyLit and ShiftState, then calls ShowKeyCaptions.
 */
namespace RALDAVIO {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    using System.Security.Principal;
    using Microsoft.Win32;

    public partial class MainWindow : Window {
        /// <summary>
        /// Styles tile 11409 once and then resizes it. The H12 == 0 branch sets colours, brushes,
        /// alignment, positions and event subscriptions. The lines after the branch run on every
        /// call, and they are the only part that picks up later changes to the ZH factors.
        /// </summary>
        void PHK11409() {
            // Event handlers are added only inside this branch, and each pass through it adds
            // another subscription of every B handler.
            if (H12 == 0) {
                PK11409A.BorderThickness = new Thickness(1);
                PK11409A.CornerRadius = new CornerRadius(6);
                // The gradient runs from top to bottom. Its black stop sits at offset 1.55, past
                // the end of the brush, so the bottom edge at offset 1 gets only about 63 percent
                // of the way from WhiteSmoke to black: (1 − 0.05) / (1.55 − 0.05) ≈ 0.63.
                LinearGradientBrush PG11409A = new LinearGradientBrush();
                PG11409A.StartPoint = new Point(0.5, 0);
                PG11409A.EndPoint = new Point(0.5, 1);
                PG11409A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                PG11409A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11409A.BorderBrush = PG11409A;
                // Thickness with one value sets all four sides. For example, ZH11 = 2 and ZH3 =
                // 1.5 give a 3-unit margin all round.
                PK11409A.Margin = new Thickness(ZH11 * ZH3);

                PK11409B.BorderBrush = Brushes.Indigo;
                PK11409B.BorderThickness = new Thickness(1);
                PK11409B.CornerRadius = new CornerRadius(4);
                // WPF orders gradient stops by offset, not by the order they are added, so the
                // DimGray stop at 0.056 comes first. With black at 1.2, the bottom edge is (1 −
                // 0.056) / (1.2 − 0.056) ≈ 0.83 of the way to black.
                LinearGradientBrush PG11409B = new LinearGradientBrush();
                PG11409B.StartPoint = new Point(0.5, 0);
                PG11409B.EndPoint = new Point(0.5, 1);
                PG11409B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                PG11409B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11409B.Background = PG11409B;
                // B's one-unit margin is fixed and does not follow the ZH factors, unlike A's
                // margin.
                PK11409B.Margin = new Thickness(1);

                PK11409D.Foreground = Brushes.White;
                // Math.Abs keeps the font size non-negative even if one of the factors is
                // negative, because WPF rejects a negative FontSize.
                PK11409D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11409D.Margin = new Thickness(ZH9 * ZH3);
                // D's text sits at the bottom right of its box and E's text at the top left. Tiles
                // 11412 to 11414 swap these corners.
                PK11409D.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11409D.VerticalContentAlignment = VerticalAlignment.Bottom;

                PK11409E.Foreground = Brushes.Khaki;
                // E's size carries the extra factor ZH6. For example, ZH1 = 10, ZH3 = 1.2 and ZH6
                // = 0.8 give 9.6.
                PK11409E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11409E.Margin = new Thickness(ZH10 * ZH3);
                PK11409E.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11409E.VerticalContentAlignment = VerticalAlignment.Top;

                // Only B listens to the pointer. C, D and E are made hit-test invisible below, so
                // pointer input over them passes through instead of stopping there.
                PK11409B.MouseEnter += new MouseEventHandler(B11409_MouseEnter);
                PK11409B.MouseLeave += new MouseEventHandler(B11409_MouseLeave);
                PK11409B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11409_PreviewMouseLeftButtonDown);
                PK11409B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11409_PreviewMouseLeftButtonUp);

                // Canvas.Left takes effect only when the element's parent is a Canvas. A, C, D and
                // E get the increasing offsets 7 to 10, while B is not positioned here.
                Canvas.SetLeft(PK11409A, 7);
                Canvas.SetLeft(PK11409C, 8);
                Canvas.SetLeft(PK11409D, 9);
                Canvas.SetLeft(PK11409E, 10);
                PK11409C.IsHitTestVisible = false;
                PK11409D.IsHitTestVisible = false;
                PK11409E.IsHitTestVisible = false;
                // The overlay starts fully transparent, and the MouseEnter handlers raise it to
                // 0.6.
                PK11409C.Opacity = 0;
            }

            // This runs on every call, including the first, where it repeats the values just set
            // inside the branch.
            PK11409A.Margin = new Thickness(ZH11 * ZH3);
            PK11409D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11409D.Margin = new Thickness(ZH9 * ZH3);
            PK11409E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11409E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Builds tile 11410 the same way as PHK11409, with identical colours, positions, alignment
        /// and scaling.
        /// </summary>
        void PHK11410() {
            if (H12 == 0) {
                PK11410A.BorderThickness = new Thickness(1);
                PK11410A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush PG11410A = new LinearGradientBrush();
                PG11410A.StartPoint = new Point(0.5, 0);
                PG11410A.EndPoint = new Point(0.5, 1);
                PG11410A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                PG11410A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11410A.BorderBrush = PG11410A;
                PK11410A.Margin = new Thickness(ZH11 * ZH3);

                PK11410B.BorderBrush = Brushes.Indigo;
                PK11410B.BorderThickness = new Thickness(1);
                PK11410B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush PG11410B = new LinearGradientBrush();
                PG11410B.StartPoint = new Point(0.5, 0);
                PG11410B.EndPoint = new Point(0.5, 1);
                PG11410B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                PG11410B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11410B.Background = PG11410B;
                PK11410B.Margin = new Thickness(1);

                PK11410D.Foreground = Brushes.White;
                PK11410D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11410D.Margin = new Thickness(ZH9 * ZH3);
                PK11410D.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11410D.VerticalContentAlignment = VerticalAlignment.Bottom;

                PK11410E.Foreground = Brushes.Khaki;
                PK11410E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11410E.Margin = new Thickness(ZH10 * ZH3);
                PK11410E.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11410E.VerticalContentAlignment = VerticalAlignment.Top;

                PK11410B.MouseEnter += new MouseEventHandler(B11410_MouseEnter);
                PK11410B.MouseLeave += new MouseEventHandler(B11410_MouseLeave);
                PK11410B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11410_PreviewMouseLeftButtonDown);
                PK11410B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11410_PreviewMouseLeftButtonUp);

                Canvas.SetLeft(PK11410A, 7);
                Canvas.SetLeft(PK11410C, 8);
                Canvas.SetLeft(PK11410D, 9);
                Canvas.SetLeft(PK11410E, 10);
                PK11410C.IsHitTestVisible = false;
                PK11410D.IsHitTestVisible = false;
                PK11410E.IsHitTestVisible = false;
                PK11410C.Opacity = 0;
            }

            PK11410A.Margin = new Thickness(ZH11 * ZH3);
            PK11410D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11410D.Margin = new Thickness(ZH9 * ZH3);
            PK11410E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11410E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Builds tile 11411 the same way as PHK11409, with identical colours, positions, alignment
        /// and scaling.
        /// </summary>
        void PHK11411() {
            if (H12 == 0) {
                PK11411A.BorderThickness = new Thickness(1);
                PK11411A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush PG11411A = new LinearGradientBrush();
                PG11411A.StartPoint = new Point(0.5, 0);
                PG11411A.EndPoint = new Point(0.5, 1);
                PG11411A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                PG11411A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11411A.BorderBrush = PG11411A;
                PK11411A.Margin = new Thickness(ZH11 * ZH3);

                PK11411B.BorderBrush = Brushes.Indigo;
                PK11411B.BorderThickness = new Thickness(1);
                PK11411B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush PG11411B = new LinearGradientBrush();
                PG11411B.StartPoint = new Point(0.5, 0);
                PG11411B.EndPoint = new Point(0.5, 1);
                PG11411B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                PG11411B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11411B.Background = PG11411B;
                PK11411B.Margin = new Thickness(1);

                PK11411D.Foreground = Brushes.White;
                PK11411D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11411D.Margin = new Thickness(ZH9 * ZH3);
                PK11411D.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11411D.VerticalContentAlignment = VerticalAlignment.Bottom;

                PK11411E.Foreground = Brushes.Khaki;
                PK11411E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11411E.Margin = new Thickness(ZH10 * ZH3);
                PK11411E.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11411E.VerticalContentAlignment = VerticalAlignment.Top;

                PK11411B.MouseEnter += new MouseEventHandler(B11411_MouseEnter);
                PK11411B.MouseLeave += new MouseEventHandler(B11411_MouseLeave);
                PK11411B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11411_PreviewMouseLeftButtonDown);
                PK11411B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11411_PreviewMouseLeftButtonUp);

                Canvas.SetLeft(PK11411A, 7);
                Canvas.SetLeft(PK11411C, 8);
                Canvas.SetLeft(PK11411D, 9);
                Canvas.SetLeft(PK11411E, 10);
                PK11411C.IsHitTestVisible = false;
                PK11411D.IsHitTestVisible = false;
                PK11411E.IsHitTestVisible = false;
                PK11411C.Opacity = 0;
            }

            PK11411A.Margin = new Thickness(ZH11 * ZH3);
            PK11411D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11411D.Margin = new Thickness(ZH9 * ZH3);
            PK11411E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11411E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Builds tile 11412 like PHK11409, except that D uses Gainsboro text anchored top left
        /// with ZH13 as an extra size factor, and E is anchored bottom right.
        /// </summary>
        void PHK11412() {
            if (H12 == 0) {
                PK11412A.BorderThickness = new Thickness(1);
                PK11412A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush PG11412A = new LinearGradientBrush();
                PG11412A.StartPoint = new Point(0.5, 0);
                PG11412A.EndPoint = new Point(0.5, 1);
                PG11412A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                PG11412A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11412A.BorderBrush = PG11412A;
                PK11412A.Margin = new Thickness(ZH11 * ZH3);

                PK11412B.BorderBrush = Brushes.Indigo;
                PK11412B.BorderThickness = new Thickness(1);
                PK11412B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush PG11412B = new LinearGradientBrush();
                PG11412B.StartPoint = new Point(0.5, 0);
                PG11412B.EndPoint = new Point(0.5, 1);
                PG11412B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                PG11412B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11412B.Background = PG11412B;
                PK11412B.Margin = new Thickness(1);

                PK11412D.Foreground = Brushes.Gainsboro;
                // ZH13 appears here and in the resize step below. Both must change together, or
                // D's size would jump on the next call.
                PK11412D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
                PK11412D.Margin = new Thickness(ZH9 * ZH3);
                PK11412D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11412D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11412E.Foreground = Brushes.Khaki;
                PK11412E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11412E.Margin = new Thickness(ZH10 * ZH3);
                PK11412E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11412E.VerticalContentAlignment = VerticalAlignment.Bottom;

                PK11412B.MouseEnter += new MouseEventHandler(B11412_MouseEnter);
                PK11412B.MouseLeave += new MouseEventHandler(B11412_MouseLeave);
                PK11412B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11412_PreviewMouseLeftButtonDown);
                PK11412B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11412_PreviewMouseLeftButtonUp);

                Canvas.SetLeft(PK11412A, 7);
                Canvas.SetLeft(PK11412C, 8);
                Canvas.SetLeft(PK11412D, 9);
                Canvas.SetLeft(PK11412E, 10);
                PK11412C.IsHitTestVisible = false;
                PK11412D.IsHitTestVisible = false;
                PK11412E.IsHitTestVisible = false;
                PK11412C.Opacity = 0;
            }

            PK11412A.Margin = new Thickness(ZH11 * ZH3);
            PK11412D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            PK11412D.Margin = new Thickness(ZH9 * ZH3);
            PK11412E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11412E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Builds tile 11413 like PHK11412, and adds a language check that shrinks D's text.
        /// </summary>
        void PHK11413() {
            if (H12 == 0) {
                PK11413A.BorderThickness = new Thickness(1);
                PK11413A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush PG11413A = new LinearGradientBrush();
                PG11413A.StartPoint = new Point(0.5, 0);
                PG11413A.EndPoint = new Point(0.5, 1);
                PG11413A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                PG11413A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11413A.BorderBrush = PG11413A;
                PK11413A.Margin = new Thickness(ZH11 * ZH3);

                PK11413B.BorderBrush = Brushes.Indigo;
                PK11413B.BorderThickness = new Thickness(1);
                PK11413B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush PG11413B = new LinearGradientBrush();
                PG11413B.StartPoint = new Point(0.5, 0);
                PG11413B.EndPoint = new Point(0.5, 1);
                PG11413B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                PG11413B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11413B.Background = PG11413B;
                PK11413B.Margin = new Thickness(1);

                PK11413D.Foreground = Brushes.Gainsboro;
                // String == is ordinal and case-sensitive, so only the exact text en_US selects
                // the smaller size. Values such as en-US, or a null LanguageQ, take the else
                // branch.
                if (LanguageQ == "en_US") {
                    // Text for en_US is set at 88 percent of the normal size: if ZH2 × ZH13 × ZH3
                    // is 20, D gets 17.6.
                    PK11413D.FontSize = Math.Abs(ZH2 * ZH13 * 0.88 * ZH3);
                } else {
                    PK11413D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
                }
                PK11413D.Margin = new Thickness(ZH9 * ZH3);
                PK11413D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11413D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11413E.Foreground = Brushes.Khaki;
                PK11413E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11413E.Margin = new Thickness(ZH10 * ZH3);
                PK11413E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11413E.VerticalContentAlignment = VerticalAlignment.Bottom;

                PK11413B.MouseEnter += new MouseEventHandler(B11413_MouseEnter);
                PK11413B.MouseLeave += new MouseEventHandler(B11413_MouseLeave);
                PK11413B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11413_PreviewMouseLeftButtonDown);
                PK11413B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11413_PreviewMouseLeftButtonUp);

                Canvas.SetLeft(PK11413A, 7);
                Canvas.SetLeft(PK11413C, 8);
                Canvas.SetLeft(PK11413D, 9);
                Canvas.SetLeft(PK11413E, 10);
                PK11413C.IsHitTestVisible = false;
                PK11413D.IsHitTestVisible = false;
                PK11413E.IsHitTestVisible = false;
                PK11413C.Opacity = 0;
            }

            PK11413A.Margin = new Thickness(ZH11 * ZH3);
            // The language check is repeated so the 0.88 factor survives resizing. Without it, a
            // later call would restore the full size for en_US.
            if (LanguageQ == "en_US") {
                PK11413D.FontSize = Math.Abs(ZH2 * ZH13 * 0.88 * ZH3);
            } else {
                PK11413D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            }
            PK11413D.Margin = new Thickness(ZH9 * ZH3);
            PK11413E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11413E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Builds tile 11414 the same way as PHK11413, including the en_US reduction of D's text.
        /// </summary>
        void PHK11414() {
            if (H12 == 0) {
                PK11414A.BorderThickness = new Thickness(1);
                PK11414A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush PG11414A = new LinearGradientBrush();
                PG11414A.StartPoint = new Point(0.5, 0);
                PG11414A.EndPoint = new Point(0.5, 1);
                PG11414A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                PG11414A.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11414A.BorderBrush = PG11414A;
                PK11414A.Margin = new Thickness(ZH11 * ZH3);

                PK11414B.BorderBrush = Brushes.Indigo;
                PK11414B.BorderThickness = new Thickness(1);
                PK11414B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush PG11414B = new LinearGradientBrush();
                PG11414B.StartPoint = new Point(0.5, 0);
                PG11414B.EndPoint = new Point(0.5, 1);
                PG11414B.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                PG11414B.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11414B.Background = PG11414B;
                PK11414B.Margin = new Thickness(1);

                PK11414D.Foreground = Brushes.Gainsboro;
                if (LanguageQ=="en_US") {
                    PK11414D.FontSize = Math.Abs(ZH2 * ZH13 * 0.88 * ZH3);
                } else {
                    PK11414D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
                }
                PK11414D.Margin = new Thickness(ZH9 * ZH3);
                PK11414D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11414D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11414E.Foreground = Brushes.Khaki;
                PK11414E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11414E.Margin = new Thickness(ZH10 * ZH3);
                PK11414E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11414E.VerticalContentAlignment = VerticalAlignment.Bottom;

                PK11414B.MouseEnter += new MouseEventHandler(B11414_MouseEnter);
                PK11414B.MouseLeave += new MouseEventHandler(B11414_MouseLeave);
                PK11414B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11414_PreviewMouseLeftButtonDown);
                PK11414B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11414_PreviewMouseLeftButtonUp);

                Canvas.SetLeft(PK11414A, 7);
                Canvas.SetLeft(PK11414C, 8);
                Canvas.SetLeft(PK11414D, 9);
                Canvas.SetLeft(PK11414E, 10);
                PK11414C.IsHitTestVisible = false;
                PK11414D.IsHitTestVisible = false;
                PK11414E.IsHitTestVisible = false;
                PK11414C.Opacity = 0;
            }

            PK11414A.Margin = new Thickness(ZH11 * ZH3);
            // This mirrors the check inside the first-call branch, so the two paths must stay in
            // step.
            if (LanguageQ == "en_US") {
                PK11414D.FontSize = Math.Abs(ZH2 * ZH13 * 0.88 * ZH3);
            } else {
                PK11414D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            }
            PK11414D.Margin = new Thickness(ZH9 * ZH3);
            PK11414E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11414E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Hover feedback for tile 11401: shows the shade overlay at 60 percent, resizes D with ZH4
        /// and dims E to 30 percent opacity.
        /// </summary>
        void B11401_MouseEnter(object sender, MouseEventArgs e) {
            PK11401C.Opacity = 0.6;
            // The hover size uses ZH4 and the MouseLeave size uses ZH5, so the text changes by the
            // ratio of those two factors.
            PK11401D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);
            PK11401E.Opacity = 0.3;

            // While ShiftKeyLit is 1, the overlay background is left as it is, so hovering does not clear
            // the shade that marks the set state.
            if (ShiftKeyLit == 0) {
                // K0 is shared with the other tiles' handlers and holds the last button action: 1
                // after a press, 2 after a release. Any other value, such as before the first
                // click, leaves the overlay background untouched.
                if (K0 == 1) {
                    // A radial brush with a single stop paints that one colour over its whole
                    // area, so this is a solid black shade.
                    RadialGradientBrush PG11401C1 = new RadialGradientBrush();
                    PG11401C1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                    PK11401C.Background = PG11401C1;
                    PK11401C.BorderThickness = new Thickness(1);
                    PK11401C.CornerRadius = new CornerRadius(5);
                } else if (K0 == 2) {
                    // A gradient brush with no stops paints nothing, so this clears the shade
                    // while keeping the border and rounded corners.
                    RadialGradientBrush PG11401C2 = new RadialGradientBrush();
                    PK11401C.BorderThickness = new Thickness(1);
                    PK11401C.CornerRadius = new CornerRadius(5);
                    PK11401C.Background = PG11401C2;
                }
            }
        }

        /// <summary>
        /// The hover look is undone only while ShiftKeyLit is 0. While ShiftKeyLit is 1 the tile keeps its highlight
        /// after the pointer leaves.
        /// </summary>
        void B11401_MouseLeave(object sender, MouseEventArgs e) {
            if (ShiftKeyLit == 0) {
                PK11401C.Opacity = 0;
                // Restores D's size with ZH5 rather than the ZH4 hover factor, and brings E back
                // to full opacity.
                PK11401D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);
                PK11401E.Opacity = 1;
            }
        }

        /// <summary>
        /// Pressing applies the dark shade whatever ShiftKeyLit is, so the shade shows during the
        /// press in both states.
        /// </summary>
        void B11401_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            RadialGradientBrush PG11401C1 = new RadialGradientBrush();
            PG11401C1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11401C.Opacity = 0.6;
            PK11401C.Background = PG11401C1;
            PK11401C.BorderThickness = new Thickness(1);
            PK11401C.CornerRadius = new CornerRadius(5);
            // Setting 1 makes the next hover on any tile that reads K0 show the dark shade until a
            // release sets K0 to 2.
            K0 = 1;
        }

        /// <summary>
        /// Each release on B flips ShiftKeyLit and ShiftState together between 0 and 1.
        /// </summary>
        void B11401_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            // Worked cycle starting with ShiftKeyLit 0: the press paints the shade, and the
            // release sets both flags to 1 without clearing it, so MouseLeave keeps it. On the
            // next click, the press repaints the shade, the release takes this branch and clears
            // it, and the next MouseLeave hides the overlay.
            if (ShiftKeyLit == 1) {
                ShiftKeyLit = 0;
                ShiftState = 0;
                // Only the switch-off path replaces the background. C's opacity stays at 0.6 until
                // the pointer leaves.
                RadialGradientBrush PG11401C2 = new RadialGradientBrush();
                PK11401C.BorderThickness = new Thickness(1);
                PK11401C.CornerRadius = new CornerRadius(5);
                PK11401C.Background = PG11401C2;
            } else {
                ShiftKeyLit = 1;
                ShiftState = 1;
            }
            // After any release K0 is 2, so later hovers use the stopless brush instead of the
            // dark shade.
            K0 = 2;
            // This is called after both flags are updated, so it sees the new ShiftState.
            ShowKeyCaptions();
        }

        /// <summary>
        /// Same hover logic as B11401, but with no ShiftKeyLit check. The caption is scaled without ZH13,
        /// matching how this tile is sized.
        /// </summary>
        void B11402_MouseEnter(object sender, MouseEventArgs e) {
            PK11402C.Opacity = 0.6;
            PK11402D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
            PK11402E.Opacity = 0.3;

            // K0 may have been set by tile 11401's handlers, so the shade shown here depends on
            // the last press or release on either tile.
            if (K0 == 1) {
                RadialGradientBrush PG11402C1 = new RadialGradientBrush();
                PG11402C1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
                PK11402C.Background = PG11402C1;
                PK11402C.BorderThickness = new Thickness(1);
                PK11402C.CornerRadius = new CornerRadius(5);
            } else if (K0 == 2) {
                RadialGradientBrush PG11402C2 = new RadialGradientBrush();
                PK11402C.BorderThickness = new Thickness(1);
                PK11402C.CornerRadius = new CornerRadius(5);
                PK11402C.Background = PG11402C2;
            }
        }

        /// <summary>
        /// With no ShiftKeyLit check, this tile always drops its hover look when the pointer leaves.
        /// </summary>
        void B11402_MouseLeave(object sender, MouseEventArgs e) {
            PK11402C.Opacity = 0;
            // Uses ZH5 with no ZH13, matching the hover size set in MouseEnter.
            PK11402D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
            PK11402E.Opacity = 1;
        }

        /// <summary>
        /// Same press feedback as tile 11401: a solid black shade at 60 percent opacity with
        /// rounded corners.
        /// </summary>
        void B11402_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
            RadialGradientBrush PG11402C1 = new RadialGradientBrush();
            PG11402C1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11402C.Opacity = 0.6;
            PK11402C.Background = PG11402C1;
            PK11402C.BorderThickness = new Thickness(1);
            PK11402C.CornerRadius = new CornerRadius(5);
            // Sets the shared K0, so hovering tile 11401 next also shows the dark shade.
            K0 = 1;
        }
    }
}
