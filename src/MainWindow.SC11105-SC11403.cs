/*
 * Handles the mouse for a run of on-screen keys: hovering scales a key's label font, pressing
 * darkens its overlay, and releasing clears the overlay and then enters a character, sends an
 * arrow key, or switches the window between the keyboard and handwriting layouts. Most keys follow
 * the same pattern of MouseEnter and MouseLeave, PreviewMouseLeftButtonDown and
 * PreviewMouseLeftButtonUp; each press shown writes K0 1 and each release writes K0 2. The fields
 * K0, ShiftState, CapsState and ShiftKeyLit are shared by all handlers, and every release clears
 * ShiftState and ShiftKeyLit, so a shift lasts for one key while CapsState is left as it is. Some
 * releases then call RALDAVIO_saveing_file. The layout keys SC11205 and SC11305 also write
 * start_Application into AVF1.ini beside the executable, retime requestTimer and
 * requestRestartTimer, and resize and clamp the ATH96 window to the screen, SC11305 only when
 * ShiftState is 0 or 1.
 */
namespace RALDAVIO {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Ink;

    /// <summary>
    /// MainWindow
    /// </summary>
    public partial class MainWindow : Window {
        /// <summary>
        /// Enters no text and calls no save; it only rebuilds the SC11105C overlay and resets K0,
        /// ShiftState and ShiftKeyLit.
        /// </summary>
        private void SC11105_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
            // Radial offsets run from 0 at the centre to 1 at the edge, so MintCream fills the
            // centre up to 0.07 and then blends toward Black, which sits at 1.2 beyond the edge;
            // at the edge the colour is about 82 percent of the way to Black, since (1 - 0.07) /
            // (1.2 - 0.07) is about 0.82.
            var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			// Opacity 0 hides the overlay whatever its Background, so the released key looks
			// unpressed.
			this.SC11105C.Opacity = 0;
			this.SC11105C.BorderThickness = new Thickness(1);
			this.SC11105C.CornerRadius = new CornerRadius(5);
			this.SC11105C.Background = MPT1;
			// K0 2 records that no press is in progress; the press handlers set it to 1.
			K0 = 2;
			ShiftState = 0;
			this.SC11105C.Opacity = 0;
			ShiftKeyLit = 0;
		}

