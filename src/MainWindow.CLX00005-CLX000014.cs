/*
 * Handles mouse feedback for the caption tiles CWHXlabel5 to CWHXlabel14 of MainWindow and, on a
 * left-button release over a tile, makes that tile's caption the current selection. Hovering dims
 * a tile to 0.6 opacity and picks a radial background from the shared K0 flag. A press shades the
 * tile at 0.8 and sets K0 = 1. A release copies the caption into Text8, resets ReplaceLastChar and
 * calls TypeTileText and ShowAssociations, then updates SymbolPage, WordLength, K0 = 2 and
 * ShiftState. Leaving a tile restores full opacity, white text, no border and a vertical linear
 * gradient, and because K0 is one field for all tiles, a press or release on one tile decides how
 * the next tile entered is shaded.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

namespace RALDAVIO
{
	public partial class MainWindow : Window, IComponentConnector
	{
        /// <summary>
        /// Puts tile 5 back in its resting look: opacity 1, white text, no visible border and a
        /// vertical linear gradient. It runs on every exit, whether the button is up or still held,
        /// and leaves K0 alone, so a press begun here is still recorded as K0 = 1 when the pointer
        /// moves on to another tile.
        /// </summary>
        private void CLX00005_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel5.Opacity = 1;
            this.CWHXlabel5.Foreground = System.Windows.Media.Brushes.White;
            this.CWHXlabel5.BorderThickness = new System.Windows.Thickness(0);
            System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
            // StartPoint (0.5, 1) and EndPoint (0.5, 0) use the default relative mapping, so the
            // gradient runs straight up from the bottom centre to the top centre of the label.
            linearGradientBrush.StartPoint = new System.Windows.Point(0.5, 1);
            linearGradientBrush.EndPoint = new System.Windows.Point(0.5, 0);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            // The White stop at 1.6 lies past the end of the brush, so the top edge never reaches
            // pure white. At offset 1 the blend is (1 − 0.001) / (1.6 − 0.001) ≈ 0.62 of the way
            // from DimGray to White, while the bottom edge is almost exactly DimGray.
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1.6));
            // The border brush is set while the thickness is 0, so it stays invisible until a
            // press, release or hover sets the thickness to 1. Those handlers set no brush of
            // their own, so after a leave their border is drawn in this Gray.
            this.CWHXlabel5.BorderBrush = System.Windows.Media.Brushes.Gray;
            this.CWHXlabel5.Background = linearGradientBrush;
        }
		/// <summary>
		/// Press on tile 5, handled in the tunneling Preview phase so it runs before the label's
		/// own bubbling MouseLeftButtonDown. Opacity goes to 0.8, between the resting value of 1
		/// and the hover and release value of 0.6.
		/// </summary>
		private void CLX00005_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			this.CWHXlabel5.Opacity = 0.8;
			System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
			// A radial brush whose only stop is at offset 0.07. The release brush differs only in
			// placing that stop at 1.2, and MouseEnter rebuilds one or the other depending on K0.
			radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
			this.CWHXlabel5.Background = radialGradientBrush;
			this.CWHXlabel5.BorderThickness = new System.Windows.Thickness(1.0);
			// K0 is one field for all tiles, not one per tile, so this press also decides how the
			// next tile entered is shaded. Nothing in the leave handlers sets it back.
			this.K0 = 1;
		}

		/// <summary>
		/// Release on tile 5 turns its caption into the current selection and runs the typing and
		/// association steps. The caption is read through Content.ToString() twice, so Content must
		/// be non-null, or a NullReferenceException stops the handler before K0 reaches 2.
		/// </summary>
		private void CLX00005_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			this.CWHXlabel5.Opacity = 0.6;
			System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
			radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
			this.CWHXlabel5.Background = radialGradientBrush;
			this.CWHXlabel5.BorderThickness = new System.Windows.Thickness(1.0);
			this.Text8 = this.CWHXlabel5.Content.ToString();
			// ReplaceLastChar is forced to 0 on every tile release, so TypeTileText and
			// ShowAssociations run with it at 0 from here, whatever an earlier action left in it.
			this.ReplaceLastChar = 0;
			// TypeTileText and ShowAssociations run after Text8 and ReplaceLastChar are assigned, so anything they read from those
			// fields already reflects this tile. Moving the calls above those assignments would
			// give them the previous selection.
			this.TypeTileText();
			// While these two run, K0 is still 1 from the press and ShiftState still holds its
			// value from before this release, since both change only at the end.
			this.ShowAssociations();
			// SymbolPage is cleared only when H18 is exactly 1. For any other value it keeps whatever TypeTileText
			// and ShowAssociations left in it.
            if (this.H18 == 1)
            {
                this.SymbolPage = 0;
            }
			// WordLength is written only after TypeTileText and ShowAssociations return, so during those calls it still holds
			// the previous caption's length. A caption of "Ab" stores 2.
			this.WordLength = this.CWHXlabel5.Content.ToString().Length;
			// K0 = 2 marks a release, and every tile's MouseEnter reads it to choose the released
			// shading. ShiftState is cleared on every release of this tile.
			this.K0 = 2;
			this.ShiftState = 0;
		}

        /// <summary>
        /// Hover shading for tile 6 follows the shared K0. A value of 1 means a press is still
        /// recorded, so the pressed brush is shown; 2 means the last recorded action was a release,
        /// so the release brush is shown. For any other value only the opacity drops to 0.6, and
        /// the gradient from the last MouseLeave stays.
        /// </summary>
        private void CLX00006_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel6.Opacity = 0.6;
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.CWHXlabel6.Background = radialGradientBrush;
                this.CWHXlabel6.BorderThickness = new System.Windows.Thickness(1.0);
            }
            else
            {
                if (K0 == 2)
                {
                    System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                    radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                    this.CWHXlabel6.BorderThickness = new System.Windows.Thickness(1.0);
                    this.CWHXlabel6.Background = radialGradientBrush;
                }
            }
        }

        /// <summary>
        /// Resets tile 6 to the resting look with the same values as tile 5's leave. K0 is not
        /// touched, so a held button dragged off this tile still counts as a press for the next
        /// tile entered.
        /// </summary>
        private void CLX00006_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel6.Opacity = 1;
            this.CWHXlabel6.Foreground = System.Windows.Media.Brushes.White;
            this.CWHXlabel6.BorderThickness = new System.Windows.Thickness(0);
            System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
            linearGradientBrush.StartPoint = new System.Windows.Point(0.5, 1);
            linearGradientBrush.EndPoint = new System.Windows.Point(0.5, 0);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.CWHXlabel6.BorderBrush = System.Windows.Media.Brushes.Gray;
            this.CWHXlabel6.Background = linearGradientBrush;
        }
        /// <summary>
        /// Press on tile 6: the same shading and 0.8 opacity as the other tiles' presses, then K0 =
        /// 1. Pressing again without a release only repeats these assignments, since nothing here
        /// reads K0 first.
        /// </summary>
        private void CLX00006_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel6.Opacity = 0.8;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.CWHXlabel6.Background = radialGradientBrush;
            this.CWHXlabel6.BorderThickness = new System.Windows.Thickness(1.0);
            this.K0 = 1;
        }

        private void CLX00006_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel6.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.CWHXlabel6.Background = radialGradientBrush;
            this.CWHXlabel6.BorderThickness = new System.Windows.Thickness(1.0);
            // Text8 is overwritten with this caption alone, not appended to, so it holds only the
            // caption of the tile released last.
            this.Text8 = this.CWHXlabel6.Content.ToString();
            this.ReplaceLastChar = 0;
            // These calls follow the Text8 and ReplaceLastChar assignments for the same reason as on the other
            // tiles.
            this.TypeTileText();
            this.ShowAssociations();
            if (this.H18 == 1)
            {
                this.SymbolPage = 0;
            }
            // WordLength is read from Content again rather than from Text8. If TypeTileText or
            // ShowAssociations replaced this label's Content, the length of the new caption is
            // stored, not the length of the one just typed.
            this.WordLength = this.CWHXlabel6.Content.ToString().Length;
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Tile 7 hover. A drag from a pressed tile arrives here with K0 = 1, so this tile shows
        /// the pressed brush even though no press event fired on it.
        /// </summary>
        private void CLX00007_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel7.Opacity = 0.6;
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.CWHXlabel7.Background = radialGradientBrush;
                this.CWHXlabel7.BorderThickness = new System.Windows.Thickness(1.0);
            }
            else
            {
                // Reached only when K0 is not 1. The border is set before the background here, the
                // reverse of the pressed branch, with the same end state once both are assigned.
                if (K0 == 2)
                {
                    System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                    radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                    this.CWHXlabel7.BorderThickness = new System.Windows.Thickness(1.0);
                    this.CWHXlabel7.Background = radialGradientBrush;
                }
            }
        }

        /// <summary>
        /// Tile 7 leave. Among these handlers, Foreground is set to White only on leave, and the
        /// press, release and enter handlers leave the text colour as it was.
        /// </summary>
        private void CLX00007_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel7.Opacity = 1;
            this.CWHXlabel7.Foreground = System.Windows.Media.Brushes.White;
            this.CWHXlabel7.BorderThickness = new System.Windows.Thickness(0);
            System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
            linearGradientBrush.StartPoint = new System.Windows.Point(0.5, 1);
            linearGradientBrush.EndPoint = new System.Windows.Point(0.5, 0);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.CWHXlabel7.BorderBrush = System.Windows.Media.Brushes.Gray;
            this.CWHXlabel7.Background = linearGradientBrush;
        }

        /// <summary>
        /// Tile 7 press. The 0.07 shading stays until the release handler, MouseLeave or a later
        /// MouseEnter replaces the background.
        /// </summary>
        private void CLX00007_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel7.Opacity = 0.8;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.CWHXlabel7.Background = radialGradientBrush;
            this.CWHXlabel7.BorderThickness = new System.Windows.Thickness(1.0);
            this.K0 = 1;
        }

        private void CLX00007_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel7.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.CWHXlabel7.Background = radialGradientBrush;
            this.CWHXlabel7.BorderThickness = new System.Windows.Thickness(1.0);
            // For example, a caption of "xyz" puts "xyz" in Text8 and, unless the two calls below
            // change the label's Content, stores 3 in WordLength.
            this.Text8 = this.CWHXlabel7.Content.ToString();
            this.ReplaceLastChar = 0;
            this.TypeTileText();
            this.ShowAssociations();
            if (this.H18 == 1)
            {
                this.SymbolPage = 0;
            }
            // WordLength is taken after TypeTileText and ShowAssociations, so they still see the previous length.
            this.WordLength = this.CWHXlabel7.Content.ToString().Length;
            // K0 = 2 is the value MouseEnter tests for the release brush, so hovering any tile
            // after this shows the 1.2-offset shading.
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Tile 8 hover, with the same two-way choice on K0 as the other tiles. The opacity change
        /// to 0.6 comes before the test, so it applies even when K0 matches neither branch.
        /// </summary>
        private void CLX00008_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel8.Opacity = 0.6;
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.CWHXlabel8.Background = radialGradientBrush;
                this.CWHXlabel8.BorderThickness = new System.Windows.Thickness(1.0);
            }
            else
            {
                if (K0 == 2)
                {
                    System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                    radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                    this.CWHXlabel8.BorderThickness = new System.Windows.Thickness(1.0);
                    this.CWHXlabel8.Background = radialGradientBrush;
                }
            }
        }

        /// <summary>
        /// Tile 8 leave: opacity goes back to 1 from the 0.6 hover or 0.8 press value, with border
        /// thickness 0 and the bottom-to-top DimGray gradient.
        /// </summary>
        private void CLX00008_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel8.Opacity = 1;
            this.CWHXlabel8.Foreground = System.Windows.Media.Brushes.White;
            this.CWHXlabel8.BorderThickness = new System.Windows.Thickness(0);
            System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
            linearGradientBrush.StartPoint = new System.Windows.Point(0.5, 1);
            linearGradientBrush.EndPoint = new System.Windows.Point(0.5, 0);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.CWHXlabel8.BorderBrush = System.Windows.Media.Brushes.Gray;
            this.CWHXlabel8.Background = linearGradientBrush;
        }

        /// <summary>
        /// Tile 8 press. This step also makes the next MouseEnter on any tile, this one included,
        /// choose the pressed brush.
        /// </summary>
        private void CLX00008_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel8.Opacity = 0.8;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.CWHXlabel8.Background = radialGradientBrush;
            this.CWHXlabel8.BorderThickness = new System.Windows.Thickness(1.0);
            this.K0 = 1;
        }
		
		/// <summary>
		/// Release: caption becomes Text8 before TypeTileText and ShowAssociations run. SymbolPage is cleared only when H18 is
		/// 1.
		/// </summary>
		private void CLX00008_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
		{
			this.CWHXlabel8.Opacity = 0.6;
			System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
			radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
			this.CWHXlabel8.Background = radialGradientBrush;
			this.CWHXlabel8.BorderThickness = new System.Windows.Thickness(1.0);
			this.Text8 = this.CWHXlabel8.Content.ToString();
			this.ReplaceLastChar = 0;
			this.TypeTileText();
			this.ShowAssociations();
			if (this.H18 == 1)
			{
				this.SymbolPage = 0;
			}
			// String.Length counts UTF-16 code units, so a caption made of one character outside
			// the Basic Multilingual Plane stores 2, not 1.
			this.WordLength = this.CWHXlabel8.Content.ToString().Length;
			this.K0 = 2;
			// ShiftState goes back to 0 after every release here, so whatever value it held is
			// seen by TypeTileText for this tile and is gone before the next release.
			this.ShiftState = 0;
		}
        
        /// <summary>
        /// Tile 9 hover. Because K0 is shared, its value here reflects the last press or release on
        /// any of the tiles, not necessarily on tile 9.
        /// </summary>
        private void CLX00009_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel9.Opacity = 0.6;
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.CWHXlabel9.Background = radialGradientBrush;
                this.CWHXlabel9.BorderThickness = new System.Windows.Thickness(1.0);
            }
            else
            {
                if (K0 == 2)
                {
                    System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                    radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                    this.CWHXlabel9.BorderThickness = new System.Windows.Thickness(1.0);
                    this.CWHXlabel9.Background = radialGradientBrush;
                }
            }
        }

        /// <summary>
        /// Tile 9 leave. A new LinearGradientBrush is built on every call rather than shared, so
        /// each leave gives the label its own brush instance.
        /// </summary>
        private void CLX00009_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel9.Opacity = 1;
            this.CWHXlabel9.Foreground = System.Windows.Media.Brushes.White;
            this.CWHXlabel9.BorderThickness = new System.Windows.Thickness(0);
            System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
            linearGradientBrush.StartPoint = new System.Windows.Point(0.5, 1);
            linearGradientBrush.EndPoint = new System.Windows.Point(0.5, 0);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.CWHXlabel9.BorderBrush = System.Windows.Media.Brushes.Gray;
            this.CWHXlabel9.Background = linearGradientBrush;
        }

        /// <summary>
        /// Tile 9 press: opacity 0.8 and the 0.07 radial brush, plus a one-pixel border drawn in
        /// the brush left by the last MouseLeave.
        /// </summary>
        private void CLX00009_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel9.Opacity = 0.8;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.CWHXlabel9.Background = radialGradientBrush;
            this.CWHXlabel9.BorderThickness = new System.Windows.Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release: same order as the other tiles. Text8 and ReplaceLastChar first, then TypeTileText and ShowAssociations, then SymbolPage,
        /// WordLength, K0 and ShiftState.
        /// </summary>
        private void CLX00009_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel9.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.CWHXlabel9.Background = radialGradientBrush;
            this.CWHXlabel9.BorderThickness = new System.Windows.Thickness(1.0);
            // Text8 takes the caption before ReplaceLastChar is reset. Both happen before the
            // calls, so their relative order does not change what TypeTileText sees.
            this.Text8 = this.CWHXlabel9.Content.ToString();
            this.ReplaceLastChar = 0;
            this.TypeTileText();
            this.ShowAssociations();
            if (this.H18 == 1)
            {
                this.SymbolPage = 0;
            }
            this.WordLength = this.CWHXlabel9.Content.ToString().Length;
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Tile 10 hover. With K0 = 2 after a release on another tile, this tile gets the release
        /// brush and a one-pixel border as soon as the pointer arrives.
        /// </summary>
        private void CLX000010_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel10.Opacity = 0.6;
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.CWHXlabel10.Background = radialGradientBrush;
                this.CWHXlabel10.BorderThickness = new System.Windows.Thickness(1.0);
            }
            else
            {
                if (K0 == 2)
                {
                    System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                    radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                    this.CWHXlabel10.BorderThickness = new System.Windows.Thickness(1.0);
                    this.CWHXlabel10.Background = radialGradientBrush;
                }
            }
        }

        /// <summary>
        /// Tile 10 leave, the only handler in its set that sets the border back to 0, so the
        /// one-pixel border from hover, press or release lasts until the pointer exits.
        /// </summary>
        private void CLX000010_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel10.Opacity = 1;
            this.CWHXlabel10.Foreground = System.Windows.Media.Brushes.White;
            this.CWHXlabel10.BorderThickness = new System.Windows.Thickness(0);
            System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
            linearGradientBrush.StartPoint = new System.Windows.Point(0.5, 1);
            linearGradientBrush.EndPoint = new System.Windows.Point(0.5, 0);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.CWHXlabel10.BorderBrush = System.Windows.Media.Brushes.Gray;
            this.CWHXlabel10.Background = linearGradientBrush;
        }

        /// <summary>
        /// Tile 10 press. Opacity 0.8 is higher than the hover value of 0.6, so a pressed tile is
        /// drawn more opaque than one that is only hovered.
        /// </summary>
        private void CLX000010_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel10.Opacity = 0.8;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.CWHXlabel10.Background = radialGradientBrush;
            this.CWHXlabel10.BorderThickness = new System.Windows.Thickness(1.0);
            this.K0 = 1;
        }

        private void CLX000010_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // On release the opacity returns to 0.6, the hover value, matching the shading
            // MouseEnter gives when K0 is 2.
            this.CWHXlabel10.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.CWHXlabel10.Background = radialGradientBrush;
            this.CWHXlabel10.BorderThickness = new System.Windows.Thickness(1.0);
            this.Text8 = this.CWHXlabel10.Content.ToString();
            this.ReplaceLastChar = 0;
            this.TypeTileText();
            this.ShowAssociations();
            // When H18 equals 1, any SymbolPage value just set by ShowAssociations is overwritten
            // with 0 before the handler ends.
            if (this.H18 == 1)
            {
                this.SymbolPage = 0;
            }
            this.WordLength = this.CWHXlabel10.Content.ToString().Length;
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Tile 11 hover. The two branches differ only in the gradient stop offset: 0.07 for a
        /// recorded press and 1.2 for a recorded release.
        /// </summary>
        private void CLX000011_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel11.Opacity = 0.6;
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.CWHXlabel11.Background = radialGradientBrush;
                this.CWHXlabel11.BorderThickness = new System.Windows.Thickness(1.0);
            }
            else
            {
                if (K0 == 2)
                {
                    System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                    radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                    this.CWHXlabel11.BorderThickness = new System.Windows.Thickness(1.0);
                    this.CWHXlabel11.Background = radialGradientBrush;
                }
            }
        }

        /// <summary>
        /// Tile 11 leave, using the same DimGray-to-White gradient as the other tiles, with the top
        /// edge reaching only about 62 percent of the way to White.
        /// </summary>
        private void CLX000011_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel11.Opacity = 1;
            this.CWHXlabel11.Foreground = System.Windows.Media.Brushes.White;
            this.CWHXlabel11.BorderThickness = new System.Windows.Thickness(0);
            System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
            linearGradientBrush.StartPoint = new System.Windows.Point(0.5, 1);
            linearGradientBrush.EndPoint = new System.Windows.Point(0.5, 0);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.CWHXlabel11.BorderBrush = System.Windows.Media.Brushes.Gray;
            this.CWHXlabel11.Background = linearGradientBrush;
        }

        /// <summary>
        /// Tile 11 press. Setting K0 = 1 here is what lets a drag onto tile 12, 13 or 14 show their
        /// pressed brush.
        /// </summary>
        private void CLX000011_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel11.Opacity = 0.8;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.CWHXlabel11.Background = radialGradientBrush;
            this.CWHXlabel11.BorderThickness = new System.Windows.Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release: Text8 and ReplaceLastChar are set before TypeTileText and ShowAssociations, and WordLength after them.
        /// </summary>
        private void CLX000011_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel11.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.CWHXlabel11.Background = radialGradientBrush;
            this.CWHXlabel11.BorderThickness = new System.Windows.Thickness(1.0);
            this.Text8 = this.CWHXlabel11.Content.ToString();
            this.ReplaceLastChar = 0;
            // If TypeTileText throws, ShowAssociations and the rest of this handler do not run,
            // which leaves K0 at 1 and WordLength at its previous value.
            this.TypeTileText();
            this.ShowAssociations();
            if (this.H18 == 1)
            {
                this.SymbolPage = 0;
            }
            this.WordLength = this.CWHXlabel11.Content.ToString().Length;
            this.K0 = 2;
            this.ShiftState = 0;
        }
        
        /// <summary>
        /// Tile 12 hover. When K0 is neither 1 nor 2, the border thickness is also left unchanged,
        /// so the 0 from the last leave remains.
        /// </summary>
        private void CLX000012_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel12.Opacity = 0.6;
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.CWHXlabel12.Background = radialGradientBrush;
                this.CWHXlabel12.BorderThickness = new System.Windows.Thickness(1.0);
            }
            else
            {
                if (K0 == 2)
                {
                    System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                    radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                    this.CWHXlabel12.BorderThickness = new System.Windows.Thickness(1.0);
                    this.CWHXlabel12.Background = radialGradientBrush;
                }
            }
        }

        /// <summary>
        /// Tile 12 leave. It resets all three properties that hover, press and release change
        /// (opacity, background and border thickness), so the resting look does not depend on which
        /// of them ran last.
        /// </summary>
        private void CLX000012_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel12.Opacity = 1;
            this.CWHXlabel12.Foreground = System.Windows.Media.Brushes.White;
            this.CWHXlabel12.BorderThickness = new System.Windows.Thickness(0);
            System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
            linearGradientBrush.StartPoint = new System.Windows.Point(0.5, 1);
            linearGradientBrush.EndPoint = new System.Windows.Point(0.5, 0);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.CWHXlabel12.BorderBrush = System.Windows.Media.Brushes.Gray;
            this.CWHXlabel12.Background = linearGradientBrush;
        }

        /// <summary>
        /// Tile 12 press. The brush built here matches the one MouseEnter shows while K0is 1.
        /// </summary>
        private void CLX000012_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel12.Opacity = 0.8;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.CWHXlabel12.Background = radialGradientBrush;
            this.CWHXlabel12.BorderThickness = new System.Windows.Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release: same ordering rules as the other tiles. SymbolPage is cleared only when H18 is 1.
        /// </summary>
        private void CLX000012_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel12.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.CWHXlabel12.Background = radialGradientBrush;
            this.CWHXlabel12.BorderThickness = new System.Windows.Thickness(1.0);
            // Text8 comes from tile 12's own label, so each release handler must read its own
            // CWHXlabel field. Pointing one at another tile's label would type that tile's
            // caption.
            this.Text8 = this.CWHXlabel12.Content.ToString();
            this.ReplaceLastChar = 0;
            this.TypeTileText();
            this.ShowAssociations();
            if (this.H18 == 1)
            {
                this.SymbolPage = 0;
            }
            this.WordLength = this.CWHXlabel12.Content.ToString().Length;
            // Setting K0 to 2 ends the press recorded by any tile's PreviewMouseLeftButtonDown,
            // not only tile 12's.
            this.K0 = 2;
            this.ShiftState = 0;
        }
        
        /// <summary>
        /// Tile 13 hover. MouseEnter sets neither Foreground nor BorderBrush, so those keep the
        /// White and Gray from the last leave.
        /// </summary>
        private void CLX000013_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel13.Opacity = 0.6;
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.CWHXlabel13.Background = radialGradientBrush;
                this.CWHXlabel13.BorderThickness = new System.Windows.Thickness(1.0);
            }
            else
            {
                if (K0 == 2)
                {
                    System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                    radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                    this.CWHXlabel13.BorderThickness = new System.Windows.Thickness(1.0);
                    this.CWHXlabel13.Background = radialGradientBrush;
                }
            }
        }

        /// <summary>
        /// Tile 13 leave. It also runs when the pointer exits with the button still held, restoring
        /// the resting look even though K0 still reads 1.
        /// </summary>
        private void CLX000013_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel13.Opacity = 1;
            this.CWHXlabel13.Foreground = System.Windows.Media.Brushes.White;
            this.CWHXlabel13.BorderThickness = new System.Windows.Thickness(0);
            System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
            linearGradientBrush.StartPoint = new System.Windows.Point(0.5, 1);
            linearGradientBrush.EndPoint = new System.Windows.Point(0.5, 0);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.CWHXlabel13.BorderBrush = System.Windows.Media.Brushes.Gray;
            this.CWHXlabel13.Background = linearGradientBrush;
        }

        /// <summary>
        /// Tile 13 press. Like the other presses, it records K0 = 1 without touching Text8, so a
        /// press alone selects nothing; only the release handler types the caption.
        /// </summary>
        private void CLX000013_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel13.Opacity = 0.8;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
            this.CWHXlabel13.Background = radialGradientBrush;
            this.CWHXlabel13.BorderThickness = new System.Windows.Thickness(1.0);
            this.K0 = 1;
        }

        /// <summary>
        /// Release: the caption becomes the selection, then K0 = 2 and ShiftState = 0.
        /// </summary>
        private void CLX000013_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.CWHXlabel13.Opacity = 0.6;
            System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
            radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
            this.CWHXlabel13.Background = radialGradientBrush;
            this.CWHXlabel13.BorderThickness = new System.Windows.Thickness(1.0);
            this.Text8 = this.CWHXlabel13.Content.ToString();
            this.ReplaceLastChar = 0;
            this.TypeTileText();
            this.ShowAssociations();
            // H18 is read after both calls, so a value of H18 set by TypeTileText or
            // ShowAssociations decides whether SymbolPage is cleared.
            if (this.H18 == 1)
            {
                this.SymbolPage = 0;
            }
            this.WordLength = this.CWHXlabel13.Content.ToString().Length;
            this.K0 = 2;
            this.ShiftState = 0;
        }

        /// <summary>
        /// Tile 14 hover, with the same K0 test as tiles 6 to 13. When K0 is 1, the tile shows the
        /// pressed brush.
        /// </summary>
        private void CLX000014_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel14.Opacity = 0.6;
            if (K0 == 1)
            {
                System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 0.07));
                this.CWHXlabel14.Background = radialGradientBrush;
                this.CWHXlabel14.BorderThickness = new System.Windows.Thickness(1.0);
            }
            else
            {
                // With K0 = 2, tile 14 gets the release brush with its stop at offset 1.2 and a
                // one-pixel border.
                if (K0 == 2)
                {
                    System.Windows.Media.RadialGradientBrush radialGradientBrush = new System.Windows.Media.RadialGradientBrush();
                    radialGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.Black, 1.2));
                    this.CWHXlabel14.BorderThickness = new System.Windows.Thickness(1.0);
                    this.CWHXlabel14.Background = radialGradientBrush;
                }
            }
        }

        /// <summary>
        /// Tile 14 leave, resetting opacity to 1, white text, border 0 and the vertical gradient,
        /// as the leave handlers do for tiles 5 to 13.
        /// </summary>
        private void CLX000014_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.CWHXlabel14.Opacity = 1;
            this.CWHXlabel14.Foreground = System.Windows.Media.Brushes.White;
            this.CWHXlabel14.BorderThickness = new System.Windows.Thickness(0);
            System.Windows.Media.LinearGradientBrush linearGradientBrush = new System.Windows.Media.LinearGradientBrush();
            linearGradientBrush.StartPoint = new System.Windows.Point(0.5, 1);
            linearGradientBrush.EndPoint = new System.Windows.Point(0.5, 0);
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.DimGray, 0.001));
            linearGradientBrush.GradientStops.Add(new System.Windows.Media.GradientStop(System.Windows.Media.Colors.White, 1.6));
            this.CWHXlabel14.BorderBrush = System.Windows.Media.Brushes.Gray;
            this.CWHXlabel14.Background = linearGradientBrush;
        }
	}
}
