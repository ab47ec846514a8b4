/*
 * Seven methods give seven groups of controls, each with members suffixed A to E, the same look
 * and mouse wiring. While H12 is 0, a method runs a one-time setup: it gives A and B borders and
 * gradient brushes, sets D's and E's foreground and content alignment, attaches four mouse
 * handlers to B, and sets Canvas offsets, hit testing and opacity. After that branch, every call
 * recomputes A's margin and D's and E's margins and font sizes from the shared ZH fields, each
 * scaled by ZH3. PHK11311 differs only in swapping the alignments of D and E.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Styles the 11305 group. The result depends on H12 at call time and on the current ZH1,
        /// ZH2, ZH3, ZH6, ZH9, ZH10 and ZH11 values, which this method reads but never writes.
        /// </summary>
        void PHK11305()
        {
            // The full setup, including the event subscriptions, runs only while H12 is 0.
            // Handlers are attached nowhere else in this method, so running this branch twice
            // attaches each handler twice, and each mouse event then reaches it twice.
            if (H12 == 0)
            {
                PK11305A.BorderThickness = new Thickness(1);
                PK11305A.CornerRadius = new CornerRadius(6);
                // Vertical gradient from the top centre (0.5, 0) to the bottom centre (0.5, 1).
                // With stops at 0.05 and 1.55, the 0 to 1 range shows only part of the blend:
                // above 0.05 it is pure WhiteSmoke, and at the bottom edge it is (1 - 0.05) /
                // (1.55 - 0.05), about 63 percent of the way toward Black.
                LinearGradientBrush B = new LinearGradientBrush();
                B.StartPoint = new System.Windows.Point(0.5, 0);
                B.EndPoint = new System.Windows.Point(0.5, 1);
                B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                B.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11305A.BorderBrush = B;
                // The single-value Thickness applies the product to all four sides. For example,
                // ZH11 = 4 and ZH3 = 1.5 give a margin of 6 on each side.
                PK11305A.Margin = new Thickness(ZH11 * ZH3);
                PK11305B.BorderBrush = Brushes.Indigo;
                PK11305B.BorderThickness = new Thickness(1);
                PK11305B.CornerRadius = new CornerRadius(4);
                // The stops are added out of offset order. The brush places them by offset, not by
                // insertion order, so DimGray at 0.056 sits above Black at 1.2. At the bottom edge
                // the colour is (1 - 0.056) / (1.2 - 0.056), about 83 percent of the way toward
                // Black.
                LinearGradientBrush C = new LinearGradientBrush();
                C.StartPoint = new System.Windows.Point(0.5, 0);
                C.EndPoint = new System.Windows.Point(0.5, 1);
                C.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11305B.Background = C;
                PK11305B.Margin = new Thickness(1);
                PK11305D.Foreground = Brushes.White;
                // Math.Abs turns a negative product into a positive size, because WPF rejects
                // negative font sizes. A product of zero is still rejected, since a font size must
                // be greater than zero. For example, ZH2 = -8 and ZH3 = 1.5 give 12.
                PK11305D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11305D.Margin = new Thickness(ZH9 * ZH3);
                // D anchors its content at the top left and E at the bottom right. PHK11311 is the
                // one method that reverses this pair.
                PK11305D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11305D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11305E.Foreground = Brushes.Khaki;
                // E's size carries the extra factor ZH6, which D's lacks. With ZH1 = 10, ZH3 = 1.5
                // and ZH6 = -0.8 the product is -12, and Abs gives 12.
                PK11305E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11305E.Margin = new Thickness(ZH10 * ZH3);
                PK11305E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11305E.VerticalContentAlignment = VerticalAlignment.Bottom;
                // Only B gets mouse handlers. The left-button handlers use the tunnelling Preview
                // events, which reach B before any of its descendants and before the bubbling
                // MouseLeftButtonDown and MouseLeftButtonUp events are raised.
                PK11305B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11305_MouseEnter);
                PK11305B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11305_MouseLeave);
                PK11305B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11305_PreviewMouseLeftButtonDown);
                PK11305B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11305_PreviewMouseLeftButtonUp);
                // These set the Canvas.Left attached property, which positions an element only
                // when its parent panel is a Canvas. The values step by one from 7 to 10, and B
                // gets no Canvas.Left here.
                Canvas.SetLeft(PK11305A, 7);
                Canvas.SetLeft(PK11305C, 8);
                Canvas.SetLeft(PK11305D, 9);
                Canvas.SetLeft(PK11305E, 10);
                // C, D and E are left out of hit testing, so hovering or clicking over them
                // reaches whatever lies beneath instead of being stopped by these elements.
                PK11305C.IsHitTestVisible = false;
                PK11305D.IsHitTestVisible = false;
                PK11305E.IsHitTestVisible = false;
                // Opacity 0 makes C invisible while it keeps its place in layout, unlike
                // Visibility.Collapsed, which removes it from layout.
                PK11305C.Opacity = 0;
            }
            // Runs on every call, whatever H12 holds, so a later call after the ZH values change
            // rescales the group without repeating the one-time setup. When H12 is 0, these
            // properties are written twice from the same expressions.
            PK11305A.Margin = new Thickness(ZH11 * ZH3);
            PK11305D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11305D.Margin = new Thickness(ZH9 * ZH3);
            PK11305E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11305E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Gives the 11306 group the same treatment as PHK11305 and routes its mouse events to the
        /// B11306 handlers.
        /// </summary>
        void PHK11306()
        {
            // As in PHK11305, this branch is the only place handlers are attached, so entering it
            // again with H12 still 0 subscribes them a second time.
            if (H12 == 0)
            {
                PK11306A.BorderThickness = new Thickness(1);
                PK11306A.CornerRadius = new CornerRadius(6);
                // A stop at 1.55 past the end point means the bottom border edge reaches only
                // about 63 percent of the blend toward Black.
                LinearGradientBrush B = new LinearGradientBrush();
                B.StartPoint = new System.Windows.Point(0.5, 0);
                B.EndPoint = new System.Windows.Point(0.5, 1);
                B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                B.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11306A.BorderBrush = B;
                PK11306A.Margin = new Thickness(ZH11 * ZH3);
                PK11306B.BorderBrush = Brushes.Indigo;
                PK11306B.BorderThickness = new Thickness(1);
                PK11306B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush C = new LinearGradientBrush();
                C.StartPoint = new System.Windows.Point(0.5, 0);
                C.EndPoint = new System.Windows.Point(0.5, 1);
                // Black is added first but placed by its offset 1.2, below DimGray at 0.056.
                C.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11306B.Background = C;
                PK11306B.Margin = new Thickness(1);
                PK11306D.Foreground = Brushes.White;
                PK11306D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11306D.Margin = new Thickness(ZH9 * ZH3);
                PK11306D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11306D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11306E.Foreground = Brushes.Khaki;
                PK11306E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11306E.Margin = new Thickness(ZH10 * ZH3);
                PK11306E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11306E.VerticalContentAlignment = VerticalAlignment.Bottom;
                // B11306 handlers, not those of another group, are wired here, so each group's B
                // reacts only through its own handler set.
                PK11306B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11306_MouseEnter);
                PK11306B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11306_MouseLeave);
                PK11306B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11306_PreviewMouseLeftButtonDown);
                PK11306B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11306_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11306A, 7);
                Canvas.SetLeft(PK11306C, 8);
                Canvas.SetLeft(PK11306D, 9);
                Canvas.SetLeft(PK11306E, 10);
                PK11306C.IsHitTestVisible = false;
                PK11306D.IsHitTestVisible = false;
                PK11306E.IsHitTestVisible = false;
                // C stays in layout but cannot be seen; with hit testing off as well, it neither
                // shows nor catches the mouse.
                PK11306C.Opacity = 0;
            }
            // This recalculation runs on every call, so it is what keeps the group's sizes in step
            // with later ZH changes.
            PK11306A.Margin = new Thickness(ZH11 * ZH3);
            PK11306D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11306D.Margin = new Thickness(ZH9 * ZH3);
            PK11306E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11306E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Styles the 11307 group in the same way as PHK11305, wired to the B11307 handlers.
        /// </summary>
        void PHK11307()
        {
            // One-time setup guarded by H12 being 0; the recalculation below runs regardless.
            if (H12 == 0)
            {
                PK11307A.BorderThickness = new Thickness(1);
                PK11307A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush B = new LinearGradientBrush();
                B.StartPoint = new System.Windows.Point(0.5, 0);
                B.EndPoint = new System.Windows.Point(0.5, 1);
                B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                B.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11307A.BorderBrush = B;
                PK11307A.Margin = new Thickness(ZH11 * ZH3);
                PK11307B.BorderBrush = Brushes.Indigo;
                PK11307B.BorderThickness = new Thickness(1);
                PK11307B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush C = new LinearGradientBrush();
                C.StartPoint = new System.Windows.Point(0.5, 0);
                C.EndPoint = new System.Windows.Point(0.5, 1);
                C.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11307B.Background = C;
                PK11307B.Margin = new Thickness(1);
                PK11307D.Foreground = Brushes.White;
                // The Abs of ZH2 times ZH3 must not be zero, since a font size of 0 is rejected.
                PK11307D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11307D.Margin = new Thickness(ZH9 * ZH3);
                PK11307D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11307D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11307E.Foreground = Brushes.Khaki;
                PK11307E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11307E.Margin = new Thickness(ZH10 * ZH3);
                PK11307E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11307E.VerticalContentAlignment = VerticalAlignment.Bottom;
                // Enter and leave use the bubbling mouse events, while press and release use the
                // tunnelling Preview events.
                PK11307B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11307_MouseEnter);
                PK11307B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11307_MouseLeave);
                PK11307B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11307_PreviewMouseLeftButtonDown);
                PK11307B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11307_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11307A, 7);
                Canvas.SetLeft(PK11307C, 8);
                Canvas.SetLeft(PK11307D, 9);
                Canvas.SetLeft(PK11307E, 10);
                PK11307C.IsHitTestVisible = false;
                PK11307D.IsHitTestVisible = false;
                PK11307E.IsHitTestVisible = false;
                PK11307C.Opacity = 0;
            }
            // Recomputed on every call from the current ZH values, independent of H12.
            PK11307A.Margin = new Thickness(ZH11 * ZH3);
            PK11307D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11307D.Margin = new Thickness(ZH9 * ZH3);
            PK11307E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11307E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Styles the 11308 group as PHK11305 does, wired to the B11308 handlers.
        /// </summary>
        void PHK11308()
        {
            // Only a call made while H12 is 0 builds the brushes and subscribes the events.
            if (H12 == 0)
            {
                PK11308A.BorderThickness = new Thickness(1);
                PK11308A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush B = new LinearGradientBrush();
                B.StartPoint = new System.Windows.Point(0.5, 0);
                B.EndPoint = new System.Windows.Point(0.5, 1);
                B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                B.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11308A.BorderBrush = B;
                PK11308A.Margin = new Thickness(ZH11 * ZH3);
                PK11308B.BorderBrush = Brushes.Indigo;
                PK11308B.BorderThickness = new Thickness(1);
                PK11308B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush C = new LinearGradientBrush();
                C.StartPoint = new System.Windows.Point(0.5, 0);
                C.EndPoint = new System.Windows.Point(0.5, 1);
                C.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11308B.Background = C;
                PK11308B.Margin = new Thickness(1);
                PK11308D.Foreground = Brushes.White;
                PK11308D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11308D.Margin = new Thickness(ZH9 * ZH3);
                PK11308D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11308D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11308E.Foreground = Brushes.Khaki;
                // E's size includes ZH6, so changing ZH6 resizes only E and leaves D unchanged.
                PK11308E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11308E.Margin = new Thickness(ZH10 * ZH3);
                PK11308E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11308E.VerticalContentAlignment = VerticalAlignment.Bottom;
                PK11308B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11308_MouseEnter);
                PK11308B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11308_MouseLeave);
                PK11308B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11308_PreviewMouseLeftButtonDown);
                PK11308B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11308_PreviewMouseLeftButtonUp);
                // Offsets 7 to 10 apply only inside a Canvas parent; B is not given an offset.
                Canvas.SetLeft(PK11308A, 7);
                Canvas.SetLeft(PK11308C, 8);
                Canvas.SetLeft(PK11308D, 9);
                Canvas.SetLeft(PK11308E, 10);
                PK11308C.IsHitTestVisible = false;
                PK11308D.IsHitTestVisible = false;
                PK11308E.IsHitTestVisible = false;
                PK11308C.Opacity = 0;
            }
            // Runs after the guarded branch on every call.
            PK11308A.Margin = new Thickness(ZH11 * ZH3);
            PK11308D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11308D.Margin = new Thickness(ZH9 * ZH3);
            PK11308E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11308E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Styles the 11309 group as PHK11305 does, wired to the B11309 handlers.
        /// </summary>
        void PHK11309()
        {
            // The guarded branch holds all brush creation and event wiring for this group.
            if (H12 == 0)
            {
                PK11309A.BorderThickness = new Thickness(1);
                PK11309A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush B = new LinearGradientBrush();
                B.StartPoint = new System.Windows.Point(0.5, 0);
                B.EndPoint = new System.Windows.Point(0.5, 1);
                B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                B.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11309A.BorderBrush = B;
                PK11309A.Margin = new Thickness(ZH11 * ZH3);
                PK11309B.BorderBrush = Brushes.Indigo;
                PK11309B.BorderThickness = new Thickness(1);
                PK11309B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush C = new LinearGradientBrush();
                C.StartPoint = new System.Windows.Point(0.5, 0);
                C.EndPoint = new System.Windows.Point(0.5, 1);
                C.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11309B.Background = C;
                PK11309B.Margin = new Thickness(1);
                PK11309D.Foreground = Brushes.White;
                // A negative ZH2 or ZH3 still gives a positive size through Abs, for example -10
                // times 1.2 gives 12.
                PK11309D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11309D.Margin = new Thickness(ZH9 * ZH3);
                PK11309D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11309D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11309E.Foreground = Brushes.Khaki;
                PK11309E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11309E.Margin = new Thickness(ZH10 * ZH3);
                PK11309E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11309E.VerticalContentAlignment = VerticalAlignment.Bottom;
                // Each of the four handlers is specific to this group's number.
                PK11309B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11309_MouseEnter);
                PK11309B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11309_MouseLeave);
                PK11309B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11309_PreviewMouseLeftButtonDown);
                PK11309B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11309_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11309A, 7);
                Canvas.SetLeft(PK11309C, 8);
                Canvas.SetLeft(PK11309D, 9);
                Canvas.SetLeft(PK11309E, 10);
                PK11309C.IsHitTestVisible = false;
                PK11309D.IsHitTestVisible = false;
                PK11309E.IsHitTestVisible = false;
                PK11309C.Opacity = 0;
            }
            // These five assignments are the only part of the method that runs when H12 is not 0.
            PK11309A.Margin = new Thickness(ZH11 * ZH3);
            PK11309D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11309D.Margin = new Thickness(ZH9 * ZH3);
            PK11309E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11309E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Styles the 11310 group as PHK11305 does, wired to the B11310 handlers.
        /// </summary>
        void PHK11310()
        {
            // The event subscriptions below take effect once per entry into this branch.
            if (H12 == 0)
            {
                PK11310A.BorderThickness = new Thickness(1);
                PK11310A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush B = new LinearGradientBrush();
                B.StartPoint = new System.Windows.Point(0.5, 0);
                B.EndPoint = new System.Windows.Point(0.5, 1);
                B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                B.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11310A.BorderBrush = B;
                PK11310A.Margin = new Thickness(ZH11 * ZH3);
                // B gets a solid Indigo border, unlike A's gradient border.
                PK11310B.BorderBrush = Brushes.Indigo;
                PK11310B.BorderThickness = new Thickness(1);
                PK11310B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush C = new LinearGradientBrush();
                C.StartPoint = new System.Windows.Point(0.5, 0);
                C.EndPoint = new System.Windows.Point(0.5, 1);
                C.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11310B.Background = C;
                PK11310B.Margin = new Thickness(1);
                PK11310D.Foreground = Brushes.White;
                PK11310D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11310D.Margin = new Thickness(ZH9 * ZH3);
                PK11310D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11310D.VerticalContentAlignment = VerticalAlignment.Top;
                PK11310E.Foreground = Brushes.Khaki;
                PK11310E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11310E.Margin = new Thickness(ZH10 * ZH3);
                PK11310E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11310E.VerticalContentAlignment = VerticalAlignment.Bottom;
                // Handlers are attached to B only; A receives none.
                PK11310B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11310_MouseEnter);
                PK11310B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11310_MouseLeave);
                PK11310B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11310_PreviewMouseLeftButtonDown);
                PK11310B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11310_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11310A, 7);
                Canvas.SetLeft(PK11310C, 8);
                Canvas.SetLeft(PK11310D, 9);
                Canvas.SetLeft(PK11310E, 10);
                // With hit testing off on C, D and E, hovering over them is not stopped by these
                // elements.
                PK11310C.IsHitTestVisible = false;
                PK11310D.IsHitTestVisible = false;
                PK11310E.IsHitTestVisible = false;
                PK11310C.Opacity = 0;
            }
            // Recomputed on every call, so new ZH values apply at the next call.
            PK11310A.Margin = new Thickness(ZH11 * ZH3);
            PK11310D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11310D.Margin = new Thickness(ZH9 * ZH3);
            PK11310E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11310E.Margin = new Thickness(ZH10 * ZH3);
        }

        /// <summary>
        /// Styles the 11311 group like the other six methods, except that the alignments of D and E
        /// are swapped.
        /// </summary>
        void PHK11311()
        {
            // The same H12 guard applies here, so a repeated entry subscribes the B11311 handlers
            // again.
            if (H12 == 0)
            {
                PK11311A.BorderThickness = new Thickness(1);
                PK11311A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush B = new LinearGradientBrush();
                B.StartPoint = new System.Windows.Point(0.5, 0);
                B.EndPoint = new System.Windows.Point(0.5, 1);
                B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                B.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11311A.BorderBrush = B;
                PK11311A.Margin = new Thickness(ZH11 * ZH3);
                PK11311B.BorderBrush = Brushes.Indigo;
                PK11311B.BorderThickness = new Thickness(1);
                PK11311B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush C = new LinearGradientBrush();
                C.StartPoint = new System.Windows.Point(0.5, 0);
                C.EndPoint = new System.Windows.Point(0.5, 1);
                C.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11311B.Background = C;
                PK11311B.Margin = new Thickness(1);
                PK11311D.Foreground = Brushes.White;
                PK11311D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11311D.Margin = new Thickness(ZH9 * ZH3);
                // Unlike the other six groups, D anchors its content at the bottom right, while
                // its font size and margin still come from ZH2 and ZH9.
                PK11311D.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11311D.VerticalContentAlignment = VerticalAlignment.Bottom;
                PK11311E.Foreground = Brushes.Khaki;
                PK11311E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11311E.Margin = new Thickness(ZH10 * ZH3);
                // E anchors its content at the top left here, the reverse of the other groups, and
                // keeps its Khaki foreground and ZH6-scaled size.
                PK11311E.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11311E.VerticalContentAlignment = VerticalAlignment.Top;
                PK11311B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11311_MouseEnter);
                PK11311B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11311_MouseLeave);
                PK11311B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11311_PreviewMouseLeftButtonDown);
                PK11311B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11311_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11311A, 7);
                Canvas.SetLeft(PK11311C, 8);
                Canvas.SetLeft(PK11311D, 9);
                Canvas.SetLeft(PK11311E, 10); 
                PK11311C.IsHitTestVisible = false;
                PK11311D.IsHitTestVisible = false;
                PK11311E.IsHitTestVisible = false;
                PK11311C.Opacity = 0;
            }
            // Runs on every call, like the other methods; the swapped alignments are set only in
            // the guarded branch and are not touched here.
            PK11311A.Margin = new Thickness(ZH11 * ZH3);
            PK11311D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11311D.Margin = new Thickness(ZH9 * ZH3);
            PK11311E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11311E.Margin = new Thickness(ZH10 * ZH3);
        }
    }
}
