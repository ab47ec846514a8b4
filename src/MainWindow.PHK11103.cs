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
        void PHK11103()
        {
            // Handlers attach only inside this branch; subscribing again would run each one twice
            // per event.
            if (H12 == 0)
            {
                PK11103A.BorderThickness = new Thickness(1);
                PK11103A.CornerRadius = new CornerRadius(6);
                // Black at 1.55 lies past the brush end, so the bottom edge is only about 63% of
                // the way to black: (1 - 0.05) / 1.5.
                LinearGradientBrush B = new LinearGradientBrush(); B.StartPoint = new Point(0.5, 0); B.EndPoint = new Point(0.5, 1); B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05)); B.GradientStops.Add(new GradientStop(Colors.Black, 1.55)); PK11103A.BorderBrush = B;
                PK11103A.Margin = new Thickness(ZH11 * ZH3);
                PK11103B.BorderBrush = Brushes.Indigo;
                PK11103B.BorderThickness = new Thickness(1);
                PK11103B.CornerRadius = new CornerRadius(4);
                // Stops are sorted by offset, not by Add order; the bottom edge is about 83% of
                // the way from DimGray to Black: 0.944 / 1.144.
                LinearGradientBrush C = new LinearGradientBrush(); C.StartPoint = new Point(0.5, 0); C.EndPoint = new Point(0.5, 1); C.GradientStops.Add(new GradientStop(Colors.Black, 1.2)); C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056)); PK11103B.Background = C;
                PK11103B.Margin = new Thickness(1);
                PK11103D.Foreground = Brushes.White;
                PK11103D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11103D.Margin = new Thickness(ZH9 * ZH3);
                PK11103D.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11103D.VerticalContentAlignment = VerticalAlignment.Bottom;
                PK11103E.Foreground = Brushes.Khaki;
                PK11103E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11103E.Margin = new Thickness(ZH10 * ZH3);
                PK11103E.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11103E.VerticalContentAlignment = VerticalAlignment.Top;
                PK11103B.MouseEnter += new MouseEventHandler(B11103_MouseEnter);
                PK11103B.MouseLeave += new MouseEventHandler(B11103_MouseLeave);
                PK11103B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11103_PreviewMouseLeftButtonDown);
                PK11103B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11103_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11103A, 7);
                Canvas.SetLeft(PK11103C, 8);
                Canvas.SetLeft(PK11103D, 9);
                Canvas.SetLeft(PK11103E, 10);
                // These take no pointer input, so where they cover B, its hover and press handlers
                // still fire.
                PK11103C.IsHitTestVisible = false;
                PK11103D.IsHitTestVisible = false;
                PK11103E.IsHitTestVisible = false;
                PK11103C.Opacity = 0;
            }
            // Rerun on every call. For example, ZH11 = 4 and ZH3 = 1.5 give a margin of 6 on each
            // side.
            PK11103A.Margin = new Thickness(ZH11 * ZH3);
            PK11103D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11103D.Margin = new Thickness(ZH9 * ZH3);
            PK11103E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11103E.Margin = new Thickness(ZH10 * ZH3);
        }
    }
}
