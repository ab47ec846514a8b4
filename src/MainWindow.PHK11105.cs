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
        void PHK11105()
        {
            // Handlers attach only inside this branch; subscribing again would run each one twice
            // per event.
            if (H12 == 0)
            {
                PK11105A.BorderThickness = new Thickness(1);
                PK11105A.CornerRadius = new CornerRadius(6);
                // Black at 1.55 lies past the brush end, so the bottom edge is only about 63% of
                // the way to black: (1 - 0.05) / 1.5.
                LinearGradientBrush B = new LinearGradientBrush(); B.StartPoint = new Point(0.5, 0); B.EndPoint = new Point(0.5, 1); B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05)); B.GradientStops.Add(new GradientStop(Colors.Black, 1.55)); PK11105A.BorderBrush = B;
                PK11105A.Margin = new Thickness(ZH11 * ZH3);
                PK11105B.BorderBrush = Brushes.Indigo;
                PK11105B.BorderThickness = new Thickness(1);
                PK11105B.CornerRadius = new CornerRadius(4);
                // Stops are sorted by offset, not by Add order; the bottom edge is about 83% of
                // the way from DimGray to Black: 0.944 / 1.144.
                LinearGradientBrush C = new LinearGradientBrush(); C.StartPoint = new Point(0.5, 0); C.EndPoint = new Point(0.5, 1); C.GradientStops.Add(new GradientStop(Colors.Black, 1.2)); C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056)); PK11105B.Background = C;
                PK11105B.Margin = new Thickness(1);
                PK11105D.Foreground = Brushes.White;
                PK11105D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11105D.Margin = new Thickness(ZH9 * ZH3);
                PK11105D.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11105D.VerticalContentAlignment = VerticalAlignment.Bottom;
                PK11105E.Foreground = Brushes.Khaki;
                PK11105E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11105E.Margin = new Thickness(ZH10 * ZH3);
                PK11105E.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11105E.VerticalContentAlignment = VerticalAlignment.Top;
                PK11105B.MouseEnter += new MouseEventHandler(B11105_MouseEnter);
                PK11105B.MouseLeave += new MouseEventHandler(B11105_MouseLeave);
                PK11105B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11105_PreviewMouseLeftButtonDown);
                PK11105B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11105_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11105A, 7);
                Canvas.SetLeft(PK11105C, 8);
                Canvas.SetLeft(PK11105D, 9);
                Canvas.SetLeft(PK11105E, 10);
                // These take no pointer input, so where they cover B, its hover and press handlers
                // still fire.
                PK11105C.IsHitTestVisible = false;
                PK11105D.IsHitTestVisible = false;
                PK11105E.IsHitTestVisible = false;
                PK11105C.Opacity = 0;
            }
            // Rerun on every call. For example, ZH11 = 4 and ZH3 = 1.5 give a margin of 6 on each
            // side.
            PK11105A.Margin = new Thickness(ZH11 * ZH3);
            PK11105D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11105D.Margin = new Thickness(ZH9 * ZH3);
            PK11105E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11105E.Margin = new Thickness(ZH10 * ZH3);
        }
    }
}
