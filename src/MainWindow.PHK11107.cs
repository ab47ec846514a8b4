using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Interop;
using System.Management;
using System.Windows.Threading;

namespace RALDAVIO
{
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Styles the tile once, then on every call rescales its margins and font sizes.
        /// </summary>
        void PHK11107()
        {
            // Handlers attach only inside this branch; subscribing again would run each one twice
            // per event.
            if (H12 == 0)
            {
                PK11107A.BorderThickness = new Thickness(1);
                PK11107A.CornerRadius = new CornerRadius(6);
                // Black at 1.55 lies past the brush end, so the bottom edge is only about 63% of
                // the way to black: (1 - 0.05) / 1.5.
                LinearGradientBrush B = new LinearGradientBrush(); B.StartPoint = new Point(0.5, 0); B.EndPoint = new Point(0.5, 1); B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05)); B.GradientStops.Add(new GradientStop(Colors.Black, 1.55)); PK11107A.BorderBrush = B;
                PK11107A.Margin = new Thickness(ZH11 * ZH3);
                PK11107B.BorderBrush = Brushes.Indigo;
                PK11107B.BorderThickness = new Thickness(1);
                PK11107B.CornerRadius = new CornerRadius(4);
                // Stops are sorted by offset, not by Add order; the bottom edge is about 83% of
                // the way from DimGray to Black: 0.944 / 1.144.
                LinearGradientBrush C = new LinearGradientBrush(); C.StartPoint = new Point(0.5, 0); C.EndPoint = new Point(0.5, 1); C.GradientStops.Add(new GradientStop(Colors.Black, 1.2)); C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056)); PK11107B.Background = C;
                PK11107B.Margin = new Thickness(1);
                PK11107D.Foreground = Brushes.White;
                PK11107D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11107D.Margin = new Thickness(ZH9 * ZH3);
                PK11107D.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11107D.VerticalContentAlignment = VerticalAlignment.Bottom;
                PK11107E.Foreground = Brushes.Khaki;
                PK11107E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11107E.Margin = new Thickness(ZH10 * ZH3);
                PK11107E.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11107E.VerticalContentAlignment = VerticalAlignment.Top;
                PK11107B.MouseEnter += new MouseEventHandler(B11107_MouseEnter);
                PK11107B.MouseLeave += new MouseEventHandler(B11107_MouseLeave);
                PK11107B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11107_PreviewMouseLeftButtonDown);
                PK11107B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11107_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11107A, 7);
                Canvas.SetLeft(PK11107C, 8);
                Canvas.SetLeft(PK11107D, 9);
                Canvas.SetLeft(PK11107E, 10);
                // These take no pointer input, so where they cover B, its hover and press handlers
                // still fire.
                PK11107C.IsHitTestVisible = false;
                PK11107D.IsHitTestVisible = false;
                PK11107E.IsHitTestVisible = false;
                PK11107C.Opacity = 0;
            }
            // Rerun on every call. For example, ZH11 = 4 and ZH3 = 1.5 give a margin of 6 on each
            // side.
            PK11107A.Margin = new Thickness(ZH11 * ZH3);
            PK11107D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11107D.Margin = new Thickness(ZH9 * ZH3);
            PK11107E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11107E.Margin = new Thickness(ZH10 * ZH3);
        }
    }
}
