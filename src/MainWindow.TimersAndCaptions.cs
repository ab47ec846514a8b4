/*
 * Runs the timer callbacks and layout routines of a floating input window, ATH96, which switches
 * between a small button and one of four expanded panels chosen by PanelMode. Several tick
 * handlers stop their own timer on entry, so each start gives one run; they save the signature
 * canvas to PNG and the clipboard, read clipboard text for associations, restore a press highlight
 * or show the window again. blinkTimer, caretTimer and hintTimer keep running and step through
 * state fields. caretTimer polls the foreground thread's caret and calls ToggleExpanded only when
 * caret presence changes. ToggleExpanded reads CollapseState to expand or collapse, and for
 * PanelMode 4 it calls ShowKeyCaptions, which labels the keys from ShiftState, LanguageQ and
 * CapsState. SendText types a string into the focused window through SendKeys.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Ink;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Automation;
using System.Windows.Threading;

namespace RALDAVIO
{
    public partial class MainWindow : Window
    {

        /// <summary>
        /// Captures the signature canvas myInkJ as a bitmap, copies it to the clipboard, writes it
        /// as a PNG to one of two alternating files, then resets the canvas and the keyboard state
        /// for the next signature.
        /// </summary>
        private void saveSignatureTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so that one start of saveSignatureTimer produces exactly one capture.
            saveSignatureTimer.Stop();
            // Pixel size is the ink area plus 20 on each axis; for example SignWidth 300 and SignHeight 150
            // give 320×170. The int casts drop fractions, and at 96 dpi one pixel equals one
            // device-independent unit.
            RenderTargetBitmap bmps = new RenderTargetBitmap((int)(SignWidth + 20), (int)(SignHeight + 20), 96, 96, PixelFormats.Default);
            // Render draws myInkJ into the bitmap, including its strokes. Content beyond the pixel
            // size set above is not captured.
            bmps.Render(myInkJ);
            // The encoder holds a single frame built from the same bitmap, and only one branch
            // below saves it, so each tick writes one file.
            BitmapEncoder encoders = new PngBitmapEncoder();
            encoders.Frames.Add(BitmapFrame.Create(bmps));
            // The clipboard gets the image before either file is opened, so the clipboard copy
            // does not depend on the file writes.
            System.Windows.Clipboard.SetImage(bmps); 
            // NextSignatureFile alternates the target file. A value of 1 writes HJ01 and sets 2; any other value
            // writes HJ02 and sets 1. Consecutive signatures therefore land in HJ01, HJ02, HJ01
            // and so on.
            if (NextSignatureFile == 1)
            {
                // The toggle changes before the write is attempted, so the next signature targets
                // the other file whether or not this save works.
                NextSignatureFile = 2;
                // FileMode.Create replaces any existing file of that name. If opening or saving at
                // the first path throws, the catch writes the same encoder to the fallback path
                // instead.
                try
                {
                    using (Stream stms = File.Open("C:/Users/Public/Documents/HJ01.png", FileMode.Create))
                        encoders.Save(stms);
                }
                catch
                {
                    using (Stream stm = File.Open("C:/HJ01.png", FileMode.Create))
                        encoders.Save(stm);                
                }
                
            }
            else
            {
                // Mirror of the HJ01 branch for HJ02: the toggle goes back to 1 and the same
                // first-path-then-fallback order applies.
                NextSignatureFile = 1;
                try
                {
                    using (Stream stms = File.Open("C:/Users/Public/Documents/HJ02.png", FileMode.Create))
                        encoders.Save(stms);
                }
                catch
                {
                    using (Stream stm = File.Open("C:/HJ02.png", FileMode.Create))
                        encoders.Save(stm);                
                }
            }
            // Reset after saving: the strokes are cleared, the canvas goes back to the origin and
            // behind its siblings, openSignatureTimer restarts, and the window is shown again.
            myInkJ.Strokes.Clear();
            // Opacity 1 and an identity translation put the canvas's look and position back to
            // their defaults before it is sent behind its siblings.
            myInkJ.Background.Opacity = 1;
            myInkJ.RenderTransform = new TranslateTransform(0, 0);
            Panel.SetZIndex(myInkJ, -1);
            openSignatureTimer.Start();
            // The window becomes visible again as soon as the save finishes.
            ATH96.Visibility = Visibility.Visible;
            // K0 2 and ShiftState 0 match the values ToggleExpanded sets when it opens the full
            // keyboard, so the next keyboard view starts unshifted. SymbolPage and
            // SignaturePenState are cleared along with them.
            SymbolPage = -1;
            K0 = 2;
            ShiftState = 0;
            SignaturePenState = 0;
        }

        /// <summary>
        /// Stops ttt000 and then calls TTW. This handler does not stop ttt41, so TTW runs on every
        /// tick of ttt41 for as long as it runs.
        /// </summary>
        private void ttt41_Tick(object sender, EventArgs e)
        {
            ttt000.Stop();
            TTW();
        }


        //分析剪贴板内容
        private void clipboardTimer_Tick(object sender, EventArgs e)
        {
            // One-shot. When ClipboardHandler.CanGetText returns true, the text from
            // GetTextFromClipboard is kept in both Text4 and Text8 and ShowAssociations runs. In
            // every case the tick ends by writing Text3 to the clipboard.
            clipboardTimer.Stop();
            if (ClipboardHandler.CanGetText())
            {
                Text4 = ClipboardHandler.GetTextFromClipboard();
                Text8 = Text4;
                // HW11111HX is hidden only when ReplaceLastChar is 0. Any other value leaves its
                // visibility as it was.
                if (ReplaceLastChar == 0) HW11111HX.Visibility = Visibility.Hidden;
                ShowAssociations();
            }
            // This runs whether or not text was read, so after every tick the clipboard holds
            // Text3.
            ClipboardHandler.SetTextToClipboard(Text3);
        }

        /// <summary>
        /// One-shot. It stops itself and sets PressMode to 2, while holdTimer_Tick sets PressMode
        /// to 1 when the measured travel is under 20.
        /// </summary>
        private void tapTimer_Tick(object sender, EventArgs e)
        {
            tapTimer.Stop();
            PressMode = 2;
        }

        /// <summary>
        /// Types a fixed message into the focused window on every tick, because this handler never
        /// stops ttt7. The string is passed to SendWait whole, so it must contain none of the
        /// characters SendKeys treats as special.
        /// </summary>
        private void ttt7_Tick(object sender, EventArgs e)
        {
            System.Windows.Forms.SendKeys.SendWait(" <<....软件测试已到期！....>>");
        }
        /// <summary>
        /// One-shot. It stops itself and closes the window.
        /// </summary>
        private void ttt8_Tick(object sender, EventArgs e)
        {
            ttt8.Stop();
            Close();
        }
        /// <summary>
        /// One-shot. It types a fixed message into the focused window once, with the same
        /// whole-string SendWait rule as ttt7_Tick.
        /// </summary>
        private void ttt9_Tick(object sender, EventArgs e)
        {
            ttt9.Stop();
            System.Windows.Forms.SendKeys.SendWait(" ....测试软件快到期了！....");        
        }

        //清理识别结果
        private void holdTimer_Tick(object sender, EventArgs e)
        {
            // One-shot. TravelX is first raised to at least TravelY, so the test below uses the larger of
            // the two.
            holdTimer.Stop();
            // This overwrites the TravelX field itself, so code that reads TravelX later also sees
            // the larger value. For example, TravelX 5 and TravelY 30 leave TravelX at 30 and the
            // branch below is skipped. TravelX 12 and TravelY 8 keep 12, and the branch runs.
            if (TravelX < TravelY) TravelX = TravelY;
            // Below 20, PressMode becomes 1 and the active pad's button gets its highlight back: PK11115C
            // when PanelMode is 1, HW11116C when PanelMode is 2. Both buttons get 0.9 opacity whatever PanelMode is.
            if (TravelX < 20)
            {
                PressMode = 1;
                if (PanelMode == 1)
                {
                    // Black sits at offset 0.07 near the centre. The yellow-green stop at 1.2 lies
                    // past the brush's edge at 1, so the rim shows a colour between the two, close
                    // to yellow-green.
                    RadialGradientBrush rgbk = new RadialGradientBrush();
                    rgbk.GradientStops.Add(new GradientStop(Color.FromRgb(173, 255, 47), 1.2));
                    rgbk.GradientStops.Add(new GradientStop(Color.FromRgb(0, 0, 0), 0.07));
                    PK11115C.Background = rgbk;
                    PK11115C.BorderThickness = new Thickness(1);
                    PK11115C.CornerRadius = new CornerRadius(5);       
                }
                else
                {
                    // With PanelMode 3 or 4 neither background is rebuilt here, and only the
                    // opacity lines below take effect.
                    if (PanelMode == 2)
                    {
                        RadialGradientBrush rgbk = new RadialGradientBrush();
                        rgbk.GradientStops.Add(new GradientStop(Color.FromRgb(173, 255, 47), 1.2));
                        rgbk.GradientStops.Add(new GradientStop(Color.FromRgb(0, 0, 0), 0.07));
                        HW11116C.Background = rgbk;
                        HW11116C.BorderThickness = new Thickness(1);
                        HW11116C.CornerRadius = new CornerRadius(5);  
                    }        
                }
                HW11116C.Opacity = 0.9;
                PK11115C.Opacity = 0.9;
            }
        }

        /// <summary>
        /// One-shot. ToggleExpanded hides ATH96 and starts this timer, so the window reappears one
        /// interval after each move and resize.
        /// </summary>
        private void showTimer_Tick(object sender, EventArgs e)
        {
            showTimer.Stop();
            ATH96.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Same action as showTimer_Tick, but it stops showLaterTimer.
        /// </summary>
        private void showLaterTimer_Tick(object sender, EventArgs e)
        {
            showLaterTimer.Stop();
            ATH96.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Three-step cycle driven by BlinkStep: hide P, then show S, then show P and hide S, then
        /// repeat. Any BlinkStep outside 0–2 stops the cycle.
        /// </summary>
        private void blinkTimer_Tick(object sender, EventArgs e)
        {
            // Starting from BlinkStep 0 with both parts hidden, ticks show nothing, then only S,
            // then only P, and repeat. Step 0 hides P while S is already hidden from step 2.
            if (BlinkStep == 0)
            {
                PK00000P.Visibility = Visibility.Hidden;
                BlinkStep = 1;
            }
            else
                if (BlinkStep == 1)
                {
                    PK00000S.Visibility = Visibility.Visible;
                    BlinkStep = 2;
                }
                else
                    if (BlinkStep == 2)
                    {
                        PK00000P.Visibility = Visibility.Visible;
                        PK00000S.Visibility = Visibility.Hidden;
                        BlinkStep = 0;
                    }
        }

        //遍历输入窗口
        private void caretTimer_Tick(object sender, EventArgs e)
        {
            // Each tick, GetWindowThreadProcessId finds the thread that owns the foreground
            // window, and GetGUIThreadInfo reports that thread's caret window in hwndCaret.
            IntPtr hwnd = GetForegroundWindow();
            uint processId;
            uint threadId = GetWindowThreadProcessId(hwnd, out processId);
            GUITHREADINFO guiInfo = new GUITHREADINFO();
            // GetGUIThreadInfo requires cbSize to hold the structure's marshalled size before the
            // call, and fails otherwise.
            guiInfo.cbSize = Marshal.SizeOf(guiInfo);
            // If the call fails, the tick changes nothing, CaretState keeps its value, and the
            // next tick tries again.
            if (GetGUIThreadInfo(threadId, ref guiInfo))
            {
                // A nonzero hwndCaret means the foreground thread currently shows a text caret.
                if (guiInfo.hwndCaret != IntPtr.Zero)
                {
                    // CaretState remembers the last state seen (0 means a caret is present, 1 means none),
                    // so ToggleExpanded runs only when that state changes, not on every tick.
                    if (CaretState == 1)
                    {
                        CaretState = 0;
                        // When a caret appears, ToggleExpanded is skipped if CollapseState and K4 are both 0 or both 1.
                        // K4 is set by ToggleExpanded according to how it last toggled.
                        if (!((CollapseState == 0 && K4 == 0) || (CollapseState == 1 && K4 == 1)))
                        {
                            // Trace: expanding with a caret present leaves CollapseState 0 and K4
                            // 0. When the caret goes, the else branch runs the collapse path, and
                            // CollapseState becomes 1 while K4 stays 0 because CaretState is
                            // already 1. When a caret returns, 1 and 0 differ, so the panel
                            // expands again.
                            ToggleExpanded();
                        }
                    }
                }
                else
                {
                    if (CaretState == 0)
                    {
                        CaretState = 1;
                        // When the caret goes away, ToggleExpanded is skipped if CollapseState is already 1.
                        if (CollapseState != 1)
                        {
                            // This call runs ToggleExpanded's collapse branch when CollapseState
                            // is 0. With CollapseState 2 it only hides ATH96 and restarts
                            // showTimer.
                            ToggleExpanded();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each tick flips the hint label between two looks, using HintStep. The grey version uses a font
        /// 2 points smaller than the red one. For example, with ZH2 22, ZH13 1 and ZH33 1 the sizes
        /// are 30 and 32. Math.Abs keeps the size positive if the product is negative.
        /// </summary>
        private void hintTimer_Tick(object sender, EventArgs e)
        {
            // HintStep 1 selects the grey, fainter look and sets HintStep to 0. Any other value
            // selects the red prompt and sets it to 1, so a HintStep outside 0 and 1 settles into
            // the same alternation after one tick.
            if (HintStep == 1)
            {
                HW11116D.Content = "    示例软件工作室  2012.9    ";
                HW11116D.Foreground = Brushes.Gray;
                HW11116D.Opacity = 0.5;
                HW11116D.FontSize = Math.Abs(ZH2 * ZH13 * ZH33 + 8);
                // Both looks use the same margin of ZH9 × ZH33 on all four sides, so only text,
                // colour, opacity and size change between ticks.
                HW11116D.Margin = new Thickness(ZH9 * ZH33);
                HW11116D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11116D.VerticalContentAlignment = VerticalAlignment.Top;
                HintStep = 0;
                PK00000K.Opacity = 0.8;
            }
            else
            {
                // wirte_muti_chars is compared as a string. Only exactly "false" picks the
                // single-character prompt, and any other value, null included, picks the
                // multi-character one.
                if (wirte_muti_chars == "false")
                {
                    HW11116D.Content = "     请框内书写     单字输入    ";
                    
                }
                else
                {
                    HW11116D.Content = "     请框内书写     可多字输入   ";
                
                }
                
                HW11116D.Foreground = Brushes.Red;
                HW11116D.Opacity = 0.6;
                HW11116D.FontSize = Math.Abs(ZH2 * ZH13 * ZH33 + 10);
                HW11116D.Margin = new Thickness(ZH9 * ZH33);
                HW11116D.HorizontalContentAlignment = HorizontalAlignment.Left;
                HW11116D.VerticalContentAlignment = VerticalAlignment.Top;
                HintStep = 1;
                // PK00000K gets 0.8 opacity in both branches, so the hint cycle keeps it at that
                // value.
                PK00000K.Opacity = 0.8;
            }

        }

        /// <summary>
        /// Types t1 into the focused window one character per SendWait call, waiting for each to be
        /// processed, and sends "+" after every character. For example, "a(b" goes out as "a", "+",
        /// "{(}", "+", "b", "+".
        /// </summary>
        private void SendText(string t1)
        {
            // An empty string sends nothing. A null string throws at t1.Length before anything is
            // sent.
            for (int q1 = 0; q1 < t1.Length; q1++)
            {
                int t2 = (int)t1[q1];
                // Parentheses, braces, brackets and + ^ % ~ have special meaning to SendKeys, so
                // they are wrapped in braces; for example "(" is sent as "{(}".
                if (t2 == '(' || t2 == ')' || t2 == '}' || t2 == '{' || t2 == '[' || t2 == ']' || t2 == '+' || t2 == '^' || t2 == '%' || t2 == '~')
                {
                    System.Windows.Forms.SendKeys.SendWait("{" + t1[q1] + "}");
                }
                else
                {
                    // Adding an empty string turns the char into a one-character string for
                    // SendWait.
                    System.Windows.Forms.SendKeys.SendWait(t1[q1] + "");
                }
                System.Windows.Forms.SendKeys.SendWait("+");
            }
        }

        /// <summary>
        /// Toggles between the expanded panel (reached when CollapseState is 1) and the compact button
        /// (reached when CollapseState is 0). ATH96 is hidden during the move and resize, and showTimer shows it
        /// again on its next tick. With CollapseState equal to 2 nothing else changes.
        /// </summary>
        private void ToggleExpanded()
        {
            showTimer.Start();
            ATH96.Visibility = Visibility.Hidden;
            if (CollapseState == 2)
            {

                ATH96.Visibility = Visibility.Hidden;
            }
            else
            {
                if (CollapseState == 1)
                {
                    // Expanding hides all four parts of the compact button (B, K, S and P), and
                    // the collapse branch shows them again.
                    PK00000B.Visibility = Visibility.Hidden;
                    PK00000K.Visibility = Visibility.Hidden;
                    PK00000S.Visibility = Visibility.Hidden;
                    PK00000P.Visibility = Visibility.Hidden;
                    if (PanelMode == 1)
                    {
                        // Moving Left by WinB_DX - WinC_X keeps the right edge where the button's
                        // was. For example, with WinC_X 60 and WinB_DX 400, Left 1000 becomes 660,
                        // and 660 + 400 equals 1000 + 60. The placement rules below may then
                        // replace this position.
                        ATH96.Left -= WinB_DX - WinC_X;
                        TH96HW.Visibility = Visibility.Hidden;
                        // The size limits switch from the button's fixed WinC_X/WinC_Y, which the
                        // collapse branch sets as both min and max, to this panel's own range.
                        ATH96.MaxWidth = MaxA_X;
                        ATH96.MaxHeight = MaxA_Y;

                        ATH96.MinWidth = MinA_X;
                        ATH96.MinHeight = MinA_Y;
                        ATH96.Width = WinB_DX;
                        ATH96.Height = WinB_DY;

                        // RALDAVIO is shown only in PanelMode 1. Modes 2, 3 and 4 hide it.
                        this.RALDAVIO.Visibility = Visibility.Visible;
                        // With start_Reset "true" the panel always opens at its saved spot. With
                        // "true1" only the first opening (FirstExpandDone = 0) uses the saved spot; later ones
                        // return to Q_Left/Q_Top, which were stored when the panel was last
                        // collapsed. Otherwise the panel is clamped on screen.
                        if (start_Reset == "true")
                        {
                            ATH96.Left = JP_Left;
                            ATH96.Top =  JP_Top;
                        }
                        else
                        {
                            if (start_Reset == "true1")
                            {
                                if (FirstExpandDone == 0)
                                {
                                    FirstExpandDone = 1;
                                    ATH96.Left = JP_Left;
                                    ATH96.Top = JP_Top;
                                }
                                else
                                {
                                    ATH96.Left = Q_Left;
                                    ATH96.Top = Q_Top;                                
                                }
                            }
                            else
                            {

                                if (ATH96.Left < 0) ATH96.Left = 0;
                                // Keeps a ScreenMargin margin above and below. For example, with ScreenHeight
                                // 1080, WinB_DY 300 and ScreenMargin 40, Top stays between 40 and 740.
                                if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                                // Right-edge clamp: with ScreenWidth 1920 and WinB_DX 400, Left is
                                // capped at 1520 so the whole panel stays on screen.
                                if (ATH96.Left > ScreenWidth - WinB_DX) ATH96.Left = ScreenWidth - WinB_DX;
                                if (ATH96.Top > ScreenHeight - WinB_DY - ScreenMargin) ATH96.Top = ScreenHeight - WinB_DY - ScreenMargin;
                            }
                        }
                    }
                    else
                    {
                        if (PanelMode == 2)
                        {
                            // Opening the handwriting panel starts hintTimer, so its hint label
                            // begins alternating. Collapsing does not stop the timer here.
                            hintTimer.Start();
                            // Same right-edge anchoring as PanelMode 1, using the handwriting
                            // panel's width WinHA_X.
                            ATH96.Left -= WinHA_X - WinC_X;

                            this.RALDAVIO.Visibility = Visibility.Hidden;
                            ATH96.MaxWidth = MaxH_X;
                            ATH96.MaxHeight = MaxH_Y;

                            ATH96.MinWidth = MinH_X;
                            ATH96.MinHeight = MinH_Y;
                            ATH96.Width = WinHA_X;
                            ATH96.Height = WinHA_Y;
                            // The handwriting canvas and its container are made visible along with
                            // the resize.
                            myInkCanvas1.Visibility = Visibility.Visible;
                            TH96HW.Visibility = Visibility.Visible;
                            if (start_Reset == "true")
                            {
                                ATH96.Left = HW_Left;
                                ATH96.Top = HW_Top;
                            }
                            else
                            {
                                if (start_Reset == "true1")
                                {
                                    if (FirstExpandDone == 0)
                                    {
                                        FirstExpandDone = 1;
                                        ATH96.Left = HW_Left;
                                        ATH96.Top = HW_Top;
                                    }
                                    else
                                    {
                                        ATH96.Left = Q_Left;
                                        ATH96.Top = Q_Top;                                    
                                    }
                                }
                                else
                                {
                                    // Same on-screen clamp as PanelMode 1, computed with WinHA_X
                                    // and WinHA_Y.
                                    if (ATH96.Left < 0) ATH96.Left = 0;
                                    if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                                    if (ATH96.Left > ScreenWidth - WinHA_X) ATH96.Left = ScreenWidth - WinHA_X;
                                    if (ATH96.Top > ScreenHeight - WinHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinHA_Y - ScreenMargin;
                                }
                            }
                        }
                        else
                        {
                            if (PanelMode == 3)
                            {
                                // The signature panel ignores start_Reset. It is anchored on the
                                // right edge and then always clamped on screen.
                                ATH96.Left -= WinJHA_X - WinC_X;
                                this.RALDAVIO.Visibility = Visibility.Hidden;
                                ATH96.MaxWidth = MaxJH_X;
                                ATH96.MaxHeight = MaxJH_Y;

                                ATH96.MinWidth = MinJH_X;
                                ATH96.MinHeight = MinJH_Y;
                                ATH96.Width = WinJHA_X;
                                ATH96.Height = WinJHA_Y;
                                // TH96HJ and myInkJ are the parts saveSignatureTimer_Tick later
                                // captures and resets.
                                TH96HJ.Visibility = Visibility.Visible;
                                myInkJ.Visibility = Visibility.Visible;
                                if (ATH96.Left < 0) ATH96.Left = 0;
                                if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                                if (ATH96.Left > ScreenWidth - WinJHA_X) ATH96.Left = ScreenWidth - WinJHA_X;
                                if (ATH96.Top > ScreenHeight - WinJHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinJHA_Y - ScreenMargin;   
                            }
                            else
                            {
                                if (PanelMode == 4)
                                {
                                    this.RALDAVIO.Visibility = Visibility.Hidden;
                                    // ZHS8 ends as the smaller of the width ratio and the height
                                    // ratio, and ZHS3 is 1.4 times it. For example, WinSHA_X 1600
                                    // over WinSH_X 800 gives 2, and WinSHA_Y 900 over WinSH_Y 300
                                    // gives 3, so ZHS8 is 2 and ZHS3 is 2.8.
                                    ZHS7 = WinSHA_X / WinSH_X;
                                    ZHS8 = WinSHA_Y / WinSH_Y;
                                    if (ZHS7 < ZHS8) ZHS8 = ZHS7;
                                    ZHS3 = ZHS8 * 1.4;
                                    H12 = 1;
                                    // The twenty PSC calls run in four groups of five, after ZHS3,
                                    // ZHS8 and H12 have been set.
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

                                    ATH96.MaxWidth = MaxSH_X;
                                    ATH96.MaxHeight = MaxSH_Y;

                                    ATH96.MinWidth = MinSH_X;
                                    ATH96.MinHeight = MinSH_Y;
                                    ATH96.Width = WinSHA_X;
                                    ATH96.Height = WinSHA_Y;



                                    // If the wider keyboard would cross the right screen edge, it
                                    // is moved left by the width it gained over WinB_DX. For
                                    // example, Left 1600, Width 800, ScreenWidth 1920 and WinB_DX
                                    // 400 give Left 1200.
                                    if (ATH96.Left + ATH96.Width > ScreenWidth)
                                    {
                                        ATH96.Left -= WinSHA_X - WinB_DX;                                    
                                    }
                                    
                                    if (start_Reset == "true")
                                    {
                                        ATH96.Left = S_Left;
                                        ATH96.Top = S_Top;
                                    }
                                    else
                                    {
                                        // With "true1" the top moves by WinB_DY - WinSHA_Y. For
                                        // example, WinB_DY 300 and WinSHA_Y 400 move it up 100, so
                                        // the bottom edge stays where a panel of WinB_DY height
                                        // would end.
                                        if (start_Reset == "true1")
                                        {
                                            ATH96.Top += WinB_DY - WinSHA_Y;
                                        }
                                    }

                                    // Unlike modes 1 and 2, this clamp runs after the start_Reset
                                    // placement, so even the saved S_Left/S_Top position is kept
                                    // on screen.
                                    if (ATH96.Left < 0) ATH96.Left = 0;
                                    if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                                    if (ATH96.Left > ScreenWidth - WinSHA_X) ATH96.Left = ScreenWidth - WinSHA_X;
                                    if (ATH96.Top > ScreenHeight - WinSHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinSHA_Y - ScreenMargin;   

                                    TH96SC.Visibility = Visibility.Visible;
                                    // The full keyboard opens on the unshifted layer, and ShowKeyCaptions
                                    // relabels the keys for it.
                                    K0 = 2;
                                    ShiftState = 0;
                                    PK11401C.Opacity = 0;
                                    PK11401E.Opacity = 1;
                                    ShiftKeyLit = 0;
                                    // ShowKeyCaptions runs after ShiftState is reset, so the
                                    // labels match the unshifted layer and the current CapsState.
                                    ShowKeyCaptions();
                                }
                            }
                        }
                    }
                    // K4 records, while a caret is present (CaretState = 0), which way the panel last
                    // toggled: 0 after expanding, 1 after collapsing. caretTimer compares it with CollapseState.
                    if (CaretState == 0)
                    {
                        K4 = 0;

                    }
                    // CollapseState = 0 makes the next ToggleExpanded collapse the panel.
                    CollapseState = 0;
                }
                else
                {
                    // Collapse branch, entered when CollapseState is 0 and the panel is open.
                    if (CollapseState == 0)
                    {
                        // zalvavex_action selects what collapsing does: "2" shrinks to the button,
                        // "0" releases the recognizer before closing the window, and "1" changes
                        // no layout.
                        if (zalvavex_action == "2")
                        {        
                            this.RALDAVIO.Visibility = Visibility.Hidden;
                            TH96HW.Visibility = Visibility.Hidden;
                            // The expanded position is saved before the window shrinks. The
                            // "true1" expand path in modes 1 and 2 returns to it after the first
                            // opening.
                            Q_Left = ATH96.Left;
                            Q_Top = ATH96.Top;
                            // Min and max both equal WinC_X/WinC_Y, which pins the button to
                            // exactly that size.
                            ATH96.MaxWidth = WinC_X;
                            ATH96.MaxHeight = WinC_Y;

                            ATH96.MinWidth = WinC_X;
                            ATH96.MinHeight = WinC_Y;
                            // Width is still the expanded width at this point, because it changes
                            // further down, so this keeps the right edge fixed. For example, Width
                            // 400, WinC_X 60 and Left 660 give Left 1000.
                            ATH96.Left += ATH96.Width - WinC_X;
                            if (start_Reset == "true"  || start_Reset == "true1")
                            {
                                // With start_Reset set, only PanelMode 1 and 2 jump to
                                // B_Left/B_Top. Modes 3 and 4 keep the right-edge-anchored
                                // position.
                                if (PanelMode == 2 || PanelMode == 1)
                                {
                                    ATH96.Left = B_Left;
                                    ATH96.Top = B_Top;
                                }
                            }
                            else
                            {
                                // Without start_Reset, only the first collapse (FirstCollapseDone = 0) goes to
                                // B_Left/B_Top. After that, a position off screen is moved ScreenMargin
                                // inside the edge rather than onto it.
                                if (FirstCollapseDone == 0)
                                {
                                    FirstCollapseDone = 1;
                                    ATH96.Left = B_Left;
                                    ATH96.Top = B_Top;
                                }

                                // For example, with ScreenWidth 1920, WinC_X 60 and ScreenMargin
                                // 40, a Left of 1900 is past 1860 and becomes 1820.
                                if (ATH96.Left < 0) ATH96.Left = ScreenMargin;
                                if (ATH96.Top < 0) ATH96.Top = ScreenMargin;
                                if (ATH96.Left > ScreenWidth - WinC_X) ATH96.Left = ScreenWidth - WinC_X - ScreenMargin;
                                if (ATH96.Top > ScreenHeight - WinC_Y) ATH96.Top = ScreenHeight - WinC_Y - ScreenMargin; 
                            }

                            ATH96.Width = WinC_X;
                            ATH96.Height = WinC_Y;

                            PK00000B.Visibility = Visibility.Visible;
                            PK00000K.Visibility = Visibility.Visible;
                            PK00000S.Visibility = Visibility.Visible;
                            PK00000P.Visibility = Visibility.Visible;
                        }
                        else
                        {

                            if (zalvavex_action == "1")
                            {
                                CollapseState = 0;                                
                            }
                            else
                            {
                                if (zalvavex_action == "0")//关闭处理入口
                                {
                                    // Action "0" is the only path here that closes the window, and
                                    // the recognizer resource recResId is released before Close is
                                    // called.
                                    CRecognize.RecMdRelease(recResId);
                                    Close();
                                }
                            }
                        }
                        // K4 becomes 1 only when a caret is present at collapse time, which
                        // caretTimer_Tick later compares with CollapseState 1.
                        if (CaretState == 0)
                        {
                            K4 = 1;

                        }
                        // Action "1" leaves the panel expanded, so CollapseState stays 0 for it.
                        if (zalvavex_action != "1")
                        {
                            CollapseState = 1;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// ShiftState 0 puts digits on the primary labels (D) and symbols on the secondary labels (E); ShiftState 1
        /// swaps them. Letter case follows both flags: lower case when ShiftState and CapsState are equal, upper
        /// case otherwise. Any ShiftState other than 0 or 1, any LanguageQ other than en_US or zh_CN, and
        /// any close_action outside "0" to "2" leave the affected labels unchanged.
        /// </summary>
        private void ShowKeyCaptions()
        {
            if (ShiftState == 0)
            {
                PK11101D.Content = "`";
                PK11101E.Content = "~";
                PK11102D.Content = "1";
                PK11102E.Content = "!";
                PK11103D.Content = "2";
                PK11103E.Content = "@";
                PK11104D.Content = "3";
                PK11104E.Content = "#";
                PK11105D.Content = "4";
                PK11105E.Content = "$";
                PK11106D.Content = "5";
                PK11106E.Content = "%";
                PK11107D.Content = "6";
                PK11107E.Content = "^";
                PK11108D.Content = "7";
                PK11108E.Content = "&";
                PK11109D.Content = "8";
                PK11109E.Content = "*";
                PK11110D.Content = "9";
                PK11110E.Content = "(";
                PK11111D.Content = "0";
                PK11111E.Content = ")";
                PK11112D.Content = "-";
                PK11112E.Content = "_";
                PK11113D.Content = "=";
                PK11113E.Content = "+";
                PK11212D.Content = "[";
                PK11212E.Content = "{";
                PK11213D.Content = "]";
                PK11213E.Content = "}";
                PK11214D.Content = "\\";
                PK11214E.Content = "|";
                PK11311D.Content = ";";
                PK11311E.Content = ":";
                PK11312D.Content = "'";
                PK11312E.Content = "\"";
                PK11409D.Content = ",";
                PK11409E.Content = "<";
                PK11410D.Content = ".";
                PK11410E.Content = ">";
                PK11411D.Content = "/";
                PK11411E.Content = "?";
                // ZH2 is 22 for both languages, while ZH4 is 1.2 for English and 1.13 for Chinese.
                // ZH2 also sets the hint label's font size in hintTimer_Tick.
                if (LanguageQ == "en_US")
                {
                    ZH2 = 22;
                    ZH4 = 1.2;
                    // On the unshifted layer PK11777F and PK11780F are shown and PK11781F and
                    // PK11501D are hidden. The shifted layer swaps only PK11781F and PK11780F.
                    PK11501D.Visibility = Visibility.Hidden;
                    PK11777F.Visibility = Visibility.Visible;
                    PK11781F.Visibility = Visibility.Hidden;
                    PK11780F.Visibility = Visibility.Visible;

                    PK11215D.Content = "Del";
                    PK11412D.Content = "Cut";
                    PK11414D.Content = "Undo";
                    PK11505D.Content = "SelAll ";
                    PK11506D.Content = "Copy";
                    PK11507D.Content = "Paste";

                    PK11501D.Content = "";
                    PK11502D.Content = "123";

                    // In English the close key's label follows close_action: "0" Quit, "1" Hide,
                    // "2" Close.
                    if (close_action == "0")
                    {
                        PK11503D.Content = "Quit";
                    }
                    else
                    {
                        if (close_action == "1")
                        {
                            PK11503D.Content = "Hide";
                        }
                        else
                        {
                            if (close_action == "2")
                            {
                                PK11503D.Content = "Close";
                            }
                        }
                    }
                }
                else
                {
                    if (LanguageQ == "zh_CN")
                    {
                        ZH2 = 22;
                        ZH4 = 1.13;
                        PK11501D.Visibility = Visibility.Hidden;
                        PK11777F.Visibility = Visibility.Visible;
                        PK11781F.Visibility = Visibility.Hidden;
                        PK11780F.Visibility = Visibility.Visible;

                        PK11215D.Content = "删除";
                        PK11412D.Content = "剪切";
                        PK11414D.Content = "撤消";
                        PK11505D.Content = "全选";
                        PK11506D.Content = "复制";
                        PK11507D.Content = "粘贴";

                        PK11501D.Content = "";
                        PK11502D.Content = "123";

                        if (close_action == "0")
                        {
                            PK11503D.Content = "退出";
                        }
                        else
                        {
                            if (close_action == "1")
                            {
                                PK11503D.Content = "退出";
                            }
                            else
                            {
                                if (close_action == "2")
                                {
                                    PK11503D.Content = "退出";

                                }
                            }
                        }
                    }
                }
                // Unshifted, CapsState 0 gives lower case and 1 gives upper case. Any other
                // CapsState leaves the letter labels as they were.
                if (CapsState == 0)
                {
                    ShowLowerCaseLetters();
                }
                else
                {
                    if (CapsState == 1)
                    {
                        ShowUpperCaseLetters();
                    }
                }

            }
            else
            {
                // Shifted layer: every D/E pair from the unshifted layer is swapped, so the symbol
                // becomes the primary label.
                if (ShiftState == 1)
                {
                    PK11101D.Content = "~";
                    PK11101E.Content = "`";
                    PK11102D.Content = "!";
                    PK11102E.Content = "1";
                    PK11103D.Content = "@";
                    PK11103E.Content = "2";
                    PK11104D.Content = "#";
                    PK11104E.Content = "3";
                    PK11105D.Content = "$";
                    PK11105E.Content = "4";
                    PK11106D.Content = "%";
                    PK11106E.Content = "5";
                    PK11107D.Content = "^";
                    PK11107E.Content = "6";
                    PK11108D.Content = "&";
                    PK11108E.Content = "7";
                    PK11109D.Content = "*";
                    PK11109E.Content = "8";
                    PK11110D.Content = "(";
                    PK11110E.Content = "9";
                    PK11111D.Content = ")";
                    PK11111E.Content = "0";
                    PK11112D.Content = "_";
                    PK11112E.Content = "-";
                    PK11113D.Content = "+";
                    PK11113E.Content = "=";
                    PK11212D.Content = "{";
                    PK11212E.Content = "[";
                    PK11213D.Content = "}";
                    PK11213E.Content = "]";
                    PK11214D.Content = "|";
                    PK11214E.Content = "\\";
                    PK11311D.Content = ":";
                    PK11311E.Content = ";";
                    PK11312D.Content = "\"";
                    PK11312E.Content = "'";
                    PK11409D.Content = "<";
                    PK11409E.Content = ",";
                    PK11410D.Content = ">";
                    PK11410E.Content = ".";
                    PK11411D.Content = "?";
                    PK11411E.Content = "/";

                    if (LanguageQ == "en_US")
                    {
                        ZH2 = 22;
                        ZH4 = 1.2;
                        PK11781F.Visibility = Visibility.Visible;
                        PK11780F.Visibility = Visibility.Hidden;
                        // The shifted layer gives PK11502D and PK11503D the signature and about
                        // labels instead of the digits and close labels. PK11215D and the editing
                        // keys keep their unshifted text.
                        PK11502D.Content = "Sign";
                        PK11503D.Content = "About";
                    }
                    else
                    {
                        if (LanguageQ == "zh_CN")
                        {
                            ZH2 = 22;
                            ZH4 = 1.13;
                            PK11781F.Visibility = Visibility.Visible;
                            PK11780F.Visibility = Visibility.Hidden;
                            PK11502D.Content = "签名";
                            PK11503D.Content = "关于";
                        }
                    }
                    // Case is inverted from the unshifted layer: CapsState 0 gives upper case and
                    // 1 gives lower case.
                    if (CapsState == 0)
                    {
                        ShowUpperCaseLetters();
                    }
                    else
                    {
                        if (CapsState == 1)
                        {
                            ShowLowerCaseLetters();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sets the primary labels of all 26 letter keys to lower case, row by row in QWERTY order.
        /// Secondary labels are not touched.
        /// </summary>
        private void ShowLowerCaseLetters()
        {

            PK11202D.Content = "q";
            PK11203D.Content = "w";
            PK11204D.Content = "e";
            PK11205D.Content = "r";
            PK11206D.Content = "t";
            PK11207D.Content = "y";
            PK11208D.Content = "u";
            PK11209D.Content = "i";
            PK11210D.Content = "o";
            PK11211D.Content = "p";
            PK11302D.Content = "a";
            PK11303D.Content = "s";
            PK11304D.Content = "d";
            PK11305D.Content = "f";
            PK11306D.Content = "g";
            PK11307D.Content = "h";
            PK11308D.Content = "j";
            PK11309D.Content = "k";
            PK11310D.Content = "l";
            PK11402D.Content = "z";
            PK11403D.Content = "x";
            PK11404D.Content = "c";
            PK11405D.Content = "v";
            PK11406D.Content = "b";
            PK11407D.Content = "n";
            PK11408D.Content = "m";
        }
        /// <summary>
        /// Upper-case letter rows, the same keys as ShowLowerCaseLetters.
        /// </summary>
        private void ShowUpperCaseLetters()
        {
            // Like ShowLowerCaseLetters, this writes only the D labels, so the E labels of these
            // keys keep their current content.
            PK11202D.Content = "Q";
            PK11203D.Content = "W";
            PK11204D.Content = "E";
            PK11205D.Content = "R";
            PK11206D.Content = "T";
            PK11207D.Content = "Y";
            PK11208D.Content = "U";
            PK11209D.Content = "I";
            PK11210D.Content = "O";
            PK11211D.Content = "P";
            PK11302D.Content = "A";
            PK11303D.Content = "S";
            PK11304D.Content = "D";
            PK11305D.Content = "F";
            PK11306D.Content = "G";
            PK11307D.Content = "H";
            PK11308D.Content = "J";
            PK11309D.Content = "K";
            PK11310D.Content = "L";
            PK11402D.Content = "Z";
            PK11403D.Content = "X";
            PK11404D.Content = "C";
            PK11405D.Content = "V";
            PK11406D.Content = "B";
            PK11407D.Content = "N";
            PK11408D.Content = "M";
        }
    }

}
