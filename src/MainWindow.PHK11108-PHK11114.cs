/*
 * Seven private methods of the partial MainWindow each style one group of five named elements
 * (suffixes A to E) and keep their sizes tied to the ZH fields. While H12 is 0, a method does its
 * full setup: borders and gradient brushes, text colours and alignment, mouse handlers on the B
 * element, Canvas left offsets, and hit testing switched off for C, D and E, with C made fully
 * transparent. Whatever H12 holds, each call then recomputes A's margin and D's and E's font size
 * and margin, multiplying by ZH3 each time. H12 is only read here, so the caller decides whether
 * the setup branch runs. PHK11110 also gives its C element a radial background, and PHK11114
 * differs in D's colour, D's and E's alignment and D's size factor.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using AVFH;

namespace RALDAVIO
{
public partial class MainWindow : Window
{
  /// <summary>
  /// Styles the 11108 group: a one-time setup branch, then a resize step that runs on every call so
  /// the sizes follow the current ZH values.
  /// </summary>
  private void PHK11108()
  {
    // Setup runs only while H12 is 0; the handlers below are attached with +=, so each further run
    // with H12 still 0 attaches another copy of every handler to PK11108B.
    if (H12 == 0)
    {
      // A gets a 1-unit border on all sides with 6-unit corners, rounder than the 4-unit corners
      // given to B.
      PK11108A.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11108A.CornerRadius = new CornerRadius(6, 6, 6, 6);
      // Vertical gradient from top (0.5, 0) to bottom (0.5, 1); with WhiteSmoke at 0.05 and Black
      // at 1.55, the bottom edge at offset 1 is only (1 − 0.05) / (1.55 − 0.05) ≈ 63% of the way
      // to Black, so the border never turns fully black.
      System.Windows.Media.LinearGradientBrush B = new System.Windows.Media.LinearGradientBrush();
      B.StartPoint = new Point(0.5, 0);
      B.EndPoint = new Point(0.5, 1);
      B.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.WhiteSmoke, 0.05));
      B.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.55));
      PK11108A.BorderBrush = B;
      // The single-argument Thickness applies the same value to all four sides, e.g. ZH11 = 2 and
      // ZH3 = 1.5 give a margin of 3 everywhere; the tail of the method sets it again.
      PK11108A.Margin = new Thickness(ZH11 * ZH3);

      // B has a plain Indigo border, while its background gets the vertical gradient built below.
      PK11108B.BorderBrush = System.Windows.Media.Brushes.Indigo;
      PK11108B.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11108B.CornerRadius = new CornerRadius(4, 4, 4, 4);
      System.Windows.Media.LinearGradientBrush C = new System.Windows.Media.LinearGradientBrush();
      C.StartPoint = new Point(0.5, 0);
      C.EndPoint = new Point(0.5, 1);
      // The stops are added out of order; WPF places them by offset, so DimGray (0.056) is at the
      // top and Black (1.20) lies past the bottom edge, leaving the bottom about (1 − 0.056) /
      // (1.20 − 0.056) ≈ 83% toward Black.
      C.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.20));
      C.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.056));
      PK11108B.Background = C;
      PK11108B.Margin = new Thickness(1);

      PK11108D.Foreground = System.Windows.Media.Brushes.White;
      // Math.Abs turns a negative product into a positive size, because WPF rejects negative font
      // sizes.
      PK11108D.FontSize = Math.Abs(ZH2 * ZH3);
      PK11108D.Margin = new Thickness(ZH9 * ZH3);
      // D's content sits bottom-right and E's sits top-left, putting the two texts in opposite
      // corners of their areas.
      PK11108D.HorizontalContentAlignment = HorizontalAlignment.Right;
      PK11108D.VerticalContentAlignment = VerticalAlignment.Bottom;

      PK11108E.Foreground = System.Windows.Media.Brushes.Khaki;
      // E's size takes a third factor, ZH6; for example, 10 × 1.5 × 0.8 gives 12.
      PK11108E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
      PK11108E.Margin = new Thickness(ZH10 * ZH3);
      PK11108E.HorizontalContentAlignment = HorizontalAlignment.Left;
      PK11108E.VerticalContentAlignment = VerticalAlignment.Top;

      // Only B receives mouse handlers; the Preview events tunnel, so B sees the left-button press
      // and release before any of its descendants do.
      PK11108B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11108_MouseEnter);
      PK11108B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11108_MouseLeave);
      PK11108B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11108_PreviewMouseLeftButtonDown);
      PK11108B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11108_PreviewMouseLeftButtonUp);

      // These offsets are Canvas attached properties and take effect only when the element's
      // parent is a Canvas; A, C, D and E are staggered one unit apart, from 7 to 10.
      Canvas.SetLeft(PK11108A, 7);
      Canvas.SetLeft(PK11108C, 8);
      Canvas.SetLeft(PK11108D, 9);
      Canvas.SetLeft(PK11108E, 10);

      // With hit testing off, C, D and E don't take mouse input; a hit over them falls through to
      // whatever lies beneath.
      PK11108C.IsHitTestVisible = false;
      PK11108D.IsHitTestVisible = false;
      PK11108E.IsHitTestVisible = false;
      // Opacity 0 hides C but keeps it in layout; nothing in this method makes it visible again.
      PK11108C.Opacity = 0;
    }

    // Repeats the size-dependent values from the setup branch so later calls, with H12 no longer
    // 0, still track changes in ZH1, ZH2, ZH3, ZH6, ZH9 and ZH11; on the first call the same
    // values are simply written twice.
    PK11108A.Margin = new Thickness(ZH11 * ZH3);
    PK11108D.FontSize = Math.Abs(ZH2 * ZH3);
    PK11108D.Margin = new Thickness(ZH9 * ZH3);
    PK11108E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
    PK11108E.Margin = new Thickness(ZH10 * ZH3);
  }

  /// <summary>
  /// Same steps as PHK11108 for the 11109 group, wired to the B11109_* handlers; each brush is a
  /// new instance, so changing one group's brush leaves the other groups unchanged.
  /// </summary>
  private void PHK11109()
  {
    // The same H12 == 0 gate as above, with the same rule: running setup again adds more handlers
    // to PK11109B.
    if (H12 == 0)
    {
      PK11109A.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11109A.CornerRadius = new CornerRadius(6, 6, 6, 6);
      System.Windows.Media.LinearGradientBrush B1 = new System.Windows.Media.LinearGradientBrush();
      B1.StartPoint = new Point(0.5, 0);
      B1.EndPoint = new Point(0.5, 1);
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.WhiteSmoke, 0.05));
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.55));
      PK11109A.BorderBrush = B1;
      PK11109A.Margin = new Thickness(ZH11 * ZH3);

      PK11109B.BorderBrush = System.Windows.Media.Brushes.Indigo;
      PK11109B.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11109B.CornerRadius = new CornerRadius(4, 4, 4, 4);
      System.Windows.Media.LinearGradientBrush C1 = new System.Windows.Media.LinearGradientBrush();
      C1.StartPoint = new Point(0.5, 0);
      C1.EndPoint = new Point(0.5, 1);
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.20));
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.056));
      PK11109B.Background = C1;
      PK11109B.Margin = new Thickness(1);

      PK11109D.Foreground = System.Windows.Media.Brushes.White;
      PK11109D.FontSize = Math.Abs(ZH2 * ZH3);
      PK11109D.Margin = new Thickness(ZH9 * ZH3);
      PK11109D.HorizontalContentAlignment = HorizontalAlignment.Right;
      PK11109D.VerticalContentAlignment = VerticalAlignment.Bottom;

      PK11109E.Foreground = System.Windows.Media.Brushes.Khaki;
      PK11109E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
      PK11109E.Margin = new Thickness(ZH10 * ZH3);
      PK11109E.HorizontalContentAlignment = HorizontalAlignment.Left;
      PK11109E.VerticalContentAlignment = VerticalAlignment.Top;

      PK11109B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11109_MouseEnter);
      PK11109B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11109_MouseLeave);
      PK11109B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11109_PreviewMouseLeftButtonDown);
      PK11109B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11109_PreviewMouseLeftButtonUp);

      Canvas.SetLeft(PK11109A, 7);
      Canvas.SetLeft(PK11109C, 8);
      Canvas.SetLeft(PK11109D, 9);
      Canvas.SetLeft(PK11109E, 10);

      PK11109C.IsHitTestVisible = false;
      PK11109D.IsHitTestVisible = false;
      PK11109E.IsHitTestVisible = false;
      PK11109C.Opacity = 0;
    }

    // Resize step applied on every call, using the same formulas as the setup branch above it.
    PK11109A.Margin = new Thickness(ZH11 * ZH3);
    PK11109D.FontSize = Math.Abs(ZH2 * ZH3);
    PK11109D.Margin = new Thickness(ZH9 * ZH3);
    PK11109E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
    PK11109E.Margin = new Thickness(ZH10 * ZH3);
  }

  /// <summary>
  /// Follows PHK11108, except that C also gets a border thickness, corner radius, radial background
  /// and margin during setup.
  /// </summary>
  private void PHK11110()
  {
    if (H12 == 0)
    {
      PK11110A.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11110A.CornerRadius = new CornerRadius(6, 6, 6, 6);
      System.Windows.Media.LinearGradientBrush B1 = new System.Windows.Media.LinearGradientBrush();
      B1.StartPoint = new Point(0.5, 0);
      B1.EndPoint = new Point(0.5, 1);
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.WhiteSmoke, 0.05));
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.55));
      PK11110A.BorderBrush = B1;
      PK11110A.Margin = new Thickness(ZH11 * ZH3);

      PK11110B.BorderBrush = System.Windows.Media.Brushes.Indigo;
      PK11110B.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11110B.CornerRadius = new CornerRadius(4, 4, 4, 4);
      System.Windows.Media.LinearGradientBrush C1 = new System.Windows.Media.LinearGradientBrush();
      C1.StartPoint = new Point(0.5, 0);
      C1.EndPoint = new Point(0.5, 1);
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.20));
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.056));
      PK11110B.Background = C1;
      PK11110B.Margin = new Thickness(1);
      // The radial brush keeps its default centre (0.5, 0.5) and radius (0.5), so the gradient
      // spreads out from the middle of C.
      System.Windows.Media.RadialGradientBrush RB1 = new System.Windows.Media.RadialGradientBrush();

      // MintCream at 0.07 gives a small light core; Black at 1.20 lies past the edge, so the rim
      // at offset 1 is only about (1 − 0.07) / (1.20 − 0.07) ≈ 82% toward Black.
      RB1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.20));
      RB1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.MintCream, 0.07));
      // C gets a 1-unit border thickness but no BorderBrush in this method, and a fixed margin of
      // 3 that the resize step never changes.
      PK11110C.BorderThickness = new Thickness(1);
      PK11110C.CornerRadius = new CornerRadius(4);
      PK11110C.Background = RB1;
      PK11110C.Margin = new Thickness(3);

      PK11110D.Foreground = System.Windows.Media.Brushes.White;
      PK11110D.FontSize = Math.Abs(ZH2 * ZH3);
      PK11110D.Margin = new Thickness(ZH9 * ZH3);
      PK11110D.HorizontalContentAlignment = HorizontalAlignment.Right;
      PK11110D.VerticalContentAlignment = VerticalAlignment.Bottom;

      PK11110E.Foreground = System.Windows.Media.Brushes.Khaki;
      PK11110E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
      PK11110E.Margin = new Thickness(ZH10 * ZH3);
      PK11110E.HorizontalContentAlignment = HorizontalAlignment.Left;
      PK11110E.VerticalContentAlignment = VerticalAlignment.Top;

      PK11110B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11110_MouseEnter);
      PK11110B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11110_MouseLeave);
      PK11110B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11110_PreviewMouseLeftButtonDown);
      PK11110B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11110_PreviewMouseLeftButtonUp);

      Canvas.SetLeft(PK11110A, 7);
      Canvas.SetLeft(PK11110C, 8);
      Canvas.SetLeft(PK11110D, 9);
      Canvas.SetLeft(PK11110E, 10);

      PK11110C.IsHitTestVisible = false;
      PK11110D.IsHitTestVisible = false;
      PK11110E.IsHitTestVisible = false;
      // Opacity 0 also hides the radial background set above; C keeps its place in layout and
      // stays transparent to hit testing.
      PK11110C.Opacity = 0;
    }

    // Resize step; C's fixed margin of 3 is not part of it.
    PK11110A.Margin = new Thickness(ZH11 * ZH3);
    PK11110D.FontSize = Math.Abs(ZH2 * ZH3);
    PK11110D.Margin = new Thickness(ZH9 * ZH3);
    PK11110E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
    PK11110E.Margin = new Thickness(ZH10 * ZH3);
  }

  /// <summary>
  /// Same steps as PHK11108 for the 11111 group, wired to the B11111_* handlers.
  /// </summary>
  private void PHK11111()
  {
    // Setup gate; the handler attachments inside are not undone anywhere in this method.
    if (H12 == 0)
    {
      PK11111A.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11111A.CornerRadius = new CornerRadius(6, 6, 6, 6);
      System.Windows.Media.LinearGradientBrush B1 = new System.Windows.Media.LinearGradientBrush();
      B1.StartPoint = new Point(0.5, 0);
      B1.EndPoint = new Point(0.5, 1);
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.WhiteSmoke, 0.05));
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.55));
      PK11111A.BorderBrush = B1;
      PK11111A.Margin = new Thickness(ZH11 * ZH3);

      PK11111B.BorderBrush = System.Windows.Media.Brushes.Indigo;
      PK11111B.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11111B.CornerRadius = new CornerRadius(4, 4, 4, 4);
      System.Windows.Media.LinearGradientBrush C1 = new System.Windows.Media.LinearGradientBrush();
      C1.StartPoint = new Point(0.5, 0);
      C1.EndPoint = new Point(0.5, 1);
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.20));
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.056));
      PK11111B.Background = C1;
      PK11111B.Margin = new Thickness(1);

      PK11111D.Foreground = System.Windows.Media.Brushes.White;
      PK11111D.FontSize = Math.Abs(ZH2 * ZH3);
      PK11111D.Margin = new Thickness(ZH9 * ZH3);
      PK11111D.HorizontalContentAlignment = HorizontalAlignment.Right;
      PK11111D.VerticalContentAlignment = VerticalAlignment.Bottom;

      PK11111E.Foreground = System.Windows.Media.Brushes.Khaki;
      PK11111E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
      PK11111E.Margin = new Thickness(ZH10 * ZH3);
      PK11111E.HorizontalContentAlignment = HorizontalAlignment.Left;
      PK11111E.VerticalContentAlignment = VerticalAlignment.Top;

      PK11111B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11111_MouseEnter);
      PK11111B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11111_MouseLeave);
      PK11111B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11111_PreviewMouseLeftButtonDown);
      PK11111B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11111_PreviewMouseLeftButtonUp);

      Canvas.SetLeft(PK11111A, 7);
      Canvas.SetLeft(PK11111C, 8);
      Canvas.SetLeft(PK11111D, 9);
      Canvas.SetLeft(PK11111E, 10);

      PK11111C.IsHitTestVisible = false;
      PK11111D.IsHitTestVisible = false;
      PK11111E.IsHitTestVisible = false;
      PK11111C.Opacity = 0;
    }

    // Resize step, the same formulas as the setup branch.
    PK11111A.Margin = new Thickness(ZH11 * ZH3);
    PK11111D.FontSize = Math.Abs(ZH2 * ZH3);
    PK11111D.Margin = new Thickness(ZH9 * ZH3);
    PK11111E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
    PK11111E.Margin = new Thickness(ZH10 * ZH3);
  }

  /// <summary>
  /// Same steps as PHK11108 for the 11112 group, wired to the B11112_* handlers.
  /// </summary>
  private void PHK11112()
  {
    // Setup gate on H12 == 0, as in the other methods.
    if (H12 == 0)
    {
      PK11112A.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11112A.CornerRadius = new CornerRadius(6, 6, 6, 6);
      System.Windows.Media.LinearGradientBrush B1 = new System.Windows.Media.LinearGradientBrush();
      B1.StartPoint = new Point(0.5, 0);
      B1.EndPoint = new Point(0.5, 1);
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.WhiteSmoke, 0.05));
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.55));
      PK11112A.BorderBrush = B1;
      PK11112A.Margin = new Thickness(ZH11 * ZH3);

      PK11112B.BorderBrush = System.Windows.Media.Brushes.Indigo;
      PK11112B.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11112B.CornerRadius = new CornerRadius(4, 4, 4, 4);
      System.Windows.Media.LinearGradientBrush C1 = new System.Windows.Media.LinearGradientBrush();
      C1.StartPoint = new Point(0.5, 0);
      C1.EndPoint = new Point(0.5, 1);
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.20));
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.056));
      PK11112B.Background = C1;
      PK11112B.Margin = new Thickness(1);

      PK11112D.Foreground = System.Windows.Media.Brushes.White;
      PK11112D.FontSize = Math.Abs(ZH2 * ZH3);
      PK11112D.Margin = new Thickness(ZH9 * ZH3);
      PK11112D.HorizontalContentAlignment = HorizontalAlignment.Right;
      PK11112D.VerticalContentAlignment = VerticalAlignment.Bottom;

      PK11112E.Foreground = System.Windows.Media.Brushes.Khaki;
      PK11112E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
      PK11112E.Margin = new Thickness(ZH10 * ZH3);
      PK11112E.HorizontalContentAlignment = HorizontalAlignment.Left;
      PK11112E.VerticalContentAlignment = VerticalAlignment.Top;

      PK11112B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11112_MouseEnter);
      PK11112B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11112_MouseLeave);
      PK11112B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11112_PreviewMouseLeftButtonDown);
      PK11112B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11112_PreviewMouseLeftButtonUp);

      Canvas.SetLeft(PK11112A, 7);
      Canvas.SetLeft(PK11112C, 8);
      Canvas.SetLeft(PK11112D, 9);
      Canvas.SetLeft(PK11112E, 10);

      PK11112C.IsHitTestVisible = false;
      PK11112D.IsHitTestVisible = false;
      PK11112E.IsHitTestVisible = false;
      PK11112C.Opacity = 0;
    }

    // Resize step; with H12 not 0 this block is all that runs.
    PK11112A.Margin = new Thickness(ZH11 * ZH3);
    PK11112D.FontSize = Math.Abs(ZH2 * ZH3);
    PK11112D.Margin = new Thickness(ZH9 * ZH3);
    PK11112E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
    PK11112E.Margin = new Thickness(ZH10 * ZH3);
  }

  /// <summary>
  /// Same steps as PHK11108 for the 11113 group, wired to the B11113_* handlers.
  /// </summary>
  private void PHK11113()
  {
    // Setup gate on H12 == 0.
    if (H12 == 0)
    {
      PK11113A.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11113A.CornerRadius = new CornerRadius(6, 6, 6, 6);
      System.Windows.Media.LinearGradientBrush B1 = new System.Windows.Media.LinearGradientBrush();
      B1.StartPoint = new Point(0.5, 0);
      B1.EndPoint = new Point(0.5, 1);
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.WhiteSmoke, 0.05));
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.55));
      PK11113A.BorderBrush = B1;
      PK11113A.Margin = new Thickness(ZH11 * ZH3);

      PK11113B.BorderBrush = System.Windows.Media.Brushes.Indigo;
      PK11113B.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11113B.CornerRadius = new CornerRadius(4, 4, 4, 4);
      System.Windows.Media.LinearGradientBrush C1 = new System.Windows.Media.LinearGradientBrush();
      C1.StartPoint = new Point(0.5, 0);
      C1.EndPoint = new Point(0.5, 1);
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.20));
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.056));
      PK11113B.Background = C1;
      PK11113B.Margin = new Thickness(1);

      PK11113D.Foreground = System.Windows.Media.Brushes.White;
      PK11113D.FontSize = Math.Abs(ZH2 * ZH3);
      PK11113D.Margin = new Thickness(ZH9 * ZH3);
      PK11113D.HorizontalContentAlignment = HorizontalAlignment.Right;
      PK11113D.VerticalContentAlignment = VerticalAlignment.Bottom;

      PK11113E.Foreground = System.Windows.Media.Brushes.Khaki;
      PK11113E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
      PK11113E.Margin = new Thickness(ZH10 * ZH3);
      PK11113E.HorizontalContentAlignment = HorizontalAlignment.Left;
      PK11113E.VerticalContentAlignment = VerticalAlignment.Top;

      PK11113B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11113_MouseEnter);
      PK11113B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11113_MouseLeave);
      PK11113B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11113_PreviewMouseLeftButtonDown);
      PK11113B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11113_PreviewMouseLeftButtonUp);

      Canvas.SetLeft(PK11113A, 7);
      Canvas.SetLeft(PK11113C, 8);
      Canvas.SetLeft(PK11113D, 9);
      Canvas.SetLeft(PK11113E, 10);

      PK11113C.IsHitTestVisible = false;
      PK11113D.IsHitTestVisible = false;
      PK11113E.IsHitTestVisible = false;
      PK11113C.Opacity = 0;
    }

    // Resize step, with the same formulas as the setup branch.
    PK11113A.Margin = new Thickness(ZH11 * ZH3);
    PK11113D.FontSize = Math.Abs(ZH2 * ZH3);
    PK11113D.Margin = new Thickness(ZH9 * ZH3);
    PK11113E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
    PK11113E.Margin = new Thickness(ZH10 * ZH3);
  }

  /// <summary>
  /// Follows PHK11108 for the 11114 group, except that D and E swap alignments, D is drawn in
  /// Gainsboro, and D's font size has an extra factor.
  /// </summary>
  private void PHK11114()
  {
    if (H12 == 0)
    {
      PK11114A.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11114A.CornerRadius = new CornerRadius(6, 6, 6, 6);
      System.Windows.Media.LinearGradientBrush B1 = new System.Windows.Media.LinearGradientBrush();
      B1.StartPoint = new Point(0.5, 0);
      B1.EndPoint = new Point(0.5, 1);
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.WhiteSmoke, 0.05));
      B1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.55));
      PK11114A.BorderBrush = B1;
      PK11114A.Margin = new Thickness(ZH11 * ZH3);

      PK11114B.BorderBrush = System.Windows.Media.Brushes.Indigo;
      PK11114B.BorderThickness = new Thickness(1, 1, 1, 1);
      PK11114B.CornerRadius = new CornerRadius(4, 4, 4, 4);
      System.Windows.Media.LinearGradientBrush C1 = new System.Windows.Media.LinearGradientBrush();
      C1.StartPoint = new Point(0.5, 0);
      C1.EndPoint = new Point(0.5, 1);
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.20));
      C1.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.056));
      PK11114B.Background = C1;
      PK11114B.Margin = new Thickness(1);

      // D uses Gainsboro here instead of the White used by the other groups.
      PK11114D.Foreground = System.Windows.Media.Brushes.Gainsboro;
      // ZH13 makes D's size a three-factor product, e.g. 12 × 0.75 × 1.5 = 13.5; the resize step
      // below must use the same formula or D would change size after setup.
      PK11114D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
      PK11114D.Margin = new Thickness(ZH9 * ZH3);
      // D's content goes top-left, the reverse of the other six groups.
      PK11114D.HorizontalContentAlignment = HorizontalAlignment.Left;
      PK11114D.VerticalContentAlignment = VerticalAlignment.Top;

      PK11114E.Foreground = System.Windows.Media.Brushes.Khaki;
      PK11114E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
      PK11114E.Margin = new Thickness(ZH10 * ZH3);
      // E's content goes bottom-right, trading corners with D.
      PK11114E.HorizontalContentAlignment = HorizontalAlignment.Right;
      PK11114E.VerticalContentAlignment = VerticalAlignment.Bottom;

      PK11114B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11114_MouseEnter);
      PK11114B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11114_MouseLeave);
      PK11114B.PreviewMouseLeftButtonDown += new System.Windows.Input.MouseButtonEventHandler(B11114_PreviewMouseLeftButtonDown);
      PK11114B.PreviewMouseLeftButtonUp += new System.Windows.Input.MouseButtonEventHandler(B11114_PreviewMouseLeftButtonUp);

      Canvas.SetLeft(PK11114A, 7);
      Canvas.SetLeft(PK11114C, 8);
      Canvas.SetLeft(PK11114D, 9);
      Canvas.SetLeft(PK11114E, 10);

      PK11114C.IsHitTestVisible = false;
      PK11114D.IsHitTestVisible = false;
      PK11114E.IsHitTestVisible = false;
      PK11114C.Opacity = 0;
    }

    PK11114A.Margin = new Thickness(ZH11 * ZH3);
    // Uses the same three factors as setup, including ZH13, so later calls keep D consistent with
    // its first sizing.
    PK11114D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
    PK11114D.Margin = new Thickness(ZH9 * ZH3);
    PK11114E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
    PK11114E.Margin = new Thickness(ZH10 * ZH3);
  }


}
}
