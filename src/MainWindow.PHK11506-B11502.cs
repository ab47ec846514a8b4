/*
 * Builds and resizes a set of layered toolbar buttons on the main window, and handles the pointer
 * for the buttons numbered 11501 and 11502. Each button is a group of five elements sharing a
 * number: A is an outer gradient border, B is the inner bordered background that takes mouse
 * events, C is an overlay kept transparent and hit-test invisible until hovered or pressed, and D
 * and E are content elements aligned top-left and bottom-right. The PHK methods do the full
 * styling and handler wiring only while H12 is 0, and on every call they recompute margins and
 * font sizes from the ZH scale fields. The B handlers change the overlay and label sizes on enter,
 * leave, press and release, and they share the K0 press flag across buttons. Releasing the 11501
 * button can also shrink the window ATH96 back to its saved size, record that in AVF1.ini and
 * restart timers.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Media.Animation;

namespace RALDAVIO
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        #region====== 恢复正常字符显示/隐藏(6.021) ==================

        //字符显示/隐藏∷

        //字符设置[恢复正常显示]

        //[响应]工具栏[最大化界面]字符设置[恢复正常显示]

        private void PHK11506()
        {
            // H12 acts as a gate: while it is 0 the whole style, layering and handler setup runs,
            // and for any other value only the size refresh after this block runs. Each pass
            // through this block subscribes the four B11506 handlers again, since += adds a
            // handler even when the same one is already attached.
            if (H12 == 0)
            {
                PK11506A.BorderThickness = new Thickness(1); //4

                PK11506A.CornerRadius = new CornerRadius(6);
                // The border brush runs top to bottom, with stops at offsets 0.05 and 1.55, which
                // is past the element's end. The bottom edge therefore never reaches full Black:
                // at offset 1 the color is (1 - 0.05) / (1.55 - 0.05), about 63%, of the way from
                // WhiteSmoke to Black.
                LinearGradientBrush userBrush3PK11506A = new LinearGradientBrush();
                userBrush3PK11506A.StartPoint = new Point(0.5, 0);
                userBrush3PK11506A.EndPoint = new Point(0.5, 1);
                userBrush3PK11506A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 5.00 * 0.01)); //Aqua
                userBrush3PK11506A.GradientStops.Add(new GradientStop(Colors.Black, 155.00 * 0.01)); //DimGray   //Black
                PK11506A.BorderBrush = userBrush3PK11506A;
                // The margin is ZH11 scaled by ZH3. For example, ZH11 of 2 and ZH3 of 1.5 give a
                // uniform margin of 3 on all four sides.
                PK11506A.Margin = new Thickness((ZH11) * ZH3);

                PK11506B.BorderBrush = Brushes.Indigo;
                PK11506B.BorderThickness = new Thickness(1); //4
                PK11506B.CornerRadius = new CornerRadius(4);
                // The stops are added Black first, but WPF orders stops by offset. DimGray at
                // 0.056 is therefore the top color and Black at 1.2 lies below the element. At the
                // bottom edge the blend is about (1 - 0.056) / (1.2 - 0.056), roughly 83%, toward
                // Black.
                LinearGradientBrush userBrush9PK11506B = new LinearGradientBrush();
                userBrush9PK11506B.StartPoint = new Point(0.5, 0);
                userBrush9PK11506B.EndPoint = new Point(0.5, 1);
                userBrush9PK11506B.GradientStops.Add(new GradientStop(Colors.Black, 120.00 * 0.01)); //Black  //GhostWhite
                userBrush9PK11506B.GradientStops.Add(new GradientStop(Colors.DimGray, 5.60 * 0.01)); //DimGray //Fuchsia
                PK11506B.Background = userBrush9PK11506B;
                // Unlike A, B's margin is a fixed 1 and does not follow ZH3.
                PK11506B.Margin = new Thickness(1);

                PK11506D.Foreground = Brushes.Gainsboro; //前景色
                // The size is ZH2 times ZH13 times ZH3. Math.Abs turns a negative product positive
                // because WPF rejects a FontSize that is not greater than zero; a product of
                // exactly zero would still be rejected.
                PK11506D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3); //字体大小
                PK11506D.Margin = new Thickness((ZH9) * ZH3); //偏移+
                PK11506D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left; //向左对齐
                PK11506D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top; //顶部

                PK11506E.Foreground = Brushes.Khaki; //前景色
                // E's size uses ZH1 in place of ZH2 * ZH13 and is further multiplied by ZH6, so
                // the two corners scale independently.
                PK11506E.FontSize = Math.Abs((ZH1) * ZH3 * ZH6); //字体大小
                PK11506E.Margin = new Thickness((ZH10) * ZH3); //偏移+
                PK11506E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right; //向右对齐
                PK11506E.VerticalContentAlignment = System.Windows.VerticalAlignment.Bottom; //底部

                // Only B is wired for the pointer; its handlers then change C, D and E in
                // response.
                PK11506B.MouseEnter += B11506_MouseEnter;
                PK11506B.MouseLeave += B11506_MouseLeave;

                // Preview events tunnel down from the window, so these handlers run before any
                // handler on B's children sees the button press.
                PK11506B.PreviewMouseLeftButtonDown += B11506_PreviewMouseLeftButtonDown;
                PK11506B.PreviewMouseLeftButtonUp += B11506_PreviewMouseLeftButtonUp;

                // Canvas.Left only takes effect when an element's parent is a Canvas. A, C, D and
                // E get offsets 7 to 10, one unit apart, while B gets no Canvas.Left here.
                Canvas.SetLeft(PK11506A, 7);

                Canvas.SetLeft(PK11506C, 8);

                Canvas.SetLeft(PK11506D, 9);

                Canvas.SetLeft(PK11506E, 10);

                // With hit testing off, pointer input over C, D or E goes to whatever lies beneath
                // them, so B can still receive enter, leave and clicks when the pointer is over
                // the overlay or a label.
                PK11506C.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件
                PK11506D.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件
                PK11506E.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件

                // C starts fully transparent. The B handlers raise it to 0.6 on hover or press and
                // drop it to 0 on leave or release.
                PK11506C.Opacity = 0;
            }

            // This refresh runs on every call, so a change to ZH3 or the other ZH factors takes
            // effect the next time the method runs, even once H12 is no longer 0. On a call with
            // H12 at 0, these values are simply set a second time.
            PK11506A.Margin = new Thickness((ZH11) * ZH3);
            PK11506D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3); //字体大小
            PK11506D.Margin = new Thickness((ZH9) * ZH3); //偏移+

            PK11506E.FontSize = Math.Abs((ZH1) * ZH3 * ZH6); //字体大小
            PK11506E.Margin = new Thickness((ZH10) * ZH3);
        }

        #endregion

        #region ====== 恢复正常非字符图标式按钮光标移动时局部区域变化

        //[最大化界面]设置[抽取字符一]

        private void PHK11507() //设置[抽取字符一]
        {
            // This follows the same construction as PHK11506 for the 11507 group, with the same
            // H12 gate and the same handler subscription on each pass made while H12 is 0.
            if (H12 == 0)
            {
                PK11507A.BorderThickness = new Thickness(1); //4

                PK11507A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush userBrush3PK11507A = new LinearGradientBrush();
                userBrush3PK11507A.StartPoint = new Point(0.5, 0);
                userBrush3PK11507A.EndPoint = new Point(0.5, 1);
                userBrush3PK11507A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 5.00 * 0.01)); //Aqua
                userBrush3PK11507A.GradientStops.Add(new GradientStop(Colors.Black, 155.00 * 0.01)); //DimGray   //Black
                PK11507A.BorderBrush = userBrush3PK11507A;
                PK11507A.Margin = new Thickness((ZH11) * ZH3);

                PK11507B.BorderBrush = Brushes.Indigo;
                PK11507B.BorderThickness = new Thickness(1);
                PK11507B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush userBrush9PK11507B = new LinearGradientBrush();
                userBrush9PK11507B.StartPoint = new Point(0.5, 0);
                userBrush9PK11507B.EndPoint = new Point(0.5, 1);
                userBrush9PK11507B.GradientStops.Add(new GradientStop(Colors.Black, 120.00 * 0.01)); //Black  //GhostWhite
                userBrush9PK11507B.GradientStops.Add(new GradientStop(Colors.DimGray, 5.60 * 0.01)); //DimGray //Fuchsia
                PK11507B.Background = userBrush9PK11507B;
                PK11507B.Margin = new Thickness(1);

                PK11507D.Foreground = Brushes.Gainsboro; //前景色
                PK11507D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3); //字体大小
                PK11507D.Margin = new Thickness((ZH9) * ZH3); //偏移+
                PK11507D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left; //向左对齐
                PK11507D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top; //顶部

                PK11507E.Foreground = Brushes.Khaki; //前景色
                PK11507E.FontSize = Math.Abs((ZH1) * ZH3 * ZH6); //字体大小
                PK11507E.Margin = new Thickness((ZH10) * ZH3); //偏移+
                PK11507E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right; //向右对齐
                PK11507E.VerticalContentAlignment = System.Windows.VerticalAlignment.Bottom; //底部

                PK11507B.MouseEnter += B11507_MouseEnter;
                PK11507B.MouseLeave += B11507_MouseLeave;

                PK11507B.PreviewMouseLeftButtonDown += B11507_PreviewMouseLeftButtonDown;
                PK11507B.PreviewMouseLeftButtonUp += B11507_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(PK11507A, 7);

                Canvas.SetLeft(PK11507C, 8);

                Canvas.SetLeft(PK11507D, 9);

                Canvas.SetLeft(PK11507E, 10);

                PK11507C.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件
                PK11507D.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件
                PK11507E.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件

                PK11507C.Opacity = 0;
            }

            // These scaled sizes are refreshed on every call, exactly as in PHK11506.
            PK11507A.Margin = new Thickness((ZH11) * ZH3);
            PK11507D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3); //字体大小
            PK11507D.Margin = new Thickness((ZH9) * ZH3); //偏移+

            PK11507E.FontSize = Math.Abs((ZH1) * ZH3 * ZH6); //字体大小
            PK11507E.Margin = new Thickness((ZH10) * ZH3);
        }

        //[最大化界面]输入引擎

        private void PHK11508() //输入引擎
        {
            // This follows the same construction as the groups above, except that D's font size
            // depends on LanguageQ.
            if (H12 == 0)
            {
                PK11508A.BorderThickness = new Thickness(1); //4

                PK11508A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush userBrush3PK11508A = new LinearGradientBrush();
                userBrush3PK11508A.StartPoint = new Point(0.5, 0);
                userBrush3PK11508A.EndPoint = new Point(0.5, 1);
                userBrush3PK11508A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 5.00 * 0.01)); //Aqua
                userBrush3PK11508A.GradientStops.Add(new GradientStop(Colors.Black, 155.00 * 0.01)); //DimGray   //Black
                PK11508A.BorderBrush = userBrush3PK11508A;
                PK11508A.Margin = new Thickness((ZH11) * ZH3);

                PK11508B.BorderBrush = Brushes.Indigo;
                PK11508B.BorderThickness = new Thickness(1);
                PK11508B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush userBrush9PK11508B = new LinearGradientBrush();
                userBrush9PK11508B.StartPoint = new Point(0.5, 0);
                userBrush9PK11508B.EndPoint = new Point(0.5, 1);
                userBrush9PK11508B.GradientStops.Add(new GradientStop(Colors.Black, 120.00 * 0.01)); //Black  //GhostWhite
                userBrush9PK11508B.GradientStops.Add(new GradientStop(Colors.DimGray, 5.60 * 0.01)); //DimGray //Fuchsia
                PK11508B.Background = userBrush9PK11508B;
                PK11508B.Margin = new Thickness(1);

                PK11508D.Foreground = Brushes.Gainsboro; //前景色
                // LanguageQ is compared by exact, case-sensitive string equality. Only "en_US"
                // shrinks D to 88% of the normal size (for example 20 becomes 17.6); any other
                // value, including null, gets the normal size.
                if (LanguageQ == "en_US")
                {
                    PK11508D.FontSize = Math.Abs((ZH2 * ZH13) * 0.88 * ZH3); //字体大小
                }
                else
                {
                    PK11508D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3); //字体大小
                }
                PK11508D.Margin = new Thickness((ZH9) * ZH3); //偏移+
                PK11508D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left; //向左对齐
                PK11508D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top; //顶部

                PK11508E.Foreground = Brushes.Khaki; //前景色
                PK11508E.FontSize = Math.Abs((ZH1) * ZH3 * ZH6); //字体大小
                PK11508E.Margin = new Thickness((ZH10) * ZH3); //偏移+
                PK11508E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right; //向右对齐
                PK11508E.VerticalContentAlignment = System.Windows.VerticalAlignment.Bottom; //底部

                PK11508B.MouseEnter += B11508_MouseEnter;
                PK11508B.MouseLeave += B11508_MouseLeave;

                PK11508B.PreviewMouseLeftButtonDown += B11508_PreviewMouseLeftButtonDown;
                PK11508B.PreviewMouseLeftButtonUp += B11508_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(PK11508A, 7);

                Canvas.SetLeft(PK11508C, 8);

                Canvas.SetLeft(PK11508D, 9);

                Canvas.SetLeft(PK11508E, 10);

                PK11508C.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件
                PK11508D.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件
                PK11508E.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件

                PK11508C.Opacity = 0;
            }

            PK11508A.Margin = new Thickness((ZH11) * ZH3);
            // The language check is repeated outside the gate so that changing LanguageQ and
            // calling again updates D's size after the first setup.
            if (LanguageQ == "en_US")
            {
                PK11508D.FontSize = Math.Abs((ZH2 * ZH13) * 0.88 * ZH3); //字体大小
            }
            else
            {
                PK11508D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3); //字体大小
            }
            PK11508D.Margin = new Thickness((ZH9) * ZH3); //偏移+

            PK11508E.FontSize = Math.Abs((ZH1) * ZH3 * ZH6); //字体大小
            PK11508E.Margin = new Thickness((ZH10) * ZH3);
        }

        //[最大化界面]设置[中西文字加粗/标注]

        private void PHK11509() //设置[中西文字加粗/标注]
        {
            // This uses the same construction and language-dependent D size as PHK11508, for the
            // 11509 group.
            if (H12 == 0)
            {
                PK11509A.BorderThickness = new Thickness(1); //4

                PK11509A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush userBrush3PK11509A = new LinearGradientBrush();
                userBrush3PK11509A.StartPoint = new Point(0.5, 0);
                userBrush3PK11509A.EndPoint = new Point(0.5, 1);
                userBrush3PK11509A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 5.00 * 0.01)); //Aqua
                userBrush3PK11509A.GradientStops.Add(new GradientStop(Colors.Black, 155.00 * 0.01)); //DimGray   //Black
                PK11509A.BorderBrush = userBrush3PK11509A;
                PK11509A.Margin = new Thickness((ZH11) * ZH3);

                PK11509B.BorderBrush = Brushes.Indigo;
                PK11509B.BorderThickness = new Thickness(1);
                PK11509B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush userBrush9PK11509B = new LinearGradientBrush();
                userBrush9PK11509B.StartPoint = new Point(0.5, 0);
                userBrush9PK11509B.EndPoint = new Point(0.5, 1);
                userBrush9PK11509B.GradientStops.Add(new GradientStop(Colors.Black, 120.00 * 0.01)); //Black  //GhostWhite
                userBrush9PK11509B.GradientStops.Add(new GradientStop(Colors.DimGray, 5.60 * 0.01)); //DimGray //Fuchsia
                PK11509B.Background = userBrush9PK11509B;
                PK11509B.Margin = new Thickness(1);

                PK11509D.Foreground = Brushes.Gainsboro; //前景色
                if (LanguageQ == "en_US")
                {
                    PK11509D.FontSize = Math.Abs((ZH2 * ZH13) * 0.88 * ZH3); //字体大小
                }
                else
                {
                    PK11509D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3); //字体大小
                }
                PK11509D.Margin = new Thickness((ZH9) * ZH3); //偏移+
                PK11509D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left; //向左对齐
                PK11509D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top; //顶部

                PK11509E.Foreground = Brushes.Khaki; //前景色
                PK11509E.FontSize = Math.Abs((ZH1) * ZH3 * ZH6); //字体大小
                PK11509E.Margin = new Thickness((ZH10) * ZH3); //偏移+
                PK11509E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right; //向右对齐
                PK11509E.VerticalContentAlignment = System.Windows.VerticalAlignment.Bottom; //底部

                PK11509B.MouseEnter += B11509_MouseEnter;
                PK11509B.MouseLeave += B11509_MouseLeave;

                PK11509B.PreviewMouseLeftButtonDown += B11509_PreviewMouseLeftButtonDown;
                PK11509B.PreviewMouseLeftButtonUp += B11509_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(PK11509A, 7);

                Canvas.SetLeft(PK11509C, 8);

                Canvas.SetLeft(PK11509D, 9);

                Canvas.SetLeft(PK11509E, 10);

                PK11509C.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件
                PK11509D.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件
                PK11509E.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件

                PK11509C.Opacity = 0;
            }

            PK11509A.Margin = new Thickness((ZH11) * ZH3);
            // The language-dependent D size is recomputed on every call, as in PHK11508.
            if (LanguageQ == "en_US")
            {
                PK11509D.FontSize = Math.Abs((ZH2 * ZH13) * 0.88 * ZH3); //字体大小
            }
            else
            {
                PK11509D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3); //字体大小
            }
            PK11509D.Margin = new Thickness((ZH9) * ZH3); //偏移+

            PK11509E.FontSize = Math.Abs((ZH1) * ZH3 * ZH6); //字体大小
            PK11509E.Margin = new Thickness((ZH10) * ZH3);

            //设置[中西文字加粗]
        }

        //[最大化界面]设置[复合/简繁]

        private void PHK11510() //设置[复合/简繁]
        {
            // This uses the same construction and language-dependent D size as PHK11508, for the
            // 11510 group.
            if (H12 == 0)
            {
                PK11510A.BorderThickness = new Thickness(1); //4

                PK11510A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush userBrush3PK11510A = new LinearGradientBrush();
                userBrush3PK11510A.StartPoint = new Point(0.5, 0);
                userBrush3PK11510A.EndPoint = new Point(0.5, 1);
                userBrush3PK11510A.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 5.00 * 0.01)); //Aqua
                userBrush3PK11510A.GradientStops.Add(new GradientStop(Colors.Black, 155.00 * 0.01)); //DimGray   //Black
                PK11510A.BorderBrush = userBrush3PK11510A;
                PK11510A.Margin = new Thickness((ZH11) * ZH3);

                PK11510B.BorderBrush = Brushes.Indigo;
                PK11510B.BorderThickness = new Thickness(1);
                PK11510B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush userBrush9PK11510B = new LinearGradientBrush();
                userBrush9PK11510B.StartPoint = new Point(0.5, 0);
                userBrush9PK11510B.EndPoint = new Point(0.5, 1);
                userBrush9PK11510B.GradientStops.Add(new GradientStop(Colors.Black, 120.00 * 0.01)); //Black  //GhostWhite
                userBrush9PK11510B.GradientStops.Add(new GradientStop(Colors.DimGray, 5.60 * 0.01)); //DimGray //Fuchsia
                PK11510B.Background = userBrush9PK11510B;
                PK11510B.Margin = new Thickness(1);

                PK11510D.Foreground = Brushes.Gainsboro; //前景色
                if (LanguageQ == "en_US")
                {
                    PK11510D.FontSize = Math.Abs((ZH2 * ZH13) * 0.88 * ZH3); //字体大小
                }
                else
                {
                    PK11510D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3); //字体大小
                }
                PK11510D.Margin = new Thickness((ZH9) * ZH3); //偏移+
                PK11510D.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Left; //向左对齐
                PK11510D.VerticalContentAlignment = System.Windows.VerticalAlignment.Top; //顶部

                PK11510E.Foreground = Brushes.Khaki; //前景色
                PK11510E.FontSize = Math.Abs((ZH1) * ZH3 * ZH6); //字体大小
                PK11510E.Margin = new Thickness((ZH10) * ZH3); //偏移+
                PK11510E.HorizontalContentAlignment = System.Windows.HorizontalAlignment.Right; //向右对齐
                PK11510E.VerticalContentAlignment = System.Windows.VerticalAlignment.Bottom; //底部

                PK11510B.MouseEnter += B11510_MouseEnter;
                PK11510B.MouseLeave += B11510_MouseLeave;

                PK11510B.PreviewMouseLeftButtonDown += B11510_PreviewMouseLeftButtonDown;
                PK11510B.PreviewMouseLeftButtonUp += B11510_PreviewMouseLeftButtonUp;

                Canvas.SetLeft(PK11510A, 7);

                Canvas.SetLeft(PK11510C, 8);

                Canvas.SetLeft(PK11510D, 9);

                Canvas.SetLeft(PK11510E, 10);

                PK11510C.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件
                PK11510D.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件
                PK11510E.IsHitTestVisible = false; //不能受理鼠标行为,无鼠标事件

                PK11510C.Opacity = 0;
            }

            PK11510A.Margin = new Thickness((ZH11) * ZH3);
            // The language-dependent D size is recomputed on every call, as in PHK11508.
            if (LanguageQ == "en_US")
            {
                PK11510D.FontSize = Math.Abs((ZH2 * ZH13) * 0.88 * ZH3); //字体大小
            }
            else
            {
                PK11510D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3); //字体大小
            }
            PK11510D.Margin = new Thickness((ZH9) * ZH3); //偏移+

            PK11510E.FontSize = Math.Abs((ZH1) * ZH3 * ZH6); //字体大小
            PK11510E.Margin = new Thickness((ZH10) * ZH3);
        }

        #endregion

        #region===== 响应按钮:[缩小至][屏幕左上角] =====

        //[响应]工具栏按钮[缩小至屏幕左上角]

        private void B11501_MouseEnter(object sender, MouseEventArgs e)
        {
            // Hover raises overlay C to 0.6, sizes D with the ZH4 factor (the leave handler uses
            // ZH5), and dims E to 0.3.
            PK11501C.Opacity = 0.6;
            PK11501D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3 * ZH4); //字体大小
            PK11501E.Opacity = 0.3;
            // K0 is shared by the button handlers in this file: it is 1 after a press and 2 after
            // a release. With 1, the overlay gets a radial brush whose single Black stop paints it
            // solid black. With 2, it gets a brush with no stops, which WPF renders transparent.
            // Any other K0 leaves the current background in place.
            if (K0 == 1)
            {
                RadialGradientBrush userBrushPK11501C = new RadialGradientBrush();
                userBrushPK11501C.GradientStops.Add(new GradientStop(Colors.Black, 7.00 * 0.01));
                PK11501C.Background = userBrushPK11501C;
                PK11501C.BorderThickness = new Thickness(1); //4
                PK11501C.CornerRadius = new CornerRadius(5); //5
            }
            else if (K0 == 2)
            {
                RadialGradientBrush userBrushPK11501C = new RadialGradientBrush();
                PK11501C.BorderThickness = new Thickness(1); //4
                PK11501C.CornerRadius = new CornerRadius(5); //5
                PK11501C.Background = userBrushPK11501C;
            }
        }

        /// <summary>
        /// Leave restores the resting sizes and opacities but not C's background, which stays as
        /// the last handler set it and is hidden by opacity 0.
        /// </summary>
        private void B11501_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11501C.Opacity = 0;
            PK11501D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3 * ZH5); //字体大小
            PK11501E.Opacity = 1;
        }

        /// <summary>
        /// Press shows the overlay as solid black at 0.6 opacity and sets K0 to 1. Any MouseEnter
        /// that arrives while K0 is still 1 repeats this black look.
        /// </summary>
        private void B11501_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush userBrushPK11501C = new RadialGradientBrush();
            userBrushPK11501C.GradientStops.Add(new GradientStop(Colors.Black, 7.00 * 0.01));
            PK11501C.Opacity = 0.6;
            PK11501C.Background = userBrushPK11501C;
            PK11501C.BorderThickness = new Thickness(1); //4
            PK11501C.CornerRadius = new CornerRadius(5); //5
            K0 = 1;
        }

        /// <summary>
        /// Release hides the overlay and, when ShiftState permits, shrinks ATH96 back to its normal
        /// size and position before resetting the shared button state.
        /// </summary>
        private void B11501_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The overlay gets a two-stop brush, MintCream at 0.07 out to Black at 1.2 past the
            // edge, but it is hidden at opacity 0. Because K0 ends at 2, the next MouseEnter
            // replaces this brush with an empty one.
            RadialGradientBrush userBrushPK11501C = new RadialGradientBrush();
            userBrushPK11501C.GradientStops.Add(new GradientStop(Colors.Black, 1.20)); //Black  //GhostWhite
            userBrushPK11501C.GradientStops.Add(new GradientStop(Colors.MintCream, 7.00 * 0.01)); //DimGray //Fuchsia
            PK11501C.Opacity = 0;
            PK11501C.BorderThickness = new Thickness(1); //4
            PK11501C.CornerRadius = new CornerRadius(5); //5
            PK11501C.Background = userBrushPK11501C;
            // The shrink-and-restore sequence runs only when ShiftState is 0 or 1. Any other value skips
            // straight to the state reset below.
            if (ShiftState == 1 || ShiftState == 0)
            {
                // The shrink begins by stopping the main timer and starting requestRestartTimer.
                requestTimer.Stop(); //主定时
                requestRestartTimer.Start();
                // The settings file is AVF1.ini in the application's startup folder, and strOne
                // receives its name without extension, AVF1.
                str = System.Windows.Forms.Application.StartupPath + @"\AVF1.ini";
                strOne = System.IO.Path.GetFileNameWithoutExtension(str);
                // The write happens only when the file already exists, because
                // WritePrivateProfileString would otherwise create it. It sets the
                // start_Application key of the RALDAVIO_Windows section to 2.
                if (System.IO.File.Exists(str))
                {
                    WritePrivateProfileString("RALDAVIO_Windows", "start_Application", "2", str);
                }
                //缩小至屏幕左上角
                K0 = 2;
                // Clearing these states here, before the timers start and the panels switch, means
                // they already see state 0. The same resets run again after the branch.
                ShiftState = 0;
                PK11401C.Opacity = 0;
                PK11401E.Opacity = 1;
                ShiftKeyLit = 0; //都不是最大化状态
                ShowKeyCaptions();

                showLaterTimer.Start(); //拟态常变
                hintTimer.Start(); //拟态时差

                PanelMode = 2; //最大化下菜单栏 退出全屏
                // Here RALDAVIO is an element of this window reached through this, not the
                // namespace of the same name.
                this.RALDAVIO.Visibility = Visibility.Hidden;
                myInkCanvas1.Visibility = Visibility.Visible;
                TH96HW.Visibility = Visibility.Visible;

                ATH96.MaxWidth = MaxH_X;
                ATH96.MaxHeight = MaxH_Y;

                ATH96.MinWidth = MinH_X;
                ATH96.MinHeight = MinH_Y;

                ATH96.Width = WinHA_X; // 980
                ATH96.Height = WinHA_Y; // 730

                // start_Reset picks the position. "true" restores the saved HW_Left and HW_Top;
                // "true1" keeps Left and moves Top up by WinHA_Y minus WinB_DY; any other value
                // keeps the current position. For example, with WinHA_Y 730 and WinB_DY 40, Top
                // moves up 690, and if that leaves Top under ScreenMargin, the clamp below raises
                // it to ScreenMargin.
                if (start_Reset == "true") //窗口位置按记录恢复正常显示大小
                {
                    ATH96.Left = HW_Left; //横坐标←
                    ATH96.Top = HW_Top; //纵坐标↑
                }
                else if (start_Reset == "true1") //游离左上角模式
                {
                    ATH96.Top -= (WinHA_Y - WinB_DY); //纵坐标↑
                }

                //坐标平面第四象限,首先以窗口左上角为原点,向右x轴为正、向下y轴为正.

                if (ATH96.Left < 0)
                    ATH96.Left = 0;
                // The clamps use WinHA_X and WinHA_Y because Width and Height were just set to
                // them. Top is kept at least ScreenMargin from the top edge, and the same band is kept
                // free at the bottom.
                if (ATH96.Top < ScreenMargin) //工具栏按钮称为Title-bar,标题条...
                    ATH96.Top = ScreenMargin; //26=TitleBar.Height=DY_XTLH
                // The clamps run in order and the later one wins. If the window is wider than
                // ScreenWidth, Left ends up negative even after the zero clamp above.
                if (ATH96.Left > ScreenWidth - WinHA_X)
                    ATH96.Left = ScreenWidth - WinHA_X;
                // For example, with ScreenHeight at 900, WinHA_Y at 730 and ScreenMargin at 26, Top is at most
                // 144. If the window is taller than the screen allows, this pushes Top below
                // ScreenMargin.
                if (ATH96.Top > ScreenHeight - WinHA_Y - ScreenMargin)
                    ATH96.Top = ScreenHeight - WinHA_Y - ScreenMargin;
            }

            // These run whether or not the ShiftState branch ran. After any release, the button state is
            // back to 2 and the first toolbar button's glow is hidden.
            K0 = 2;
            ShiftState = 0;
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0; //都不是最大化状态
            ShowKeyCaptions();
        }

        #endregion

        #region===== 响应按钮:[函数式界面] =====

        /// <summary>
        /// This applies the same hover look as B11501_MouseEnter to the 11502 group, and it reads
        /// the same shared K0.
        /// </summary>
        private void B11502_MouseEnter(object sender, MouseEventArgs e)
        {
            PK11502C.Opacity = 0.6;
            PK11502D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3 * ZH4); //字体大小
            PK11502E.Opacity = 0.3;
            if (K0 == 1)
            {
                RadialGradientBrush userBrushPK11502C = new RadialGradientBrush();
                userBrushPK11502C.GradientStops.Add(new GradientStop(Colors.Black, 7.00 * 0.01));
                PK11502C.Background = userBrushPK11502C;
                PK11502C.BorderThickness = new Thickness(1); //4
                PK11502C.CornerRadius = new CornerRadius(5); //5
            }
            else if (K0 == 2)
            {
                RadialGradientBrush userBrushPK11502C = new RadialGradientBrush();
                PK11502C.BorderThickness = new Thickness(1); //4
                PK11502C.CornerRadius = new CornerRadius(5); //5
                PK11502C.Background = userBrushPK11502C;
            }
        }

        /// <summary>
        /// This restores the resting look of the 11502 group, matching B11501_MouseLeave, and
        /// likewise leaves C's background untouched.
        /// </summary>
        private void B11502_MouseLeave(object sender, MouseEventArgs e)
        {
            PK11502C.Opacity = 0;
            PK11502D.FontSize = Math.Abs((ZH2 * ZH13) * ZH3 * ZH5); //字体大小
            PK11502E.Opacity = 1;
        }

        /// <summary>
        /// Press on the 11502 group also sets the shared K0 to 1. Hovering the 11501 button
        /// afterwards therefore gives it the solid black overlay as well, until a release sets K0
        /// back to 2.
        /// </summary>
        private void B11502_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush userBrushPK11502C = new RadialGradientBrush();
            userBrushPK11502C.GradientStops.Add(new GradientStop(Colors.Black, 7.00 * 0.01));
            PK11502C.Opacity = 0.6;
            PK11502C.Background = userBrushPK11502C;
            PK11502C.BorderThickness = new Thickness(1); //4
            PK11502C.CornerRadius = new CornerRadius(5); //5
            K0 = 1;
        }

        #endregion
    }
}
