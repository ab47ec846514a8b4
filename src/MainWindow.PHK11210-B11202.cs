/*
 * Styles a set of on-screen key tiles and handles their mouse feedback. Each tile is a group of
 * elements: an outer border (A), a pressable face (B), a highlight overlay (C) and two
 * text-bearing controls (D and E). While H12 is 0, each PHK method styles its tile once and wires
 * its face to mouse handlers; every call, whatever H12 is, recomputes margins and font sizes from
 * the shared ZH factors. The handlers for tiles 11201 and 11202 show and hide the overlay and
 * resize the D text on hover and press, and record the last press or release in the shared field
 * K0. Releasing tile 11201 also sends a Tab keystroke through Windows Forms SendKeys and resets
 * the shift state and its captions.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Controls;

namespace RALDAVIO
{
	public partial class MainWindow : Window
	{
        #region 

        /// <summary>
        /// Builds tile 11210. The block guarded by H12 == 0 sets colours, borders, alignment,
        /// Canvas positions and handlers. The lines after the block run on every call, so a later
        /// call with new ZH values rescales margins and fonts without styling the tile again.
        /// </summary>
        private void PHK11210()
		{
			if (H12 == 0)
			{
				PK11210A.BorderThickness = new Thickness(1);
				PK11210A.CornerRadius = new CornerRadius(6);
				
				// Vertical border gradient from top to bottom. Its Black stop sits at offset 1.55,
				// beyond the visible 0 to 1 range, so the border never reaches pure black. At the
				// bottom edge the colour is (1 - 0.05) / (1.55 - 0.05) ≈ 63% of the way from
				// WhiteSmoke to Black.
				LinearGradientBrush L = new LinearGradientBrush();
				L.StartPoint = new Point(0.5, 0);
				L.EndPoint = new Point(0.5, 1);
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.WhiteSmoke,0.05));
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.55));
				
				PK11210A.BorderBrush = L;
				// Thickness with one argument applies the same value to all four sides. The same
				// product is assigned again after the guarded block.
				PK11210A.Margin = new Thickness(ZH11 * ZH3);
				
				PK11210B.BorderBrush = Brushes.Indigo;
				PK11210B.BorderThickness = new Thickness(1);
				PK11210B.CornerRadius = new CornerRadius(4);
				
				// WPF sorts gradient stops by offset, not by the order they are added, so DimGray
				// at 0.056 is the top colour and Black at 1.2 the bottom one. At the bottom edge
				// the face is about (1 - 0.056) / (1.2 - 0.056) ≈ 83% of the way to black.
				LinearGradientBrush G = new LinearGradientBrush();
				G.StartPoint = new Point(0.5, 0);
				G.EndPoint = new Point(0.5, 1);
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.2));
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray,0.056));
				
				PK11210B.Background = G;
				PK11210B.Margin = new Thickness(1);
				
				PK11210D.Foreground = Brushes.White;
				// Math.Abs stops a negative product of the ZH factors from becoming a negative
				// font size. The E text uses the extra factor ZH6, so the two labels scale
				// differently.
				PK11210D.FontSize = Math.Abs(ZH2 * ZH3);
				PK11210D.Margin = new Thickness(ZH9 * ZH3);
				PK11210D.HorizontalContentAlignment = HorizontalAlignment.Left;
				PK11210D.VerticalContentAlignment = VerticalAlignment.Top;
				
				PK11210E.Foreground = Brushes.Khaki;
				PK11210E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
				PK11210E.Margin = new Thickness(ZH10 * ZH3);
				PK11210E.HorizontalContentAlignment = HorizontalAlignment.Right;
				PK11210E.VerticalContentAlignment = VerticalAlignment.Bottom;
				
				// Only the face B gets handlers. The overlay and both labels are made hit-test
				// invisible further down, so pointer input over them does not stop at them.
				PK11210B.MouseEnter += B11210_MouseEnter;
				PK11210B.MouseLeave += B11210_MouseLeave;
				PK11210B.PreviewMouseLeftButtonDown += B11210_PreviewMouseLeftButtonDown;
				PK11210B.PreviewMouseLeftButtonUp += B11210_PreviewMouseLeftButtonUp;
				
				// These set the Canvas.Left attached values 7 to 10 on A, C, D and E. The values
				// only affect placement when an element's parent is a Canvas.
				Canvas.SetLeft(PK11210A, 7);
				Canvas.SetLeft(PK11210C, 8);
				Canvas.SetLeft(PK11210D, 9);
				Canvas.SetLeft(PK11210E, 10);
				
				// With hit testing off, these elements do not receive mouse events themselves.
				// Hover and clicks pass through them to elements beneath, such as the face B,
				// whose handlers drive the feedback.
				PK11210C.IsHitTestVisible = false;
				PK11210D.IsHitTestVisible = false;
				PK11210E.IsHitTestVisible = false;
				// The overlay starts fully transparent. In the handlers shown for tiles 11201 and
				// 11202, hover and press raise their overlay to 0.6 and release or leave return it
				// to 0.
				PK11210C.Opacity = 0;
			}
			
			// These lines repeat the sizing from the guarded block so that it also runs when H12
			// is not 0.
			PK11210A.Margin = new Thickness(ZH11 * ZH3);
			
			PK11210D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11210D.Margin = new Thickness(ZH9 * ZH3);
			
			PK11210E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11210E.Margin = new Thickness(ZH10 * ZH3);
		}
		
		/// <summary>
		/// Same styling and sizing as tile 11210, applied to the 11211 elements with their own
		/// handlers.
		/// </summary>
		private void PHK11211()
		{
			if (H12 == 0)
			{
				PK11211A.BorderThickness = new Thickness(1);
				PK11211A.CornerRadius = new CornerRadius(6);
				
				LinearGradientBrush L = new LinearGradientBrush();
				L.StartPoint = new Point(0.5, 0);
				L.EndPoint = new Point(0.5, 1);
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.WhiteSmoke,0.05));
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.55));
				
				PK11211A.BorderBrush = L;
				PK11211A.Margin = new Thickness(ZH11 * ZH3);
				
				PK11211B.BorderBrush = Brushes.Indigo;
				PK11211B.BorderThickness = new Thickness(1);
				PK11211B.CornerRadius = new CornerRadius(4);
				
				LinearGradientBrush G = new LinearGradientBrush();
				G.StartPoint = new Point(0.5, 0);
				G.EndPoint = new Point(0.5, 1);
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.2));
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray,0.056));
				
				PK11211B.Background = G;
				PK11211B.Margin = new Thickness(1);
				
				PK11211D.Foreground = Brushes.White;
				PK11211D.FontSize = Math.Abs(ZH2 * ZH3);
				PK11211D.Margin = new Thickness(ZH9 * ZH3);
				PK11211D.HorizontalContentAlignment = HorizontalAlignment.Left;
				PK11211D.VerticalContentAlignment = VerticalAlignment.Top;
				
				PK11211E.Foreground = Brushes.Khaki;
				PK11211E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
				PK11211E.Margin = new Thickness(ZH10 * ZH3);
				PK11211E.HorizontalContentAlignment = HorizontalAlignment.Right;
				PK11211E.VerticalContentAlignment = VerticalAlignment.Bottom;
				
				PK11211B.MouseEnter += B11211_MouseEnter;
				PK11211B.MouseLeave += B11211_MouseLeave;
				PK11211B.PreviewMouseLeftButtonDown += B11211_PreviewMouseLeftButtonDown;
				PK11211B.PreviewMouseLeftButtonUp += B11211_PreviewMouseLeftButtonUp;
				
				Canvas.SetLeft(PK11211A, 7);
				Canvas.SetLeft(PK11211C, 8);
				Canvas.SetLeft(PK11211D, 9);
				Canvas.SetLeft(PK11211E, 10);
				
				PK11211C.IsHitTestVisible = false;
				PK11211D.IsHitTestVisible = false;
				PK11211E.IsHitTestVisible = false;
				PK11211C.Opacity = 0;
			}
			
			PK11211A.Margin = new Thickness(ZH11 * ZH3);
			
			PK11211D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11211D.Margin = new Thickness(ZH9 * ZH3);
			
			PK11211E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11211E.Margin = new Thickness(ZH10 * ZH3);
		}
		
		/// <summary>
		/// Tile 11212 follows the same pattern, but its labels are aligned the other way round: D
		/// sits bottom-right and E top-left.
		/// </summary>
		private void PHK11212()
		{
			if (H12 == 0)
			{
				PK11212A.BorderThickness = new Thickness(1);
				PK11212A.CornerRadius = new CornerRadius(6);
				
				LinearGradientBrush L = new LinearGradientBrush();
				L.StartPoint = new Point(0.5, 0);
				L.EndPoint = new Point(0.5, 1);
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.WhiteSmoke,0.05));
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.55));
				
				PK11212A.BorderBrush = L;
				PK11212A.Margin = new Thickness(ZH11 * ZH3);
				
				PK11212B.BorderBrush = Brushes.Indigo;
				PK11212B.BorderThickness = new Thickness(1);
				PK11212B.CornerRadius = new CornerRadius(4);
				
				LinearGradientBrush G = new LinearGradientBrush();
				G.StartPoint = new Point(0.5, 0);
				G.EndPoint = new Point(0.5, 1);
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.2));
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray,0.056));
				
				PK11212B.Background = G;
				PK11212B.Margin = new Thickness(1);
				
				PK11212D.Foreground = Brushes.White;
				PK11212D.FontSize = Math.Abs(ZH2 * ZH3);
				PK11212D.Margin = new Thickness(ZH9 * ZH3);
				// This tile reverses the tile 11210 alignment. D now sits bottom-right and E
				// top-left.
				PK11212D.HorizontalContentAlignment = HorizontalAlignment.Right;
				PK11212D.VerticalContentAlignment = VerticalAlignment.Bottom;
				
				PK11212E.Foreground = Brushes.Khaki;
				PK11212E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
				PK11212E.Margin = new Thickness(ZH10 * ZH3);
				PK11212E.HorizontalContentAlignment = HorizontalAlignment.Left;
				PK11212E.VerticalContentAlignment = VerticalAlignment.Top;
				
				PK11212B.MouseEnter += B11212_MouseEnter;
				PK11212B.MouseLeave += B11212_MouseLeave;
				PK11212B.PreviewMouseLeftButtonDown += B11212_PreviewMouseLeftButtonDown;
				PK11212B.PreviewMouseLeftButtonUp += B11212_PreviewMouseLeftButtonUp;
				
				Canvas.SetLeft(PK11212A, 7);
				Canvas.SetLeft(PK11212C, 8);
				Canvas.SetLeft(PK11212D, 9);
				Canvas.SetLeft(PK11212E, 10);
				
				PK11212C.IsHitTestVisible = false;
				PK11212D.IsHitTestVisible = false;
				PK11212E.IsHitTestVisible = false;
				PK11212C.Opacity = 0;
			}
			
			PK11212A.Margin = new Thickness(ZH11 * ZH3);
			
			PK11212D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11212D.Margin = new Thickness(ZH9 * ZH3);
			
			PK11212E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11212E.Margin = new Thickness(ZH10 * ZH3);
		}
		
		/// <summary>
		/// Same layout as tile 11212, with D bottom-right and E top-left, applied to the 11213
		/// elements.
		/// </summary>
		private void PHK11213()
		{
			if (H12 == 0)
			{
				PK11213A.BorderThickness = new Thickness(1);
				PK11213A.CornerRadius = new CornerRadius(6);
				
				LinearGradientBrush L = new LinearGradientBrush();
				L.StartPoint = new Point(0.5, 0);
				L.EndPoint = new Point(0.5, 1);
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.WhiteSmoke,0.05));
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.55));
				
				PK11213A.BorderBrush = L;
				PK11213A.Margin = new Thickness(ZH11 * ZH3);
				
				PK11213B.BorderBrush = Brushes.Indigo;
				PK11213B.BorderThickness = new Thickness(1);
				PK11213B.CornerRadius = new CornerRadius(4);
				
				LinearGradientBrush G = new LinearGradientBrush();
				G.StartPoint = new Point(0.5, 0);
				G.EndPoint = new Point(0.5, 1);
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.2));
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray,0.056));
				
				PK11213B.Background = G;
				PK11213B.Margin = new Thickness(1);
				
				PK11213D.Foreground = Brushes.White;
				PK11213D.FontSize = Math.Abs(ZH2 * ZH3);
				PK11213D.Margin = new Thickness(ZH9 * ZH3);
				PK11213D.HorizontalContentAlignment = HorizontalAlignment.Right;
				PK11213D.VerticalContentAlignment = VerticalAlignment.Bottom;
				
				PK11213E.Foreground = Brushes.Khaki;
				PK11213E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
				PK11213E.Margin = new Thickness(ZH10 * ZH3);
				PK11213E.HorizontalContentAlignment = HorizontalAlignment.Left;
				PK11213E.VerticalContentAlignment = VerticalAlignment.Top;
				
				PK11213B.MouseEnter += B11213_MouseEnter;
				PK11213B.MouseLeave += B11213_MouseLeave;
				PK11213B.PreviewMouseLeftButtonDown += B11213_PreviewMouseLeftButtonDown;
				PK11213B.PreviewMouseLeftButtonUp += B11213_PreviewMouseLeftButtonUp;
				
				Canvas.SetLeft(PK11213A, 7);
				Canvas.SetLeft(PK11213C, 8);
				Canvas.SetLeft(PK11213D, 9);
				Canvas.SetLeft(PK11213E, 10);
				
				PK11213C.IsHitTestVisible = false;
				PK11213D.IsHitTestVisible = false;
				PK11213E.IsHitTestVisible = false;
				PK11213C.Opacity = 0;
			}
			
			PK11213A.Margin = new Thickness(ZH11 * ZH3);
			
			PK11213D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11213D.Margin = new Thickness(ZH9 * ZH3);
			
			PK11213E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11213E.Margin = new Thickness(ZH10 * ZH3);
		}
		
		/// <summary>
		/// Same layout as tiles 11212 and 11213, applied to the 11214 elements.
		/// </summary>
		private void PHK11214()
		{
			if (H12 == 0)
			{
				PK11214A.BorderThickness = new Thickness(1);
				PK11214A.CornerRadius = new CornerRadius(6);
				
				LinearGradientBrush L = new LinearGradientBrush();
				L.StartPoint = new Point(0.5, 0);
				L.EndPoint = new Point(0.5, 1);
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.WhiteSmoke,0.05));
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.55));
				
				PK11214A.BorderBrush = L;
				PK11214A.Margin = new Thickness(ZH11 * ZH3);
				
				PK11214B.BorderBrush = Brushes.Indigo;
				PK11214B.BorderThickness = new Thickness(1);
				PK11214B.CornerRadius = new CornerRadius(4);
				
				LinearGradientBrush G = new LinearGradientBrush();
				G.StartPoint = new Point(0.5, 0);
				G.EndPoint = new Point(0.5, 1);
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.2));
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray,0.056));
				
				PK11214B.Background = G;
				PK11214B.Margin = new Thickness(1);
				
				PK11214D.Foreground = Brushes.White;
				PK11214D.FontSize = Math.Abs(ZH2 * ZH3);
				PK11214D.Margin = new Thickness(ZH9 * ZH3);
				PK11214D.HorizontalContentAlignment = HorizontalAlignment.Right;
				PK11214D.VerticalContentAlignment = VerticalAlignment.Bottom;
				
				PK11214E.Foreground = Brushes.Khaki;
				PK11214E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
				PK11214E.Margin = new Thickness(ZH10 * ZH3);
				PK11214E.HorizontalContentAlignment = HorizontalAlignment.Left;
				PK11214E.VerticalContentAlignment = VerticalAlignment.Top;
				
				PK11214B.MouseEnter += B11214_MouseEnter;
				PK11214B.MouseLeave += B11214_MouseLeave;
				PK11214B.PreviewMouseLeftButtonDown += B11214_PreviewMouseLeftButtonDown;
				PK11214B.PreviewMouseLeftButtonUp += B11214_PreviewMouseLeftButtonUp;
				
				Canvas.SetLeft(PK11214A, 7);
				Canvas.SetLeft(PK11214C, 8);
				Canvas.SetLeft(PK11214D, 9);
				Canvas.SetLeft(PK11214E, 10);
				
				PK11214C.IsHitTestVisible = false;
				PK11214D.IsHitTestVisible = false;
				PK11214E.IsHitTestVisible = false;
				PK11214C.Opacity = 0;
			}
			
			PK11214A.Margin = new Thickness(ZH11 * ZH3);
			
			PK11214D.FontSize = Math.Abs(ZH2 * ZH3);
            PK11214D.Margin = new Thickness(ZH9 * ZH3);
			
			PK11214E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11214E.Margin = new Thickness(ZH10 * ZH3);
		}
		
		/// <summary>
		/// Tile 11215 returns to D top-left and E bottom-right. Its D label is Gainsboro, not
		/// White, and its font size includes the extra factor ZH13.
		/// </summary>
		private void PHK11215()
		{
			if (H12 == 0)
			{
				PK11215A.BorderThickness = new Thickness(1);
				PK11215A.CornerRadius = new CornerRadius(6);
				
				LinearGradientBrush L = new LinearGradientBrush();
				L.StartPoint = new Point(0.5, 0);
				L.EndPoint = new Point(0.5, 1);
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.WhiteSmoke,0.05));
				L.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.55));
				
				PK11215A.BorderBrush = L;
				PK11215A.Margin = new Thickness(ZH11 * ZH3);
				
				PK11215B.BorderBrush = Brushes.Indigo;
				PK11215B.BorderThickness = new Thickness(1);
				PK11215B.CornerRadius = new CornerRadius(4);
				
				LinearGradientBrush G = new LinearGradientBrush();
				G.StartPoint = new Point(0.5, 0);
				G.EndPoint = new Point(0.5, 1);
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.2));
				G.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.DimGray,0.056));
				
				PK11215B.Background = G;
				PK11215B.Margin = new Thickness(1);
				
				PK11215D.Foreground = Brushes.Gainsboro;
				// ZH13 also appears in the refresh below and in the 11201 hover handlers. Tiles
				// sized with it keep that factor in every recomputation of their D font.
				PK11215D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
				PK11215D.Margin = new Thickness(ZH9 * ZH3);
				PK11215D.HorizontalContentAlignment = HorizontalAlignment.Left;
				PK11215D.VerticalContentAlignment = VerticalAlignment.Top;
				
				PK11215E.Foreground = Brushes.Khaki;
				PK11215E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
				PK11215E.Margin = new Thickness(ZH10 * ZH3);
				PK11215E.HorizontalContentAlignment = HorizontalAlignment.Right;
				PK11215E.VerticalContentAlignment = VerticalAlignment.Bottom;
				
				PK11215B.MouseEnter += B11215_MouseEnter;
				PK11215B.MouseLeave += B11215_MouseLeave;
				PK11215B.PreviewMouseLeftButtonDown += B11215_PreviewMouseLeftButtonDown;
				PK11215B.PreviewMouseLeftButtonUp += B11215_PreviewMouseLeftButtonUp;
				
				Canvas.SetLeft(PK11215A, 7);
				Canvas.SetLeft(PK11215C, 8);
				Canvas.SetLeft(PK11215D, 9);
				Canvas.SetLeft(PK11215E, 10);
				
				PK11215C.IsHitTestVisible = false;
				PK11215D.IsHitTestVisible = false;
				PK11215E.IsHitTestVisible = false;
				PK11215C.Opacity = 0;
			}
			
			PK11215A.Margin = new Thickness(ZH11 * ZH3);
			
			// This keeps the ZH13 factor here too, so that refreshes do not drop the tile back to
			// the plain ZH2 * ZH3 size.
			PK11215D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3);
            PK11215D.Margin = new Thickness(ZH9 * ZH3);
			
			PK11215E.FontSize = Math.Abs(ZH1 * ZH3 * ZH6);
            PK11215E.Margin = new Thickness(ZH10 * ZH3);
		}

        #endregion

        #region 

		/// <summary>
		/// On hover, tile 11201 shows its overlay at 0.6 and dims its E label to 0.3. It also
		/// enlarges or shrinks D by ZH4, which MouseLeave replaces with ZH5. The overlay background
		/// then depends on K0, the last press state recorded by any tile.
		/// </summary>
		private void B11201_MouseEnter(object sender, MouseEventArgs e)
		{
			PK11201C.Opacity = 0.6;			
			// ZH13 matches the size factor used for this tile's D text. Entering uses ZH4 and
			// leaving uses ZH5, so D switches between these two sizes rather than returning to the
			// PHK-computed size.
			PK11201D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);
			PK11201E.Opacity = 0.3;
			
			// K0 is 1 after any tile's button-down handler and 2 after the 11201 release. For
			// example, pressing tile 11202 and dragging onto 11201 finds K0 = 1 and paints the
			// black-stop brush. For any other K0 value the background keeps whatever was last set.
			if (K0 == 1)
			{
				RadialGradientBrush R = new RadialGradientBrush();
				
				R.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,0.07));
				
				PK11201C.Background = R;
                PK11201C.BorderThickness = new Thickness(1);
            	PK11201C.CornerRadius = new CornerRadius(5);
			}
			else if (K0 == 2)
			{
				// This brush gets no gradient stops, unlike the K0 == 1 case, which adds a single
				// Black stop.
				RadialGradientBrush R = new RadialGradientBrush();
				
				PK11201C.BorderThickness = new Thickness(1);
            	PK11201C.CornerRadius = new CornerRadius(5);
				PK11201C.Background = R;
			}
		}
		
		/// <summary>
		/// Undoes the hover: the overlay goes back to transparent and E to full opacity. D takes
		/// the ZH5-scaled size, not the size computed by the PHK methods.
		/// </summary>
		private void B11201_MouseLeave(object sender, MouseEventArgs e)
		{
			PK11201C.Opacity = 0;			
			PK11201D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);
			PK11201E.Opacity = 1;
		}

        /// <summary>
        /// Preview (tunneling) events reach this handler before the bubbling button events on the
        /// same route. The pressed look is therefore applied first.
        /// </summary>
        private void B11201_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush R = new RadialGradientBrush();
				
			R.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,0.07));
            
			PK11201C.Opacity = 0.6;
			PK11201C.Background = R;
            PK11201C.BorderThickness = new Thickness(1);
            PK11201C.CornerRadius = new CornerRadius(5);
			
			// Records a press for the MouseEnter handlers of all tiles. The field is shared, so
			// the last press on any tile decides the brush used when the pointer enters another.
			K0 = 1;
        }
		
		/// <summary>
		/// Release restores the tile, sends the keystroke and clears the shift state. The overlay
		/// brush is replaced, but the overlay is also set to opacity 0, so the new brush only shows
		/// once a later hover raises the opacity again.
		/// </summary>
		private void B11201_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush R = new RadialGradientBrush();
				
			// Stops are sorted by offset: MintCream at 0.07 near the centre blends toward Black,
			// placed at 1.2, outside the brush's edge.
			R.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,1.2));
			R.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.MintCream,0.07));
            
			PK11201C.Opacity = 0;
			PK11201C.BorderThickness = new Thickness(1);
            PK11201C.CornerRadius = new CornerRadius(5);
			PK11201C.Background = R;
			
			// Tab is sent only when ShiftState is 0 or 1. ShiftState is set to 0 below, so the next release sends
			// it.
			if (ShiftState == 0)
			{
				// SendWait from Windows Forms sends the keystroke to the active window and waits
				// until it has been processed before this handler continues.
				System.Windows.Forms.SendKeys.SendWait("{TAB}");
			}
			if (ShiftState == 1)
			{
				System.Windows.Forms.SendKeys.SendWait("{TAB}");
			}
			
			// Marks the released state, which the MouseEnter handlers read to choose the stopless
			// overlay brush.
			K0 = 2;
			ShiftState = 0;
            // Tile 11401's highlight is cleared and its label restored together with ShiftKeyLit, all
            // before ShowKeyCaptions runs.
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
			ShiftKeyLit = 0;
			ShowKeyCaptions();
        }
		
		/// <summary>
		/// Hover handling for tile 11202 mirrors tile 11201. Its D size leaves out ZH13, matching
		/// tiles that are not sized with that factor.
		/// </summary>
		private void B11202_MouseEnter(object sender, MouseEventArgs e)
		{
			PK11202C.Opacity = 0.6;			
			PK11202D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);
			PK11202E.Opacity = 0.3;
			
			if (K0 == 1)
			{
				RadialGradientBrush R = new RadialGradientBrush();
				
				R.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,0.07));
				
				PK11202C.Background = R;
                PK11202C.BorderThickness = new Thickness(1);
            	PK11202C.CornerRadius = new CornerRadius(5);
			}
			else if (K0 == 2)
			{
				RadialGradientBrush R = new RadialGradientBrush();
				
				PK11202C.BorderThickness = new Thickness(1);
            	PK11202C.CornerRadius = new CornerRadius(5);
				PK11202C.Background = R;
			}
		}
		
		/// <summary>
		/// Reverses the 11202 hover: the overlay is hidden, E gets full opacity and D gets the
		/// ZH5-scaled size.
		/// </summary>
		private void B11202_MouseLeave(object sender, MouseEventArgs e)
		{
			PK11202C.Opacity = 0;			
			PK11202D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);
			PK11202E.Opacity = 1;
		}

        /// <summary>
        /// Press handling for tile 11202 matches 11201. It shows the black-stop overlay and sets
        /// the shared K0 to 1, which any tile's later MouseEnter will read.
        /// </summary>
        private void B11202_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            RadialGradientBrush R = new RadialGradientBrush();
				
			R.GradientStops.Add(new GradientStop(System.Windows.Media.Colors.Black,0.07));
            
			PK11202C.Opacity = 0.6;
			PK11202C.Background = R;
            PK11202C.BorderThickness = new Thickness(1);
            PK11202C.CornerRadius = new CornerRadius(5);
			
			K0 = 1;
        }

        #endregion
    }
}
