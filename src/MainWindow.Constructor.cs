/*
 * Builds the on-screen keyboard window. After the XAML loads, it stops at once if another process
 * with the same name is running. It then reads window sizes, positions, pen and background colours
 * and handwriting-language bit strings from AVF.ini in the executable's folder, and turns the
 * stored sizes into scale factors against fixed base sizes. It joins the selected language's bits
 * into a range mask for the handwriting recognizer, creates the dispatcher timers and starts a few
 * of them, sets the keyboard element's size and limits, runs a long sequence of setup calls, and
 * finally sets the ink cursor and attaches a global mouse hook. The order matters because each
 * later step reads the fields the ini step fills in, and the fields declared here are state shared
 * with the rest of this partial class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Net.NetworkInformation;
using System.Windows.Media.TextFormatting;
using System.Windows.Media.Animation;
using System.Windows.Automation;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.Management;
using Microsoft.Win32;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.Windows.Interop;
using System.Windows.Threading;
using System.Media;
using System.Diagnostics.Eventing.Reader;


namespace RALDAVIO
{
    /// <summary>
    /// 交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {


        #region
        public string STOP = "0";
        /// <summary>
        /// Overwritten from the K.QM.Left and K.QM.Top keys when AVF.ini exists; the 150 defaults
        /// remain only when the file is missing.
        /// </summary>
        double J_Left = 150;
        double J_Top = 150;
        public int PenState = 0;
        public int DragArmed = 0;
        public int NextSignatureFile = 1;
        public int X1 = 0;//统一初始化设置通用临时定位变数XY，结合X0Y0使用确定初定位，X1X2为动态定位
        public int X2 = 0;
        public int Y1 = 0;
        public int Y2 = 0;

        public int X0 = 0;//统一初始化设置通用临时定位变数XY，结合X0Y0使用确定初定位，X1X2为动态定位
        public int Y0 = 0;

        public int K0 = 0;
        public int ShiftState = 0;
        public int CapsState = 0;
        public int CaretState = 0;
        public int K4 = 0;
        public int HintStep = 0;


        public int SignaturePenState = 0;

        public int SignX = 0;
        public int SignY = 0;
        public int SignLeft = 0;
        public int SignTop = 0;
        public int SignRight = 0;
        public int SignBottom = 0;
        public int SignWidth = 0;
        public int SignHeight = 0;
        public int XZJ0 = 0;
        public int YZJ0 = 0;

        private char[] associationChars = new char[70];//存储程式名称编号等

        int AssociationPage = 1;//状态监控
        int H1111 = 0;
        int PageEnded = 0;
        int H1 = 0;

        int FirstCollapseDone = 0;
        int BlinkStep = 0;
        int FirstExpandDone = 0;

        /// <summary>
        /// HHH7 starts at 1 and is set to 4 by the constructor only when the single_instance
        /// setting reads exactly "false".
        /// </summary>
        int PanelMode = 1; int MoveButtonDown = 0; int TravelX = 0; int TravelY = 0; int ShiftKeyLit = 0; int CollapseState = 0; int HHH7 = 1; int QQQP = 0; int CapsKeyLit = 0; int PressMode = 0; int ReplaceLastChar = 0; int H10 = 0;
        int SymbolPage = 1;
        int H12 = 0;
        int TileIndex = 1;
        int H14 = 0;
        int WordLength = 0;
        int H16 = 0;

        int H18 = 1;

        int H17 = 0;
        int H19 = 10;
        /// <summary>
        /// The stroke bounds start inverted: left and top at 100000, right and bottom at 0.
        /// </summary>
        int StrokeShape = 0; int StrokeWidth = 0; int StrokeHeight = 0; int StrokeLeft = 100000; int StrokeTop = 100000; int StrokeRight = 0; int StrokeBottom = 0; int StrokeX = 0; int StrokeY = 0;




        int AAA = 1;//配置读取取标志位

        /// <summary>
        /// The constructor replaces both initial values with the primary screen size, measured in
        /// WPF device-independent units and truncated to int.
        /// </summary>
        int ScreenWidth = 200;//触摸屏分辨率头三位
        int ScreenHeight = 40;//触摸屏分辨率后三位

        /// <summary>
        /// Base keyboard size. It is the divisor when ZH3 is computed from the stored size, and the
        /// constructor also assigns it unchanged as the size of ATH96.
        /// </summary>
        double WinA_DX = 768;//各个窗口的尺寸像素初值
        double WinA_DY = 250;

        int WinA_X = 30;//新开窗口鼠标位置偏差
        int WinA_Y = 20;

        /// <summary>
        /// Replaced by K.B.width and K.B.height from the ini; in the constructor they only feed the
        /// ZH3 ratio.
        /// </summary>
        double WinB_DX = 768;
        double WinB_DY = 250;

        int WinB_X = 30;
        int WinB_Y = 20;

        int WinC_X = 70;
        int WinC_Y = 50;

        int ScreenMargin = 10;

        /// <summary>
        /// Width and height limits applied to ATH96; the base size 768×250 lies inside 550..1600 by
        /// 185..550.
        /// </summary>
        int MaxA_X = 1600;
        int MaxA_Y = 550;
        int MinA_X = 550;
        int MinA_Y = 185;
        /// <summary>
        /// Base size of the H area; WinHA_X and WinHA_Y receive the stored H.W.width and
        /// H.W.height, so equal defaults give a ratio of 1.
        /// </summary>
        double WinH_X = 550;
        double WinH_Y = 450;

        double WinHA_X = 550;
        double WinHA_Y = 450;
        int MaxH_X = 1600;
        int MaxH_Y = 1400;
        int MinH_X = 350;
        int MinH_Y = 300;

        /// <summary>
        /// Base size of the J area. WinJHA_Y defaults to 600 against a base of 500, so without the
        /// ini the ratios are 1 and 1.2 and the smaller one, 1, is used.
        /// </summary>
        double WinJH_X = 800;
        double WinJH_Y = 500;
        double WinJHA_X=800;
        double WinJHA_Y = 600;
        int MaxJH_X = 1600;
        int MaxJH_Y = 1400;
        int MinJH_X = 400;
        int MinJH_Y = 300;

        /// <summary>
        /// Base size of the S area, paired with the stored S.W.width and S.W.height in WinSHA_X and
        /// WinSHA_Y.
        /// </summary>
        double WinSH_X = 300; 
        double WinSH_Y = 230;
        double WinSHA_X=300;
        double WinSHA_Y = 230;
        int MaxSH_X = 1200;
        int MaxSH_Y = 1000;
        int MinSH_X = 200;
        int MinSH_Y = 180;

        int ZH1 = 21;
        int ZH2 = 28;
        /// <summary>
        /// ZH3 and ZH33 (like ZHS3 and ZHJ3 further down) receive the scale factors computed in the
        /// constructor. ZH7/ZH8 and ZHS7/ZHS8 are reused as scratch there, so afterwards they hold
        /// the ratios of the last pair computed, not the keyboard's.
        /// </summary>
        double ZH3 = 1.2;
        double ZH33 = 1.2;
        double ZH4 = 1.1;
        double ZH5 = 1;
        double ZH6 = 0.7;
        double ZH7 = 3;
        double ZH8 = 1;
        double ZHS7 = 3;
        double ZHS8 = 1;
        double ZH9 = 4;
        double ZH10 = 2;
        double ZH11 = 1;
        double ZH13 = 0.75;
        double ZH14 = 4;
        
        /// <summary>
        /// Fixed buffer of 8096 16-bit values, with tkIndex as the position within it; nothing here
        /// grows it.
        /// </summary>
        UInt16[] trackPoints = new UInt16[8096];
        int tkIndex = 0;
        /// <summary>
        /// Id returned by CRecognize.RecMdLangInitialize in the constructor; it stays 0 when that
        /// call returns 0.
        /// </summary>
        int recResId = 0;
        public String str = "";
        public string strOne = "";

        public string LastHookButton = "";//鼠标钩子最后按键
        public string Text2 = "";
        public string Text3 = "";
        public string Text4 = "";
        public string Text8 = "";

        //AVF.ini 基础参数
        public string single_instance = "";
        public string Mobile = "";
        public string start_extended = "";
        public string start_Reset = "";
        public string close_action = "";
        public string zalvavex_action = "";
        public string LanguageQ = "";
        public string start_Application = "";
        public string control_AUTO = "";
        public string wirte_muti_chars = "";

        //手写识别语言范围位
        public string mix_bit0 = "", mix_bit1 = "", mix_bit2 = "", mix_bit3 = "", mix_bit4 = "", mix_bit5 = "", mix_bit6 = "", mix_bit7 = "", mix_bit8 = "", mix_bit9 = "", mix_bit10 = "", mix_bit11 = "", mix_bit12 = "", mix_bit13 = "", mix_bit14 = "", mix_bit15 = "", mix_bit16 = "";
        /// <summary>
        /// One family of bit strings per recognition language: mix for LanguageR 0, mixT for 1,
        /// mixE for 2, mixJ for 3, mixK for 4. Bits 0 to 15 come from the ini, and bit16 of the
        /// selected family is built by the constructor as a hex string.
        /// </summary>
        public string mixT_bit0 = "", mixT_bit1 = "", mixT_bit2 = "", mixT_bit3 = "", mixT_bit4 = "", mixT_bit5 = "", mixT_bit6 = "", mixT_bit7 = "", mixT_bit8 = "", mixT_bit9 = "", mixT_bit10 = "", mixT_bit11 = "", mixT_bit12 = "", mixT_bit13 = "", mixT_bit14 = "", mixT_bit15 = "", mixT_bit16 = "";
        public string mixE_bit0 = "", mixE_bit1 = "", mixE_bit2 = "", mixE_bit3 = "", mixE_bit4 = "", mixE_bit5 = "", mixE_bit6 = "", mixE_bit7 = "", mixE_bit8 = "", mixE_bit9 = "", mixE_bit10 = "", mixE_bit11 = "", mixE_bit12 = "", mixE_bit13 = "", mixE_bit14 = "", mixE_bit15 = "", mixE_bit16 = "";
        public string mixJ_bit0 = "", mixJ_bit1 = "", mixJ_bit2 = "", mixJ_bit3 = "", mixJ_bit4 = "", mixJ_bit5 = "", mixJ_bit6 = "", mixJ_bit7 = "", mixJ_bit8 = "", mixJ_bit9 = "", mixJ_bit10 = "", mixJ_bit11 = "", mixJ_bit12 = "", mixJ_bit13 = "", mixJ_bit14 = "", mixJ_bit15 = "", mixJ_bit16 = "";
        public string mixK_bit0 = "", mixK_bit1 = "", mixK_bit2 = "", mixK_bit3 = "", mixK_bit4 = "", mixK_bit5 = "", mixK_bit6 = "", mixK_bit7 = "", mixK_bit8 = "", mixK_bit9 = "", mixK_bit10 = "", mixK_bit11 = "", mixK_bit12 = "", mixK_bit13 = "", mixK_bit14 = "", mixK_bit15 = "", mixK_bit16 = "";

        /// <summary>
        /// Read from the languageR key, it selects which bit family forms RecognitionRange; the
        /// constructor then rewrites 2 to 1 before initializing the recognizer.
        /// </summary>
        int LanguageR = 0;
        int RecognitionRange = 0;
        /// <summary>
        /// Milliseconds used as the recognizeTimer interval; pen_width sets both the width and the
        /// height of new ink strokes.
        /// </summary>
        int wait_count = 0;
        int pen_width = 0;

        /// <summary>
        /// ARGB bytes for the ink colour and the PK00000A background. Each goes through
        /// Convert.ToByte, so a stored value outside 0..255 throws an OverflowException from the
        /// constructor.
        /// </summary>
        byte pen_colorA = 0;
        byte pen_colorR = 0;
        byte pen_colorG = 0;
        byte pen_colorB = 0;
        byte Windows_colorA = 0;
        byte Windows_colorR = 0;
        byte Windows_colorG = 0;
        byte Windows_colorB = 0;

        /// <summary>
        /// Stored positions of the various panels; the constructor applies only B_Left and B_Top,
        /// to this window, and keeps the rest in these fields.
        /// </summary>
        double B_Left = 150;
        double B_Top = 150;
        double HW_Left = 150;
        double HW_Top = 150;
        double JP_Left = 150;
        double JP_Top = 150;
        double S_Left = 150;
        double S_Top = 150;
        double Q_Left = 150;
        double Q_Top = 150;
        double ZHS3 = 1.2;
        double ZHJ3 = 1.2;

        bool useCustomCursor = false;

        /// <summary>
        /// All of these are created in the constructor on the UI dispatcher, so their Tick handlers
        /// run on the UI thread and can touch controls directly.
        /// </summary>
        DispatcherTimer ttt000, startTimer, recognizeTimer, clipboardTimer, tapTimer, ttt7, ttt8, ttt9, holdTimer, showTimer, showLaterTimer, blinkTimer, caretTimer, hintTimer;
        DispatcherTimer requestTimer, requestRestartTimer, requestClearTimer, openSignatureTimer, saveSignatureTimer, ttt41;

        /// <summary>
        /// Global mouse hook created at the end of the constructor; if its creation throws, this
        /// field can remain null.
        /// </summary>
        AVFH.WJZHook m_WJZHook;
        #endregion


        /// <summary>
        /// The steps run in a fixed order. The ini values must be in the fields before the scale
        /// factors, the drawing attributes and the recognizer setup read them, and the timers only
        /// tick after the constructor has returned and the dispatcher is running.
        /// </summary>
        public MainWindow()
        {
            // Runs first so that myInkCanvas1, PK00000A, ATH96 and the other named elements exist
            // before any code below touches them.
            InitializeComponent();

            // Makes relative file paths resolve against the executable's folder instead of the
            // folder the program was launched from.
            System.IO.Directory.SetCurrentDirectory(System.Windows.Forms.Application.StartupPath);

            // Example: a primary screen of 1920×1080 at 100% scaling gives ScreenWidth 1920 and
            // ScreenHeight 1080; at 150% scaling the same screen gives 1280 and 720.
            ScreenWidth = (int)System.Windows.SystemParameters.PrimaryScreenWidth;
            ScreenHeight = (int)System.Windows.SystemParameters.PrimaryScreenHeight;

            #region 单实例设置后台开

            //程序的单实例运行
            string curFile = Process.GetCurrentProcess().MainModule.ModuleName;
            string fileName = Path.GetFileNameWithoutExtension(curFile);
            // The array also contains this process, so a length above 1 means another copy with
            // the same module name is already running. The Length property is still valid after
            // each Process entry has been disposed.
            Process[] myProcess = Process.GetProcessesByName(fileName);
            foreach (Process process in myProcess)
                process.Dispose();
            if (myProcess.Length > 1)//如果可以获取到知道的进程名则说明已经启动
            {
                this.Close();//关闭已经存在的窗体
                // A closed window can't be shown, so this copy ends here before it starts timers
                // or a hook or rewrites the ini.
                Environment.Exit(0);
            }

            // Reads two settings before the full ini read below. Both are read again there, so the
            // later values are the ones kept.
            str = System.Windows.Forms.Application.StartupPath + "\\AVF.ini";

            if (File.Exists(str))
            {
                start_extended = ContentReader("RALDAVIO_Windows", "start_extended", "");
                start_Application = ContentReader("RALDAVIO_Windows", "start_Application", "");
            }
            #endregion








            // Everything in this block is skipped when AVF.ini is missing, and then all the fields
            // keep their declared defaults.
            str = System.Windows.Forms.Application.StartupPath + "\\AVF.ini";
            if (File.Exists(str))
            {
                // These writes put fixed text lines into the AVF and AAA sections on every launch,
                // replacing those keys. Because they sit inside the File.Exists check, a missing
                // file is not created here.
                WritePrivateProfileString("AVF", "a", "==========   2012.10.18 编制,仅供试用参考! 可按需求定制开发    ===========", str);
                WritePrivateProfileString("AVF", "b", "==========  此文件仅用于软件集成功能开发控制调用预设参数配置 ===========", str);
                WritePrivateProfileString("AVF", "c", "==========  按说明要求谨慎进行修改, 版本升级会变化,注意调整! ===========", str);
                WritePrivateProfileString("AVF", "d", "==========  瑞视羽屏幕键盘智能输入运行前需安装微软 NET3.5库  ===========", str);
                WritePrivateProfileString("AVF", "e", "==========  注意! 因此版为通用试用版,只可设置修改部分项参数。 ===========", str);
                WritePrivateProfileString("AAA", "//", "========== 此文件仅供开发测试调用,有问题联系:support@vendor.example   ==========", str);


                //基础参数

                single_instance = ContentReader("RALDAVIO_Windows", "single_instance", "");
                // These settings are kept as raw strings with no parsing; later code compares them
                // as text, for example single_instance against "false".
                Mobile = ContentReader("RALDAVIO_Windows", " Mobile", "");
                start_extended = ContentReader("RALDAVIO_Windows", "start_extended", "");
                start_Reset = ContentReader("RALDAVIO_Windows", "start_Reset", "");
                close_action = ContentReader("RALDAVIO_Windows", "close_action", "");
                zalvavex_action = ContentReader("RALDAVIO_Windows", "zalvavex_action", "");
                LanguageQ = ContentReader("RALDAVIO_Windows", "Language", "");


                //窗口参数

                WinB_DX = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.B.width", ""));
                WinB_DY = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.B.height", ""));

                B_Left = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.B.Left", ""));
                B_Top = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.B.Top", ""));
                // The window is moved to its stored position before it is shown, so it first
                // appears where it was saved.
                this.Left = B_Left;
                this.Top = B_Top;

                HW_Left = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.HW.Left", ""));
                HW_Top = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.HW.Top", ""));
                JP_Left = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.JP.Left", ""));
                JP_Top = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.JP.Top", ""));
                S_Left = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.SC.Left", ""));
                S_Top = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.SC.Top", ""));
                J_Left = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.QM.Left", ""));
                J_Top = Convert.ToInt32(ContentReader("RALDAVIO_Windows", "K.QM.Top", ""));

                // The stored sizes of the H, J and S areas, read from the RALDAVIO_H.W. section;
                // they matter only through the scale ratios computed below.
                WinHA_X = Convert.ToInt32(ContentReader("RALDAVIO_H.W.", "H.W.width", ""));
                WinHA_Y = Convert.ToInt32(ContentReader("RALDAVIO_H.W.", "H.W.height", ""));
                WinJHA_X = Convert.ToInt32(ContentReader("RALDAVIO_H.W.", "J.W.width", ""));
                WinJHA_Y = Convert.ToInt32(ContentReader("RALDAVIO_H.W.", "J.W.height", ""));
                WinSHA_X = Convert.ToInt32(ContentReader("RALDAVIO_H.W.", "S.W.width", ""));
                WinSHA_Y = Convert.ToInt32(ContentReader("RALDAVIO_H.W.", "S.W.height", ""));

                wait_count = Convert.ToInt32(ContentReader("RALDAVIO_H.W.", "wait_count", ""));
                pen_width = Convert.ToInt32(ContentReader("RALDAVIO_H.W.", "pen_width", ""));
                pen_colorA = Convert.ToByte(ContentReader("RALDAVIO_H.W.", "pen_colorA", ""));
                Windows_colorA = Convert.ToByte(ContentReader("RALDAVIO_H.W.", "Windows_colorA", ""));
                Windows_colorR = Convert.ToByte(ContentReader("RALDAVIO_H.W.", "Windows_colorR", ""));
                Windows_colorG = Convert.ToByte(ContentReader("RALDAVIO_H.W.", "Windows_colorG", ""));
                Windows_colorB = Convert.ToByte(ContentReader("RALDAVIO_H.W.", "Windows_colorB", ""));
                pen_colorR = Convert.ToByte(ContentReader("RALDAVIO_H.W.", "pen_colorR", ""));
                pen_colorG = Convert.ToByte(ContentReader("RALDAVIO_H.W.", "pen_colorG", ""));
                pen_colorB = Convert.ToByte(ContentReader("RALDAVIO_H.W.", "pen_colorB", ""));
                LanguageR = Convert.ToInt32(ContentReader("RALDAVIO_H.W.", "languageR", ""));

                wirte_muti_chars = ContentReader("RALDAVIO_H.W.", "wirte_muti_chars", "");

                // Each entry is expected to be "0" or "1". Together with the entries that follow,
                // they form a 16-digit binary string per language once concatenated below.
                mix_bit0 = ContentReader("RALDAVIO_H.W.", "mix_bit0", "");
                mix_bit1 = ContentReader("RALDAVIO_H.W.", "mix_bit1", "");
                mix_bit2 = ContentReader("RALDAVIO_H.W.", "mix_bit2", "");
                mix_bit3 = ContentReader("RALDAVIO_H.W.", "mix_bit3", "");
                mix_bit4 = ContentReader("RALDAVIO_H.W.", "mix_bit4", "");
                mix_bit5 = ContentReader("RALDAVIO_H.W.", "mix_bit5", "");
                mix_bit6 = ContentReader("RALDAVIO_H.W.", "mix_bit6", "");
                mix_bit7 = ContentReader("RALDAVIO_H.W.", "mix_bit7", "");
                mix_bit8 = ContentReader("RALDAVIO_H.W.", "mix_bit8", "");
                mix_bit9 = ContentReader("RALDAVIO_H.W.", "mix_bit9", "");
                mix_bit10 = ContentReader("RALDAVIO_H.W.", "mix_bit10", "");
                mix_bit11 = ContentReader("RALDAVIO_H.W.", "mix_bit11", "");
                mix_bit12 = ContentReader("RALDAVIO_H.W.", "mix_bit12", "");
                mix_bit13 = ContentReader("RALDAVIO_H.W.", "mix_bit13", "");
                mix_bit14 = ContentReader("RALDAVIO_H.W.", "mix_bit14", "");
                mix_bit15 = ContentReader("RALDAVIO_H.W.", "mix_bit15", "");

                mixT_bit0 = ContentReader("RALDAVIO_H.W.", "mixT_bit0", "");
                mixT_bit1 = ContentReader("RALDAVIO_H.W.", "mixT_bit1", "");
                mixT_bit2 = ContentReader("RALDAVIO_H.W.", "mixT_bit2", "");
                mixT_bit3 = ContentReader("RALDAVIO_H.W.", "mixT_bit3", "");
                mixT_bit4 = ContentReader("RALDAVIO_H.W.", "mixT_bit4", "");
                mixT_bit5 = ContentReader("RALDAVIO_H.W.", "mixT_bit5", "");
                mixT_bit6 = ContentReader("RALDAVIO_H.W.", "mixT_bit6", "");
                mixT_bit7 = ContentReader("RALDAVIO_H.W.", "mixT_bit7", "");
                mixT_bit8 = ContentReader("RALDAVIO_H.W.", "mixT_bit8", "");
                mixT_bit9 = ContentReader("RALDAVIO_H.W.", "mixT_bit9", "");
                mixT_bit10 = ContentReader("RALDAVIO_H.W.", "mixT_bit10", "");
                mixT_bit11 = ContentReader("RALDAVIO_H.W.", "mixT_bit11", "");
                mixT_bit12 = ContentReader("RALDAVIO_H.W.", "mixT_bit12", "");
                mixT_bit13 = ContentReader("RALDAVIO_H.W.", "mixT_bit13", "");
                mixT_bit14 = ContentReader("RALDAVIO_H.W.", "mixT_bit14", "");
                mixT_bit15 = ContentReader("RALDAVIO_H.W.", "mixT_bit15", "");

                mixE_bit0 = ContentReader("RALDAVIO_H.W.", "mixE_bit0", "");
                mixE_bit1 = ContentReader("RALDAVIO_H.W.", "mixE_bit1", "");
                mixE_bit2 = ContentReader("RALDAVIO_H.W.", "mixE_bit2", "");
                mixE_bit3 = ContentReader("RALDAVIO_H.W.", "mixE_bit3", "");
                mixE_bit4 = ContentReader("RALDAVIO_H.W.", "mixE_bit4", "");
                mixE_bit5 = ContentReader("RALDAVIO_H.W.", "mixE_bit5", "");
                mixE_bit6 = ContentReader("RALDAVIO_H.W.", "mixE_bit6", "");
                mixE_bit7 = ContentReader("RALDAVIO_H.W.", "mixE_bit7", "");
                mixE_bit8 = ContentReader("RALDAVIO_H.W.", "mixE_bit8", "");
                mixE_bit9 = ContentReader("RALDAVIO_H.W.", "mixE_bit9", "");
                mixE_bit10 = ContentReader("RALDAVIO_H.W.", "mixE_bit10", "");
                mixE_bit11 = ContentReader("RALDAVIO_H.W.", "mixE_bit11", "");
                mixE_bit12 = ContentReader("RALDAVIO_H.W.", "mixE_bit12", "");
                mixE_bit13 = ContentReader("RALDAVIO_H.W.", "mixE_bit13", "");
                mixE_bit14 = ContentReader("RALDAVIO_H.W.", "mixE_bit14", "");
                mixE_bit15 = ContentReader("RALDAVIO_H.W.", "mixE_bit15", "");

                mixJ_bit0 = ContentReader("RALDAVIO_H.W.", "mixJ_bit0", "");
                mixJ_bit1 = ContentReader("RALDAVIO_H.W.", "mixJ_bit1", "");
                mixJ_bit2 = ContentReader("RALDAVIO_H.W.", "mixJ_bit2", "");
                mixJ_bit3 = ContentReader("RALDAVIO_H.W.", "mixJ_bit3", "");
                mixJ_bit4 = ContentReader("RALDAVIO_H.W.", "mixJ_bit4", "");
                mixJ_bit5 = ContentReader("RALDAVIO_H.W.", "mixJ_bit5", "");
                mixJ_bit6 = ContentReader("RALDAVIO_H.W.", "mixJ_bit6", "");
                mixJ_bit7 = ContentReader("RALDAVIO_H.W.", "mixJ_bit7", "");
                mixJ_bit8 = ContentReader("RALDAVIO_H.W.", "mixJ_bit8", "");
                mixJ_bit9 = ContentReader("RALDAVIO_H.W.", "mixJ_bit9", "");
                mixJ_bit10 = ContentReader("RALDAVIO_H.W.", "mixJ_bit10", "");
                mixJ_bit11 = ContentReader("RALDAVIO_H.W.", "mixJ_bit11", "");
                mixJ_bit12 = ContentReader("RALDAVIO_H.W.", "mixJ_bit12", "");
                mixJ_bit13 = ContentReader("RALDAVIO_H.W.", "mixJ_bit13", "");
                mixJ_bit14 = ContentReader("RALDAVIO_H.W.", "mixJ_bit14", "");
                mixJ_bit15 = ContentReader("RALDAVIO_H.W.", "mixJ_bit15", "");

                mixK_bit0 = ContentReader("RALDAVIO_H.W.", "mixK_bit0", "");
                mixK_bit1 = ContentReader("RALDAVIO_H.W.", "mixK_bit1", "");
                mixK_bit2 = ContentReader("RALDAVIO_H.W.", "mixK_bit2", "");
                mixK_bit3 = ContentReader("RALDAVIO_H.W.", "mixK_bit3", "");
                mixK_bit4 = ContentReader("RALDAVIO_H.W.", "mixK_bit4", "");
                mixK_bit5 = ContentReader("RALDAVIO_H.W.", "mixK_bit5", "");
                mixK_bit6 = ContentReader("RALDAVIO_H.W.", "mixK_bit6", "");
                mixK_bit7 = ContentReader("RALDAVIO_H.W.", "mixK_bit7", "");
                mixK_bit8 = ContentReader("RALDAVIO_H.W.", "mixK_bit8", "");
                mixK_bit9 = ContentReader("RALDAVIO_H.W.", "mixK_bit9", "");
                mixK_bit10 = ContentReader("RALDAVIO_H.W.", "mixK_bit10", "");
                mixK_bit11 = ContentReader("RALDAVIO_H.W.", "mixK_bit11", "");
                mixK_bit12 = ContentReader("RALDAVIO_H.W.", "mixK_bit12", "");
                mixK_bit13 = ContentReader("RALDAVIO_H.W.", "mixK_bit13", "");
                mixK_bit14 = ContentReader("RALDAVIO_H.W.", "mixK_bit14", "");
                mixK_bit15 = ContentReader("RALDAVIO_H.W.", "mixK_bit15", "");

            }


            ShowKeyCaptions();


            // Width and height are set to the same value, so the pen tip is as wide as it is tall.
            this.myInkCanvas1.DefaultDrawingAttributes.Width = pen_width;
            this.myInkCanvas1.DefaultDrawingAttributes.Height = pen_width;

            // When AVF.ini is absent, all of these bytes keep their initial zero, so both the
            // background brush and the pen colour are fully transparent.
            this.PK00000A.Background = new SolidColorBrush(Color.FromArgb(Windows_colorA, Windows_colorR, Windows_colorG, Windows_colorB));
            this.myInkCanvas1.DefaultDrawingAttributes.Color = System.Windows.Media.Color.FromArgb(pen_colorA, pen_colorR, pen_colorG, pen_colorB);


            // The comparison is exact and case-sensitive; any other text, including "False",
            // leaves HHH7 at 1.
            if (single_instance == "false")
                HHH7 = 4;

            //读取之前设置缩放比例，以此设置窗口大小

            ZH7 = WinB_DX / WinA_DX;
            ZH8 = WinB_DY / WinA_DY;

            if (ZH7 < ZH8)
                ZH8 = ZH7;

            ZH3 = ZH8;


            // The same smaller-ratio rule applies to the H area, followed by a linear adjustment.
            // Example: a ratio of 1 gives 1×1.2−0.2 = 1.0, and a ratio of 1.5 gives 1.6.
            ZH7 = WinHA_X / WinH_X;
            ZH8 = WinHA_Y / WinH_Y;

            if (ZH7 < ZH8)
                ZH8 = ZH7;

            ZH33 = ZH8 * 1.2 - 0.2;



            // J-area scale: the smaller ratio times 1.5 minus 0.05. Example: the default sizes
            // give min(800/800, 600/500) = 1, so ZHJ3 = 1.45.
            ZHS7 = WinJHA_X / WinJH_X;
            ZHS8 = WinJHA_Y / WinJH_Y;

            if (ZHS7 < ZHS8)
                ZHS8 = ZHS7;

            ZHJ3 = ZHS8 * 1.5 - 0.05;



            // S-area scale, using the same formula. Example: a stored 450×230 gives min(1.5, 1.0)
            // = 1.0, so ZHS3 = 1.45.
            ZHS7 = WinSHA_X / WinSH_X;
            ZHS8 = WinSHA_Y / WinSH_Y;

            if (ZHS7 < ZHS8)
                ZHS8 = ZHS7;

            ZHS3 = ZHS8 * 1.5 - 0.05;

            // Runs after all four scale factors (ZH3, ZH33, ZHJ3, ZHS3) have been assigned.
            RescaleKeyboardTiles();


            this.RALDAVIO.IsHitTestVisible = true;


            // Only the bit set for the selected LanguageR is combined. For any other value, RecognitionRange
            // keeps whatever it held before and no mask string is rebuilt.
            if (LanguageR == 0)
            {
                // Bit 15 comes first, so the string reads as a binary number with bit 0 as its
                // lowest digit. Example: bit0 = "1", bit1 = "1" and all others "0" give
                // "0000000000000011".
                mix_bit16 = this.mix_bit15 + this.mix_bit14 + this.mix_bit13 + this.mix_bit12 + this.mix_bit11 + this.mix_bit10 + this.mix_bit9 + this.mix_bit8 + this.mix_bit7 + this.mix_bit6 + this.mix_bit5 + this.mix_bit4 + this.mix_bit3 + this.mix_bit2 + this.mix_bit1 + this.mix_bit0;

                // Base-2 parsing: the example string becomes 3. Any character other than 0 or 1
                // throws a FormatException. Only this integer is passed to the recognizer below.
                RecognitionRange = Convert.ToInt32(mix_bit16, 2);//换成十进制
                // The family's bit16 field then holds the same mask as lowercase hex without
                // leading zeros, for example 3 → "3" and 255 → "ff".
                mix_bit16 = Convert.ToString(RecognitionRange, 16);//十进制转十六进制

            }
            else if (LanguageR == 1)
            {
                mixT_bit16 = this.mixT_bit15 + this.mixT_bit14 + this.mixT_bit13 + this.mixT_bit12 + this.mixT_bit11 + this.mixT_bit10 + this.mixT_bit9 + this.mixT_bit8 + this.mixT_bit7 + this.mixT_bit6 + this.mixT_bit5 + this.mixT_bit4 + this.mixT_bit3 + this.mixT_bit2 + this.mixT_bit1 + this.mixT_bit0;

                RecognitionRange = Convert.ToInt32(mixT_bit16, 2);//换成十进制
                mixT_bit16 = Convert.ToString(RecognitionRange, 16);//十进制转十六进制

            }
            else if (LanguageR == 2)
            {
                mixE_bit16 = this.mixE_bit15 + this.mixE_bit14 + this.mixE_bit13 + this.mixE_bit12 + this.mixE_bit11 + this.mixE_bit10 + this.mixE_bit9 + this.mixE_bit8 + this.mixE_bit7 + this.mixE_bit6 + this.mixE_bit5 + this.mixE_bit4 + this.mixE_bit3 + this.mixE_bit2 + this.mixE_bit1 + this.mixE_bit0;

                RecognitionRange = Convert.ToInt32(mixE_bit16, 2);//换成十进制
                mixE_bit16 = Convert.ToString(RecognitionRange, 16);//十进制转十六进制
            }
            else if (LanguageR == 3)
            {
                mixJ_bit16 = this.mixJ_bit15 + this.mixJ_bit14 + this.mixJ_bit13 + this.mixJ_bit12 + this.mixJ_bit11 + this.mixJ_bit10 + this.mixJ_bit9 + this.mixJ_bit8 + this.mixJ_bit7 + this.mixJ_bit6 + this.mixJ_bit5 + this.mixJ_bit4 + this.mixJ_bit3 + this.mixJ_bit2 + this.mixJ_bit1 + this.mixJ_bit0;

                RecognitionRange = Convert.ToInt32(mixJ_bit16, 2);//换成十进制
                mixJ_bit16 = Convert.ToString(RecognitionRange, 16);//十进制转十六进制

            }
            else if (LanguageR == 4)
            {
                mixK_bit16 = this.mixK_bit15 + this.mixK_bit14 + this.mixK_bit13 + this.mixK_bit12 + this.mixK_bit11 + this.mixK_bit10 + this.mixK_bit9 + this.mixK_bit8 + this.mixK_bit7 + this.mixK_bit6 + this.mixK_bit5 + this.mixK_bit4 + this.mixK_bit3 + this.mixK_bit2 + this.mixK_bit1 + this.mixK_bit0;

                RecognitionRange = Convert.ToInt32(mixK_bit16, 2);//换成十进制
                mixK_bit16 = Convert.ToString(RecognitionRange, 16);//十进制转十六进制

            }




            // This runs after the mask was taken from the mixE bits. LanguageR 2 therefore
            // initializes the recognizer as language 1 but with the E range in RecognitionRange.
            if (LanguageR == 2)
                LanguageR = 1;


            #region
            //GSC 初始化
            recResId = CRecognize.RecMdLangInitialize(LanguageR);
            if (recResId != 0)
            {
                //语言范围
                CRecognize.RecMdSetRange(recResId, RecognitionRange);
                //设置输出内部码
                CRecognize.RecMdSetInnerCode(recResId, 4);
            }
            #endregion


            #region
            // Only ttt000, startTimer, blinkTimer, requestRestartTimer and ttt41 start here. The other timers are created
            // stopped, so their Tick handlers do not run until something starts them.
            ttt000 = new DispatcherTimer();
            // Ticks every 2 seconds and starts right away, together with startTimer, which ticks
            // every 100 ms.
            ttt000.Tick += new EventHandler(ttt000_Tick);
            ttt000.Interval = TimeSpan.FromMilliseconds(2000);
            ttt000.Start();
            //设置程序定时器参数，启动
            //启动几个定时器

            startTimer = new DispatcherTimer();
            startTimer.Tick += new EventHandler(startTimer_Tick);
            startTimer.Interval = TimeSpan.FromMilliseconds(100);
            startTimer.Start();

            recognizeTimer = new DispatcherTimer();
            recognizeTimer.Tick += new EventHandler(recognizeTimer_Tick);
            // Uses the ini's wait_count in milliseconds. DispatcherTimer rejects a negative
            // interval with an ArgumentOutOfRangeException, and 0 when no ini was read.
            recognizeTimer.Interval = TimeSpan.FromMilliseconds(wait_count);//触发后延迟关闭量子键盘

            clipboardTimer = new DispatcherTimer();
            clipboardTimer.Tick += new EventHandler(clipboardTimer_Tick);
            clipboardTimer.Interval = TimeSpan.FromMilliseconds(50);

            tapTimer = new DispatcherTimer();
            tapTimer.Tick += new EventHandler(tapTimer_Tick);
            tapTimer.Interval = TimeSpan.FromMilliseconds(400);

            ttt7 = new DispatcherTimer();
            ttt7.Tick += new EventHandler(ttt7_Tick);
            // The intervals here are 40.2 s, 80.2 s and 180.2 s; these three timers start only
            // through the check further down.
            ttt7.Interval = TimeSpan.FromMilliseconds(40200);

            ttt8 = new DispatcherTimer();
            ttt8.Tick += new EventHandler(ttt8_Tick);
            ttt8.Interval = TimeSpan.FromMilliseconds(80200);

            ttt9 = new DispatcherTimer();
            ttt9.Tick += new EventHandler(ttt9_Tick);
            ttt9.Interval = TimeSpan.FromMilliseconds(180200);

            holdTimer = new DispatcherTimer();
            holdTimer.Tick += new EventHandler(holdTimer_Tick);
            holdTimer.Interval = TimeSpan.FromMilliseconds(800);

            showTimer = new DispatcherTimer();
            showTimer.Tick += new EventHandler(showTimer_Tick);
            showTimer.Interval = TimeSpan.FromMilliseconds(200);

            showLaterTimer = new DispatcherTimer();
            showLaterTimer.Tick += new EventHandler(showLaterTimer_Tick);
            showLaterTimer.Interval = TimeSpan.FromMilliseconds(400);

            blinkTimer = new DispatcherTimer();
            blinkTimer.Tick += new EventHandler(blinkTimer_Tick);
            blinkTimer.Interval = TimeSpan.FromMilliseconds(1000);
            // Ticks once per second from startup; caretTimer (800 ms) and hintTimer (3 s) below
            // stay stopped.
            blinkTimer.Start();

            caretTimer = new DispatcherTimer();
            caretTimer.Tick += new EventHandler(caretTimer_Tick);
            caretTimer.Interval = TimeSpan.FromMilliseconds(800);

            hintTimer = new DispatcherTimer();
            hintTimer.Tick += new EventHandler(hintTimer_Tick);
            hintTimer.Interval = TimeSpan.FromMilliseconds(3000);

            requestClearTimer = new DispatcherTimer();
            requestClearTimer.Tick += new EventHandler(requestClearTimer_Tick);
            requestClearTimer.Interval = TimeSpan.FromMilliseconds(300);

            requestRestartTimer = new DispatcherTimer();
            requestRestartTimer.Tick += new EventHandler(requestRestartTimer_Tick);
            requestRestartTimer.Interval = TimeSpan.FromMilliseconds(100);
            // requestRestartTimer starts at once at 100 ms, while requestTimer, which has the same
            // interval, is only configured.
            requestRestartTimer.Start();
            requestTimer = new DispatcherTimer();
            requestTimer.Tick += new EventHandler(requestTimer_Tick);
            requestTimer.Interval = TimeSpan.FromMilliseconds(100);

            openSignatureTimer = new DispatcherTimer();
            openSignatureTimer.Tick += new EventHandler(openSignatureTimer_Tick);
            openSignatureTimer.Interval = TimeSpan.FromMilliseconds(1000);
            saveSignatureTimer = new DispatcherTimer();
            saveSignatureTimer.Tick += new EventHandler(saveSignatureTimer_Tick);
            saveSignatureTimer.Interval = TimeSpan.FromMilliseconds(100);

            ttt41 = new DispatcherTimer();
            ttt41.Tick += new EventHandler(ttt41_Tick);
            // Ticks every 300000 ms, that is every 5 minutes, for as long as the window lives.
            ttt41.Interval = TimeSpan.FromMilliseconds(300000);
            ttt41.Start();

            #endregion

            #region 日期认证
            //日期认证
            if (H16 == 0)
            {
                H16 = 0;
                DateTime DateTime11 = System.DateTime.Now;
                DateTime11 = DateTime11.AddSeconds(30);
                // Each format string passed to ToString here contains only digits and separators,
                // so the result is fixed text rather than the clock value; Convert.ToDateTime
                // below parses it back using the current culture's date rules.
                string TimeStart = DateTime11.ToString("2012-10-17 8:00:00");//开始时间
                string TimeNowa = System.DateTime.Now.ToString();//现在时间
                DateTime11 = System.DateTime.Now;
                DateTime11 = DateTime11.AddSeconds(30);
                string TimeEndb = DateTime11.ToString("2013-3-10 8:00:00");//结束之期时间
                DateTime11 = System.DateTime.Now;
                DateTime11 = DateTime11.AddSeconds(30);
                string TimeEnd = DateTime11.ToString("2013-3-30 8:00:00");//结束时间

                DateTime tTimeStart = Convert.ToDateTime(TimeStart);
                DateTime tTimeNow = Convert.ToDateTime(TimeNowa);
                DateTime tTimeEnd = Convert.ToDateTime(TimeEnd);
                DateTime tTimeEndb = Convert.ToDateTime(TimeEndb);

                // If the current time lies between the start and end timestamps, ttt7 and ttt8
                // start. Otherwise, if it lies between the start and endb timestamps, ttt9 starts.
                // Outside both ranges none of the three runs.
                if (tTimeStart <= tTimeNow && tTimeNow <= tTimeEnd)
                {
                    ttt7.Start();
                    ttt8.Start();

                }
                else if (tTimeStart <= tTimeNow && tTimeNow <= tTimeEndb)
                {
                    ttt9.Start();

                }
            }
            #endregion

            // The limits are set before the size. ATH96 gets the base 768×250 size, while the
            // stored keyboard size enters only through ZH3.
            ATH96.MaxWidth = MaxA_X;
            ATH96.MaxHeight = MaxA_Y;
            ATH96.MinWidth = MinA_X;
            ATH96.MinHeight = MinA_Y;

            ATH96.Width = WinA_DX;//键盘窗口尺寸
            ATH96.Height = WinA_DY;


            #region
            //快捷

            PHK11101(); PHK11102(); PHK11103(); PHK11104(); PHK11105(); PHK11106(); PHK11107(); PHK11108(); PHK11109(); PHK11110(); PHK11111(); PHK11112(); PHK11113(); PHK11114(); PHK11115();
            PHK11201(); PHK11202(); PHK11203(); PHK11204(); PHK11205(); PHK11206(); PHK11207(); PHK11208(); PHK11209(); PHK11210(); PHK11211(); PHK11212(); PHK11213(); PHK11214(); PHK11215();
            PHK11301(); PHK11302(); PHK11303(); PHK11304(); PHK11305(); PHK11306(); PHK11307(); PHK11308(); PHK11309(); PHK11310(); PHK11311(); PHK11312(); PHK11313(); PHK11314();

            PHK11401(); PHK11402(); PHK11403(); PHK11404(); PHK11405(); PHK11406(); PHK11407(); PHK11408(); PHK11409(); PHK11410(); PHK11411(); PHK11412(); PHK11413(); PHK11414();

            PHK11501(); PHK11502(); PHK11503(); PHK11504(); PHK11505(); PHK11506(); PHK11507(); PHK11508(); PHK11509(); PHK11510();

            //量子键盘按键参数读取

            PHK00000();


            //笔迹绘制窗口读取
            PHW11101(); PHW11124(); PHW11127(); PHW11103(); PHW11104(); PHW11105(); PHW11115(); PHW11116();
            // Its position at the end of this group is kept as written.
            PHW11106();

            //手写识别键盘(深蓝)
            LHW11101();

            LHW11102();

            LHW11103(); LHW11104(); LHW11105(); LHW11106(); LHW11107(); LHW11108(); LHW11109(); LHW11110();

            QHW111011();

            // CPHW11117 runs immediately before PHW11117.
            CPHW11117(); PHW11117();
            #endregion


            //手写识别键盘(橙黄)
            LHWX11101(); LHWX11102(); LHWX11103(); LHWX11104(); LHWX11105(); LHWX11106(); LHWX11107(); LHWX11108(); LHWX11109(); LHWX111010();
            LHWX111011(); LHWX111012(); LHWX111013(); LHWX111014(); LHWX111015();


            //屏幕键盘(标准)
            PSC11101(); PSC11102(); PSC11103(); PSC11104(); PSC11105();
            PSC11201(); PSC11202(); PSC11203(); PSC11204(); PSC11205();
            PSC11301(); PSC11302(); PSC11303(); PSC11304(); PSC11305();
            PSC11401(); PSC11402(); PSC11403(); PSC11404(); PSC11405();



            //画板功能区(白)
            PHJ11101(); PHJ11103(); PHJ11104(); PHJ11105(); PHJ11106();
            PHJ11116();

            try
            {
                // With UseCustomCursor set to true, the InkCanvas shows the Cursor property
                // instead of choosing its own cursor. The file is looked up next to the
                // executable, not in the current directory.
                myInkCanvas1.UseCustomCursor = true;
                string processModulePath = Process.GetCurrentProcess().MainModule.FileName;
                string directoryName = Path.GetDirectoryName(processModulePath); 
                myInkCanvas1.Cursor = new System.Windows.Input.Cursor(directoryName + @"//AVFPEN.cur");
            }
            catch
            {
                // Any failure, such as a missing or unreadable cursor file, falls back to the
                // standard pen cursor, so the canvas always ends up with a cursor.
                myInkCanvas1.Cursor = System.Windows.Input.Cursors.Pen;
            }

            try
            {
                // Exceptions from creating the hook or subscribing to it are swallowed, so the
                // window still opens. In that case m_WJZHook may be null or may have no handler,
                // and m_WJZHook_OnMouseActivity is never called.
                m_WJZHook = new AVFH.WJZHook();
                m_WJZHook.OnMouseActivity += new System.Windows.Forms.MouseEventHandler(m_WJZHook_OnMouseActivity);
            }
            catch
            {
            }
        }
    }
}
