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
        void PHK11101()
        {
            // Handlers attach only inside this branch; subscribing again would run each one twice
            // per event.
            if (H12 == 0)
            {

                PK11101A.BorderThickness = new Thickness(1);
                PK11101A.CornerRadius = new CornerRadius(6);
                // Black at 1.55 lies past the brush end, so the bottom edge is only about 63% of
                // the way to black: (1 - 0.05) / 1.5.
                LinearGradientBrush B = new LinearGradientBrush(); B.StartPoint = new Point(0.5, 0); B.EndPoint = new Point(0.5, 1); B.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05)); B.GradientStops.Add(new GradientStop(Colors.Black, 1.55)); PK11101A.BorderBrush = B;
                PK11101A.Margin = new Thickness(ZH11 * ZH3);
                PK11101B.BorderBrush = Brushes.Indigo;
                PK11101B.BorderThickness = new Thickness(1);
                PK11101B.CornerRadius = new CornerRadius(4);
                // Stops are sorted by offset, not by Add order; the bottom edge is about 83% of
                // the way from DimGray to Black: 0.944 / 1.144.
                LinearGradientBrush C = new LinearGradientBrush(); C.StartPoint = new Point(0.5, 0); C.EndPoint = new Point(0.5, 1); C.GradientStops.Add(new GradientStop(Colors.Black, 1.2)); C.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056)); PK11101B.Background = C;
                PK11101B.Margin = new Thickness(1);
                PK11101D.Foreground = Brushes.White;
                PK11101D.FontSize = Math.Abs(ZH2 * ZH3);
                PK11101D.Margin = new Thickness(ZH9 * ZH3);
                PK11101D.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11101D.VerticalContentAlignment = VerticalAlignment.Bottom;
                PK11101E.Foreground = Brushes.Khaki;
                PK11101E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11101E.Margin = new Thickness(ZH10 * ZH3);
                PK11101E.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11101E.VerticalContentAlignment = VerticalAlignment.Top;
                PK11101B.MouseEnter += new MouseEventHandler(B11101_MouseEnter);
                PK11101B.MouseLeave += new MouseEventHandler(B11101_MouseLeave);
                PK11101B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11101_PreviewMouseLeftButtonDown);
                PK11101B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11101_PreviewMouseLeftButtonUp);
                Canvas.SetLeft(PK11101A, 7);
                Canvas.SetLeft(PK11101C, 8);
                Canvas.SetLeft(PK11101D, 9);
                Canvas.SetLeft(PK11101E, 10);
                // These take no pointer input, so where they cover B, its hover and press handlers
                // still fire.
                PK11101C.IsHitTestVisible = false;
                PK11101D.IsHitTestVisible = false;
                PK11101E.IsHitTestVisible = false;
                PK11101C.Opacity = 0;
            }
            // Rerun on every call. For example, ZH11 = 4 and ZH3 = 1.5 give a margin of 6 on each
            // side.
            PK11101A.Margin = new Thickness(ZH11 * ZH3);
            PK11101D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11101D.Margin = new Thickness(ZH9 * ZH3);
            PK11101E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11101E.Margin = new Thickness(ZH10 * ZH3);
        }
    }
}