		/// <summary>
		/// Hovering enlarges the label by the ZH4 factor. MouseLeave restores it with ZH5.
		/// </summary>
		private void SC11201_MouseEnter(object sender, MouseEventArgs e) {
			// Math.Abs turns a negative product into a positive size. For example, a ZH2 * ZH13 *
			// ZHS3 product of 12 with ZH4 1.5 gives a font of 18, and MouseLeave with ZH5 1 brings
			// it back to 12.
			this.SC11201D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11201_MouseLeave(object sender, MouseEventArgs e) {
			// Leaving also hides the SC11201C overlay, so a press that slides off the key no
			// longer looks pressed; K0 and ShiftState are not touched here.
			this.SC11201C.Opacity = 0;
			this.SC11201D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		/// <summary>
		/// The Preview event runs before child elements handle the press. K0 1 marks the
		/// press as in progress.
		/// </summary>
		private void SC11201_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			// A brush with a single stop paints that one colour everywhere, so the overlay becomes
			// a plain black layer at 0.6 opacity that darkens the key while it is held.
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11201C.Opacity = 0.6;
			this.SC11201C.Background = MPT1;
			this.SC11201C.BorderThickness = new Thickness(1);
			this.SC11201C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		private void SC11201_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11201C.Opacity = 0;
			this.SC11201C.BorderThickness = new Thickness(1);
			this.SC11201C.CornerRadius = new CornerRadius(5);
			this.SC11201C.Background = MPT1;
			// Together the two conditions enter the key whenever ShiftState and CapsState are
			// each 0 or 1. Any other value enters nothing.
			if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("4"); }
			// SendText receives the same digit from both branches, so Shift and Caps do not change
			// which character this key enters. They only decide whether anything is entered.
			if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("4"); }
			// Every release ends with K0 2 and ShiftState 0, so the next press starts
			// from the same state.
			K0 = 2;
			ShiftState = 0;
			this.SC11201C.Opacity = 0;
			// ShiftKeyLit and ShiftState are cleared after the character is sent, not before, so
			// the shift test above still sees the state as it was during the press.
			ShiftKeyLit = 0;
			// The save runs after the resets, so it is reached with K0 2 and ShiftState 0 already
			// in place.
			RALDAVIO_saveing_file();
		}

		private void SC11202_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11202D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11202_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11202C.Opacity = 0;
			this.SC11202D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11202_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11202C.Opacity = 0.6;
			this.SC11202C.Background = MPT1;
			this.SC11202C.BorderThickness = new Thickness(1);
			this.SC11202C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		/// <summary>
		/// Releases without the RALDAVIO_saveing_file call that SC11201 makes; SC11203, SC11204 and
		/// SC11301 likewise end without it.
		/// </summary>
		private void SC11202_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11202C.Opacity = 0;
			this.SC11202C.BorderThickness = new Thickness(1);
			this.SC11202C.CornerRadius = new CornerRadius(5);
			this.SC11202C.Background = MPT1;
			if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("5"); }
			if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("5"); }
			K0 = 2;
			ShiftState = 0;
			this.SC11202C.Opacity = 0;
			ShiftKeyLit = 0;
		}

		private void SC11203_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11203D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11203_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11203C.Opacity = 0;
			this.SC11203D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11203_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11203C.Opacity = 0.6;
			this.SC11203C.Background = MPT1;
			this.SC11203C.BorderThickness = new Thickness(1);
			this.SC11203C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		private void SC11203_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11203C.Opacity = 0;
			this.SC11203C.BorderThickness = new Thickness(1);
			this.SC11203C.CornerRadius = new CornerRadius(5);
			this.SC11203C.Background = MPT1;
			if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("6"); }
			if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("6"); }
			K0 = 2;
			ShiftState = 0;
			this.SC11203C.Opacity = 0;
			ShiftKeyLit = 0;
		}

		private void SC11204_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11204D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11204_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11204C.Opacity = 0;
			this.SC11204D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11204_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11204C.Opacity = 0.6;
			this.SC11204C.Background = MPT1;
			this.SC11204C.BorderThickness = new Thickness(1);
			this.SC11204C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		/// <summary>
		/// The release of SC11204 sends a cursor key rather than text, and it does not save.
		/// </summary>
		private void SC11204_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11204C.Opacity = 0;
			this.SC11204C.BorderThickness = new Thickness(1);
			this.SC11204C.CornerRadius = new CornerRadius(5);
			this.SC11204C.Background = MPT1;
			// SendKeys.SendWait sends the Left arrow keystroke to the active application and waits
			// until it has been processed, instead of going through SendText. Both the Shift and
			// Caps branches send the same key.
			if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { System.Windows.Forms.SendKeys.SendWait("{LEFT}"); }
			if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { System.Windows.Forms.SendKeys.SendWait("{LEFT}"); }
			K0 = 2;
			ShiftState = 0;
			this.SC11204C.Opacity = 0;
			ShiftKeyLit = 0;
		}

		private void SC11205_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11205D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11205_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11205C.Opacity = 0;
			this.SC11205D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11205_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11205C.Opacity = 0.6;
			this.SC11205C.Background = MPT1;
			this.SC11205C.BorderThickness = new Thickness(1);
			this.SC11205C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		/// <summary>
		/// Switches to the keyboard layout; unlike SC11305, it does not check ShiftState before
		/// switching.
		/// </summary>
		private void SC11205_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11205C.Opacity = 0;
			this.SC11205C.BorderThickness = new Thickness(1);
			this.SC11205C.CornerRadius = new CornerRadius(5);
			this.SC11205C.Background = MPT1;
			// Stops requestTimer and starts requestRestartTimer before the mode change. The handwriting switch does
			// the same.
			requestTimer.Stop();
            requestRestartTimer.Start();
            // str is a shared field, so this overwrites whatever path it held before with the
            // AVF1.ini path in the executable's folder.
            str = System.Windows.Forms.Application.StartupPath + @"\AVF1.ini";
            strOne = System.IO.Path.GetFileNameWithoutExtension(str);
            // Records keyboard as the start mode, but only if the ini already exists; the file is
            // never created here.
            if (System.IO.File.Exists(str)) { WritePrivateProfileString("RALDAVIO_Windows", "start_Application", "1", str); } else { }
			// 1 marks keyboard mode, matching the start_Application value written above.
			PanelMode = 1;
			// Hides the TH96SC panel and then shows the RALDAVIO keyboard at its final position.
			TH96SC.Visibility = Visibility.Hidden;
			// WPF keeps the drawn size within MinWidth/MaxWidth and MinHeight/MaxHeight, so these
			// keyboard bounds limit the window even if WinB_DX or WinB_DY lie outside them.
			ATH96.MaxWidth = MaxA_X;
			ATH96.MaxHeight = MaxA_Y;
			ATH96.MinWidth = MinA_X;
			ATH96.MinHeight = MinA_Y;
			// Width and Height take the keyboard size WinB_DX by WinB_DY, and the nudge below
			// measures against this new Width.
			ATH96.Width = WinB_DX;
			ATH96.Height = WinB_DY;
			// Nudges the window left so its right edge stays at least 10 units inside ScreenWidth. For
			// example, ScreenWidth 1920, Width 300 and Left 1700 give 2010, so Left becomes 1610.
			if (ATH96.Left + ATH96.Width + 10 > ScreenWidth)
			{
				ATH96.Left = ScreenWidth - ATH96.Width - 10;
			}
			// When start_Reset is "true", JP_Left and JP_Top replace the position outright and
			// discard the right-edge nudge above. Only the clamps below then keep that stored
			// position on screen.
			if (start_Reset == "true")
			{
				ATH96.Left = JP_Left;
				ATH96.Top = JP_Top;
			}
			else
			{
				if (start_Reset == "true1")
				{
					// With "true1", the top moves down by the height difference, so the bottom
					// edge stays put if the window was WinHA_Y tall. For example, Top 500, WinHA_Y
					// 400 and WinB_DY 300 give Top 600, and the bottom stays at 900. Any other
					// start_Reset value leaves Left and Top as they are.
					ATH96.Top = ATH96.Top + WinHA_Y - WinB_DY;
				}
			}
			// The clamps run in this order, so the right and bottom limits override the left and
			// top ones when the panel is larger than the space. Top can then end above ScreenMargin.
			if (ATH96.Left < 0) ATH96.Left = 0;
            if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
            if (ATH96.Left > ScreenWidth - WinB_DX) ATH96.Left = ScreenWidth - WinB_DX;
            if (ATH96.Top > ScreenHeight - WinB_DY - ScreenMargin) ATH96.Top = ScreenHeight - WinB_DY - ScreenMargin;
            // The keyboard is shown only after its size and position are final.
            this.RALDAVIO.Visibility = Visibility.Visible;
			K0 = 2;
			ShiftState = 0;
			this.SC11205C.Opacity = 0;
			ShiftKeyLit = 0;
		}

		private void SC11301_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11301D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11301_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11301C.Opacity = 0;
			this.SC11301D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11301_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11301C.Opacity = 0.6;
			this.SC11301C.Background = MPT1;
			this.SC11301C.BorderThickness = new Thickness(1);
			this.SC11301C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		private void SC11301_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11301C.Opacity = 0;
			this.SC11301C.BorderThickness = new Thickness(1);
			this.SC11301C.CornerRadius = new CornerRadius(5);
			this.SC11301C.Background = MPT1;
			// The semicolons after these blocks are empty statements with no effect.
			if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("1"); };
			if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("1"); };
			K0 = 2;
			ShiftState = 0;
			this.SC11301C.Opacity = 0;
			ShiftKeyLit = 0;
		}

		private void SC11302_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11302D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11302_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11302C.Opacity = 0;
			this.SC11302D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11302_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11302C.Opacity = 0.6;
			this.SC11302C.Background = MPT1;
			this.SC11302C.BorderThickness = new Thickness(1);
			this.SC11302C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		private void SC11302_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11302C.Opacity = 0;
			this.SC11302C.BorderThickness = new Thickness(1);
			this.SC11302C.CornerRadius = new CornerRadius(5);
			this.SC11302C.Background = MPT1;
			if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("2"); }
			if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("2"); }
			K0 = 2;
			ShiftState = 0;
			this.SC11302C.Opacity = 0;
			ShiftKeyLit = 0;
			RALDAVIO_saveing_file();
		}

		private void SC11303_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11303D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11303_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11303C.Opacity = 0;
			this.SC11303D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11303_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11303C.Opacity = 0.6;
			this.SC11303C.Background = MPT1;
			this.SC11303C.BorderThickness = new Thickness(1);
			this.SC11303C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		private void SC11303_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11303C.Opacity = 0;
			this.SC11303C.BorderThickness = new Thickness(1);
			this.SC11303C.CornerRadius = new CornerRadius(5);
			this.SC11303C.Background = MPT1;
			if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("3"); }
			if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("3"); }
			K0 = 2;
			ShiftState = 0;
			this.SC11303C.Opacity = 0;
			ShiftKeyLit = 0;
			RALDAVIO_saveing_file();
		}

		private void SC11304_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11304D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11304_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11304C.Opacity = 0;
			this.SC11304D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11304_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11304C.Opacity = 0.6;
			this.SC11304C.Background = MPT1;
			this.SC11304C.BorderThickness = new Thickness(1);
			this.SC11304C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		/// <summary>
		/// Mirrors the SC11204 left arrow with {RIGHT}, and unlike that key it ends with
		/// RALDAVIO_saveing_file.
		/// </summary>
		private void SC11304_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11304C.Opacity = 0;
			this.SC11304C.BorderThickness = new Thickness(1);
			this.SC11304C.CornerRadius = new CornerRadius(5);
			this.SC11304C.Background = MPT1;
			if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { System.Windows.Forms.SendKeys.SendWait("{RIGHT}"); }
			if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { System.Windows.Forms.SendKeys.SendWait("{RIGHT}"); }
			K0 = 2;
			ShiftState = 0;
			this.SC11304C.Opacity = 0;
			ShiftKeyLit = 0;
			RALDAVIO_saveing_file();
		}

		private void SC11305_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11305D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11305_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11305C.Opacity = 0;
			this.SC11305D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11305_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11305C.Opacity = 0.6;
			this.SC11305C.Background = MPT1;
			this.SC11305C.BorderThickness = new Thickness(1);
			this.SC11305C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		private void SC11305_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11305C.Opacity = 0;
			this.SC11305C.BorderThickness = new Thickness(1);
			this.SC11305C.CornerRadius = new CornerRadius(5);
			this.SC11305C.Background = MPT1;
			// Switches to the handwriting layout only when ShiftState is 0 or 1. With any other
			// ShiftState, the layout and the ini are left alone and only the resets after the
			// block run.
			if (ShiftState == 0 || ShiftState == 1) {
				requestTimer.Stop();
                requestRestartTimer.Start();
                str = System.Windows.Forms.Application.StartupPath + @"\AVF1.ini";
                strOne = System.IO.Path.GetFileNameWithoutExtension(str);
                // Writes "2" for handwriting, the counterpart of the "1" that SC11205 writes, and
                // again only into a file that already exists.
                if (System.IO.File.Exists(str)) { WritePrivateProfileString("RALDAVIO_Windows", "start_Application", "2", str); } else { }
				// The shared state is reset inside the block before the layout changes, so in this
				// path RALDAVIO_saveing_file is reached both here and at the end.
				K0 = 2;
				ShiftState = 0;
				// PK11401C and PK11401E are set to opposite opacities, 0 and 1, at the moment of
				// the switch.
				PK11401C.Opacity = 0;
				PK11401E.Opacity = 1;
				ShiftKeyLit = 0;
				RALDAVIO_saveing_file();
				// showLaterTimer and hintTimer start only on this switch into handwriting; SC11205
				// starts neither.
				showLaterTimer.Start();
				hintTimer.Start();
				// PanelMode 2 is the handwriting value, paired with the PanelMode 1 that SC11205
				// sets for the keyboard.
				PanelMode = 2;
				TH96SC.Visibility = Visibility.Hidden;
				myInkCanvas1.Visibility = Visibility.Visible;
				TH96HW.Visibility = Visibility.Visible;
				// The handwriting bounds MaxH_X, MaxH_Y, MinH_X and MinH_Y and the size WinHA_X by
				// WinHA_Y replace the keyboard values set by SC11205.
				ATH96.MaxWidth = MaxH_X;
				ATH96.MaxHeight = MaxH_Y;
				ATH96.MinWidth = MinH_X;
				ATH96.MinHeight = MinH_Y;
				ATH96.Width = WinHA_X;
				ATH96.Height = WinHA_Y;
				// HW_Left and HW_Top play the role that JP_Left and JP_Top play for the keyboard.
				// There is no 10-unit right-edge nudge on this path, so only the clamps below
				// limit the position.
				if (start_Reset == "true")
				{
					ATH96.Left = HW_Left;
					ATH96.Top = HW_Top;
				}
				else
				{
					if (start_Reset == "true1")
					{
						// The inverse of the keyboard shift: the top moves up by WinHA_Y -
						// WinB_DY. With WinHA_Y 400 and WinB_DY 300, Top 600 returns to 500 and
						// the bottom edge at 900 is kept.
						ATH96.Top = ATH96.Top - WinHA_Y + WinB_DY;
					}
				}
				// Same clamp order as the keyboard switch, now using the handwriting size. For
				// example, ScreenWidth 1920, WinHA_X 500 and Left 1600 give Left 1420.
				if (ATH96.Left < 0) ATH96.Left = 0;
                if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                if (ATH96.Left > ScreenWidth - WinHA_X) ATH96.Left = ScreenWidth - WinHA_X;
                if (ATH96.Top > ScreenHeight - WinHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinHA_Y - ScreenMargin;
            }
			// These resets also run after a switch, so RALDAVIO_saveing_file is reached a second time
			// in that case.
			K0 = 2;
			ShiftState = 0;
			this.SC11305C.Opacity = 0;
			ShiftKeyLit = 0;
			// The final resets and save run on every release of this key, whether or not the
			// layout changed.
			RALDAVIO_saveing_file();
		}

		private void SC11401_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11401D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11401_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11401C.Opacity = 0;
			this.SC11401D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11401_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11401C.Opacity = 0.6;
			this.SC11401C.Background = MPT1;
			this.SC11401C.BorderThickness = new Thickness(1);
			this.SC11401C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		private void SC11401_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11401C.Opacity = 0;
			this.SC11401C.BorderThickness = new Thickness(1);
			this.SC11401C.CornerRadius = new CornerRadius(5);
			this.SC11401C.Background = MPT1;
			// Every key here that enters a character passes the same fixed string in both
			// branches, such as "0" here and "." for SC11402, so none of them has a shifted form.
			if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("0"); }
			if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("0"); }
			K0 = 2;
			ShiftState = 0;
			this.SC11401C.Opacity = 0;
			ShiftKeyLit = 0;
			RALDAVIO_saveing_file();
		}

		private void SC11402_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11402D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		private void SC11402_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11402C.Opacity = 0;
			this.SC11402D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
		}

		private void SC11402_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
			this.SC11402C.Opacity = 0.6;
			this.SC11402C.Background = MPT1;
			this.SC11402C.BorderThickness = new Thickness(1);
			this.SC11402C.CornerRadius = new CornerRadius(5);
			K0 = 1;
		}

		private void SC11402_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e) {
			var MPT1 = new RadialGradientBrush();
			MPT1.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
			MPT1.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
			this.SC11402C.Opacity = 0;
			this.SC11402C.BorderThickness = new Thickness(1);
			this.SC11402C.CornerRadius = new CornerRadius(5);
			this.SC11402C.Background = MPT1;
			if ((ShiftState == 0 && CapsState == 0) || (ShiftState == 1 && CapsState == 1)) { SendText("."); }
			if ((ShiftState == 1 && CapsState == 0) || (ShiftState == 0 && CapsState == 1)) { SendText("."); }
			K0 = 2;
			ShiftState = 0;
			this.SC11402C.Opacity = 0;
			ShiftKeyLit = 0;
			RALDAVIO_saveing_file();
		}

		private void SC11403_MouseEnter(object sender, MouseEventArgs e) {
			this.SC11403D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH4);
		}

		/// <summary>
		/// Leaving uses the same ZH5 size as every other key, so all labels return to one common
		/// size after hovering.
		/// </summary>
		private void SC11403_MouseLeave(object sender, MouseEventArgs e) {
			this.SC11403C.Opacity = 0;
			this.SC11403D.FontSize = Math.Abs(ZH2 * ZH13 * ZHS3 * ZH5);
        }
    }
}
