/*
 * Handles mouse presses on two controls, a settings-file request channel, start-up, handwriting
 * recognition and the opening of two image files for the main window. A press on PK00000B or
 * PK11115B records the cursor and starts the tap and hold timers. The release stops those timers
 * and, when PressMode is still 0 and the travel stays below H19, calls ToggleExpanded and may move
 * ATH96 back to the saved position of the current mode. requestTimer_Tick polls AVF1.ini beside
 * the executable; a pending STOP loads sizes and positions, switches ATH96 to the mode in
 * start_Application, then shows, hides or closes per control_AUTO. PanelMode records the visible
 * mode and is read by HideModePanels before callers overwrite it, while recognizeTimer_Tick turns
 * collected ink points into committed text plus candidate and association slots.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace RALDAVIO
{
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Wires the press, move and release handlers onto PK00000B and PK11115B. requestTimer_Tick
        /// sets H12 to 1 before it calls this method, so those calls add nothing. Without the
        /// guard, each call would add another copy of every handler, and one release would run the
        /// release handler several times. PreviewMouseDown fires for any mouse button, so a right
        /// or middle press also runs the press handler. PK11115B gets both its own left-button
        /// handlers and these shared ones.
        /// </summary>
        private void PHK00000() {
            // Subscribed once, while H12 is still 0, like the other PHK* setup blocks.
            if (H12 == 0)
            {
           PK00000B.MouseEnter += B00000_MouseEnter;
           PK00000B.MouseLeave += B00000_MouseLeave;
            PK11115B.PreviewMouseLeftButtonDown += B11115_PreviewMouseLeftButtonDown;
            PK11115B.PreviewMouseLeftButtonUp += B11115_PreviewMouseLeftButtonUp;

            PK00000B.PreviewMouseDown += B00000_PreviewMouseLeftButtonDown;
            PK00000B.PreviewMouseMove += B00000_PreviewMouseMove;
            PK00000B.PreviewMouseUp += B00000_PreviewMouseLeftButtonUp;
            PK11115B.PreviewMouseDown += B00000_PreviewMouseLeftButtonDown;
            PK11115B.PreviewMouseMove += B00000_PreviewMouseMove;
            PK11115B.PreviewMouseUp += B00000_PreviewMouseLeftButtonUp;
            }

        }

        private void B00000_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }

        private void B00000_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Starts one press: it clears the travel and mode values, starts tapTimer and holdTimer,
        /// stores the cursor and shows QQQP1 and QQQP2. The release handler reads what this sets.
        /// </summary>
        private void B00000_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Zeroing TravelX, TravelY and PressMode here means the release handler judges only
            // this press. If PressMode is still 0 at release, the travel test decides whether
            // ToggleExpanded runs.
            TravelX = 0;
            TravelY = 0;
            PressMode = 0;
            tapTimer.Start();
            holdTimer.Start();
            // Control.MousePosition gives the cursor in screen pixels, not relative to the pressed
            // control, so X0/Y0 and X2/Y2 are screen coordinates.
            System.Drawing.Point p = System.Windows.Forms.Control.MousePosition;
            X0 = p.X;
            Y0 = p.Y;

            X1 = 0; Y1 = 0;
            X2 = p.X; Y2 = p.Y;

            // MoveButtonDown is set on press and cleared on release.
            MoveButtonDown = 1; QQQP = 1;
            QQQP1.Visibility = Visibility.Visible;
            QQQP2.Visibility = Visibility.Visible;
        }

        private void B00000_PreviewMouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
        }

        /// <summary>
        /// Ends a press. It stops the press timers, clears DragArmed and MoveButtonDown, and in the
        /// PressMode 0 path may toggle and reposition ATH96. It restarts m_WJZHook on every
        /// release.
        /// </summary>
        private void B00000_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            string yyy;
            string yyyX;
            string yyyY;
            string yyy1;
            DateTime dt1;
            DateTime dt2;
            DateTime dt3;
            DateTime dt4;
            // H16 is set to 1 before the checks, so this block runs on the first release only. The
            // format strings for yyy, yyyY and yyy1 hold only literal digits and separators, so
            // dt1, dt3 and dt4 come from that text and not from now1. Only dt2 follows the clock.
            if (H16 == 0)
            {
                H16 = 1;
                DateTime now1 = DateTime.Now;
                now1 = now1.AddSeconds(30);
                yyy = now1.ToString("2012-10-17 8:00:00");
                now1 = DateTime.Now;
                yyyX = now1.ToString();


                now1 = DateTime.Now;
                now1 = now1.AddSeconds(30);
                yyyY = now1.ToString("2013-3-30 8:00:00");

                now1 = DateTime.Now;
                now1 = now1.AddSeconds(30);
                yyy1 = now1.ToString("2013-3-10 8:00:00");
                dt1 = Convert.ToDateTime(yyy);
                dt2 = Convert.ToDateTime(yyyX);
                dt3 = Convert.ToDateTime(yyyY);
                dt4 = Convert.ToDateTime(yyy1);
                // ttt7 and ttt8 start when dt2 falls before dt1 or after dt3. Failing that, ttt9
                // starts only when dt2 is later than dt4; otherwise no timer starts.
                if (dt1 > dt2 || dt2 > dt3)
                {
                    ttt7.Start();
                    ttt8.Start();
                }
                else if (dt1 > dt2 || dt2 > dt4)
                {
                    ttt9.Start();
                }
            }
            // Stopping tapTimer and holdTimer here ends the timing begun by the press handler.
            // This happens whether or not the toggle branch below runs.
            tapTimer.Stop();
            holdTimer.Stop();
            DragArmed = 0;
            MoveButtonDown = 0;

            // TravelX becomes the larger of TravelX and TravelY before it is compared with H19. Setting H19 to
            // -10 means later releases pass only if TravelX is below -10.
            if (PressMode == 0)
            {
                // For example, TravelX 3 and TravelY 7 leave TravelX at 7, and that value must
                // then be below H19 for the toggle to run.
                if (TravelX < TravelY)
                {
                    TravelX = TravelY;
                }
                if (TravelX < H19)
                {
                    H19 = -10;
                    // blinkTimer is stopped before ToggleExpanded, the same order used by
                    // requestTimer_Tick when start_extended is "false".
                    blinkTimer.Stop();
                    ToggleExpanded();

                    // The move back happens only when start_Reset is "true" and zalvavex_action is
                    // "2". Any other values leave ATH96 where ToggleExpanded left it, and a
                    // PanelMode outside 1 to 5 matches no case.
                    if (start_Reset == "true")
                    {
                        if (zalvavex_action == "2")
                        {


                            // This restores the saved position for the mode in PanelMode; mode 5 keeps
                            // its current position.
                            switch (PanelMode)
                            {
                                case 1:
                                    ATH96.Left = JP_Left;
                                    ATH96.Top = JP_Top;
                                    break;
                                case 2:
                                    ATH96.Left = HW_Left;
                                    ATH96.Top = HW_Top;
                                    break;
                                case 3:
                                    ATH96.Left = J_Left;
                                    ATH96.Top = J_Top;
                                    break;
                                case 4:
                                    ATH96.Left = S_Left;
                                    ATH96.Top = S_Top;
                                    break;
                                case 5:
                                    break;

                            }

                        }


                    }
                }
                // The stored points are zeroed only in this PressMode 0 path. When PressMode has
                // changed during the press, X0 to Y2 keep their values.
                X0 = 0; Y0 = 0;
                X1 = 0; Y1 = 0;
                X2 = 0; Y2 = 0;
            }
            // Stop then Start runs on every release, whatever PressMode was.
            m_WJZHook.Stop();
            m_WJZHook.Start();
        }
        private void ttt000_Tick(object sender, System.EventArgs e)
        {

            // Setting false and then true forces a real change of Topmost on each tick. Assigning
            // true alone while it is already true would change nothing.
            this.Topmost = false;
            this.Topmost = true;
        }

        /// <summary>
        /// This runs once and clears the request flag in the settings file. str must already hold
        /// the file path set by requestTimer_Tick.
        /// </summary>
        private void requestClearTimer_Tick(object sender, System.EventArgs e)
        {
            // Stopping first makes each Start produce a single write.
            requestClearTimer.Stop();
            WritePrivateProfileString("RALDAVIO_Windows", "STOP", "0", str);
        }
        /// <summary>
        /// Stops itself and starts requestTimer again, so polling resumes one interval of this
        /// timer after it was started.
        /// </summary>
        private void requestRestartTimer_Tick(object sender, System.EventArgs e)
        {
            requestRestartTimer.Stop();
            requestTimer.Start();
        }
        /// <summary>
        /// Polls the settings file. A STOP other than "0" in the file is a pending request: the
        /// values are loaded and "0" is written back. The request is then carried out from the
        /// in-memory STOP, which is reset at the end of the tick.
        /// </summary>
        private void requestTimer_Tick(object sender, System.EventArgs e)
        {
            // str is rebuilt on every tick, and requestClearTimer_Tick writes to whatever path str
            // last held.
            str = System.Windows.Forms.Application.StartupPath + "\\AVF1.ini";
            if (File.Exists(str))
            {
                // STOP "0" means there is no request. Any other value loads every setting below
                // before the file is marked as consumed.
                STOP = ContentReader("RALDAVIO_Windows", "STOP", "");

                if (STOP != "0")
                {
                    control_AUTO = ContentReader("RALDAVIO_Windows", "control_AUTO", "");
                    start_Application = ContentReader("RALDAVIO_Windows", "start_Application", "");
                    // Each numeric key goes through Convert.ToInt32, and nothing here catches its
                    // exceptions. A value that is not an integer throws FormatException and ends
                    // the tick before "0" is written back, so the file keeps its request.
                    JP_Left = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_JP_Left", ""));
                    JP_Top = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_JP_Top", ""));
                    HW_Left = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_HW_Left", ""));
                    HW_Top = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_HW_Top", ""));
                    J_Left = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_J_Left", ""));
                    J_Top = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_J_Top", ""));
                    S_Left = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_S_Left", ""));
                    S_Top = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_S_Top", ""));
                    WinB_DX = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_WinB_DX", ""));
                    WinB_DY = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_WinB_DY", ""));
                    WinHA_X = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_WinHA_X", ""));
                    WinHA_Y = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_WinHA_Y", ""));
                    WinJHA_X = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_WinJHA_X", ""));
                    WinJHA_Y = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_WinJHA_Y", ""));
                    WinSHA_X = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_WinSHA_X", ""));
                    WinSHA_Y = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "start_WinSHA_Y", ""));
                    // Writing "0" marks the request consumed in the file. The in-memory STOP keeps
                    // its value, so the branches below still act on it.
                    WritePrivateProfileString("RALDAVIO_Windows", "STOP", "0", str);

                }

            }
            // H12 is set before the setup calls below, so PHK00000, called for STOP "2", finds H12
            // at 1 and subscribes nothing.
            H12 = 1;
            // Only "1" and "2" act. Both apply the mode's size, position and panels, but only "2"
            // also recomputes a scale factor and reruns the setup calls of that mode. Any other
            // value does nothing here apart from the reset at the end.
            if (STOP == "1" || STOP == "2")
            {

                // start_Application picks one of five modes. Modes 1 to 4 set ATH96's size limits
                // and size for that mode, place and clamp it, and make PanelMode and the visible
                // panels match. Mode 5 changes only PanelMode.
                if (start_Application == "1")
                {
                    if (STOP == "2")
                    {
                        // ZH7 and ZH8 are the width and height ratios of the new size to WinA_DX
                        // and WinA_DY, and the smaller one becomes ZH3. For example, 1200/600
                        // gives 2 and 600/600 gives 1, so ZH3 is 1.
                        ZH7 = WinB_DX / WinA_DX;
                        ZH8 = WinB_DY / WinA_DY;
                        if (ZH7 < ZH8) ZH8 = ZH7;
                        ZH3 = ZH8;

                        // None of these calls run for STOP "1". For STOP "2" they run in this
                        // fixed order, with PHK00000 last.
                        PHK11101();
                        PHK11102();
                        PHK11103();
                        PHK11104();
                        PHK11105();
                        PHK11106();
                        PHK11107();
                        PHK11108();
                        PHK11109();
                        PHK11110();
                        PHK11111();
                        PHK11112();
                        PHK11113();
                        PHK11114();
                        PHK11115();


                        PHK11201();
                        PHK11202();
                        PHK11203();
                        PHK11204();
                        PHK11205();
                        PHK11206();
                        PHK11207();
                        PHK11208();
                        PHK11209();
                        PHK11210();
                        PHK11211();
                        PHK11212();
                        PHK11213();
                        PHK11214();
                        PHK11215();

                        PHK11301();
                        PHK11302();
                        PHK11303();
                        PHK11304();
                        PHK11305();
                        PHK11306();
                        PHK11307();
                        PHK11308();
                        PHK11309();
                        PHK11310();
                        PHK11311();
                        PHK11312();
                        PHK11313();
                        PHK11314();

                        PHK11401();
                        PHK11402();
                        PHK11403();
                        PHK11404();
                        PHK11405();
                        PHK11406();
                        PHK11407();
                        PHK11408();
                        PHK11409();
                        PHK11410();
                        PHK11411();
                        PHK11412();
                        PHK11413();
                        PHK11414();

                        PHK11501();
                        PHK11502();
                        PHK11503();
                        PHK11504();
                        PHK11505();
                        PHK11506();
                        PHK11507();
                        PHK11508();
                        PHK11509();
                        PHK11510();

                        PHK00000();
                    }
                    // The limits are set before Width and Height, so the rendered size of the new
                    // window stays within this mode's minimum and maximum.
                    ATH96.MaxWidth = MaxA_X;
                    ATH96.MaxHeight = MaxA_Y;
                    ATH96.MinWidth = MinA_X;
                    ATH96.MinHeight = MinA_Y;

                    ATH96.Width = WinB_DX;
                    ATH96.Height = WinB_DY;

                    // This keeps a 10-pixel gap to the right screen edge. With ScreenWidth at 1920 and a
                    // width of 800, a Left of 1200 becomes 1110.
                    if (ATH96.Left + ATH96.Width + 10 > ScreenWidth)
                    {
                        ATH96.Left = ScreenWidth - ATH96.Width - 10;
                    }
                    // "true" moves ATH96 to JP_Left and JP_Top, replacing the edge step above.
                    // "true1" moves Top by WinHA_Y - WinB_DY, so a window that was WinHA_Y tall
                    // keeps its bottom edge. For example, 500 and 300 move it 200 down. Other
                    // values leave the position alone.
                    if (start_Reset == "true")
                    {
                        ATH96.Left = JP_Left;
                        ATH96.Top = JP_Top;
                    }
                    else if (start_Reset == "true1")
                    {
                        ATH96.Top += WinHA_Y - WinB_DY;

                    }
                    // These clamps run after the placement steps, so they override them. Left
                    // stays within 0 and ScreenWidth - WinB_DX, and Top stays ScreenMargin away from the top
                    // and bottom screen edges.
                    if (ATH96.Left < 0) ATH96.Left = 0;
                    if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                    if (ATH96.Left > ScreenWidth - WinB_DX) ATH96.Left = ScreenWidth - WinB_DX;
                    // With ScreenHeight 1080, WinB_DY 300 and ScreenMargin 20, Top is capped at
                    // 760.
                    if (ATH96.Top > ScreenHeight - WinB_DY - ScreenMargin) ATH96.Top = ScreenHeight - WinB_DY - ScreenMargin;

                    // K0, ShiftState, ShiftKeyLit and SC11205C's opacity are reset together, so
                    // each request in this mode starts from the same values.
                    K0 = 2; ShiftState = 0;
                    SC11205C.Opacity = 0; ShiftKeyLit = 0;

                    // For "false", ToggleExpanded runs with H19 forced to -10, the same steps as the release
                    // handler. Otherwise the keyboard view is swapped in only when another mode
                    // was showing.
                    if (start_extended == "false")
                    {
                        H19 = -10;
                        blinkTimer.Stop();
                        ToggleExpanded();
                    }
                    else
                    {
                        // If PanelMode is already 1, nothing changes here and RALDAVIO keeps
                        // whatever visibility it had.
                        if (PanelMode != 1)
                        {
                            // HideModePanels hides the outgoing mode's panels according to PanelMode, so it must
                            // run before PanelMode is changed.
                            HideModePanels();
                            PanelMode = 1;
                            RALDAVIO.Visibility = Visibility.Visible;
                        }

                    }
                }
                else if (start_Application == "2")
                {

                    if (STOP == "2")
                    {
                        // The smaller ratio is chosen by the same rule as in mode 1. ZH33 then
                        // maps it through 1.2x - 0.2, so a ratio of 1 stays 1 and a ratio of 2
                        // becomes 2.2.
                        ZH7 = WinHA_X / WinH_X;
                        ZH8 = WinHA_Y / WinH_Y;
                        if (ZH7 < ZH8) ZH8 = ZH7;
                        ZH33 = ZH8 * 1.2 - 0.2;

                        PHW11101();
                        PHW11124();
                        PHW11127();


                        PHW11103();
                        PHW11104();
                        PHW11105();
                        PHW11106();


                        PHW11115();
                        PHW11116();


                        LHW11101();
                        LHW11102();
                        LHW11103();
                        LHW11104();
                        LHW11105();
                        LHW11106();
                        LHW11107();
                        LHW11108();
                        LHW11109();
                        LHW11110();


                        QHW111011();

                        CPHW11117();
                        PHW11117();


                        LHWX11101();
                        LHWX11102();
                        LHWX11103();
                        LHWX11104();
                        LHWX11105();
                        LHWX11106();
                        LHWX11107();
                        LHWX11108();
                        LHWX11109();
                        LHWX111010();
                        LHWX111011();
                        LHWX111012();
                        LHWX111013();
                        LHWX111014();
                        LHWX111015();
                    }

                    K0 = 2; ShiftState = 0;
                    PK11401C.Opacity = 0;
                    PK11401E.Opacity = 1;
                    ShiftKeyLit = 0;
                    // ShowKeyCaptions runs after ShiftState is cleared, so it sees ShiftState 0.
                    ShowKeyCaptions();

                    ATH96.MaxWidth = MaxH_X;
                    ATH96.MaxHeight = MaxH_Y;
                    ATH96.MinWidth = MinH_X;
                    ATH96.MinHeight = MinH_Y;

                    ATH96.Width = WinHA_X;
                    ATH96.Height = WinHA_Y;
                    // Mode 2 has no right-edge step, so the clamps below alone keep it on screen.
                    // "true1" subtracts WinHA_Y - WinB_DY, the reverse of mode 1, so a window that
                    // was WinB_DY tall keeps its bottom edge as it grows to WinHA_Y.
                    if (start_Reset == "true")
                    {
                        ATH96.Left = HW_Left;
                        ATH96.Top = HW_Top;
                    }
                    else if (start_Reset == "true1")
                    {

                        ATH96.Top -= WinHA_Y - WinB_DY;
                    }
                    // With ScreenWidth 1920 and WinHA_X 600, Left is capped at 1320.
                    if (ATH96.Left < 0) ATH96.Left = 0;
                    if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                    if (ATH96.Left > ScreenWidth - WinHA_X) ATH96.Left = ScreenWidth - WinHA_X;
                    if (ATH96.Top > ScreenHeight - WinHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinHA_Y - ScreenMargin;

                    K0 = 2; ShiftState = 0;
                    SC11305C.Opacity = 0;
                    ShiftKeyLit = 0;
                    ShowKeyCaptions();

                    // When PanelMode is already 2, myInkCanvas1 and TH96HW keep whatever
                    // visibility they had.
                    if (PanelMode != 2)
                    {
                        HideModePanels();
                        PanelMode = 2;

                        myInkCanvas1.Visibility = Visibility.Visible;
                        TH96HW.Visibility = Visibility.Visible;
                    }

                }
                else if (start_Application == "3")
                {

                    if (STOP == "2")
                    {
                        // ZHS7 and ZHS8 are also used by mode 4, but ZHJ3 belongs to this mode. It
                        // is the smaller ratio mapped through 1.5x - 0.05, so 1 becomes 1.45 and 2
                        // becomes 2.95.
                        ZHS7 = WinJHA_X / WinJH_X;
                        ZHS8 = WinJHA_Y / WinJH_Y;
                        if (ZHS7 < ZHS8) ZHS8 = ZHS7;
                        ZHJ3 = ZHS8 * 1.5 - 0.05;

                        PHJ11101();
                        PHJ11103();
                        PHJ11104();
                        PHJ11105();
                        PHJ11106();
                        PHJ11116();
                    }

                    ATH96.MaxWidth = MaxJH_X;
                    ATH96.MaxHeight = MaxJH_Y;
                    ATH96.MinWidth = MinJH_X;
                    ATH96.MinHeight = MinJH_Y;

                    ATH96.Width = WinJHA_X;
                    ATH96.Height = WinJHA_Y;

                    // Same 10-pixel right-edge gap as mode 1, using this mode's width.
                    if (ATH96.Left + ATH96.Width + 10 > ScreenWidth)
                    {
                        ATH96.Left = ScreenWidth - ATH96.Width - 10;
                    }

                    if (start_Reset == "true")
                    {
                        ATH96.Left = J_Left;
                        ATH96.Top = J_Top;
                    }
                    else if (start_Reset == "true1")
                    {

                        // This keeps the bottom edge of a window that was WinHA_Y tall. For
                        // example, WinHA_Y 500 and WinJHA_Y 400 move Top 100 down.
                        ATH96.Top += WinHA_Y - WinJHA_Y;
                    }
                    if (ATH96.Left < 0) ATH96.Left = 0;
                    if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                    if (ATH96.Left > ScreenWidth - WinJHA_X) ATH96.Left = ScreenWidth - WinJHA_X;
                    if (ATH96.Top > ScreenHeight - WinJHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinJHA_Y - ScreenMargin;


                    K0 = 2; ShiftState = 0;
                    SC11205C.Opacity = 0;
                    ShiftKeyLit = 0;
                    // These two panels are shown before the mode check, so they become visible
                    // even when PanelMode is already 3. When switching from another mode,
                    // HideModePanels hides only the old mode's panels, and the pair is then set
                    // visible again.
                    TH96HJ.Visibility = Visibility.Visible;
                    myInkJ.Visibility = Visibility.Visible;
                    if (PanelMode != 3)
                    {
                        HideModePanels();
                        PanelMode = 3;

                        TH96HJ.Visibility = Visibility.Visible;
                        myInkJ.Visibility = Visibility.Visible;
                    }

                }
                else if (start_Application == "4")
                {
                    // RALDAVIO is hidden on entering mode 4 whatever the previous mode was,
                    // whereas HideModePanels hides it only when PanelMode was 1.
                    RALDAVIO.Visibility = Visibility.Hidden;
                    if (STOP == "2")
                    {
                        // ZHS3 uses the same 1.5x - 0.05 mapping as ZHJ3, applied to the smaller
                        // of the WinSHA_X/WinSH_X and WinSHA_Y/WinSH_Y ratios.
                        ZHS7 = WinSHA_X / WinSH_X;
                        ZHS8 = WinSHA_Y / WinSH_Y;
                        if (ZHS7 < ZHS8) ZHS8 = ZHS7;
                        ZHS3 = ZHS8 * 1.5 - 0.05;

                        PSC11101();
                        PSC11102();
                        PSC11103();
                        PSC11104();
                        PSC11105();
                        PSC11201();
                        PSC11202();
                        PSC11203();
                        PSC11204();
                        PSC11205();
                        PSC11301();
                        PSC11302();
                        PSC11303();
                        PSC11304();
                        PSC11305();
                        PSC11401();
                        PSC11402();
                        PSC11403();
                        PSC11404();
                        PSC11405();
                    }

                    ATH96.MaxWidth = MaxSH_X;
                    ATH96.MaxHeight = MaxSH_Y;
                    ATH96.MinWidth = MinSH_X;
                    ATH96.MinHeight = MinSH_Y;

                    ATH96.Width = WinSHA_X;
                    ATH96.Height = WinSHA_Y;

                    if (start_Reset == "true")
                    {
                        ATH96.Left = S_Left;
                        ATH96.Top = S_Top;
                    }
                    else if (start_Reset == "true1")
                    {

                        // Moving by WinB_DY - WinSHA_Y keeps the bottom edge of a window that was
                        // WinB_DY tall, as in mode 1.
                        ATH96.Top += WinB_DY - WinSHA_Y;
                    }
                    // Unlike modes 1 and 3, this step keeps no 10-pixel gap and shifts Left by the
                    // width difference. With WinSHA_X 900 and WinB_DX 800, Left moves 100 to the
                    // left, and the clamps still cap it at ScreenWidth - WinSHA_X.
                    if (ATH96.Left + ATH96.Width > ScreenWidth)
                    {
                        ATH96.Left -= WinSHA_X - WinB_DX;
                    }
                    if (ATH96.Left < 0) ATH96.Left = 0;
                    if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                    if (ATH96.Left > ScreenWidth - WinSHA_X) ATH96.Left = ScreenWidth - WinSHA_X;
                    if (ATH96.Top > ScreenHeight - WinSHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinSHA_Y - ScreenMargin;

                    K0 = 2; ShiftState = 0;
                    PK11401C.Opacity = 0;
                    PK11401E.Opacity = 1; ShiftKeyLit = 0;
                    ShowKeyCaptions();

                    if (PanelMode != 4)
                    {
                        HideModePanels();
                        PanelMode = 4;
                        TH96SC.Visibility = Visibility.Visible;
                    }
                }
                else if (start_Application == "5")
                {
                    // Mode 5 sets no size, limits or position. It only hides the previous mode's
                    // panels.
                    if (PanelMode != 5)
                    {
                        HideModePanels();
                        PanelMode = 5;
                    }

                }
                 
                // control_AUTO applies after the mode branch for both STOP values: "1" shows
                // ATH96, "2" hides it and "3" closes this window. Other values leave visibility as
                // it is.
                if (control_AUTO == "1")
                {
                    if (ATH96.Visibility == System.Windows.Visibility.Hidden)
                    {
                        ATH96.Visibility = Visibility.Visible;
                    }
                }
                else if (control_AUTO == "2")
                {
                    if (ATH96.Visibility == System.Windows.Visibility.Visible)
                    {
                        ATH96.Visibility = Visibility.Hidden;
                    }

                }
                else if (control_AUTO == "3")
                {
                    Close();
                }




            }
            // The in-memory STOP is reset even after Close, so a request is acted on once. The
            // next tick acts only if the file holds a new nonzero STOP.
            STOP = "0";
        }
        /// <summary>
        /// This hides the panels of the mode currently held in PanelMode; mode 5 has none. Callers update
        /// PanelMode only after calling it.
        /// </summary>
        private void HideModePanels()
        {
            // A PanelMode outside 1 to 4 hides nothing.
            if (PanelMode == 1)
            {
                RALDAVIO.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (PanelMode == 2)
            {
                myInkCanvas1.Visibility = System.Windows.Visibility.Hidden;
                TH96HW.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (PanelMode == 3)
            {
                TH96HJ.Visibility = System.Windows.Visibility.Hidden;
                myInkJ.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (PanelMode == 4)
            {
                TH96SC.Visibility = System.Windows.Visibility.Hidden;
            }
            else if (PanelMode == 5)
            {
            }
        }


        /// <summary>
        /// This runs once at start-up. It hides the drag and key controls, derives CollapseState and PanelMode from
        /// the settings and runs ToggleExpanded. CollapseState stays 2 and PanelMode is unchanged when the settings hold other
        /// values.
        /// </summary>
        private void startTimer_Tick(object sender, System.EventArgs e)
        {
            // Stopping first makes this handler run only once per Start.
            startTimer.Stop();
            // A background opacity of 0.03 keeps the background painted, though faint, so the
            // window area still receives mouse input.
            this.Background.Opacity = 0.03;
            PK00000B.Visibility = Visibility.Hidden;
            PK00000K.Visibility = Visibility.Hidden;
            PK00000S.Visibility = Visibility.Hidden;
            PK00000P.Visibility = Visibility.Hidden;
            CollapseState = 2;
            if (start_extended == "true") CollapseState = 1;
            if (start_extended == "false") CollapseState = 0;
            if (start_Application == "1") PanelMode = 1;
            if (start_Application == "2") PanelMode = 2;
            if (start_Application == "3") PanelMode = 3;
            if (start_Application == "4") PanelMode = 4;
            if (start_Application == "5") PanelMode = 5;
            ToggleExpanded();


        }
        /// <summary>
        /// This grows the stroke bounding box to take in the current point (StrokeX, StrokeY). StrokeShape
        /// becomes 2, which selects word recognition in recognizeTimer_Tick, only when the box is more than
        /// 1.35 times wider than tall: 300x200 gives 2, 270x200 gives 1.
        /// </summary>
        private void GrowStrokeBox()
        {
            if (StrokeX < StrokeLeft)
            {
                StrokeLeft = StrokeX;
            }
            if (StrokeY < StrokeTop)
            {
                StrokeTop = StrokeY;
            }
            if (StrokeX > StrokeRight)
            {
                StrokeRight = StrokeX;
            }
            if (StrokeY > StrokeBottom)
            {
                StrokeBottom = StrokeY;
            }
            // Width and height are recomputed from the four edges on every call, so StrokeShape
            // reflects the whole box and not only the latest point.
            StrokeWidth = StrokeRight - StrokeLeft;
            StrokeHeight = StrokeBottom - StrokeTop;
            if ((StrokeWidth) > (StrokeHeight) * 1.35)
            {
                StrokeShape = 2;
            }
            else
            {
                StrokeShape = 1;
            }
        }


        /// <summary>
        /// Runs one recognition pass. It stops its own timer, resets the labels and word state,
        /// sends trackPoints to the recognizer, commits the first result through SendText, and
        /// fills the candidate and association slots. It then clears the ink and stroke-box state
        /// for the next input.
        /// </summary>
        private void recognizeTimer_Tick(object sender, System.EventArgs e)
        {
            myInkCanvas1.Margin = new Thickness(6, 6, 6, 60);
            HW11127D.Content = "符号";
            WHlabel11.Content = "后";
            WHlabel12.Content = "选";
            // WordLength is zeroed before recognition, and in the single-character path it stays
            // 0.
            WordLength = 0;
            InsertWordEnd();
            H18 = 1;
            recognizeTimer.Stop();

            PenState = 0; SymbolPage = -1;
            // Both buffers hold 120 UInt16 codes, which the recognizer fills. A 0 code ends a
            // result.
            UInt16[] resultChars = new UInt16[120]; Array.Clear(resultChars, 0, 120);
            UInt16[] resultCandidatesChars = new UInt16[120]; Array.Clear(resultCandidatesChars, 0, 120);
            // Word recognition needs both wirte_muti_chars "true" and StrokeShape 2. Any other
            // combination is not covered, for example an empty wirte_muti_chars with StrokeShape
            // 2. Such a combination runs neither branch, but the clean-up below still clears the
            // strokes.
            if (wirte_muti_chars == "false" || StrokeShape == 1)
            {
                // tkIndex counts coordinate values, two per point, so it is halved for the point
                // count: 200 values give 100 points.
                CRecognize.RecMdRecognizeU(recResId, trackPoints, (short)(tkIndex / 2), // 笔画轨迹数据
                     resultChars);

                // Only the first 11 codes are used. Char1[0] is committed through SendText, and up to
                // nine are listed, stopping at the first NUL.
                char[] Char1 = new char[11]; Array.Clear(Char1, 0, 11);
                Array.Copy(resultChars, Char1, 11);
                TileIndex = 1;
                ReplaceLastChar = 1;
                Text2 = "";
                H14 = 0;
                Text2 = Char1[0].ToString();
                SendText(Text2);
                // The first slot listed is the same character already sent by SendText.
                for (int uuu = 0; uuu < 9; uuu++)
                {
                    if (Char1[uuu] == '\0') break;
                    Text2 = Char1[uuu].ToString();
                    AddCandidate();
                }

                // Up to 70 associations land in associationChars, but only the first nine are shown. A zero
                // result blanks all nine slots.
                int iiiiiiii = CRecognize.RecMdCharacterAssociate(recResId, // 字符识别器资源ID
                                               resultChars,                  // 识别出的单字
                                               resultCandidatesChars,                 // 保存输出的联想结果
                                               70);     // 输出的联想结果的最大个数,不能超出字符识别器返回
                // 70 entries are copied, the same count passed as the association limit.
                Array.Clear(associationChars, 0, 70);
                Array.Copy(resultCandidatesChars, associationChars, 70);
                TileIndex = 1;
                Text2 = "";
                AssociationPage = 1; H1111 = 0; PageEnded = 0;
                // When the recognizer returns zero associations, the nine slots get empty text and
                // HW11111HX keeps whatever visibility it had.
                for (int uuu = 0; uuu < 9; uuu++)
                {
                    if (iiiiiiii != 0)
                    {
                        HW11111HX.Visibility = Visibility.Visible;
                        Text2 = associationChars[uuu].ToString();
                        AddAssociation();
                        // Once the NUL terminator is reached, AssociationPage is cleared.
                        if (associationChars[uuu] == '\0') { PageEnded = 1; }
                    }
                    else { Text2 = ""; AddAssociation(); }

                    if (PageEnded == 1)
                    {
                        AssociationPage = 0; PageEnded = 0;
                    }
                }

            }
            else if (wirte_muti_chars == "true" && StrokeShape == 2)
            {
                // The word recognizer takes the point count as uint. It fills resultChars with the
                // word and resultCandidatesChars with the candidate groups read below.
                CRecognize.RecMdWordRecognizeWithCharacterCandi(recResId, // 字符识别器资源ID
                                 trackPoints,                   // 笔画轨迹数据
                                 (uint)(tkIndex / 2),          // 点坐标个数
                                 resultChars,
                                 resultCandidatesChars);
                char[] Char1 = new char[120]; Array.Clear(Char1, 0, 120);
                Array.Copy(resultChars, Char1, 120);
                Text2 = ""; TileIndex = 1; H14 = 0; ReplaceLastChar = 1;
                // The first word ends at the first NUL or 0xFFFF. It is committed through SendText, its
                // length is kept in WordLength, and its last character is kept in Text3 as the
                // association seed.
                for (int ii3 = 0; ii3 < 119; ii3++)
                {
                    if (Char1[ii3] == '\0' || Char1[ii3] == '\uFFFF')
                    {

                        if (H14 == 0) SendText(Text2);
                        WordLength = Text2.Length;
                        Text2 = "";
                        if (Char1[ii3] == '\0' || Char1[ii3] == '\uFFFF') break; H14 = 1;
                    }
                    else { Text2 = Text2 + Char1[ii3].ToString(); Text3 = Char1[ii3].ToString(); }

                }
                char[] resultCandidatesChars2 = new char[120]; Array.Clear(resultCandidatesChars2, 0, 120);
                Array.Copy(resultCandidatesChars, resultCandidatesChars2, 120); H1 = 0;
                // Candidates come in groups separated by 0xFFFF, and H1 counts the groups. Only
                // groups with an index above WordLength - 2 are listed, so for a three-character word
                // listing starts at the third group.
                for (int ii3 = 0; ii3 < 119; ii3++)
                {
                    // For a one-character word, WordLength - 2 is -1, so listing starts with group
                    // 0.
                    if (H1 > WordLength - 2)
                    {
                        Text2 = resultCandidatesChars2[ii3].ToString(); AddCandidate();
                    }
                    if (resultCandidatesChars[ii3] == '\0') { break; }
                    if (resultCandidatesChars[ii3] == '\uFFFF') H1 += 1;
                }

                // Only Text3's single character is copied into resultChars[0] as the association
                // seed. If the loop read no character, Text3 still holds its earlier value.
                char[] A001 = Text3.ToCharArray();
                Array.Copy(A001, resultChars, 1);
                int iiiiiiii = CRecognize.RecMdCharacterAssociate(recResId, // 字符识别器资源ID
                                    resultChars,                  // 识别出的单字
                                    resultCandidatesChars,                 // 保存输出的联想结果
                                    70);     // 输出的联想结果的最大个数,不能超出字符识别器返回
                Array.Clear(associationChars, 0, 70);
                Array.Copy(resultCandidatesChars, associationChars, 70);
                TileIndex = 1;
                Text2 = "";
                // This loop does not look for the terminator, so AssociationPage and PageEnded
                // keep their earlier values in the word path.
                for (int k1 = 0; k1 < 9; k1++)
                {
                    if (iiiiiiii != 0)
                    {
                        HW11111HX.Visibility = Visibility.Visible;
                        Text2 = associationChars[k1].ToString();
                        AddAssociation();
                    }
                    else { Text2 = ""; AddAssociation(); }
                }
            }



            // 8096 entries are cleared, so trackPoints must hold at least that many or Array.Clear
            // throws. Setting tkIndex to 0 restarts point collection.
            Array.Clear(trackPoints, 0, 8096);
            tkIndex = 0;
            myInkCanvas1.Strokes.Clear();
            // 100000 and 0 act as sentinels, so the first point of the next stroke sets the whole
            // bounding box in GrowStrokeBox.
            StrokeLeft = 100000; StrokeTop = 100000; StrokeRight = 0; StrokeBottom = 0;

            // TH96HW is shown at 0.85 opacity, and z-index -1 puts the ink canvas behind sibling
            // elements of the same panel that have a higher z-index.
            TH96HW.Visibility = Visibility.Visible;
            TH96HW.Opacity = 0.85;
            Panel.SetZIndex(myInkCanvas1, -1);

        }
        /// <summary>
        /// Runs once per Start. It opens HJ01.png when NextSignatureFile is 2 and HJ02.png when it
        /// is 1, trying the public documents folder first and the root of drive C if Process.Start
        /// throws. Any other value opens nothing, and an exception from the fallback is not caught
        /// and leaves this handler.
        /// </summary>
        private void openSignatureTimer_Tick(object sender, System.EventArgs e)
        {
            openSignatureTimer.Stop();
            if (NextSignatureFile == 2)
            {
                try
                {
                    string path = @"C:\Users\Public\Documents\HJ01.png";
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = path;
                    p.Start();
                    p.Dispose();
                }
                catch
                {
                    string path = @"C:\HJ01.png";
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = path;
                    p.Start();
                    p.Dispose();
                }
            }
            else if (NextSignatureFile == 1)
            {
                try
                {
                    string path = @"C:\Users\Public\Documents\HJ02.png";
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = path;
                    p.Start();
                    p.Dispose();
                }
                catch
                {
                    string path = @"C:\HJ02.png";
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = path;
                    p.Start();
                    p.Dispose();
                }

            }

        }



    }
}
