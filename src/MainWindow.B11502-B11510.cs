/*
 * Drives a row of on-screen keys, B11502 through B11510, each wired with enter, leave, press and
 * release handlers. Hover raises the key's highlight panel to 0.6 opacity, resizes its caption and
 * dims a third element to 0.3; leaving undoes these. Pressing sets the shared field K0 to 1, and
 * the enter handlers read K0 to pick the highlight brush; releasing sets K0 back to 2. Each
 * release runs that key's action: B11502 resizes and places the window ATH96, B11503 switches
 * layout or fades, hides or closes the window, B11504 sends a space, and the rest send keystrokes
 * through SendKeys. Every release then ends with the same reset of ShiftState, ShiftKeyLit, the
 * PK11401 elements and a call to ShowKeyCaptions.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Effects;
using System.Windows.Controls;
using System.Windows.Resources;
using System.Windows.Markup;
using System.Windows.Threading;
using Microsoft.Win32;
using System.Media;

namespace RALDAVIO
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        //缩放按键_松开 鼠标左键
        private void B11502_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {            
            // The release brush has a MintCream stop at 0.07 and a Black stop at 1.2, past the
            // ellipse edge. The edge color is therefore about 82% of the way to Black, since (1 -
            // 0.07) / (1.2 - 0.07) ≈ 0.82. Opacity is set to 0 in the same step. MouseEnter and
            // the press handler both replace this Background, so it stays only until the next
            // enter or press.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11502C.Opacity = 0;
            PK11502C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11502C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            PK11502C.Background = myRadialGradientBrush;
            // ShiftState 0 selects the mode-4 layout, sized from the SH limits and the WinSHA
            // width and height.
            if (ShiftState == 0)
            {
                // requestTimer is stopped before requestRestartTimer starts, so requestTimer is
                // not left running next to it after this release.
                requestTimer.Stop();//transparent1
                requestRestartTimer.Start();//transparent2
                //写INI档
                str = System.Windows.Forms.Application.StartupPath + @"\AVF1.ini";  //组合INI档名称 （完整路径）
                strOne = System.IO.Path.GetFileNameWithoutExtension(str);//当前文件名（不含后缀）             
                // WritePrivateProfileString creates a missing file, so this guard means the mode
                // is saved only when AVF1.ini already exists. PanelMode below is set either way.
                if (System.IO.File.Exists(str))
                {
                    WritePrivateProfileString("RALDAVIO_Windows", "start_Application", "4", str);
                }
                PanelMode = 4;//当前界面显示的模式为4
                this.RALDAVIO.Visibility = Visibility.Hidden;//隐藏快捷主页面
                //窗体限行（限制窗体大小）
                ATH96.MaxWidth = MaxSH_X;
                ATH96.MaxHeight = MaxSH_Y;
                ATH96.MinWidth = MinSH_X;
                ATH96.MinHeight = MinSH_Y;
                // The SH maximum and minimum sizes are set first, and then the WinSHA size is
                // applied as the new width and height.
                ATH96.Width = WinSHA_X;
                ATH96.Height = WinSHA_Y;
                // If the new width pushes the right edge past ScreenWidth, the window moves left by
                // WinSHA_X - WinB_DX. For example, WinSHA_X 300 and WinB_DX 60 move Left from 1800
                // to 1560. The move is a fixed amount, not the size of the overflow, so the edge
                // checks below finish the placement.
                if (ATH96.Left + ATH96.Width > ScreenWidth)
                {
                    ATH96.Left -= (WinSHA_X - WinB_DX);
                }
                TH96SC.Visibility = Visibility.Visible;//背景色块 显示
                // "true" restores the saved S_Left/S_Top, and "true1" keeps Left and shifts Top by
                // the keyboard's height less the keypad's, so the bottom edge stays put. Any other
                // value keeps the position computed above. The comparisons are exact and
                // case-sensitive.
                if (start_Reset == "true")
                {
                    // The restored S_Left and S_Top replace the position outright, so the
                    // right-edge move above has no effect here; only the clamps below still apply.
                    ATH96.Left = S_Left;
                    ATH96.Top = S_Top;
                }
                else if (start_Reset == "true1")
                {
                    // Worked example: WinB_DY 500 and WinSHA_Y 300 add 200 to Top, so a window at
                    // Top 100 moves to 300 before clamping.
                    ATH96.Top += WinB_DY - WinSHA_Y;
                }
                //窗体 触边限制
                if (ATH96.Left < 0) ATH96.Left = 0;
                if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                // The upper clamps run after the lower ones. If the window is wider or taller than
                // the screen, the upper clamp wins and Left or Top can end up below its lower
                // bound. Example: ScreenWidth 1920 and WinSHA_X 300 cap Left at 1620, and
                // ScreenHeight 1080, WinSHA_Y 400 and ScreenMargin 20 cap Top at 660.
                if (ATH96.Left > ScreenWidth - WinSHA_X) ATH96.Left = ScreenWidth - WinSHA_X;
                if (ATH96.Top > ScreenHeight - WinSHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinSHA_Y - ScreenMargin;
            }
            // This check must stay after the ShiftState == 0 block and stay a separate if. This block ends
            // with ShiftState = 0, so placed first it would let the compact layout run in the same
            // release. As written, exactly one of the two blocks runs for ShiftState of 0 or 1, and
            // neither runs for any other value.
            if (ShiftState == 1)
            {
                // ShiftState 1 selects the compact layout, using the JH limits and the WinJHA
                // size. It then places the window in the same order as the mode-4 branch: edge
                // check, optional restore, then clamps.
                ATH96.MaxWidth = MaxJH_X;
                ATH96.MaxHeight = MaxJH_Y;
                ATH96.MinWidth = MinJH_X;
                ATH96.MinHeight = MinJH_Y;
                ATH96.Width = WinJHA_X;
                ATH96.Height = WinJHA_Y;
                // This keeps a 10-unit gap from the right screen edge. For example, ScreenWidth 1920 and
                // Width 200 put Left at 1710 at most.
                if (ATH96.Left + ATH96.Width + 10 > ScreenWidth)
                {
                    ATH96.Left = ScreenWidth - ATH96.Width - 10;
                }
                if (start_Reset == "true")
                {
                    // This branch restores J_Left and J_Top where the mode-4 branch restores
                    // S_Left and S_Top.
                    ATH96.Left = J_Left;
                    ATH96.Top = J_Top;
                }
                else if (start_Reset == "true1")
                {
                    // The shift here is WinHA_Y - WinJHA_Y. For example, WinHA_Y 420 and WinJHA_Y
                    // 180 move Top down by 240.
                    ATH96.Top += (WinHA_Y - WinJHA_Y);
                }
                //窗体 触边限制
                if (ATH96.Left < 0) ATH96.Left = 0;
                if (ATH96.Top < ScreenMargin) ATH96.Top = ScreenMargin;
                // The 10-unit gap check above runs before the restore, so a restored J_Left is
                // held only by this clamp. With WinJHA_X 200 on a 1920 screen, J_Left 1715 stays
                // at 1715, because the cap here is 1720.
                if (ATH96.Left > ScreenWidth - WinJHA_X) ATH96.Left = ScreenWidth - WinJHA_X;
                if (ATH96.Top > ScreenHeight - WinJHA_Y - ScreenMargin) ATH96.Top = ScreenHeight - WinJHA_Y - ScreenMargin;
                //界面复位
                K0 = 2;
                ShiftState = 0;
                SC11205C.Opacity = 0;//实现滚动限行 墨迹隐藏时 同时隐藏单笔-复画容器
                ShiftKeyLit = 0;
                // TH96HJ and myInkJ are set visible on every compact switch, and again after
                // HideModePanels inside the branch below, so they end visible whatever that call
                // changes.
                TH96HJ.Visibility = Visibility.Visible;//解锁快捷墨迹页面
                myInkJ.Visibility = Visibility.Visible;

                // HideModePanels runs only when switching into mode 3 from another mode, not again while PanelMode
                // is already 3.
                if (PanelMode != 3)
                {
                    HideModePanels();
                    PanelMode = 3;
                    TH96HJ.Visibility = Visibility.Visible;//解锁快捷主页面
                    myInkJ.Visibility = Visibility.Visible;//解锁快捷墨迹页面
                }
            }
            //back--normal
            K0 = 2;//按键复位
            // Together with K0 = 2 just above, this tail runs after either branch and also when
            // ShiftState was neither 0 nor 1. ShiftState and ShiftKeyLit are cleared before
            // ShowKeyCaptions is called, so that call sees the reset values.
            ShiftState = 0;//界面复位
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        //进入修改参数区
        private void B11503_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {            
            // Hover shows the highlight, enlarges the caption and dims PK11503E. B11503_MouseLeave
            // restores all three.
            PK11503C.Opacity = 0.6;//设置背景不透明
            // The size is the product ZH2 * ZH13 * ZH3 * ZH4. Math.Abs turns a negative product
            // such as -14 into 14, and a zero product still yields 0.
            PK11503D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);//字体右弹
            PK11503E.Opacity = 0.3;
            // K0 is shared by every key in this row and is 1 only between a press and its release.
            // Entering this key with the button still held, even after pressing a different key,
            // gets the pressed brush with a Black stop at 0.07. K0 of 2 gets a new brush with no
            // stops added, and any other K0 leaves Background as it was.
            if (K0 == 1)
            {
                RadialGradientBrush myRadialGradientBrush1 = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重
                myRadialGradientBrush1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));//白色的过度梯度
                PK11503C.Background = myRadialGradientBrush1;
                PK11503C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11503C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            }
            else if (K0 == 2)
            {
                RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重 
                PK11503C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11503C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
                PK11503C.Background = myRadialGradientBrush;
            }
        }

        //退出修改参数区
        private void B11503_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Leaving uses ZH5 where hover uses ZH4 in the same product, so those two factors
            // alone set the rest size and the hover size. This handler changes neither Background
            // nor K0.
            PK11503C.Opacity = 0;//设置背景透明
            PK11503D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);  //字体左弹            
            PK11503E.Opacity = 1;
        }

        //参数修改区_按下 鼠标左键
        private void B11503_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // As a Preview handler, this runs in the tunneling pass, ahead of bubbling
            // MouseLeftButtonDown handlers. It shows the pressed look at once and sets K0 to 1 for
            // the enter handlers of every key in the row.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11503C.Opacity = 0.6;
            PK11503C.Background = myRadialGradientBrush;
            PK11503C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11503C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            K0 = 1;
        }

        //参数修改区_松开 鼠标左键
        private void B11503_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // This builds the same release brush as B11502's release handler, again applied while
            // Opacity is 0.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11503C.Opacity = 0;
            PK11503C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11503C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            PK11503C.Background = myRadialGradientBrush;
            // ttt000 is stopped before TTW switches to the standard layout. This handler uses
            // else-if on ShiftState, so at most one branch runs.
            if (ShiftState == 1)//转换成标准界面
            {
                ttt000.Stop();//图层delta
                TTW();
            }
            //紧凑------普通
            else if (ShiftState == 0)
            {
                // close_action is compared as a string, so only "2", "1" and "0" trigger anything.
                // Any other value, null included, skips all three branches and goes straight to
                // the reset tail.
                if (close_action == "2")
                {
                    //功能：关闭主窗体
                    //还原为标准界面 
                    //界面偏移复位（得到当前窗口位置）
                    CollapseState = 0;//关闭相机曝光滑竿标志位
                    // The window is moved back to B_Left/B_Top before blinkTimer starts, so the fade
                    // begins from that spot.
                    ATH96.Left = B_Left;
                    ATH96.Top = B_Top;
                    //窗口渐逝
                    H19 = 10;//缩小步长
                    // The window is moved and H19 is set before blinkTimer starts, and
                    // ToggleExpanded is called right after the start, in this same handler.
                    blinkTimer.Start();
                    ToggleExpanded();
                }
                else if (close_action == "1")
                {
                    //隐藏到托盘
                    //得到目前窗口坐标，用于下次唤醒
                    str = System.Windows.Forms.Application.StartupPath + @"\AVF1.ini";  //组合INI档名称 （完整路径）                
                    // As with start_Application in B11502's release handler, control_AUTO is
                    // written only when AVF1.ini already exists. The window is hidden either way.
                    if (System.IO.File.Exists(str))
                    {
                        WritePrivateProfileString("RALDAVIO_Windows", "control_AUTO", "2", str);
                    }
                    ATH96.Visibility = Visibility.Hidden;//必要，库区尺寸限制                      
                }
                else if (close_action == "0")
                {
                    //功能：退出软件的工作
                    CRecognize.RecMdRelease(recResId);
                    // RecMdRelease is called with recResId before the window closes. Close returns
                    // to this handler, so the reset tail below still runs afterwards.
                    Close();
                }
            }
            //back--normal
            K0 = 2;//按键复位
            // This is the same reset tail as the other release handlers. It runs for every
            // close_action and ShiftState, including after TTW.
            ShiftState = 0;//界面复位
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        //进入_TXT剪切
        private void B11504_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Unlike the other keys in this row, B11504 leaves ZH13 out of its sizes: ZH2 * ZH3 *
            // ZH4 on hover and ZH2 * ZH3 * ZH5 on leave. Its caption sizes differ from its
            // neighbors' whenever ZH13 is not 1.
            PK11504C.Opacity = 0.6;//设置背景不透明
            PK11504D.FontSize = Math.Abs(ZH2 * ZH3 * ZH4);//字体右弹
            PK11504E.Opacity = 0.3;
            // The shared K0 picks the brush. 1, set by a press not yet released, gives the
            // Black-stop brush, 2 gives a brush with no stops, and other values leave Background
            // alone.
            if (K0 == 1)
            {
                RadialGradientBrush myRadialGradientBrush1 = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重
                myRadialGradientBrush1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));//白色的过度梯度
                PK11504C.Background = myRadialGradientBrush1;
                PK11504C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11504C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            }
            else if (K0 == 2)
            {
                RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重 
                PK11504C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11504C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
                PK11504C.Background = myRadialGradientBrush;
            }

        }

        //退出_TXT剪切
        private void B11504_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // This reverses the hover state: the highlight is hidden, the caption returns to the
            // ZH5-based size, and PK11504E is shown fully again.
            PK11504C.Opacity = 0;//设置背景透明
            PK11504D.FontSize = Math.Abs(ZH2 * ZH3 * ZH5);  //字体左弹            
            PK11504E.Opacity = 1;
        }

        //B11504_PXL导入 鼠标左键点击
        private void B11504_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // This sets the pressed look on PK11504C and sets K0 to 1 before any release handler
            // runs for this click.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11504C.Opacity = 0.6;
            PK11504C.Background = myRadialGradientBrush;
            PK11504C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11504C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            K0 = 1;
        }

        //B11504_PXL导入 鼠标左键松开
        private void B11504_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // This is the release brush again; it is replaced at the next hover or press.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11504C.Opacity = 0;
            PK11504C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11504C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            PK11504C.Background = myRadialGradientBrush;
            // ShiftState of 0 and 1 make the same SendText call. Any other ShiftState calls nothing, and the tail
            // resets ShiftState to 0 anyway.
            if (ShiftState == 0)
            {
                SendText(" ");
            }
            if (ShiftState == 1)
            {
                SendText(" ");
            }
            //back--normal
            K0 = 2;//按键复位
            // The reset tail runs whether or not SendText was called, so a ShiftState other than 0
            // or 1 is also cleared here.
            ShiftState = 0;//界面复位
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        //B11505_OCX剪切 鼠标进入
        private void B11505_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The hover size uses ZH4, and B11505_MouseLeave uses ZH5 in the same ZH2 * ZH13 * ZH3
            // product.
            PK11505C.Opacity = 0.6;//设置背景不透明
            PK11505D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);//字体右弹
            PK11505E.Opacity = 0.3;
            // A press on any key in the row leaves K0 at 1, so entering B11505 before that release
            // shows its pressed brush.
            if (K0 == 1)
            {
                RadialGradientBrush myRadialGradientBrush1 = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重
                myRadialGradientBrush1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));//白色的过度梯度
                PK11505C.Background = myRadialGradientBrush1;
                PK11505C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11505C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            }
            else if (K0 == 2)
            {
                RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重 
                PK11505C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11505C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
                PK11505C.Background = myRadialGradientBrush;
            }

        }

        //B11505_OCX剪切 鼠标退出
        private void B11505_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The opacities are returned to rest, and the caption goes back to the ZH5-based size.
            PK11505C.Opacity = 0;//设置背景透明
            PK11505D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);  //字体左弹            
            PK11505E.Opacity = 1;
        }

        //B11505_OCX剪切 鼠标左键按下
        private void B11505_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The pressed look is set first, then K0 = 1 is set, which the enter handlers read
            // until a release resets it.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11505C.Opacity = 0.6;
            PK11505C.Background = myRadialGradientBrush;
            PK11505C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11505C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            K0 = 1;
        }

        //B11505_OCX剪切 鼠标左键松开
        private void B11505_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The release brush is assigned while the highlight is made fully transparent.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11505C.Opacity = 0;
            PK11505C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11505C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            PK11505C.Background = myRadialGradientBrush;
            // "^a" in SendKeys syntax is Ctrl+A, sent to whatever window has keyboard focus.
            // SendWait returns only after the receiving application has processed the keys, so
            // this handler blocks until then. ShiftState of 0 and 1 send the same keys.
            if (ShiftState == 0)
            {
                System.Windows.Forms.SendKeys.SendWait("^a");//全选
            }
            if (ShiftState == 1)
            {
                System.Windows.Forms.SendKeys.SendWait("^a");
            }
            //back--normal
            K0 = 2;//按键复位
            // This is the reset tail shared by every release in the row. It runs after SendWait
            // returns.
            ShiftState = 0;//界面复位
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        //B11506_OCX复制 鼠标进入
        private void B11506_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // B11506 uses the same hover sizing and K0 brush choice as B11505.
            PK11506C.Opacity = 0.6;//设置背景不透明
            PK11506D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);//字体右弹
            PK11506E.Opacity = 0.3;
            // The K0 branches match the other keys: 1 gives the Black-stop brush, 2 a brush with
            // no stops.
            if (K0 == 1)
            {
                RadialGradientBrush myRadialGradientBrush1 = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重
                myRadialGradientBrush1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));//白色的过度梯度
                PK11506C.Background = myRadialGradientBrush1;
                PK11506C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11506C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            }
            else if (K0 == 2)
            {
                RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重 
                PK11506C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11506C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
                PK11506C.Background = myRadialGradientBrush;
            }
        }

        //B11506_OCX复制 鼠标退出
        private void B11506_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The caption goes back to ZH2 * ZH13 * ZH3 * ZH5, and PK11506E is shown fully again.
            PK11506C.Opacity = 0;//设置背景透明
            PK11506D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);  //字体左弹            
            PK11506E.Opacity = 1;
        }

        //B11506_OCX复制 鼠标左键按下
        private void B11506_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Press state: highlight at 0.6 with the Black-stop brush, and K0 set to 1.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11506C.Opacity = 0.6;
            PK11506C.Background = myRadialGradientBrush;
            PK11506C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11506C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            K0 = 1;
        }

        //B11506_OCX复制 鼠标左键松开
        private void B11506_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // This builds the release brush. The SendWait below blocks this handler until the
            // receiving application has processed the keystroke.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11506C.Opacity = 0;
            PK11506C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11506C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            PK11506C.Background = myRadialGradientBrush;
            if (ShiftState == 0)
            {
                // "^c" is Ctrl+C, sent the same way for ShiftState of 0 or 1.
                System.Windows.Forms.SendKeys.SendWait("^c");//复制
            }
            if (ShiftState == 1)
            {
                System.Windows.Forms.SendKeys.SendWait("^c");
            }
            //back--normal
            K0 = 2;//按键复位
            // This is the common tail after the copy keystroke, clearing ShiftState and
            // ShiftKeyLit before ShowKeyCaptions.
            ShiftState = 0;//界面复位
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        //B11507_OCX粘贴 鼠标进入
        private void B11507_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // Hover for B11507 follows the same pattern, with ZH4 for the enlarged size.
            PK11507C.Opacity = 0.6;//设置背景不透明
            PK11507D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);//字体右弹
            PK11507E.Opacity = 0.3;
            // The brush depends on the shared K0, not on which key was pressed.
            if (K0 == 1)
            {
                RadialGradientBrush myRadialGradientBrush1 = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重
                myRadialGradientBrush1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));//白色的过度梯度
                PK11507C.Background = myRadialGradientBrush1;
                PK11507C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11507C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            }
            else if (K0 == 2)
            {
                RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重 
                PK11507C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11507C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
                PK11507C.Background = myRadialGradientBrush;
            }

        }

        //B11507_OCX粘贴 鼠标退出
        private void B11507_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // The rest state is restored, with no change to K0 or Background.
            PK11507C.Opacity = 0;//设置背景透明
            PK11507D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);  //字体左弹            
            PK11507E.Opacity = 1;
        }

        //B11507_OCX粘贴 鼠标左键按下
        private void B11507_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The pressed brush with a Black stop at 0.07 is applied, and K0 is set to 1.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11507C.Opacity = 0.6;
            PK11507C.Background = myRadialGradientBrush;
            PK11507C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11507C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            K0 = 1;
        }

        //B11507_OCX粘贴 鼠标左键松开
        private void B11507_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // SendKeys sends to the active application. If this window is active when the key is
            // released, the paste goes to this window.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11507C.Opacity = 0;
            PK11507C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11507C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            PK11507C.Background = myRadialGradientBrush;
            if (ShiftState == 0)
            {
                // "^v" is Ctrl+V, sent the same way for ShiftState of 0 or 1.
                System.Windows.Forms.SendKeys.SendWait("^v");//粘贴
            }
            if (ShiftState == 1)
            {
                System.Windows.Forms.SendKeys.SendWait("^v");
            }
            //back--normal
            K0 = 2;//按键复位
            // This is the common tail, run after the paste keystroke for every ShiftState value.
            ShiftState = 0;//界面复位
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        //B11508_OCX左键 鼠标进入
        private void B11508_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // On hover, B11508 has no language factor, so its enlarged size is the same for every
            // LanguageQ.
            PK11508C.Opacity = 0.6;//设置背景不透明
            PK11508D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);//字体右弹
            PK11508E.Opacity = 0.3;
            // K0 of 1 means some key in the row is pressed and not yet released.
            if (K0 == 1)
            {
                RadialGradientBrush myRadialGradientBrush1 = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重
                myRadialGradientBrush1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));//白色的过度梯度
                PK11508C.Background = myRadialGradientBrush1;
                PK11508C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11508C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            }
            else if (K0 == 2)
            {
                RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重 
                PK11508C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11508C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
                PK11508C.Background = myRadialGradientBrush;
            }

        }

        //B11508_OCX左键 鼠标退出
        private void B11508_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            PK11508C.Opacity = 0;//设置背景透明
            // Only LanguageQ exactly "en_US" adds the 0.88 factor; for a product of 20, the rest
            // size becomes 17.6. Any other value, null included, takes the else branch.
            if (LanguageQ == "en_US")//当使用外文时 图标显示缩小
            {
                PK11508D.FontSize = Math.Abs(ZH2 * ZH13 * 0.88 * ZH3 * ZH5);  //字体左弹    
            }
            else
            {
                PK11508D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);  //字体左弹  
            }

            PK11508E.Opacity = 1;
        }

        //B11508_OCX左键 鼠标左键按下
        private void B11508_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // This is the same press state as the other keys, and it sets K0 to 1.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11508C.Opacity = 0.6;
            PK11508C.Background = myRadialGradientBrush;
            PK11508C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11508C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            K0 = 1;
        }

        //B11508_OCX左键 鼠标左键松开
        private void B11508_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The release brush is set while the highlight is transparent.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11508C.Opacity = 0;
            PK11508C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11508C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            PK11508C.Background = myRadialGradientBrush;
            if (ShiftState == 0)
            {
                // "{LEFT}" is the Left arrow key, sent the same way for ShiftState of 0 or 1.
                System.Windows.Forms.SendKeys.SendWait("{LEFT}");//光标左移
            }
            if (ShiftState == 1)
            {
                System.Windows.Forms.SendKeys.SendWait("{LEFT}");
            }
            //back--normal
            K0 = 2;//按键复位
            // This is the common tail, reached after the Left arrow keystroke.
            ShiftState = 0;//界面复位
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        //B11509_OCX右键 鼠标进入
        private void B11509_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // B11509 hover matches B11508, with no language factor on the enlarged size.
            PK11509C.Opacity = 0.6;//设置背景不透明
            PK11509D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);//字体右弹
            PK11509E.Opacity = 0.3;
            // The shared K0 selects the pressed or plain brush, as in the other enter handlers.
            if (K0 == 1)
            {
                RadialGradientBrush myRadialGradientBrush1 = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重
                myRadialGradientBrush1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));//白色的过度梯度
                PK11509C.Background = myRadialGradientBrush1;
                PK11509C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11509C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            }
            else if (K0 == 2)
            {
                RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重 
                PK11509C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11509C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
                PK11509C.Background = myRadialGradientBrush;
            }

        }

        //B11509_OCX右键 鼠标退出
        private void B11509_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            PK11509C.Opacity = 0;//设置背景透明
            // The rest size is scaled by 0.88 only for LanguageQ "en_US", so hover and rest sizes
            // differ in ratio between languages.
            if (LanguageQ == "en_US")//当使用外文时 图标显示缩小
            {
                PK11509D.FontSize = Math.Abs(ZH2 * ZH13 * 0.88 * ZH3 * ZH5);  //字体左弹
            }
            else
            {
                PK11509D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);  //字体左弹
            }
            PK11509E.Opacity = 1;
        }

        //B11509_OCX右键 鼠标左键按下
        private void B11509_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Press state for B11509: highlight at 0.6 and K0 = 1.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11509C.Opacity = 0.6;
            PK11509C.Background = myRadialGradientBrush;
            PK11509C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11509C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            K0 = 1;
        }

        //B11509_OCX右键 鼠标左键松开
        private void B11509_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The release brush is assigned, and then the Down arrow keystroke is sent.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11509C.Opacity = 0;
            PK11509C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11509C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            PK11509C.Background = myRadialGradientBrush;
            if (ShiftState == 0)
            {
                // "{DOWN}" is the Down arrow key, sent the same way for ShiftState of 0 or 1.
                System.Windows.Forms.SendKeys.SendWait("{DOWN}");//光标下移
            }
            if (ShiftState == 1)
            {
                System.Windows.Forms.SendKeys.SendWait("{DOWN}");
            }
            //back--normal
            K0 = 2;//按键复位
            // This is the common tail, which clears the shift state after the keystroke.
            ShiftState = 0;//界面复位
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }

        //B11510_OCX右移 鼠标进入
        private void B11510_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            // B11510 hover uses the unscaled ZH4 product, like B11508 and B11509.
            PK11510C.Opacity = 0.6;//设置背景不透明
            PK11510D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH4);//字体右弹
            PK11510E.Opacity = 0.3;
            // The pressed brush appears only while K0 is 1, meaning a press on any key in the row
            // that is not yet released.
            if (K0 == 1)
            {
                RadialGradientBrush myRadialGradientBrush1 = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重
                myRadialGradientBrush1.GradientStops.Add(new GradientStop(Colors.Black, 0.07));//白色的过度梯度
                PK11510C.Background = myRadialGradientBrush1;
                PK11510C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11510C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            }
            else if (K0 == 2)
            {
                RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();//设置背景效果：边缘模糊、中心重 
                PK11510C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
                PK11510C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
                PK11510C.Background = myRadialGradientBrush;
            }

        }

        //B11510_OCX右移 鼠标退出
        private void B11510_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            PK11510C.Opacity = 0;//设置背景透明
            // With LanguageQ "en_US" the rest size is 0.88 times the usual one, as in B11508 and
            // B11509.
            if (LanguageQ == "en_US")//当使用外文时 图标显示缩小
            {
                PK11510D.FontSize = Math.Abs(ZH2 * ZH13 * 0.88 * ZH3 * ZH5);  //字体左弹    
            }
            else
            {
                PK11510D.FontSize = Math.Abs(ZH2 * ZH13 * ZH3 * ZH5);  //字体左弹  
            }

            PK11510E.Opacity = 1;
        }

        //B11510_OCX右移 鼠标左键按下
        private void B11510_PreviewMouseLeftButtonDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // Press state for B11510, setting K0 to 1 for the enter handlers.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 0.07));
            PK11510C.Opacity = 0.6;
            PK11510C.Background = myRadialGradientBrush;
            PK11510C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11510C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            K0 = 1;
        }

        //B11510_OCX右移 鼠标左键松开
        private void B11510_PreviewMouseLeftButtonUp(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The release brush is set, and then the Right arrow keystroke is sent through
            // SendWait.
            RadialGradientBrush myRadialGradientBrush = new RadialGradientBrush();
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.Black, 1.2));
            myRadialGradientBrush.GradientStops.Add(new GradientStop(Colors.MintCream, 0.07));
            PK11510C.Opacity = 0;
            PK11510C.BorderThickness = new Thickness(1);       //按钮背景描边的厚度           
            PK11510C.CornerRadius = new CornerRadius(5);    //按钮背景描边转折的圆角大小
            PK11510C.Background = myRadialGradientBrush;
            if (ShiftState == 0)
            {
                // "{RIGHT}" is the Right arrow key, sent the same way for ShiftState of 0 or 1.
                System.Windows.Forms.SendKeys.SendWait("{RIGHT}");//光标右移
            }
            if (ShiftState == 1)
            {
                System.Windows.Forms.SendKeys.SendWait("{RIGHT}");
            }
            //back--normal
            K0 = 2;//按键复位
            // This is the last copy of the common reset tail, leaving K0 at 2 and ShiftState at 0
            // for the next key.
            ShiftState = 0;//界面复位
            PK11401C.Opacity = 0;
            PK11401E.Opacity = 1;
            ShiftKeyLit = 0;
            ShowKeyCaptions();
        }
    }
}
