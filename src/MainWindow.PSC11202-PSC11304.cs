/*
 * Styles eight identical groups of controls, each made of the members with suffixes A, B, C and D,
 * using one private method per group. All eight methods share the scale fields ZH2, ZH9, ZH11,
 * ZH13 and ZHS3 and the flag H12. Each method has two phases. A block that runs only while H12 is
 * zero sets brushes, corner radii, Canvas.Left offsets and hit testing, and adds mouse handlers to
 * B. A tail that runs on every call recomputes only the size-dependent values, so calling a method
 * again after the scale fields change resizes its group without rebuilding brushes. H12 is read
 * here but never written.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace RALDAVIO
{
    public partial class MainWindow
    {


        /// <summary>
        /// Styles and sizes the SC11202 group. The statements inside the H12 block do not depend on
        /// each other, so their order there does not matter. The three lines after the block must
        /// stay after it, because they overwrite the margin the block gives D.
        /// </summary>
        private void PSC11202()
        {
            // Every pass through this block adds B's four handlers once more, since C# event +=
            // does not check for duplicates. Nothing in this method changes H12 to stop that.
            if (H12 == 0)
            {
                SC11202A.BorderThickness = new Thickness(1);
                SC11202A.CornerRadius = new CornerRadius(6);
                // Offsets past 1 stretch the gradient beyond the bottom edge. With WhiteSmoke at
                // 0.05 and Black at 1.55, the bottom edge (offset 1) is (1 − 0.05) / (1.55 − 0.05)
                // ≈ 63% of the way to black, so the frame never reaches full black.
                System.Windows.Media.LinearGradientBrush 偏传胆 = new System.Windows.Media.LinearGradientBrush();
                // In relative coordinates, StartPoint (0.5, 0) and EndPoint (0.5, 1) give a
                // vertical top-to-bottom gradient.
                偏传胆.StartPoint = new Point(0.5, 0);
                偏传胆.EndPoint = new Point(0.5, 1);
                偏传胆.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                偏传胆.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                SC11202A.BorderBrush = 偏传胆;
                SC11202A.Margin = new Thickness(ZH11 * ZHS3);

                SC11202B.BorderBrush = Brushes.Indigo;
                SC11202B.BorderThickness = new Thickness(1);
                SC11202B.CornerRadius = new CornerRadius(4);
                // The stops are added with the higher offset first, but rendering orders stops by
                // offset. The fill therefore runs from DimGray at 0.056 to Black at 1.2, and at
                // the bottom edge it is (1 − 0.056) / (1.2 − 0.056) ≈ 83% of the way to black.
                System.Windows.Media.LinearGradientBrush Kw2 = new System.Windows.Media.LinearGradientBrush();
                Kw2.StartPoint = new Point(0.5, 0);
                Kw2.EndPoint = new Point(0.5, 1);
                Kw2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                Kw2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                SC11202B.Background = Kw2;
                // B keeps a fixed one-unit margin, while A's margin scales with ZHS3.
                SC11202B.Margin = new Thickness(1);


                SC11202D.Foreground = Brushes.Gainsboro;
                // Math.Abs turns a negative product into a positive size: ZH2 * ZH13 * ZHS3 = −12
                // gives 12. A product of zero still yields zero.
                SC11202D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                // This uniform margin lasts only until the tail of the method replaces it with a
                // wider left margin.
                SC11202D.Margin = new Thickness(ZH9 * ZHS3);
                SC11202D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11202D.VerticalContentAlignment = VerticalAlignment.Top;



                SC11202B.MouseEnter += SC11202_MouseEnter;
                SC11202B.MouseLeave += SC11202_MouseLeave;
                // Preview events tunnel from the root down, so these handlers on B run before any
                // MouseLeftButtonDown or MouseLeftButtonUp handlers of elements inside B.
                SC11202B.PreviewMouseLeftButtonDown += SC11202_PreviewMouseLeftButtonDown;
                SC11202B.PreviewMouseLeftButtonUp += SC11202_PreviewMouseLeftButtonUp;


                // Canvas.Left takes effect only when the element's parent is a Canvas. The values
                // 7, 8 and 9 step each layer one unit to the right of the one before.
                Canvas.SetLeft(SC11202A, 7);
                Canvas.SetLeft(SC11202C, 8);
                Canvas.SetLeft(SC11202D, 9);
                // With hit testing off, C and D take no mouse input, so the pointer over them
                // reaches whatever lies beneath. Of this group, only B gets handlers here.
                SC11202C.IsHitTestVisible = false;
                SC11202D.IsHitTestVisible = false;
                // C starts fully transparent, and nothing in this method raises its opacity.
                SC11202C.Opacity = 0;
            }
            // The tail runs on every call, so it follows later changes to ZH9, ZH11, ZH13 and
            // ZHS3. A's margin repeats the block's value so that a rescale also updates it.
            SC11202A.Margin = new Thickness(ZH11 * ZHS3);
            SC11202D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            // Thickness takes left, top, right, bottom, and the left side is 2.4 times the others.
            // With ZH9 * ZHS3 = 5 the margin is (12, 5, 5, 5), which moves D's text further right
            // than its other insets.
            SC11202D.Margin = new Thickness(ZH9 * ZHS3 * 2.4 , ZH9 * ZHS3 , ZH9 * ZHS3, ZH9 * ZHS3);
        }

        /// <summary>
        /// Same two-phase styling as PSC11202, applied to the SC11203 group and wired to the
        /// SC11203_ handlers. No code is shared between the eight methods, so a change to one must
        /// be copied into the others to keep the groups alike.
        /// </summary>
        private void PSC11203()
        {
            // The setup block is gated by the same shared H12 flag as every other group, so all
            // eight groups are set up under the same condition.
            if (H12 == 0)
            {
                SC11203A.BorderThickness = new Thickness(1);
                SC11203A.CornerRadius = new CornerRadius(6);
                System.Windows.Media.LinearGradientBrush 偏传胆 = new System.Windows.Media.LinearGradientBrush();
                偏传胆.StartPoint = new Point(0.5, 0);
                偏传胆.EndPoint = new Point(0.5, 1);
                偏传胆.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                偏传胆.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                SC11203A.BorderBrush = 偏传胆;
                SC11203A.Margin = new Thickness(ZH11 * ZHS3);

                SC11203B.BorderBrush = Brushes.Indigo;
                SC11203B.BorderThickness = new Thickness(1);
                SC11203B.CornerRadius = new CornerRadius(4);
                System.Windows.Media.LinearGradientBrush Kw2 = new System.Windows.Media.LinearGradientBrush();
                Kw2.StartPoint = new Point(0.5, 0);
                Kw2.EndPoint = new Point(0.5, 1);
                // As in every group, the higher-offset stop is added first; the result still runs
                // from DimGray at the top to Black past the bottom edge.
                Kw2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                Kw2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                SC11203B.Background = Kw2;
                SC11203B.Margin = new Thickness(1);


                SC11203D.Foreground = Brushes.Gainsboro;
                SC11203D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11203D.Margin = new Thickness(ZH9 * ZHS3);
                SC11203D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11203D.VerticalContentAlignment = VerticalAlignment.Top;



                SC11203B.MouseEnter += SC11203_MouseEnter;
                SC11203B.MouseLeave += SC11203_MouseLeave;
                SC11203B.PreviewMouseLeftButtonDown += SC11203_PreviewMouseLeftButtonDown;
                SC11203B.PreviewMouseLeftButtonUp += SC11203_PreviewMouseLeftButtonUp;


                Canvas.SetLeft(SC11203A, 7);
                Canvas.SetLeft(SC11203C, 8);
                Canvas.SetLeft(SC11203D, 9);
                // C and D are made transparent to the mouse before any handler can run, so only B
                // reacts to pointer movement and clicks.
                SC11203C.IsHitTestVisible = false;
                SC11203D.IsHitTestVisible = false;
                SC11203C.Opacity = 0;
            }
            SC11203A.Margin = new Thickness(ZH11 * ZHS3);
            SC11203D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            // With ZH9 * ZHS3 = 2.5 this gives (6, 2.5, 2.5, 2.5): only the left inset grows with
            // the 2.4 factor.
            SC11203D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }

        /// <summary>
        /// Styles the SC11204 group exactly as the other methods style theirs. Only the member and
        /// handler names differ.
        /// </summary>
        private void PSC11204()
        {
            // When H12 is nonzero, the block is skipped and only the three size lines at the end
            // run.
            if (H12 == 0)
            {
                SC11204A.BorderThickness = new Thickness(1);
                SC11204A.CornerRadius = new CornerRadius(6);
                System.Windows.Media.LinearGradientBrush 偏传胆 = new System.Windows.Media.LinearGradientBrush();
                偏传胆.StartPoint = new Point(0.5, 0);
                偏传胆.EndPoint = new Point(0.5, 1);
                偏传胆.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                偏传胆.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                SC11204A.BorderBrush = 偏传胆;
                // A gets the same scaled margin here and again in the tail, so its value depends
                // only on ZH11 * ZHS3 at the time of the latest call.
                SC11204A.Margin = new Thickness(ZH11 * ZHS3);

                SC11204B.BorderBrush = Brushes.Indigo;
                SC11204B.BorderThickness = new Thickness(1);
                SC11204B.CornerRadius = new CornerRadius(4);
                System.Windows.Media.LinearGradientBrush Kw2 = new System.Windows.Media.LinearGradientBrush();
                Kw2.StartPoint = new Point(0.5, 0);
                Kw2.EndPoint = new Point(0.5, 1);
                Kw2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                Kw2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                SC11204B.Background = Kw2;
                SC11204B.Margin = new Thickness(1);


                SC11204D.Foreground = Brushes.Gainsboro;
                SC11204D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11204D.Margin = new Thickness(ZH9 * ZHS3);
                SC11204D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11204D.VerticalContentAlignment = VerticalAlignment.Top;



                // The handlers go on B only. A, C and D get none from this method.
                SC11204B.MouseEnter += SC11204_MouseEnter;
                SC11204B.MouseLeave += SC11204_MouseLeave;
                SC11204B.PreviewMouseLeftButtonDown += SC11204_PreviewMouseLeftButtonDown;
                SC11204B.PreviewMouseLeftButtonUp += SC11204_PreviewMouseLeftButtonUp;


                Canvas.SetLeft(SC11204A, 7);
                Canvas.SetLeft(SC11204C, 8);
                Canvas.SetLeft(SC11204D, 9);
                SC11204C.IsHitTestVisible = false;
                SC11204D.IsHitTestVisible = false;
                SC11204C.Opacity = 0;
            }
            SC11204A.Margin = new Thickness(ZH11 * ZHS3);
            SC11204D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            // This replaces the uniform margin set in the block with the wider left inset, even on
            // the first call.
            SC11204D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }

        /// <summary>
        /// Styles the SC11205 group using the same steps and constants as PSC11202.
        /// </summary>
        private void PSC11205()
        {
            if (H12 == 0)
            {
                SC11205A.BorderThickness = new Thickness(1);
                SC11205A.CornerRadius = new CornerRadius(6);
                System.Windows.Media.LinearGradientBrush 偏传胆 = new System.Windows.Media.LinearGradientBrush();
                偏传胆.StartPoint = new Point(0.5, 0);
                偏传胆.EndPoint = new Point(0.5, 1);
                偏传胆.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                偏传胆.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                SC11205A.BorderBrush = 偏传胆;
                SC11205A.Margin = new Thickness(ZH11 * ZHS3);

                SC11205B.BorderBrush = Brushes.Indigo;
                SC11205B.BorderThickness = new Thickness(1);
                SC11205B.CornerRadius = new CornerRadius(4);
                System.Windows.Media.LinearGradientBrush Kw2 = new System.Windows.Media.LinearGradientBrush();
                Kw2.StartPoint = new Point(0.5, 0);
                Kw2.EndPoint = new Point(0.5, 1);
                Kw2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                Kw2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                SC11205B.Background = Kw2;
                // B's margin is a fixed 1 and is not recomputed in the tail, so rescaling leaves
                // it unchanged.
                SC11205B.Margin = new Thickness(1);


                SC11205D.Foreground = Brushes.Gainsboro;
                SC11205D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11205D.Margin = new Thickness(ZH9 * ZHS3);
                SC11205D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11205D.VerticalContentAlignment = VerticalAlignment.Top;



                // MouseEnter and MouseLeave fire as the pointer crosses B's bounds. Because C and
                // D are not hit-testable, passing over them does not count as leaving B where they
                // overlap it.
                SC11205B.MouseEnter += SC11205_MouseEnter;
                SC11205B.MouseLeave += SC11205_MouseLeave;
                SC11205B.PreviewMouseLeftButtonDown += SC11205_PreviewMouseLeftButtonDown;
                SC11205B.PreviewMouseLeftButtonUp += SC11205_PreviewMouseLeftButtonUp;


                Canvas.SetLeft(SC11205A, 7);
                Canvas.SetLeft(SC11205C, 8);
                Canvas.SetLeft(SC11205D, 9);
                SC11205C.IsHitTestVisible = false;
                SC11205D.IsHitTestVisible = false;
                SC11205C.Opacity = 0;
            }
            SC11205A.Margin = new Thickness(ZH11 * ZHS3);
            SC11205D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            // Recomputed on every call, with the left inset at 2.4 times ZH9 * ZHS3.
            SC11205D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }

        /// <summary>
        /// Styles the SC11301 group. Apart from the names, the code is identical to the SC112xx
        /// methods above it.
        /// </summary>
        private void PSC11301()
        {
            if (H12 == 0)
            {
                SC11301A.BorderThickness = new Thickness(1);
                SC11301A.CornerRadius = new CornerRadius(6);
                System.Windows.Media.LinearGradientBrush 偏传胆 = new System.Windows.Media.LinearGradientBrush();
                偏传胆.StartPoint = new Point(0.5, 0);
                偏传胆.EndPoint = new Point(0.5, 1);
                偏传胆.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                偏传胆.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                SC11301A.BorderBrush = 偏传胆;
                // The frame margin scales with ZH11 * ZHS3; for example, 3 gives 3 on all four
                // sides.
                SC11301A.Margin = new Thickness(ZH11 * ZHS3);

                SC11301B.BorderBrush = Brushes.Indigo;
                SC11301B.BorderThickness = new Thickness(1);
                SC11301B.CornerRadius = new CornerRadius(4);
                System.Windows.Media.LinearGradientBrush Kw2 = new System.Windows.Media.LinearGradientBrush();
                Kw2.StartPoint = new Point(0.5, 0);
                Kw2.EndPoint = new Point(0.5, 1);
                Kw2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                Kw2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                SC11301B.Background = Kw2;
                SC11301B.Margin = new Thickness(1);


                SC11301D.Foreground = Brushes.Gainsboro;
                SC11301D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11301D.Margin = new Thickness(ZH9 * ZHS3);
                SC11301D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11301D.VerticalContentAlignment = VerticalAlignment.Top;



                // These are the SC11301_ handlers, attached to B the same way the other groups
                // attach theirs.
                SC11301B.MouseEnter += SC11301_MouseEnter;
                SC11301B.MouseLeave += SC11301_MouseLeave;
                SC11301B.PreviewMouseLeftButtonDown += SC11301_PreviewMouseLeftButtonDown;
                SC11301B.PreviewMouseLeftButtonUp += SC11301_PreviewMouseLeftButtonUp;


                Canvas.SetLeft(SC11301A, 7);
                Canvas.SetLeft(SC11301C, 8);
                Canvas.SetLeft(SC11301D, 9);
                SC11301C.IsHitTestVisible = false;
                // D, which carries the text, passes clicks through just like C.
                SC11301D.IsHitTestVisible = false;
                SC11301C.Opacity = 0;
            }
            SC11301A.Margin = new Thickness(ZH11 * ZHS3);
            SC11301D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            // This is the final margin for D after any call; the block's uniform margin never
            // survives to layout.
            SC11301D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }

        /// <summary>
        /// Styles the SC11302 group in the same two phases as every other method in this class
        /// part.
        /// </summary>
        private void PSC11302()
        {
            if (H12 == 0)
            {
                SC11302A.BorderThickness = new Thickness(1);
                SC11302A.CornerRadius = new CornerRadius(6);
                System.Windows.Media.LinearGradientBrush 偏传胆 = new System.Windows.Media.LinearGradientBrush();
                偏传胆.StartPoint = new Point(0.5, 0);
                偏传胆.EndPoint = new Point(0.5, 1);
                偏传胆.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                // As in the other groups, the Black stop sits at 1.55, so the frame only darkens
                // to about 63% black at its bottom edge.
                偏传胆.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                SC11302A.BorderBrush = 偏传胆;
                SC11302A.Margin = new Thickness(ZH11 * ZHS3);

                SC11302B.BorderBrush = Brushes.Indigo;
                SC11302B.BorderThickness = new Thickness(1);
                SC11302B.CornerRadius = new CornerRadius(4);
                System.Windows.Media.LinearGradientBrush Kw2 = new System.Windows.Media.LinearGradientBrush();
                Kw2.StartPoint = new Point(0.5, 0);
                Kw2.EndPoint = new Point(0.5, 1);
                Kw2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                Kw2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                SC11302B.Background = Kw2;
                SC11302B.Margin = new Thickness(1);


                SC11302D.Foreground = Brushes.Gainsboro;
                SC11302D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11302D.Margin = new Thickness(ZH9 * ZHS3);
                SC11302D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11302D.VerticalContentAlignment = VerticalAlignment.Top;



                SC11302B.MouseEnter += SC11302_MouseEnter;
                SC11302B.MouseLeave += SC11302_MouseLeave;
                SC11302B.PreviewMouseLeftButtonDown += SC11302_PreviewMouseLeftButtonDown;
                // Like the Down handler, the Up handler on B is a Preview handler, so it runs
                // during the tunnelling phase.
                SC11302B.PreviewMouseLeftButtonUp += SC11302_PreviewMouseLeftButtonUp;


                Canvas.SetLeft(SC11302A, 7);
                Canvas.SetLeft(SC11302C, 8);
                Canvas.SetLeft(SC11302D, 9);
                SC11302C.IsHitTestVisible = false;
                SC11302D.IsHitTestVisible = false;
                SC11302C.Opacity = 0;
            }
            SC11302A.Margin = new Thickness(ZH11 * ZHS3);
            SC11302D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            // Same left-biased margin as the other groups: the left inset is 2.4 times each of the
            // other three.
            SC11302D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }

        /// <summary>
        /// Styles the SC11303 group with the same brushes, offsets and handlers pattern.
        /// </summary>
        private void PSC11303()
        {
            if (H12 == 0)
            {
                SC11303A.BorderThickness = new Thickness(1);
                SC11303A.CornerRadius = new CornerRadius(6);
                System.Windows.Media.LinearGradientBrush 偏传胆 = new System.Windows.Media.LinearGradientBrush();
                偏传胆.StartPoint = new Point(0.5, 0);
                偏传胆.EndPoint = new Point(0.5, 1);
                偏传胆.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                偏传胆.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                SC11303A.BorderBrush = 偏传胆;
                SC11303A.Margin = new Thickness(ZH11 * ZHS3);

                SC11303B.BorderBrush = Brushes.Indigo;
                SC11303B.BorderThickness = new Thickness(1);
                SC11303B.CornerRadius = new CornerRadius(4);
                System.Windows.Media.LinearGradientBrush Kw2 = new System.Windows.Media.LinearGradientBrush();
                Kw2.StartPoint = new Point(0.5, 0);
                Kw2.EndPoint = new Point(0.5, 1);
                // The DimGray stop at 0.056 is added after the Black stop, but rendering still
                // places DimGray near the top.
                Kw2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                Kw2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                SC11303B.Background = Kw2;
                SC11303B.Margin = new Thickness(1);


                SC11303D.Foreground = Brushes.Gainsboro;
                SC11303D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11303D.Margin = new Thickness(ZH9 * ZHS3);
                SC11303D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11303D.VerticalContentAlignment = VerticalAlignment.Top;



                SC11303B.MouseEnter += SC11303_MouseEnter;
                SC11303B.MouseLeave += SC11303_MouseLeave;
                SC11303B.PreviewMouseLeftButtonDown += SC11303_PreviewMouseLeftButtonDown;
                // The Preview button handlers on B complete the same four-handler set every group
                // receives.
                SC11303B.PreviewMouseLeftButtonUp += SC11303_PreviewMouseLeftButtonUp;


                Canvas.SetLeft(SC11303A, 7);
                Canvas.SetLeft(SC11303C, 8);
                Canvas.SetLeft(SC11303D, 9);
                SC11303C.IsHitTestVisible = false;
                SC11303D.IsHitTestVisible = false;
                // C is left invisible here; its opacity is 0 after setup.
                SC11303C.Opacity = 0;
            }
            SC11303A.Margin = new Thickness(ZH11 * ZHS3);
            SC11303D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            // The font size and this margin are recomputed on every call, so both follow the
            // current ZHS3.
            SC11303D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }

        /// <summary>
        /// Styles the SC11304 group, the last of the eight, in the same way as the rest.
        /// </summary>
        private void PSC11304()
        {
            if (H12 == 0)
            {
                SC11304A.BorderThickness = new Thickness(1);
                SC11304A.CornerRadius = new CornerRadius(6);
                System.Windows.Media.LinearGradientBrush 偏传胆 = new System.Windows.Media.LinearGradientBrush();
                偏传胆.StartPoint = new Point(0.5, 0);
                偏传胆.EndPoint = new Point(0.5, 1);
                偏传胆.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                // The frame brush on A is built anew for each group, so every A gets its own brush
                // instance.
                偏传胆.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                SC11304A.BorderBrush = 偏传胆;
                SC11304A.Margin = new Thickness(ZH11 * ZHS3);

                SC11304B.BorderBrush = Brushes.Indigo;
                SC11304B.BorderThickness = new Thickness(1);
                SC11304B.CornerRadius = new CornerRadius(4);
                System.Windows.Media.LinearGradientBrush Kw2 = new System.Windows.Media.LinearGradientBrush();
                Kw2.StartPoint = new Point(0.5, 0);
                Kw2.EndPoint = new Point(0.5, 1);
                Kw2.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                Kw2.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                SC11304B.Background = Kw2;
                SC11304B.Margin = new Thickness(1);


                SC11304D.Foreground = Brushes.Gainsboro;
                SC11304D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
                SC11304D.Margin = new Thickness(ZH9 * ZHS3);
                SC11304D.HorizontalContentAlignment = HorizontalAlignment.Left;
                SC11304D.VerticalContentAlignment = VerticalAlignment.Top;



                SC11304B.MouseEnter += SC11304_MouseEnter;
                SC11304B.MouseLeave += SC11304_MouseLeave;
                SC11304B.PreviewMouseLeftButtonDown += SC11304_PreviewMouseLeftButtonDown;
                SC11304B.PreviewMouseLeftButtonUp += SC11304_PreviewMouseLeftButtonUp;


                Canvas.SetLeft(SC11304A, 7);
                Canvas.SetLeft(SC11304C, 8);
                // D is placed at Canvas.Left 9, one unit right of C and two right of A, matching
                // every other group.
                Canvas.SetLeft(SC11304D, 9);
                SC11304C.IsHitTestVisible = false;
                SC11304D.IsHitTestVisible = false;
                SC11304C.Opacity = 0;
            }
            // These tail lines are the only part of the method that runs once H12 is nonzero.
            SC11304A.Margin = new Thickness(ZH11 * ZHS3);
            SC11304D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3);
            SC11304D.Margin = new Thickness(ZH9 * ZHS3 * 2.4, ZH9 * ZHS3, ZH9 * ZHS3, ZH9 * ZHS3);
        }

    }
}
