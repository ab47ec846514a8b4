/*
 * Styles seven groups of controls, one group per method from PHK11402 to PHK11408, each group
 * being the PK controls with that method's number and the suffixes A to E. Each method does its
 * full setup only when H12 equals 0: gradient borders and backgrounds, label colors and alignment,
 * mouse handlers on B, Canvas left offsets, and hit-test and opacity settings. After that branch,
 * every call recomputes A's margin and D's and E's font sizes and margins from products of ZH
 * fields with ZH3. The methods differ only in which numbered controls and handlers they touch, and
 * they share H12 and the ZH fields as inputs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;

namespace RALDAVIO
{
    /// <summary>
    /// MainWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class MainWindow : Window
    {
        #region メソッド
        
        //シャドウシーン11402
        void PHK11402()
        {
            // Everything inside this block runs only while H12 is 0. For any other value the
            // method skips to the size refresh at its end, and the controls keep whatever an
            // earlier H12 == 0 pass gave them.
            if (H12 == 0)
            {
                //アウターラインのスタイル設定
                PK11402A.BorderThickness = new Thickness(1);
                //クォーッシュ効果1/5のラウンドの量
                PK11402A.CornerRadius = new System.Windows.CornerRadius(6);
                // The brush is a new instance each time this branch runs and is not shared, so
                // later changes to this group's border brush leave the other groups untouched.
                LinearGradientBrush myBrush = new LinearGradientBrush();

                // Start and end both sit at x = .5 in the brush's default relative coordinates, so
                // the gradient runs straight from the top (y 0) to the bottom (y 1) of the border,
                // with no sideways change.
                myBrush.StartPoint = new Point(.5, 0);
                myBrush.EndPoint = new Point(.5, 1);
                // The stops sit at .05 and 1.55, so the Black stop lies past the bottom edge. The
                // top 5% is solid WhiteSmoke. The bottom edge is a blend (1 - .05) / (1.55 - .05),
                // about 0.63 of the way toward Black, not pure black.
                myBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, .05));
                myBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                //クォーッシュ効果2/5の色
                PK11402A.BorderBrush = myBrush;
                //アウターラインの外形位置の調整
                PK11402A.Margin = new Thickness(ZH11 * ZH3);

                //インナーラインのスタイル設定
                PK11402B.BorderBrush = Brushes.Indigo;
                // B's border is a fixed 1 unit and its corner radius is 4, two less than A's 6.
                // None of B's values is scaled by ZH3.
                PK11402B.BorderThickness = new Thickness(1);
                PK11402B.CornerRadius = new System.Windows.CornerRadius(4);
                // The stops are added with Black at 1.2 before DimGray at .056. A gradient places
                // stops by offset, not by the order they were added, so the fill still runs
                // DimGray at the top to dark at the bottom.
                LinearGradientBrush myBrush2 = new LinearGradientBrush();

                myBrush2.StartPoint = new Point(.5, 0);
                myBrush2.EndPoint = new Point(.5, 1);
                // At the bottom edge (offset 1) the fill is (1 - .056) / (1.2 - .056), about 0.83
                // of the way from DimGray to Black, because the Black stop lies beyond the edge.
                myBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                myBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, .056));
                PK11402B.Background = myBrush2;
                // Unlike A's margin, this 1-unit margin is fixed and is not part of the refresh at
                // the end of the method.
                PK11402B.Margin = new Thickness(1);

                // ラベルのスタイル設定
                //クォーッシュ手法0/4の絶対的な色
                PK11402D.Foreground = Brushes.White;
                //クォーッシュ効果3/4の相対  
                PK11402D.FontSize = Math.Abs(ZH2 * ZH3);
                // A single value sets all four sides. With ZH9 = 3 and ZH3 = 2, every side gets 6.
                // There is no Math.Abs here, so a negative product gives a negative margin, which
                // WPF accepts.
                PK11402D.Margin = new Thickness(ZH9 * ZH3);
                //クォーッシュ手法0/4の左寄せ
                PK11402D.HorizontalContentAlignment = HorizontalAlignment.Left;
                //クォーッシュ手法0/4の上寄せ
                PK11402D.VerticalContentAlignment = VerticalAlignment.Top;

                // E mirrors D in the opposite corner: Khaki text pushed to the bottom right, while
                // D's White text sits at the top left.
                PK11402E.Foreground = Brushes.Khaki;
                // E's size has an extra factor, ZH6, compared with D's. With ZH1 = 5, ZH3 = 2 and
                // ZH6 = -1.5 the product is -15, and Math.Abs turns it into 15, because FontSize
                // rejects negative values.
                PK11402E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11402E.Margin = new Thickness(ZH10 * ZH3);
                PK11402E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11402E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // イベント設定
                PK11402B.MouseEnter += new MouseEventHandler(B11402_MouseEnter);
                // Handlers go only on B, the one part of the group left hit-testable. Because they
                // are attached with +=, every further pass through this branch adds another copy
                // of each handler, and a single mouse event then runs each copy.
                PK11402B.MouseLeave += new MouseEventHandler(B11402_MouseLeave);
                PK11402B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11402_PreviewMouseLeftButtonDown);
                PK11402B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11402_PreviewMouseLeftButtonUp);

                // 位置の初期設定
                Canvas.SetLeft(PK11402A, 7);
                // The left offsets step up by one unit per part: A at 7, C at 8, D at 9, E at 10.
                // B gets none here. These attached values take effect only when the element's
                // parent is a Canvas.
                Canvas.SetLeft(PK11402C, 8);
                Canvas.SetLeft(PK11402D, 9);
                Canvas.SetLeft(PK11402E, 10);

                // C, D and E ignore hit testing, so hover and clicks over them reach the elements
                // below instead. C is also made fully transparent further down, yet it still takes
                // part in layout.
                PK11402C.IsHitTestVisible = false;
                PK11402D.IsHitTestVisible = false;
                PK11402E.IsHitTestVisible = false;

                //隠しボタンのようにコントロールを設定
                PK11402C.Opacity = 0;
            }

            // 外編みと内編みの太さなど
            PK11402A.Margin = new Thickness(ZH11 * ZH3);
            // This tail runs on every call, whatever H12 holds, so new ZH values reach the
            // controls each time. When the branch above has run, these lines simply set the same
            // values a second time.
            PK11402D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11402D.Margin = new Thickness(ZH9 * ZH3);
            // The same Math.Abs guard as in the branch. ZH3 is a factor in every size and margin
            // here, so doubling it doubles all five values at once.
            PK11402E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11402E.Margin = new Thickness(ZH10 * ZH3);
        }
        
        //シャドウシーン11403
        void PHK11403()
        {
            // This is the same gate as in PHK11402, applied to the 11403 controls. Only the size
            // refresh at the end runs when H12 is not 0.
            if (H12 == 0)
            {
                //アウターラインのスタイル設定
                PK11403A.BorderThickness = new Thickness(1);
                //クォーッシュ効果1/5のラウンドの量
                PK11403A.CornerRadius = new System.Windows.CornerRadius(6);
                // A new border brush for A, built each time this branch runs and not shared with
                // other groups.
                LinearGradientBrush myBrush = new LinearGradientBrush();

                myBrush.StartPoint = new Point(.5, 0);
                myBrush.EndPoint = new Point(.5, 1);
                // The colors and offsets match PHK11402 exactly, so every group gets the same
                // light-top, dark-bottom border. Changing these in one method alone makes only
                // that group look different.
                myBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, .05));
                myBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                //クォーッシュ効果2/5の色
                PK11403A.BorderBrush = myBrush;
                //アウターラインの外形位置の調整
                PK11403A.Margin = new Thickness(ZH11 * ZH3);

                //インナーラインのスタイル設定
                PK11403B.BorderBrush = Brushes.Indigo;
                // B's thickness and radius are constants, so this inner border keeps its 1-unit
                // line however the ZH values scale the text and outer margin.
                PK11403B.BorderThickness = new Thickness(1);
                PK11403B.CornerRadius = new System.Windows.CornerRadius(4);
                LinearGradientBrush myBrush2 = new LinearGradientBrush();

                myBrush2.StartPoint = new Point(.5, 0);
                myBrush2.EndPoint = new Point(.5, 1);
                // As in the other groups, the Black stop is listed first, but the DimGray stop at
                // .056 still defines the top of the fill.
                myBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                myBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, .056));
                PK11403B.Background = myBrush2;
                PK11403B.Margin = new Thickness(1);

                // ラベルのスタイル設定
                //クォーッシュ手法0/4の絶対的な色
                PK11403D.Foreground = Brushes.White;
                //クォーッシュ効果3/4の相対  
                PK11403D.FontSize = Math.Abs(ZH2 * ZH3);
                // D's margin is set from ZH9 * ZH3 both here and in the tail. If either factor is
                // 0, D gets no margin at all.
                PK11403D.Margin = new Thickness(ZH9 * ZH3);
                //クォーッシュ手法0/4の左寄せ
                PK11403D.HorizontalContentAlignment = HorizontalAlignment.Left;
                //クォーッシュ手法0/4の上寄せ
                PK11403D.VerticalContentAlignment = VerticalAlignment.Top;

                // Khaki text on E and White text on D are fixed brushes and are not reapplied in
                // the tail, so only this branch sets them.
                PK11403E.Foreground = Brushes.Khaki;
                PK11403E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11403E.Margin = new Thickness(ZH10 * ZH3);
                PK11403E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11403E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // イベント設定
                PK11403B.MouseEnter += new MouseEventHandler(B11403_MouseEnter);
                // The Preview events tunnel, so B sees the press and release before any element
                // inside it handles them. The B11403 names tie these handlers to this group.
                PK11403B.MouseLeave += new MouseEventHandler(B11403_MouseLeave);
                PK11403B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11403_PreviewMouseLeftButtonDown);
                PK11403B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11403_PreviewMouseLeftButtonUp);

                // 位置の初期設定
                Canvas.SetLeft(PK11403A, 7);
                // The 7 to 10 stepping is the same in every group, so each group's parts sit at
                // identical offsets within their own parent.
                Canvas.SetLeft(PK11403C, 8);
                Canvas.SetLeft(PK11403D, 9);
                Canvas.SetLeft(PK11403E, 10);

                // With D and E ignoring hits, the pointer can rest on the label text without
                // raising MouseLeave on the elements beneath.
                PK11403C.IsHitTestVisible = false;
                PK11403D.IsHitTestVisible = false;
                PK11403E.IsHitTestVisible = false;

                //隠しボタンのようにコントロールを設定
                PK11403C.Opacity = 0;
            }

            // 外編みと内編みの太さなど
            PK11403A.Margin = new Thickness(ZH11 * ZH3);
            // This refresh runs whatever H12 holds. With ZH2 = -4 and ZH3 = 3, D's size comes out
            // as 12, not -12.
            PK11403D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11403D.Margin = new Thickness(ZH9 * ZH3);
            PK11403E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11403E.Margin = new Thickness(ZH10 * ZH3);
        }

        
        //シャドウシーン11404
        void PHK11404()
        {
            // The 11404 group goes through the same one-time style path, keyed on H12 == 0.
            if (H12 == 0)
            {
                //アウターラインのスタイル設定
                PK11404A.BorderThickness = new Thickness(1);
                //クォーッシュ効果1/5のラウンドの量
                PK11404A.CornerRadius = new System.Windows.CornerRadius(6);
                // The outer border brush is local to this call and is assigned only to PK11404A.
                LinearGradientBrush myBrush = new LinearGradientBrush();

                myBrush.StartPoint = new Point(.5, 0);
                myBrush.EndPoint = new Point(.5, 1);
                // WhiteSmoke is held up to .05 before the blend toward the Black stop at 1.55
                // begins.
                myBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, .05));
                myBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                //クォーッシュ効果2/5の色
                PK11404A.BorderBrush = myBrush;
                //アウターラインの外形位置の調整
                PK11404A.Margin = new Thickness(ZH11 * ZH3);

                //インナーラインのスタイル設定
                PK11404B.BorderBrush = Brushes.Indigo;
                // Both numbers are literals, unaffected by the ZH scaling used elsewhere in the
                // method.
                PK11404B.BorderThickness = new Thickness(1);
                PK11404B.CornerRadius = new System.Windows.CornerRadius(4);
                LinearGradientBrush myBrush2 = new LinearGradientBrush();

                myBrush2.StartPoint = new Point(.5, 0);
                myBrush2.EndPoint = new Point(.5, 1);
                // The offsets 1.2 and .056 lie outside and inside the 0 to 1 range respectively,
                // so only part of the DimGray-to-Black span is visible on B.
                myBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                myBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, .056));
                PK11404B.Background = myBrush2;
                PK11404B.Margin = new Thickness(1);

                // ラベルのスタイル設定
                //クォーッシュ手法0/4の絶対的な色
                PK11404D.Foreground = Brushes.White;
                //クォーッシュ効果3/4の相対  
                PK11404D.FontSize = Math.Abs(ZH2 * ZH3);
                // This mirrors the tail assignment. Keeping the two in step matters, because the
                // tail overwrites this value on every call.
                PK11404D.Margin = new Thickness(ZH9 * ZH3);
                //クォーッシュ手法0/4の左寄せ
                PK11404D.HorizontalContentAlignment = HorizontalAlignment.Left;
                //クォーッシュ手法0/4の上寄せ
                PK11404D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11404E.Foreground = Brushes.Khaki;
                // With ZH1 = 2, ZH3 = 4 and ZH6 = 1.5, E's size is 12.
                PK11404E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11404E.Margin = new Thickness(ZH10 * ZH3);
                PK11404E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11404E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // イベント設定
                PK11404B.MouseEnter += new MouseEventHandler(B11404_MouseEnter);
                // Leave and enter are attached together, so a group with H12 == 0 passes repeated
                // would get matching extra copies of both.
                PK11404B.MouseLeave += new MouseEventHandler(B11404_MouseLeave);
                PK11404B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11404_PreviewMouseLeftButtonDown);
                PK11404B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11404_PreviewMouseLeftButtonUp);

                // 位置の初期設定
                Canvas.SetLeft(PK11404A, 7);
                // The offsets are absolute numbers, not derived from ZH3, so they do not scale
                // with the font sizes.
                Canvas.SetLeft(PK11404C, 8);
                Canvas.SetLeft(PK11404D, 9);
                Canvas.SetLeft(PK11404E, 10);

                // Disabling hits on all three overlay parts leaves B as the group's only mouse
                // target.
                PK11404C.IsHitTestVisible = false;
                PK11404D.IsHitTestVisible = false;
                PK11404E.IsHitTestVisible = false;

                //隠しボタンのようにコントロールを設定
                PK11404C.Opacity = 0;
            }

            // 外編みと内編みの太さなど
            PK11404A.Margin = new Thickness(ZH11 * ZH3);
            // As in the other methods, these four lines plus the A margin just above are the only
            // work done when H12 is not 0.
            PK11404D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11404D.Margin = new Thickness(ZH9 * ZH3);
            PK11404E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11404E.Margin = new Thickness(ZH10 * ZH3);
        }

        //シャドウシーン11405
        void PHK11405()
        {
            // This is the full setup gate for the 11405 controls, identical in shape to the other
            // methods.
            if (H12 == 0)
            {
                //アウターラインのスタイル設定
                PK11405A.BorderThickness = new Thickness(1);
                //クォーッシュ効果1/5のラウンドの量
                PK11405A.CornerRadius = new System.Windows.CornerRadius(6);
                // A separate brush per group keeps each group's border independent.
                LinearGradientBrush myBrush = new LinearGradientBrush();

                myBrush.StartPoint = new Point(.5, 0);
                myBrush.EndPoint = new Point(.5, 1);
                myBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, .05));
                // The Black stop at 1.55 sits beyond the bottom edge, so A's lower edge stays a
                // dark gray, not black.
                myBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                //クォーッシュ効果2/5の色
                PK11405A.BorderBrush = myBrush;
                //アウターラインの外形位置の調整
                PK11405A.Margin = new Thickness(ZH11 * ZH3);

                //インナーラインのスタイル設定
                PK11405B.BorderBrush = Brushes.Indigo;
                // B's line stays 1 unit thick regardless of ZH3.
                PK11405B.BorderThickness = new Thickness(1);
                PK11405B.CornerRadius = new System.Windows.CornerRadius(4);
                LinearGradientBrush myBrush2 = new LinearGradientBrush();

                myBrush2.StartPoint = new Point(.5, 0);
                myBrush2.EndPoint = new Point(.5, 1);
                myBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                // DimGray at .056 fixes the light end near the top of B's fill.
                myBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, .056));
                PK11405B.Background = myBrush2;
                PK11405B.Margin = new Thickness(1);

                // ラベルのスタイル設定
                //クォーッシュ手法0/4の絶対的な色
                PK11405D.Foreground = Brushes.White;
                //クォーッシュ効果3/4の相対  
                PK11405D.FontSize = Math.Abs(ZH2 * ZH3);
                // With ZH9 = -2 and ZH3 = 3, D gets a margin of -6 on every side, since no
                // Math.Abs is applied.
                PK11405D.Margin = new Thickness(ZH9 * ZH3);
                //クォーッシュ手法0/4の左寄せ
                PK11405D.HorizontalContentAlignment = HorizontalAlignment.Left;
                //クォーッシュ手法0/4の上寄せ
                PK11405D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11405E.Foreground = Brushes.Khaki;
                // Math.Abs covers a negative ZH6 as well as a negative ZH1 or ZH3.
                PK11405E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11405E.Margin = new Thickness(ZH10 * ZH3);
                PK11405E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11405E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // イベント設定
                PK11405B.MouseEnter += new MouseEventHandler(B11405_MouseEnter);
                // These handlers belong to the B11405 set. Each PHK method wires only its own
                // group's handlers.
                PK11405B.MouseLeave += new MouseEventHandler(B11405_MouseLeave);
                PK11405B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11405_PreviewMouseLeftButtonDown);
                PK11405B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11405_PreviewMouseLeftButtonUp);

                // 位置の初期設定
                Canvas.SetLeft(PK11405A, 7);
                // Only a Canvas parent reads these values. Under any other panel they have no
                // effect on placement.
                Canvas.SetLeft(PK11405C, 8);
                Canvas.SetLeft(PK11405D, 9);
                Canvas.SetLeft(PK11405E, 10);

                // Hit testing is turned off for C and for both labels.
                PK11405C.IsHitTestVisible = false;
                PK11405D.IsHitTestVisible = false;
                PK11405E.IsHitTestVisible = false;

                //隠しボタンのようにコントロールを設定
                PK11405C.Opacity = 0;
            }

            // 外編みと内編みの太さなど
            PK11405A.Margin = new Thickness(ZH11 * ZH3);
            // The tail recomputes D and E from the current ZH values on each call.
            PK11405D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11405D.Margin = new Thickness(ZH9 * ZH3);
            PK11405E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11405E.Margin = new Thickness(ZH10 * ZH3);
        }
        //シャドウシーン11406
        void PHK11406()
        {
            // This gate covers styling, events and positions for the 11406 controls.
            if (H12 == 0)
            {
                //アウターラインのスタイル設定
                PK11406A.BorderThickness = new Thickness(1);
                //クォーッシュ効果1/5のラウンドの量
                PK11406A.CornerRadius = new System.Windows.CornerRadius(6);
                // The outer brush for PK11406A is built fresh whenever H12 is 0 at call time.
                LinearGradientBrush myBrush = new LinearGradientBrush();

                myBrush.StartPoint = new Point(.5, 0);
                myBrush.EndPoint = new Point(.5, 1);
                myBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, .05));
                // Black at 1.55 gives the same partial darkening toward the bottom as in the other
                // groups.
                myBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                //クォーッシュ効果2/5の色
                PK11406A.BorderBrush = myBrush;
                //アウターラインの外形位置の調整
                PK11406A.Margin = new Thickness(ZH11 * ZH3);

                //インナーラインのスタイル設定
                PK11406B.BorderBrush = Brushes.Indigo;
                // A fixed border width and corner radius for B.
                PK11406B.BorderThickness = new Thickness(1);
                PK11406B.CornerRadius = new System.Windows.CornerRadius(4);
                LinearGradientBrush myBrush2 = new LinearGradientBrush();

                myBrush2.StartPoint = new Point(.5, 0);
                myBrush2.EndPoint = new Point(.5, 1);
                // The stop listed first has the larger offset, and offset order decides the
                // rendering.
                myBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                myBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, .056));
                PK11406B.Background = myBrush2;
                PK11406B.Margin = new Thickness(1);

                // ラベルのスタイル設定
                //クォーッシュ手法0/4の絶対的な色
                PK11406D.Foreground = Brushes.White;
                //クォーッシュ効果3/4の相対  
                PK11406D.FontSize = Math.Abs(ZH2 * ZH3);
                // The value is uniform on all sides and repeated in the tail.
                PK11406D.Margin = new Thickness(ZH9 * ZH3);
                //クォーッシュ手法0/4の左寄せ
                PK11406D.HorizontalContentAlignment = HorizontalAlignment.Left;
                //クォーッシュ手法0/4の上寄せ
                PK11406D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11406E.Foreground = Brushes.Khaki;
                // E's size is scaled by ZH6 in addition to ZH1 and ZH3.
                PK11406E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11406E.Margin = new Thickness(ZH10 * ZH3);
                PK11406E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11406E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // イベント設定
                PK11406B.MouseEnter += new MouseEventHandler(B11406_MouseEnter);
                // Attached with += each time this branch runs.
                PK11406B.MouseLeave += new MouseEventHandler(B11406_MouseLeave);
                PK11406B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11406_PreviewMouseLeftButtonDown);
                PK11406B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11406_PreviewMouseLeftButtonUp);

                // 位置の初期設定
                Canvas.SetLeft(PK11406A, 7);
                // C is offset by 8 like the C part of every other group.
                Canvas.SetLeft(PK11406C, 8);
                Canvas.SetLeft(PK11406D, 9);
                Canvas.SetLeft(PK11406E, 10);

                // C, D and E pass mouse input through.
                PK11406C.IsHitTestVisible = false;
                PK11406D.IsHitTestVisible = false;
                PK11406E.IsHitTestVisible = false;

                //隠しボタンのようにコントロールを設定
                PK11406C.Opacity = 0;
            }

            // 外編みと内編みの太さなど
            PK11406A.Margin = new Thickness(ZH11 * ZH3);
            // These sizes follow the ZH values whether or not the setup branch ran on this call.
            PK11406D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11406D.Margin = new Thickness(ZH9 * ZH3);
            PK11406E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11406E.Margin = new Thickness(ZH10 * ZH3);
        }
        //シャドウシーン11407
        void PHK11407()
        {
            // The 11407 group uses the same H12 == 0 setup path.
            if (H12 == 0)
            {
                //アウターラインのスタイル設定
                PK11407A.BorderThickness = new Thickness(1);
                //クォーッシュ効果1/5のラウンドの量
                PK11407A.CornerRadius = new System.Windows.CornerRadius(6);
                // Each run of this branch gives PK11407A a new brush instance.
                LinearGradientBrush myBrush = new LinearGradientBrush();

                myBrush.StartPoint = new Point(.5, 0);
                myBrush.EndPoint = new Point(.5, 1);
                myBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, .05));
                // The gradient runs top to bottom, light to dark, with the end stop past the edge.
                myBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                //クォーッシュ効果2/5の色
                PK11407A.BorderBrush = myBrush;
                //アウターラインの外形位置の調整
                PK11407A.Margin = new Thickness(ZH11 * ZH3);

                //インナーラインのスタイル設定
                PK11407B.BorderBrush = Brushes.Indigo;
                // B's 1-unit border does not scale.
                PK11407B.BorderThickness = new Thickness(1);
                PK11407B.CornerRadius = new System.Windows.CornerRadius(4);
                LinearGradientBrush myBrush2 = new LinearGradientBrush();

                myBrush2.StartPoint = new Point(.5, 0);
                myBrush2.EndPoint = new Point(.5, 1);
                // The stops are sorted by offset when drawn, so DimGray at .056 still sits above
                // Black at 1.2.
                myBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                myBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, .056));
                PK11407B.Background = myBrush2;
                PK11407B.Margin = new Thickness(1);

                // ラベルのスタイル設定
                //クォーッシュ手法0/4の絶対的な色
                PK11407D.Foreground = Brushes.White;
                //クォーッシュ効果3/4の相対  
                PK11407D.FontSize = Math.Abs(ZH2 * ZH3);
                // D's margin is ZH9 times ZH3, set here and again in the tail.
                PK11407D.Margin = new Thickness(ZH9 * ZH3);
                //クォーッシュ手法0/4の左寄せ
                PK11407D.HorizontalContentAlignment = HorizontalAlignment.Left;
                //クォーッシュ手法0/4の上寄せ
                PK11407D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11407E.Foreground = Brushes.Khaki;
                // With ZH1 = 3, ZH3 = 2 and ZH6 = 2, the size is 12.
                PK11407E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11407E.Margin = new Thickness(ZH10 * ZH3);
                PK11407E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11407E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // イベント設定
                PK11407B.MouseEnter += new MouseEventHandler(B11407_MouseEnter);
                // Only B takes the mouse events for this group.
                PK11407B.MouseLeave += new MouseEventHandler(B11407_MouseLeave);
                PK11407B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11407_PreviewMouseLeftButtonDown);
                PK11407B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11407_PreviewMouseLeftButtonUp);

                // 位置の初期設定
                Canvas.SetLeft(PK11407A, 7);
                // Same left offsets as the other groups, 7 through 10.
                Canvas.SetLeft(PK11407C, 8);
                Canvas.SetLeft(PK11407D, 9);
                Canvas.SetLeft(PK11407E, 10);

                // With hits disabled on the labels, pointer events go to what lies beneath them.
                PK11407C.IsHitTestVisible = false;
                PK11407D.IsHitTestVisible = false;
                PK11407E.IsHitTestVisible = false;

                //隠しボタンのようにコントロールを設定
                PK11407C.Opacity = 0;
            }

            // 外編みと内編みの太さなど
            PK11407A.Margin = new Thickness(ZH11 * ZH3);
            // The refresh runs on every call.
            PK11407D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11407D.Margin = new Thickness(ZH9 * ZH3);
            PK11407E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11407E.Margin = new Thickness(ZH10 * ZH3);
        }
        //シャドウシーン11408
        void PHK11408()
        {
            // The last group, 11408, follows the same H12 == 0 setup.
            if (H12 == 0)
            {
                //アウターラインのスタイル設定
                PK11408A.BorderThickness = new Thickness(1);
                //クォーッシュ効果1/5のラウンドの量
                PK11408A.CornerRadius = new System.Windows.CornerRadius(6);
                // A new border brush for PK11408A.
                LinearGradientBrush myBrush = new LinearGradientBrush();

                myBrush.StartPoint = new Point(.5, 0);
                myBrush.EndPoint = new Point(.5, 1);
                myBrush.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, .05));
                // The Black stop beyond 1 keeps the bottom edge short of pure black.
                myBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                //クォーッシュ効果2/5の色
                PK11408A.BorderBrush = myBrush;
                //アウターラインの外形位置の調整
                PK11408A.Margin = new Thickness(ZH11 * ZH3);

                //インナーラインのスタイル設定
                PK11408B.BorderBrush = Brushes.Indigo;
                // A constant 1-unit border with radius 4.
                PK11408B.BorderThickness = new Thickness(1);
                PK11408B.CornerRadius = new System.Windows.CornerRadius(4);
                LinearGradientBrush myBrush2 = new LinearGradientBrush();

                myBrush2.StartPoint = new Point(.5, 0);
                myBrush2.EndPoint = new Point(.5, 1);
                // The fill runs DimGray to near-black, whatever order the stops were added in.
                myBrush2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                myBrush2.GradientStops.Add(new GradientStop(Colors.DimGray, .056));
                PK11408B.Background = myBrush2;
                PK11408B.Margin = new Thickness(1);

                // ラベルのスタイル設定
                //クォーッシュ手法0/4の絶対的な色
                PK11408D.Foreground = Brushes.White;
                //クォーッシュ効果3/4の相対  
                PK11408D.FontSize = Math.Abs(ZH2 * ZH3);
                // This matches the tail value, which overwrites it on every call.
                PK11408D.Margin = new Thickness(ZH9 * ZH3);
                //クォーッシュ手法0/4の左寄せ
                PK11408D.HorizontalContentAlignment = HorizontalAlignment.Left;
                //クォーッシュ手法0/4の上寄せ
                PK11408D.VerticalContentAlignment = VerticalAlignment.Top;

                PK11408E.Foreground = Brushes.Khaki;
                // Math.Abs keeps a negative product from reaching FontSize.
                PK11408E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
                PK11408E.Margin = new Thickness(ZH10 * ZH3);
                PK11408E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11408E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // イベント設定
                PK11408B.MouseEnter += new MouseEventHandler(B11408_MouseEnter);
                // Each pass with H12 == 0 adds further handler copies.
                PK11408B.MouseLeave += new MouseEventHandler(B11408_MouseLeave);
                PK11408B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11408_PreviewMouseLeftButtonDown);
                PK11408B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11408_PreviewMouseLeftButtonUp);

                // 位置の初期設定
                Canvas.SetLeft(PK11408A, 7);
                // These offsets are read only under a Canvas.
                Canvas.SetLeft(PK11408C, 8);
                Canvas.SetLeft(PK11408D, 9);
                Canvas.SetLeft(PK11408E, 10);

                // The hidden C and the two labels ignore mouse hits.
                PK11408C.IsHitTestVisible = false;
                PK11408D.IsHitTestVisible = false;
                PK11408E.IsHitTestVisible = false;

                //隠しボタンのようにコントロールを設定
                PK11408C.Opacity = 0;
            }

            // 外編みと内編みの太さなど
            PK11408A.Margin = new Thickness(ZH11 * ZH3);
            // These values are recomputed on every call from the current ZH fields, ending the
            // method with the group's sizes matching them.
            PK11408D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11408D.Margin = new Thickness(ZH9 * ZH3);
            PK11408E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11408E.Margin = new Thickness(ZH10 * ZH3);
        }

        #endregion
    }
}
