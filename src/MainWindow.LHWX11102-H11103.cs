/*
 * Styles and resizes the fourteen labels WHXlabel2 through WHXlabel15 (one method per label) and
 * handles pointer events for the HW11101 and HW11103 overlays of MainWindow. Each label method
 * does its full setup only while H12 is 0 and otherwise just refreshes font size and margin from
 * ZH2, ZH33 and ZH11. The H11101 handlers share K0 as a press state: button-down sets it to 1,
 * button-up sets it to 2, and MouseEnter picks the overlay background from it. Button-up also
 * switches to panel mode, writes a startup key to AVF1.ini when that file exists, and sizes and
 * clamps ATH96 on screen.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace RALDAVIO
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    /// 
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Styles WHXlabel2 and wires its LX00002 handlers when H12 is 0; on any other H12 value it
        /// only recomputes font size and margin, so it can be called again to rescale the label
        /// after ZH2, ZH33 or ZH11 change.
        /// </summary>
        void LHWX11102()
        {
            // H12 == 0 is the only path that sets colours, the background gradient and the mouse
            // handlers; the lines after this block run on every call.
            if (H12 == 0)
            {
                // Math.Abs keeps the size positive even if the product is negative. With ZH2 = 10
                // and ZH33 = 1.5 the size is 10 × 1.5 × 1.6 = 24.
                WHXlabel2.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel2.Foreground = (Brush)Brushes.White;
                WHXlabel2.BorderThickness = new Thickness(0);
                LinearGradientBrush KL11 = new LinearGradientBrush();
                // StartPoint (0.5, 1) to EndPoint (0.5, 0) runs the gradient from the bottom edge
                // up to the top edge.
                KL11.StartPoint = new Point(0.5, 1);
                KL11.EndPoint = new Point(0.5, 0);
                KL11.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                // The White stop sits at offset 1.6, past the top edge at 1, so the top never
                // reaches full white. It is about (1 − 0.001) / (1.6 − 0.001) ≈ 62% of the way
                // from DimGray to White.
                KL11.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                // BorderThickness was set to 0 above, so this Gray brush draws no visible border
                // unless the thickness is changed elsewhere.
                WHXlabel2.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel2.Background = KL11;
                WHXlabel2.Margin = new Thickness(ZH11 * ZH33);
                // Each call made while H12 is 0 adds these four subscriptions again, because += on
                // an event does not check for an existing identical handler.
                WHXlabel2.MouseEnter += LX00002_MouseEnter;
                WHXlabel2.MouseLeave += LX00002_MouseLeave;
                WHXlabel2.PreviewMouseLeftButtonDown += LX00002_PreviewMouseLeftButtonDown;
                WHXlabel2.PreviewMouseLeftButtonUp += LX00002_PreviewMouseLeftButtonUp;
            }
            // Repeats the size and margin from the setup block so that calls with H12 ≠ 0 still
            // rescale the label. With ZH11 = 4 and ZH33 = 1.5 every side of the margin is 6.
            WHXlabel2.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel2.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel3 with the LX00003 handlers.
        /// </summary>
        void LHWX11103()
        {
            if (H12 == 0)
            {
                WHXlabel3.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel3.Foreground = (Brush)Brushes.White;
                WHXlabel3.BorderThickness = new Thickness(0);
                LinearGradientBrush XWBCC1 = new LinearGradientBrush();
                XWBCC1.StartPoint = new Point(0.5, 1);
                XWBCC1.EndPoint = new Point(0.5, 0);
                XWBCC1.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                XWBCC1.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel3.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel3.Background = XWBCC1;
                WHXlabel3.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel3.MouseEnter += LX00003_MouseEnter;
                WHXlabel3.MouseLeave += LX00003_MouseLeave;
                WHXlabel3.PreviewMouseLeftButtonDown += LX00003_PreviewMouseLeftButtonDown;
                WHXlabel3.PreviewMouseLeftButtonUp += LX00003_PreviewMouseLeftButtonUp;
            }
            WHXlabel3.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel3.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel4 with the LX00004 handlers.
        /// </summary>
        void LHWX11104()
        {
            if (H12 == 0)
            {
                WHXlabel4.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel4.Foreground = (Brush)Brushes.White;
                WHXlabel4.BorderThickness = new Thickness(0);
                LinearGradientBrush TWCC1 = new LinearGradientBrush();
                TWCC1.StartPoint = new Point(0.5, 1);
                TWCC1.EndPoint = new Point(0.5, 0);
                TWCC1.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                TWCC1.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel4.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel4.Background = TWCC1;
                WHXlabel4.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel4.MouseEnter += LX00004_MouseEnter;
                WHXlabel4.MouseLeave += LX00004_MouseLeave;
                WHXlabel4.PreviewMouseLeftButtonDown += LX00004_PreviewMouseLeftButtonDown;
                WHXlabel4.PreviewMouseLeftButtonUp += LX00004_PreviewMouseLeftButtonUp;
            }
            WHXlabel4.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel4.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel5 with the LX00005 handlers.
        /// </summary>
        void LHWX11105()
        {
            if (H12 == 0)
            {
                WHXlabel5.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel5.Foreground = (Brush)Brushes.White;
                WHXlabel5.BorderThickness = new Thickness(0);
                LinearGradientBrush VB112 = new LinearGradientBrush();
                VB112.StartPoint = new Point(0.5, 1);
                VB112.EndPoint = new Point(0.5, 0);
                VB112.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                VB112.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel5.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel5.Background = VB112;
                WHXlabel5.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel5.MouseEnter += LX00005_MouseEnter;
                WHXlabel5.MouseLeave += LX00005_MouseLeave;
                WHXlabel5.PreviewMouseLeftButtonDown += LX00005_PreviewMouseLeftButtonDown;
                WHXlabel5.PreviewMouseLeftButtonUp += LX00005_PreviewMouseLeftButtonUp;
            }
            WHXlabel5.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel5.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel6 with the LX00006 handlers.
        /// </summary>
        void LHWX11106()
        {
            if (H12 == 0)
            {
                WHXlabel6.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel6.Foreground = (Brush)Brushes.White;
                WHXlabel6.BorderThickness = new Thickness(0);
                LinearGradientBrush TWCC112 = new LinearGradientBrush();
                TWCC112.StartPoint = new Point(0.5, 1);
                TWCC112.EndPoint = new Point(0.5, 0);
                TWCC112.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                TWCC112.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel6.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel6.Background = TWCC112;
                WHXlabel6.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel6.MouseEnter += LX00006_MouseEnter;
                WHXlabel6.MouseLeave += LX00006_MouseLeave;
                WHXlabel6.PreviewMouseLeftButtonDown += LX00006_PreviewMouseLeftButtonDown;
                WHXlabel6.PreviewMouseLeftButtonUp += LX00006_PreviewMouseLeftButtonUp;
            }
            WHXlabel6.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel6.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel7 with the LX00007 handlers.
        /// </summary>
        void LHWX11107()
        {
            if (H12 == 0)
            {
                WHXlabel7.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel7.Foreground = (Brush)Brushes.White;
                WHXlabel7.BorderThickness = new Thickness(0);
                LinearGradientBrush VW112 = new LinearGradientBrush();
                VW112.StartPoint = new Point(0.5, 1);
                VW112.EndPoint = new Point(0.5, 0);
                VW112.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                VW112.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel7.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel7.Background = VW112;
                WHXlabel7.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel7.MouseEnter += LX00007_MouseEnter;
                WHXlabel7.MouseLeave += LX00007_MouseLeave;
                WHXlabel7.PreviewMouseLeftButtonDown += LX00007_PreviewMouseLeftButtonDown;
                WHXlabel7.PreviewMouseLeftButtonUp += LX00007_PreviewMouseLeftButtonUp;
            }
            WHXlabel7.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel7.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel8 with the LX00008 handlers.
        /// </summary>
        void LHWX11108()
        {
            if (H12 == 0)
            {
                WHXlabel8.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel8.Foreground = (Brush)Brushes.White;
                WHXlabel8.BorderThickness = new Thickness(0);
                LinearGradientBrush CONE112 = new LinearGradientBrush();
                CONE112.StartPoint = new Point(0.5, 1);
                CONE112.EndPoint = new Point(0.5, 0);
                CONE112.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                CONE112.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel8.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel8.Background = CONE112;
                WHXlabel8.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel8.MouseEnter += LX00008_MouseEnter;
                WHXlabel8.MouseLeave += LX00008_MouseLeave;
                WHXlabel8.PreviewMouseLeftButtonDown += LX00008_PreviewMouseLeftButtonDown;
                WHXlabel8.PreviewMouseLeftButtonUp += LX00008_PreviewMouseLeftButtonUp;
            }
            WHXlabel8.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel8.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel9 with the LX00009 handlers.
        /// </summary>
        void LHWX11109()
        {
            if (H12 == 0)
            {
                WHXlabel9.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel9.Foreground = (Brush)Brushes.White;
                WHXlabel9.BorderThickness = new Thickness(0);
                LinearGradientBrush TWONE = new LinearGradientBrush();
                TWONE.StartPoint = new Point(0.5, 1);
                TWONE.EndPoint = new Point(0.5, 0);
                TWONE.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                TWONE.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel9.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel9.Background = TWONE;
                WHXlabel9.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel9.MouseEnter += LX00009_MouseEnter;
                WHXlabel9.MouseLeave += LX00009_MouseLeave;
                WHXlabel9.PreviewMouseLeftButtonDown += LX00009_PreviewMouseLeftButtonDown;
                WHXlabel9.PreviewMouseLeftButtonUp += LX00009_PreviewMouseLeftButtonUp;
            }
            WHXlabel9.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel9.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel10 with the LX000010 handlers.
        /// </summary>
        void LHWX111010()
        {
            if (H12 == 0)
            {
                WHXlabel10.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel10.Foreground = (Brush)Brushes.White;
                WHXlabel10.BorderThickness = new Thickness(0);
                LinearGradientBrush TWO = new LinearGradientBrush();
                TWO.StartPoint = new Point(0.5, 1);
                TWO.EndPoint = new Point(0.5, 0);
                TWO.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                TWO.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel10.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel10.Background = TWO;
                WHXlabel10.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel10.MouseEnter += LX000010_MouseEnter;
                WHXlabel10.MouseLeave += LX000010_MouseLeave;
                WHXlabel10.PreviewMouseLeftButtonDown += LX000010_PreviewMouseLeftButtonDown;
                WHXlabel10.PreviewMouseLeftButtonUp += LX000010_PreviewMouseLeftButtonUp;
            }
            WHXlabel10.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel10.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel11 with the LX000011 handlers.
        /// </summary>
        void LHWX111011()
        {
            if (H12 == 0)
            {
                WHXlabel11.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel11.Foreground = (Brush)Brushes.White;
                WHXlabel11.BorderThickness = new Thickness(0);
                LinearGradientBrush CTWO = new LinearGradientBrush();
                CTWO.StartPoint = new Point(0.5, 1);
                CTWO.EndPoint = new Point(0.5, 0);
                CTWO.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                CTWO.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel11.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel11.Background = CTWO;
                WHXlabel11.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel11.MouseEnter += LX000011_MouseEnter;
                WHXlabel11.MouseLeave += LX000011_MouseLeave;
                WHXlabel11.PreviewMouseLeftButtonDown += LX000011_PreviewMouseLeftButtonDown;
                WHXlabel11.PreviewMouseLeftButtonUp += LX000011_PreviewMouseLeftButtonUp;
            }
            WHXlabel11.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel11.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel12 with the LX000012 handlers.
        /// </summary>
        void LHWX111012()
        {
            if (H12 == 0)
            {
                WHXlabel12.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel12.Foreground = (Brush)Brushes.White;
                WHXlabel12.BorderThickness = new Thickness(0);
                LinearGradientBrush TWOT = new LinearGradientBrush();
                TWOT.StartPoint = new Point(0.5, 1);
                TWOT.EndPoint = new Point(0.5, 0);
                TWOT.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                TWOT.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel12.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel12.Background = TWOT;
                WHXlabel12.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel12.MouseEnter += LX000012_MouseEnter;
                WHXlabel12.MouseLeave += LX000012_MouseLeave;
                WHXlabel12.PreviewMouseLeftButtonDown += LX000012_PreviewMouseLeftButtonDown;
                WHXlabel12.PreviewMouseLeftButtonUp += LX000012_PreviewMouseLeftButtonUp;
            }
            WHXlabel12.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel12.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel13 with the LX000013 handlers.
        /// </summary>
        void LHWX111013()
        {
            if (H12 == 0)
            {
                WHXlabel13.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel13.Foreground = (Brush)Brushes.White;
                WHXlabel13.BorderThickness = new Thickness(0);
                LinearGradientBrush TWTW = new LinearGradientBrush();
                TWTW.StartPoint = new Point(0.5, 1);
                TWTW.EndPoint = new Point(0.5, 0);
                TWTW.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                TWTW.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel13.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel13.Background = TWTW;
                WHXlabel13.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel13.MouseEnter += LX000013_MouseEnter;
                WHXlabel13.MouseLeave += LX000013_MouseLeave;
                WHXlabel13.PreviewMouseLeftButtonDown += LX000013_PreviewMouseLeftButtonDown;
                WHXlabel13.PreviewMouseLeftButtonUp += LX000013_PreviewMouseLeftButtonUp;
            }
            WHXlabel13.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel13.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel14 with the LX000014 handlers.
        /// </summary>
        void LHWX111014()
        {
            if (H12 == 0)
            {
                WHXlabel14.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel14.Foreground = (Brush)Brushes.White;
                WHXlabel14.BorderThickness = new Thickness(0);
                LinearGradientBrush OTWO = new LinearGradientBrush();
                OTWO.StartPoint = new Point(0.5, 1);
                OTWO.EndPoint = new Point(0.5, 0);
                OTWO.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                OTWO.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel14.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel14.Background = OTWO;
                WHXlabel14.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel14.MouseEnter += LX000014_MouseEnter;
                WHXlabel14.MouseLeave += LX000014_MouseLeave;
                WHXlabel14.PreviewMouseLeftButtonDown += LX000014_PreviewMouseLeftButtonDown;
                WHXlabel14.PreviewMouseLeftButtonUp += LX000014_PreviewMouseLeftButtonUp;
            }
            WHXlabel14.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel14.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Same steps as LHWX11102, applied to WHXlabel15 with the LX000015 handlers.
        /// </summary>
        void LHWX111015()
        {
            if (H12 == 0)
            {
                WHXlabel15.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
                WHXlabel15.Foreground = (Brush)Brushes.White;
                WHXlabel15.BorderThickness = new Thickness(0);
                LinearGradientBrush DSWH = new LinearGradientBrush();
                DSWH.StartPoint = new Point(0.5, 1);
                DSWH.EndPoint = new Point(0.5, 0);
                DSWH.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
                DSWH.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.White, 1.6));
                WHXlabel15.BorderBrush = (Brush)Brushes.Gray;
                WHXlabel15.Background = DSWH;
                WHXlabel15.Margin = new Thickness(ZH11 * ZH33);
                WHXlabel15.MouseEnter += LX000015_MouseEnter;
                WHXlabel15.MouseLeave += LX000015_MouseLeave;
                WHXlabel15.PreviewMouseLeftButtonDown += LX000015_PreviewMouseLeftButtonDown;
                WHXlabel15.PreviewMouseLeftButtonUp += LX000015_PreviewMouseLeftButtonUp;
            }
            WHXlabel15.FontSize = Math.Abs(ZH2 * ZH33 * 1.6);
            WHXlabel15.Margin = new Thickness(ZH11 * ZH33);
        }
        /// <summary>
        /// Shows the HW11101C overlay at 60% opacity and enlarges the HW11101D text on hover. The
        /// overlay background depends on K0, the press state written by the button-down and
        /// button-up handlers below.
        /// </summary>
        private void H11101_MouseEnter(object sender, MouseEventArgs e)
        {
            HW11101C.Opacity = 0.6;
            // The +2 is added inside Math.Abs, after the product. With ZH2 = 10, ZH13 = 1, ZH4 =
            // 1.2 and ZH33 = 1.5 the size is 18 + 2 = 20. MouseLeave uses ZH5 in place of ZH4, so
            // the difference between those two factors sets how much the text grows on hover.
            HW11101D.FontSize = Math.Abs(ZH2 * ZH13 * ZH4 * ZH33 + 2);
            // K0 is 1 after a button-down that has not been followed by a button-up, and 2 after a
            // button-up. Any other value leaves the current background as it is.
            if (K0 == 1)
            {
                var radialGradientBrush =
                    new RadialGradientBrush();
                // With only one stop, the brush fills with a single Black, so the 0.07 offset does
                // not change what is drawn.
                radialGradientBrush.GradientStops.Add(
                    new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                HW11101C.Background = radialGradientBrush;
                HW11101C.BorderThickness = new Thickness(1);
                HW11101C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                // This brush gets no gradient stops, unlike the K0 == 1 branch.
                var radialGradientBrush =
                    new RadialGradientBrush();
                HW11101C.BorderThickness = new Thickness(1);
                HW11101C.CornerRadius = new CornerRadius(5);
                HW11101C.Background = radialGradientBrush;
            }
        }

        /// <summary>
        /// Hides the overlay completely and returns the HW11101D text to its resting size. K0 is
        /// left unchanged, so the next MouseEnter still uses the last press state.
        /// </summary>
        private void H11101_MouseLeave(object sender, MouseEventArgs e)
        {
            HW11101C.Opacity = 0;
            // Same formula as MouseEnter but with ZH5. For example, ZH5 = 1 with the other values
            // from MouseEnter gives 15 + 2 = 17.
            HW11101D.FontSize = Math.Abs(ZH2 * ZH13 * ZH5 * ZH33 + 2);
        }

        /// <summary>
        /// Gives the pressed look straight away, using the same Black single-stop background as the
        /// K0 == 1 hover branch, and records the press in K0.
        /// </summary>
        private void H11101_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            HW11101C.Opacity = 0.6;
            var radialGradientBrush =
                new RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(
                new GradientStop(System.Windows.Media.Colors.Black, 0.07));
            HW11101C.Background = radialGradientBrush;
            HW11101C.BorderThickness = new Thickness(1);
            HW11101C.CornerRadius = new CornerRadius(5);
            // Marks the press, so a pointer that leaves and comes back before release still gets
            // the dark background in MouseEnter.
            K0 = 1;
        }

        /// <summary>
        /// On release, hides the overlay, records the startup choice, shows the RALDAVIO panel, then
        /// sizes ATH96 and places it within the screen bounds.
        /// </summary>
        private void H11101_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Stops hintTimer first, so it does not fire while the panel is being switched and
            // repositioned below.
            hintTimer.Stop();
            var radialGradientBrush =
                new RadialGradientBrush();
            // The stop offset differs from the 0.07 used on press, but Opacity is set to 0 on the
            // next line, so the overlay is hidden either way.
            radialGradientBrush.GradientStops.Add(
                new GradientStop(System.Windows.Media.Colors.Black, 1.2));
            HW11101C.Opacity = 0;
            HW11101C.Background = radialGradientBrush;
            HW11101C.BorderThickness = new Thickness(1);
            HW11101C.CornerRadius = new CornerRadius(5);
            // requestTimer is stopped and requestRestartTimer is started. Their handlers run
            // later, after this method returns.
            requestTimer.Stop();
            requestRestartTimer.Start();

            // The settings file is looked up in the folder of the running executable, as reported
            // by the Windows Forms Application class, with the fixed name AVF1.ini.
            str = System.Windows.Forms.Application.StartupPath + "\\AVF1.ini";
            // For this path strOne becomes "AVF1", the file name without its folder or extension.
            strOne = System.IO.Path.GetFileNameWithoutExtension(str);
            // The key is written only when the file already exists, since this call would
            // otherwise create it. A missing settings file stays missing and no startup choice is
            // recorded, but PanelMode below is still set.
            if (System.IO.File.Exists(str))//指定启动
            {
                WritePrivateProfileString("RALDAVIO_Windows", "start_Application", "1", str);
            }
            // PanelMode is set whether or not the settings file exists.
            PanelMode = 1;

            // Makes the RALDAVIO element visible and hides myInkCanvas1 and TH96HW.
            this.RALDAVIO.Visibility = System.Windows.Visibility.Visible;
            myInkCanvas1.Visibility = System.Windows.Visibility.Hidden;
            TH96HW.Visibility = System.Windows.Visibility.Hidden;


            // Min and max limits are set before Width and Height, so the layout applies them to
            // the size set next. The bounds checks further down use WinB_DX and WinB_DY directly,
            // not a size reduced by these limits.
            ATH96.MaxWidth = MaxA_X;
            ATH96.MaxHeight = MaxA_Y;

            ATH96.MinWidth = MinA_X;
            ATH96.MinHeight = MinA_Y;

            // After this, ATH96.Width equals WinB_DX, which is why the right-edge check below and
            // the later clamp against WinB_DX describe the same width.
            ATH96.Width = WinB_DX;
            ATH96.Height = WinB_DY;

            // This keeps a 10-unit gap at the right edge. With ScreenWidth 1920, Width 400 and Left
            // 1600, the sum is 2010 > 1920, so Left becomes 1510.
            if ((ATH96.Left + ATH96.Width + 10) > ScreenWidth)
            {
                ATH96.Left = ScreenWidth - ATH96.Width - 10;
            }

            // start_Reset is compared with exact, case-sensitive strings. "true" replaces both
            // coordinates with JP_Left and JP_Top, overriding the right-edge adjustment above.
            // "true1" only moves Top. Any other value keeps the current position.
            if (start_Reset == "true")
            {
                ATH96.Left = JP_Left;
                ATH96.Top = JP_Top;
            }
            else if (start_Reset == "true1")
            {
                // Shifts Top by the difference between WinHA_Y and the new height. With WinHA_Y
                // 600 and WinB_DY 450, Top moves down by 150; a WinB_DY larger than WinHA_Y moves
                // it up.
                ATH96.Top = ATH96.Top + (WinHA_Y - WinB_DY);
            }

            // This final clamp applies whichever branch ran above. Left stays at least 0 and Top
            // at least ScreenMargin, and the check below keeps the same ScreenMargin gap at the bottom.
            if (ATH96.Left < 0) ATH96.Left = 0;
            if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;

            // The upper bounds run after the lower ones, so they win when the panel is larger than
            // the screen. With ScreenWidth 800 and WinB_DX 1000, Left ends at -200.
            if (ATH96.Left > ScreenWidth - WinB_DX) ATH96.Left = ScreenWidth - WinB_DX;
            if (ATH96.Top > ScreenHeight - WinB_DY - ScreenMargin) ATH96.Top = ScreenHeight - WinB_DY - ScreenMargin;

            // K0 = 2 makes the next MouseEnter on H11101 take the K0 == 2 branch. ShiftState is
            // reset to 0 together with the two lines that follow.
            K0 = 2; ShiftState = 0;

            // Hides the SC11205C overlay and clears ShiftKeyLit, so it is cleared at the same time
            // as ShiftState.
            SC11205C.Opacity = 0;
            ShiftKeyLit = 0;
        }
        /// <summary>
        /// Hover handler for the HW11103 pair, with the same steps as H11101_MouseEnter. It reads
        /// the same shared K0, so the press state set by the H11101 handlers also selects the
        /// background here.
        /// </summary>
        private void H11103_MouseEnter(object sender, MouseEventArgs e)
        {
            HW11103C.Opacity = 0.6;
            HW11103D.FontSize = Math.Abs(ZH2 * ZH13 * ZH4 * ZH33 + 2);
            // K0 == 1 gives the Black single-stop background, K0 == 2 gives a brush with no stops,
            // and any other value leaves HW11103C's background unchanged.
            if (K0 == 1)
            {
                var radialGradientBrush =
                    new RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(
                    new GradientStop(System.Windows.Media.Colors.Black, 0.07));
                HW11103C.Background = radialGradientBrush;
                HW11103C.BorderThickness = new Thickness(1);
                HW11103C.CornerRadius = new CornerRadius(5);
            }
            else if (K0 == 2)
            {
                var radialGradientBrush =
                    new RadialGradientBrush();
                HW11103C.BorderThickness = new Thickness(1);
                HW11103C.CornerRadius = new CornerRadius(5);
                HW11103C.Background = radialGradientBrush;
            }
        }
    }
}
