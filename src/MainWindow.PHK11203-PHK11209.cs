/*
 * Sets up seven tiles numbered 11203 to 11209, each made of five elements with the suffixes A to
 * E, through one method per tile that all share the same body. When H12 is 0, a method gives
 * border A a vertical gradient edge, gives border B an Indigo edge and a gradient fill, formats
 * the text controls D and E, subscribes B's four mouse handlers, places A, C, D and E on the
 * Canvas, and turns off hit testing on C, D and E. Then, on every call and whatever H12 holds, it
 * recomputes A's margin and D's and E's font sizes and margins from ZH1, ZH2, ZH3, ZH6, ZH9, ZH10
 * and ZH11. Calling the methods again after those values change therefore rescales the tiles
 * without redoing the styling. The methods share only H12 and the ZH values, and none touches
 * another tile's elements.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Interop;
using System.IO.Ports;

//##################################################################################################
namespace RALDAVIO
{
	/// <summary>
	/// Interaction logic for MainWindow.xaml
	/// </summary>
       public partial class MainWindow : Window

    {
        //#############################  Anfang Subfunktion  ############################################################
        //////##########################################################################################
        ///// Bereich: PHK11208.............................  Anfang
           void PHK11208()
           {

               // Only H12 equal to 0 enters the setup; any other value skips to the resizing steps
               // after the block. The handlers are attached with +=, so every call made while H12
               // is still 0 adds one more subscription of each handler, and that handler then runs
               // once per subscription.
               if (H12 == 0)
               {

                   //-------------------   Erst Border des ersten Buttons Nr:  K11208 
                   PK11208A.BorderThickness = new Thickness(1);
                   // A's corner radius of 6 is larger than B's 4, so A has the rounder outline of
                   // the two.
                   PK11208A.CornerRadius = new CornerRadius(6);
                   // The brush runs straight down, because StartPoint and EndPoint share X 0.5 and
                   // go from Y 0 to Y 1 in units relative to the bordered area.
                   LinearGradientBrush ZG999 = new LinearGradientBrush();
                   ZG999.StartPoint = new Point(0.5, 0);
                   ZG999.EndPoint = new Point(0.5, 1);
                   ZG999.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                   // The Black stop lies at offset 1.55, past the bottom edge at 1, so the edge
                   // never reaches full black. At offset 1 the color is (1 - 0.05) / (1.55 -
                   // 0.05), about 63 percent of the way from WhiteSmoke to Black, and the thin
                   // band above offset 0.05 is plain WhiteSmoke.
                   ZG999.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                   PK11208A.BorderBrush = ZG999;
                   // The product ZH11*ZH3 is applied equally to all four sides, so ZH11 = 2 and
                   // ZH3 = 1.5 gives 3 on each side. No Abs is used here, so a negative product
                   // gives a negative margin.
                   PK11208A.Margin = new Thickness(ZH11*ZH3);

                   //---------------- Inner Border 
                   PK11208B.BorderBrush = Brushes.Indigo;
                   // B keeps a fixed 1-unit edge, corner radius 4 and margin 1 whatever the ZH
                   // values are; only A, D and E are rescaled.
                   PK11208B.BorderThickness = new Thickness(1.0);
                   PK11208B.CornerRadius = new CornerRadius(4);
                   LinearGradientBrush ZG12 = new LinearGradientBrush();
                   ZG12.StartPoint = new Point(0.5, 0);
                   ZG12.EndPoint = new Point(0.5, 1);
                   // The stop with the larger offset is added first, but the brush places stops by
                   // their offset and not by the order they were added, so DimGray at 0.056 still
                   // sits above Black at 1.2.
                   ZG12.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                   // With Black at 1.2, the bottom edge at offset 1 is (1 - 0.056) / (1.2 -
                   // 0.056), about 83 percent of the way from DimGray to Black, and the band above
                   // 0.056 is plain DimGray.
                   ZG12.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                   PK11208B.Background = ZG12;
                   PK11208B.Margin = new Thickness(1.0);
                   // .......................Subrotine ordnet Text zu .........................
                   PK11208D.Foreground = Brushes.White;
                   // Math.Abs makes a negative product positive, so ZH2 = -12 with ZH3 = 1.5 still
                   // yields 18; a product of zero stays 0.
                   PK11208D.FontSize = System.Math.Abs(ZH2*ZH3);
                   // The text margin scales with ZH3 in the same way as A's margin, but uses ZH9
                   // as its base.
                   PK11208D.Margin = new Thickness(ZH9*ZH3);
                   // D's content is pinned to the top left, the opposite corner from E's bottom
                   // right.
                   PK11208D.HorizontalContentAlignment = HorizontalAlignment.Left;
                   PK11208D.VerticalContentAlignment = VerticalAlignment.Top;


                   // ..........................  klein schrift  
                   PK11208E.Foreground = Brushes.Khaki;
                   // E's size has the extra factor ZH6 on top of ZH1*ZH3, so ZH1 = 10, ZH3 = 1.5
                   // and ZH6 = 0.8 gives 12. Abs removes a negative sign coming from any of the
                   // three factors.
                   PK11208E.FontSize = System.Math.Abs( ZH1*ZH3*ZH6);
                   PK11208E.Margin = new Thickness(ZH10*ZH3);
                   PK11208E.HorizontalContentAlignment = HorizontalAlignment.Right;
                   PK11208E.VerticalContentAlignment = VerticalAlignment.Bottom;

                   // ------------------  Set Methoden für die Objekte
                   PK11208B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11208_MouseEnter);
                   PK11208B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11208_MouseLeave);
                   // The Preview events tunnel down to B before the bubbling MouseLeftButtonDown
                   // and MouseLeftButtonUp are raised, so B's press and release handlers run
                   // before elements inside B see the click.
                   PK11208B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11208_PreviewMouseLeftButtonDown);
                   PK11208B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11208_PreviewMouseLeftButtonUp);
                   //  Set Start Position 
                   Canvas.SetLeft(PK11208A, 7.0);
                   Canvas.SetLeft(PK11208C, 8.0);
                   Canvas.SetLeft(PK11208D, 9.0);
                   Canvas.SetLeft(PK11208E, 10.0);

                   //---------------  Check hit ---------------
                   PK11208C.IsHitTestVisible = false;
                   PK11208D.IsHitTestVisible = false;
                   PK11208E.IsHitTestVisible = false;
                   // Opacity 0 hides C, but it is still laid out and keeps its space; together
                   // with the hit-test setting, it neither shows nor takes mouse input.
                   PK11208C.Opacity = 0;
                }


               // From here on the steps run on every call. They repeat the four size assignments
               // from the block, so a later call with H12 not 0 picks up new ZH values without
               // restyling or subscribing again. These lines need A, D and E to exist already.
               PK11208A.Margin = new Thickness(ZH11*ZH3);
               // set size & pos 
               PK11208D.FontSize = System.Math.Abs(ZH2*ZH3);
               PK11208D.Margin = new Thickness(ZH9*ZH3);
               // E is the only element whose font size uses three factors; D uses only ZH2*ZH3.
               PK11208E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
               PK11208E.Margin = new Thickness(ZH10*ZH3);
           }
        //////##########################################################################################
        ///// Bereich: PHK11208.............................  Ende
        //##########################################################################################
        ///// Bereich: PHK11209____________________________________________
        void PHK11209()
        {

            // Nothing in this method changes H12, so which branch runs depends only on the value
            // the caller has left there.
            if (H12 == 0)
            {

                //-------------------   Erst Border des ersten Buttons Nr:  K11209 
                PK11209A.BorderThickness = new Thickness(1);
                PK11209A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush ZG999 = new LinearGradientBrush();
                ZG999.StartPoint = new Point(0.5, 0);
                ZG999.EndPoint = new Point(0.5, 1);
                ZG999.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                // Offsets beyond 1 stretch the blend past the border. At the vertical middle,
                // offset 0.5, the edge is (0.5 - 0.05) / 1.5, or 30 percent of the way toward
                // Black.
                ZG999.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11209A.BorderBrush = ZG999;
                // This margin and the three sizes below are set again after the block, so a call
                // with H12 = 0 assigns each of them twice, with the same values.
                PK11209A.Margin = new Thickness(ZH11*ZH3);

                //---------------- Inner Border 
                PK11209B.BorderBrush = Brushes.Indigo;
                PK11209B.BorderThickness = new Thickness(1.0);
                PK11209B.CornerRadius = new CornerRadius(4);
                // A new brush is made on each setup pass and is given only to B, so changing it
                // later does not affect any other tile's border.
                LinearGradientBrush ZG12 = new LinearGradientBrush();
                ZG12.StartPoint = new Point(0.5, 0);
                ZG12.EndPoint = new Point(0.5, 1);
                ZG12.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                ZG12.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11209B.Background = ZG12;
                PK11209B.Margin = new Thickness(1.0);
                // .......................Subrotine ordnet Text zu .........................
                PK11209D.Foreground = Brushes.White;
                // With ZH2 = 9 and ZH3 = 2, D's font size becomes 18, and it doubles again if ZH3
                // is doubled before a later call.
                PK11209D.FontSize = System.Math.Abs(ZH2*ZH3);
                PK11209D.Margin = new Thickness(ZH9*ZH3);
                PK11209D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11209D.VerticalContentAlignment = VerticalAlignment.Top;


                // ..........................  klein schrift  
                PK11209E.Foreground = Brushes.Khaki;
                PK11209E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
                PK11209E.Margin = new Thickness(ZH10*ZH3);
                PK11209E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11209E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // ------------------  Set Methoden für die Objekte
                PK11209B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11209_MouseEnter);
                PK11209B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11209_MouseLeave);
                PK11209B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11209_PreviewMouseLeftButtonDown);
                PK11209B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11209_PreviewMouseLeftButtonUp);
                //  Set Start Position 
                Canvas.SetLeft(PK11209A, 7.0);
                Canvas.SetLeft(PK11209C, 8.0);
                Canvas.SetLeft(PK11209D, 9.0);
                Canvas.SetLeft(PK11209E, 10.0);

                //---------------  Check hit ---------------
                PK11209C.IsHitTestVisible = false;
                PK11209D.IsHitTestVisible = false;
                PK11209E.IsHitTestVisible = false;
                // C is the only element made fully transparent; D and E stay visible.
                PK11209C.Opacity = 0;
            }


            // On calls with H12 not 0, these four assignments are the whole effect of the method.
            PK11209A.Margin = new Thickness(ZH11*ZH3);
            // set size & pos 
            PK11209D.FontSize = System.Math.Abs(ZH2*ZH3);
            PK11209D.Margin = new Thickness(ZH9*ZH3);
            // With ZH10 = 4 and ZH3 = 0.5, E's margin is 2 on every side.
            PK11209E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
            PK11209E.Margin = new Thickness(ZH10*ZH3);
        }
        //////##########################################################################################
        ///// Bereich: PHK11209.............................  Ende

        //////##########################################################################################
        ///// Bereich: PHK11207.............................  Anfang
        void PHK11207()
        {

            // If H12 is nonzero on the very first call, none of the styling or handlers below is
            // applied, and only the sizes after the block take effect.
            if (H12 == 0)
            {

                //-------------------   Erst Border des ersten Buttons Nr:  K11207 
                PK11207A.BorderThickness = new Thickness(1);
                PK11207A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush ZG999 = new LinearGradientBrush();
                ZG999.StartPoint = new Point(0.5, 0);
                ZG999.EndPoint = new Point(0.5, 1);
                ZG999.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                ZG999.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                // The gradient paints only A's 1-unit edge; this method sets no Background on A.
                PK11207A.BorderBrush = ZG999;
                PK11207A.Margin = new Thickness(ZH11*ZH3);

                //---------------- Inner Border 
                PK11207B.BorderBrush = Brushes.Indigo;
                // B's edge is a solid Indigo, while its fill uses the gradient built next.
                PK11207B.BorderThickness = new Thickness(1.0);
                PK11207B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush ZG12 = new LinearGradientBrush();
                ZG12.StartPoint = new Point(0.5, 0);
                ZG12.EndPoint = new Point(0.5, 1);
                ZG12.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                ZG12.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11207B.Background = ZG12;
                PK11207B.Margin = new Thickness(1.0);
                // .......................Subrotine ordnet Text zu .........................
                PK11207D.Foreground = Brushes.White;
                PK11207D.FontSize = System.Math.Abs(ZH2*ZH3);
                // D's, E's and A's margins are all rebuilt from ZH3 on each call, so they shift
                // together when ZH3 changes, while B's margin stays at 1.
                PK11207D.Margin = new Thickness(ZH9* ZH3);
                PK11207D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11207D.VerticalContentAlignment = VerticalAlignment.Top;


                // ..........................  klein schrift  
                PK11207E.Foreground = Brushes.Khaki;
                // A ZH6 of 1 makes E's font size the same as D's only when ZH1 equals ZH2.
                PK11207E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
                PK11207E.Margin = new Thickness(ZH10*ZH3);
                PK11207E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11207E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // ------------------  Set Methoden für die Objekte
                PK11207B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11207_MouseEnter);
                PK11207B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11207_MouseLeave);
                PK11207B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11207_PreviewMouseLeftButtonDown);
                PK11207B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11207_PreviewMouseLeftButtonUp);
                //  Set Start Position 
                Canvas.SetLeft(PK11207A, 7.0);
                Canvas.SetLeft(PK11207C, 8.0);
                Canvas.SetLeft(PK11207D, 9.0);
                Canvas.SetLeft(PK11207E, 10.0);

                //---------------  Check hit ---------------
                PK11207C.IsHitTestVisible = false;
                PK11207D.IsHitTestVisible = false;
                PK11207E.IsHitTestVisible = false;
                PK11207C.Opacity = 0;

            }


            // This step runs even when the setup block was skipped, so A's margin always follows
            // the current ZH11 and ZH3.
            PK11207A.Margin = new Thickness(ZH11*ZH3);
            // set size & pos 
            PK11207D.FontSize = System.Math.Abs(ZH2*ZH3);
            PK11207D.Margin = new Thickness(ZH9*ZH3);
            PK11207E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
            // A product of zero for ZH10*ZH3 leaves E with no margin at all.
            PK11207E.Margin = new Thickness(ZH10*ZH3);
        }
        //////##########################################################################################
        ///// Bereich: PHK11207.............................  Ende
        //////##########################################################################################
        ///// Bereich: PHK11206.............................  Anfang
        void PHK11206()
        {

            // The setup for tile 11206 uses the same numbers as its neighbors and differs only in
            // which elements and handlers it touches.
            if (H12 == 0)
            {

                //-------------------   Erst Border des ersten Buttons Nr:  K11206 
                PK11206A.BorderThickness = new Thickness(1);
                PK11206A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush ZG999 = new LinearGradientBrush();
                ZG999.StartPoint = new Point(0.5, 0);
                ZG999.EndPoint = new Point(0.5, 1);
                ZG999.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                ZG999.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                // Each tile builds its own ZG999 brush, so the local name is reused in every
                // method without any sharing between tiles.
                PK11206A.BorderBrush = ZG999;
                PK11206A.Margin = new Thickness(ZH11*ZH3);

                //---------------- Inner Border 
                PK11206B.BorderBrush = Brushes.Indigo;
                PK11206B.BorderThickness = new Thickness(1.0);
                PK11206B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush ZG12 = new LinearGradientBrush();
                ZG12.StartPoint = new Point(0.5, 0);
                ZG12.EndPoint = new Point(0.5, 1);
                ZG12.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                ZG12.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                // The fill is set on B's Background, which covers B's interior inside its Indigo
                // edge.
                PK11206B.Background = ZG12;
                PK11206B.Margin = new Thickness(1.0);
                // .......................Subrotine ordnet Text zu .........................
                PK11206D.Foreground = Brushes.White;
                // With ZH2 = 14 and ZH3 = 1, D's font size is 14.
                PK11206D.FontSize = System.Math.Abs(ZH2*ZH3);
                PK11206D.Margin = new Thickness(ZH9*ZH3);
                PK11206D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11206D.VerticalContentAlignment = VerticalAlignment.Top;


                // ..........................  klein schrift  
                PK11206E.Foreground = Brushes.Khaki;
                // With ZH6 below 1, E's text ends up smaller than what ZH1*ZH3 alone would give,
                // for example 0.5 halves it.
                PK11206E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
                PK11206E.Margin = new Thickness(ZH10*ZH3);
                PK11206E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11206E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // ------------------  Set Methoden für die Objekte
                PK11206B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11206_MouseEnter);
                PK11206B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11206_MouseLeave);
                PK11206B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11206_PreviewMouseLeftButtonDown);
                PK11206B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11206_PreviewMouseLeftButtonUp);
                //  Set Start Position 
                Canvas.SetLeft(PK11206A, 7.0);
                Canvas.SetLeft(PK11206C, 8.0);
                Canvas.SetLeft(PK11206D, 9.0);
                Canvas.SetLeft(PK11206E, 10.0);

                //---------------  Check hit ---------------
                PK11206C.IsHitTestVisible = false;
                PK11206D.IsHitTestVisible = false;
                PK11206E.IsHitTestVisible = false;
                PK11206C.Opacity = 0;

            }


            // Only A's margin, D's font size and margin, and E's font size and margin follow the
            // ZH values on later calls; colors and alignment stay as set in the block.
            PK11206A.Margin = new Thickness(ZH11*ZH3);
            // set size & pos 
            PK11206D.FontSize = System.Math.Abs(ZH2*ZH3);
            PK11206D.Margin = new Thickness(ZH9*ZH3);
            PK11206E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
            PK11206E.Margin = new Thickness(ZH10*ZH3);
        }
        //////##########################################################################################
        ///// Bereich: PHK11206.............................  Ende

        //////##########################////////////########################################################
        ///// Bereich: PHK11205.............................  Anfang
        void PHK11205()
        {

            if (H12 == 0)
            {

                //-------------------   Erst Border des ersten Buttons Nr:  K11205 
                PK11205A.BorderThickness = new Thickness(1);
                // A's edge thickness stays 1 on every side whatever ZH3 is; only its margin
                // scales.
                PK11205A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush ZG999 = new LinearGradientBrush();
                ZG999.StartPoint = new Point(0.5, 0);
                ZG999.EndPoint = new Point(0.5, 1);
                ZG999.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                ZG999.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11205A.BorderBrush = ZG999;
                PK11205A.Margin = new Thickness(ZH11*ZH3);

                //---------------- Inner Border 
                PK11205B.BorderBrush = Brushes.Indigo;
                PK11205B.BorderThickness = new Thickness(1.0);
                PK11205B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush ZG12 = new LinearGradientBrush();
                ZG12.StartPoint = new Point(0.5, 0);
                ZG12.EndPoint = new Point(0.5, 1);
                ZG12.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                ZG12.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                // DimGray fills the top of B and darkens toward the bottom, though it never
                // becomes fully black inside B.
                PK11205B.Background = ZG12;
                PK11205B.Margin = new Thickness(1.0);
                // .......................Subrotine ordnet Text zu .........................
                PK11205D.Foreground = Brushes.White;
                PK11205D.FontSize = System.Math.Abs(ZH2*ZH3);
                PK11205D.Margin = new Thickness(ZH9*ZH3);
                PK11205D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11205D.VerticalContentAlignment = VerticalAlignment.Top;


                // ..........................  klein schrift  
                PK11205E.Foreground = Brushes.Khaki;
                // E's size changes when any one of ZH1, ZH3 or ZH6 changes before the next call.
                PK11205E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
                PK11205E.Margin = new Thickness(ZH10*ZH3);
                PK11205E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11205E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // ------------------  Set Methoden für die Objekte
                PK11205B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11205_MouseEnter);
                PK11205B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11205_MouseLeave);
                PK11205B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11205_PreviewMouseLeftButtonDown);
                PK11205B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11205_PreviewMouseLeftButtonUp);
                //  Set Start Position 
                Canvas.SetLeft(PK11205A, 7.0);
                Canvas.SetLeft(PK11205C, 8.0);
                Canvas.SetLeft(PK11205D, 9.0);
                Canvas.SetLeft(PK11205E, 10.0);

                //---------------  Check hit ---------------
                PK11205C.IsHitTestVisible = false;
                PK11205D.IsHitTestVisible = false;
                PK11205E.IsHitTestVisible = false;
                PK11205C.Opacity = 0;

            }


            // With ZH11 = 3 and ZH3 = 2, A's margin becomes 6 on each side on every call.
            PK11205A.Margin = new Thickness(ZH11*ZH3);
            // set size & pos 
            PK11205D.FontSize = System.Math.Abs(ZH2*ZH3);
            PK11205D.Margin = new Thickness(ZH9*ZH3);
            PK11205E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
            PK11205E.Margin = new Thickness(ZH10*ZH3);
        }
        //////##########################################################################################
        ///// Bereich: PHK11205.............................  Ende

        //////##########################################################################################
        ///// Bereich: PHK11204.............................  Anfang
        void PHK11204()
        {

            // Same setup as PHK11208 for tile 11204.
            if (H12 == 0)
            {

                //-------------------   Erst Border des ersten Buttons Nr:  K11204 
                PK11204A.BorderThickness = new Thickness(1);
                // A's corner radius of 6 and B's of 4 are fixed and are not scaled by ZH3.
                PK11204A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush ZG999 = new LinearGradientBrush();
                ZG999.StartPoint = new Point(0.5, 0);
                ZG999.EndPoint = new Point(0.5, 1);
                ZG999.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                ZG999.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11204A.BorderBrush = ZG999;
                // Here A's margin follows the same ZH11*ZH3 rule as in every other tile.
                PK11204A.Margin = new Thickness(ZH11*ZH3);

                //---------------- Inner Border 
                PK11204B.BorderBrush = Brushes.Indigo;
                PK11204B.BorderThickness = new Thickness(1.0);
                PK11204B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush ZG12 = new LinearGradientBrush();
                ZG12.StartPoint = new Point(0.5, 0);
                ZG12.EndPoint = new Point(0.5, 1);
                ZG12.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                ZG12.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11204B.Background = ZG12;
                PK11204B.Margin = new Thickness(1.0);
                // .......................Subrotine ordnet Text zu .........................
                PK11204D.Foreground = Brushes.White;
                PK11204D.FontSize = System.Math.Abs(ZH2*ZH3);
                PK11204D.Margin = new Thickness(ZH9*ZH3);
                PK11204D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11204D.VerticalContentAlignment = VerticalAlignment.Top;


                // ..........................  klein schrift  
                PK11204E.Foreground = Brushes.Khaki;
                // The khaki text of E keeps its color on later calls; only its size and margin are
                // recomputed.
                PK11204E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
                PK11204E.Margin = new Thickness(ZH10*ZH3);
                PK11204E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11204E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // ------------------  Set Methoden für die Objekte
                PK11204B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11204_MouseEnter);
                PK11204B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11204_MouseLeave);
                PK11204B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11204_PreviewMouseLeftButtonDown);
                PK11204B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11204_PreviewMouseLeftButtonUp);
                //  Set Start Position 
                Canvas.SetLeft(PK11204A, 7.0);
                Canvas.SetLeft(PK11204C, 8.0);
                Canvas.SetLeft(PK11204D, 9.0);
                // E starts at 10, the furthest right of the four positioned elements.
                Canvas.SetLeft(PK11204E, 10.0);

                //---------------  Check hit ---------------
                PK11204C.IsHitTestVisible = false;
                PK11204D.IsHitTestVisible = false;
                PK11204E.IsHitTestVisible = false;
                PK11204C.Opacity = 0;

            }


            // This final block needs PK11204A, PK11204D and PK11204E to exist whenever the method
            // runs.
            PK11204A.Margin = new Thickness(ZH11*ZH3);
            // set size & pos 
            PK11204D.FontSize = System.Math.Abs(ZH2*ZH3);
            PK11204D.Margin = new Thickness(ZH9*ZH3);
            PK11204E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
            PK11204E.Margin = new Thickness(ZH10*ZH3);
        }
        //////##########################################################################################
        ///// Bereich: PHK11204.............................  Ende
        //////##########################################################################################
        ///// Bereich: PHK11203.............................  Anfang
        void PHK11203()
        {

            // Same setup as PHK11208 for tile 11203.
            if (H12 == 0)
            {

                //-------------------   Erst Border des ersten Buttons Nr:  K11203 
                PK11203A.BorderThickness = new Thickness(1);
                // Tile 11203 comes last in this file, but no step here depends on the other tiles
                // having been set up first.
                PK11203A.CornerRadius = new CornerRadius(6);
                LinearGradientBrush ZG999 = new LinearGradientBrush();
                ZG999.StartPoint = new Point(0.5, 0);
                ZG999.EndPoint = new Point(0.5, 1);
                ZG999.GradientStops.Add(new GradientStop(Colors.WhiteSmoke, 0.05));
                ZG999.GradientStops.Add(new GradientStop(Colors.Black, 1.55));
                PK11203A.BorderBrush = ZG999;
                PK11203A.Margin = new Thickness(ZH11*ZH3);

                //---------------- Inner Border 
                PK11203B.BorderBrush = Brushes.Indigo;
                PK11203B.BorderThickness = new Thickness(1.0);
                PK11203B.CornerRadius = new CornerRadius(4);
                LinearGradientBrush ZG12 = new LinearGradientBrush();
                ZG12.StartPoint = new Point(0.5, 0);
                ZG12.EndPoint = new Point(0.5, 1);
                ZG12.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
                ZG12.GradientStops.Add(new GradientStop(Colors.DimGray, 0.056));
                PK11203B.Background = ZG12;
                // B's margin of 1 is a fixed value and does not follow ZH3.
                PK11203B.Margin = new Thickness(1.0);
                // .......................Subrotine ordnet Text zu .........................
                PK11203D.Foreground = Brushes.White;
                PK11203D.FontSize = System.Math.Abs(ZH2*ZH3);
                PK11203D.Margin = new Thickness(ZH9*ZH3);
                PK11203D.HorizontalContentAlignment = HorizontalAlignment.Left;
                PK11203D.VerticalContentAlignment = VerticalAlignment.Top;


                // ..........................  klein schrift  
                PK11203E.Foreground = Brushes.Khaki;
                // A negative ZH6 combined with positive ZH1 and ZH3 still gives a positive size
                // because of Abs.
                PK11203E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
                PK11203E.Margin = new Thickness(ZH10*ZH3);
                PK11203E.HorizontalContentAlignment = HorizontalAlignment.Right;
                PK11203E.VerticalContentAlignment = VerticalAlignment.Bottom;

                // ------------------  Set Methoden für die Objekte
                PK11203B.MouseEnter += new System.Windows.Input.MouseEventHandler(B11203_MouseEnter);
                PK11203B.MouseLeave += new System.Windows.Input.MouseEventHandler(B11203_MouseLeave);
                PK11203B.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(B11203_PreviewMouseLeftButtonDown);
                // Releasing the left button over B raises the release handler even if the press
                // happened elsewhere, since each event is attached on its own.
                PK11203B.PreviewMouseLeftButtonUp += new MouseButtonEventHandler(B11203_PreviewMouseLeftButtonUp);
                //  Set Start Position 
                Canvas.SetLeft(PK11203A, 7.0);
                Canvas.SetLeft(PK11203C, 8.0);
                Canvas.SetLeft(PK11203D, 9.0);
                Canvas.SetLeft(PK11203E, 10.0);

                //---------------  Check hit ---------------
                PK11203C.IsHitTestVisible = false;
                PK11203D.IsHitTestVisible = false;
                PK11203E.IsHitTestVisible = false;
                // Hiding C with Opacity keeps it in layout, unlike collapsing it, so the space it
                // takes up stays reserved.
                PK11203C.Opacity = 0;

            }


            PK11203A.Margin = new Thickness(ZH11*ZH3);
            // set size & pos 
            PK11203D.FontSize = System.Math.Abs(ZH2*ZH3);
            PK11203D.Margin = new Thickness(ZH9*ZH3);
            // After this line the tile matches the current ZH1, ZH2, ZH3, ZH6, ZH9, ZH10 and ZH11
            // values until the next call.
            PK11203E.FontSize = System.Math.Abs(ZH1*ZH3*ZH6);
            PK11203E.Margin = new Thickness(ZH10*ZH3);
        }
        //////##########################################################################################
        ///// Bereich: PHK11203.............................  Ende
        /////#######################################  Ende Subfunktion  ######################################
    }
}
