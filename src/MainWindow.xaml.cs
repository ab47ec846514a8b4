namespace RALDAVIO
{
    using System;
    using System.Windows;
    using System.Windows.Threading;
    using System.Timers;
    using System.Management;
    using System.Windows.Controls;
    using System.Net.NetworkInformation;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Логика взаимодействия для d1.xaml
    /// </summary>
    public partial class D1 : Window
    {

        private DispatcherTimer ttt000 = null;
        private DispatcherTimer ttt8000 = null;

        public D1()
        {
            InitializeComponent();
            CPU();
            // DispatcherTimer ticks on the UI thread, so the handlers can change Topmost and call
            // Close directly.
            ttt000 = new DispatcherTimer();
            ttt000.Tick += new EventHandler(ttt000_Tick);
            ttt000.Interval = TimeSpan.FromMilliseconds(2000);
            ttt000.Start();
            ttt8000 = new DispatcherTimer();
            ttt8000.Tick += new EventHandler(ttt8000_Tick);
            ttt8000.Interval = TimeSpan.FromMilliseconds(10000);
            ttt8000.Start();
        }
        private void ttt000_Tick(object sender, EventArgs e)
        {
            // Setting Topmost to true while it is already true changes nothing, so it is cleared
            // first to push the window to the front again every 2 s.
            this.Topmost = false;
            this.Topmost = true;
        }

        /// <summary>
        /// Closes the window 10 s after construction, and stops both timers with it.
        /// </summary>
        private void ttt8000_Tick(object sender, EventArgs e)
        {
            ttt000.Stop();
            ttt8000.Stop();
            this.Close();
        }
        /// <summary>
        /// Fills label8 to label11 with processor, mainboard and disk details read through WMI.
        /// </summary>
        private void CPU()
        {
            String[] result = new String[3];
            ManagementClass cimobject1 = new ManagementClass("win32_Processor");
            ManagementObjectCollection moc1 = cimobject1.GetInstances();
            // Only the last processor's ProcessorId is kept; with no instances, result[0] stays
            // null.
            foreach (ManagementObject mo in moc1)
            {
                result[0] = mo.Properties["ProcessorId"].Value.ToString();
            }
            string hddModel = "";
            ManagementClass mc = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc = mc.GetInstances();
            // The last disk's Model wins; with no disks, label11 shows an empty string.
            foreach (ManagementObject mo in moc)
            {
                hddModel = (string)mo.Properties["Model"].Value;
            }
            {
                var mbs = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                foreach (ManagementObject mo in mbs.Get())
                {
                    string results = mo["Manufacturer"].ToString();
                    label10.Content = results;
                }

            }
            {
                var mbs = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
                foreach (ManagementObject mo in mbs.Get())
                {
                    string results = mo["Manufacturer"].ToString();
                    label9.Content = results;
                }
            }
            label11.Content = hddModel.ToString();
            label8.Content = result[0];
        }
    }
    /// <summary>
    /// The native library is loaded on the first call to any of these methods, not when the class
    /// is used.
    /// </summary>
    class CRecognize
    {
        [DllImport("recdll.dll")]
        public static extern Int32 RecMdInitialize();

        [DllImport("recdll.dll")]
        public static extern Int32 RecMdLangInitialize(Int32 aLanguage);

        [DllImport("recdll.dll")]
        public static extern void RecMdRelease(Int32 aResId);

        [DllImport("recdll.dll")]
        public static extern bool RecMdSetRange(Int32 aResId, Int32 aRange);

        [DllImport("recdll.dll")]
        public static extern bool RecMdSetInnerCode(Int32 aResId, Int16 aInnerCodeType);

        /// <summary>
        /// The native side writes into aCandidateResult, so the caller allocates it at the needed
        /// size.
        /// </summary>
        [DllImport("recdll.dll")]
        public static extern bool RecMdRecognize(int aResId, byte[] aPointBuf,
                                                        Int16 aPointsNumber,
                                                        [In, Out] UInt16[] aCandidateResult);
        [DllImport("recdll.dll")]
        public static extern bool RecMdRecognizeU(int aResId, UInt16[] aPointBuf,
                                                        Int16 aPointsNumber, 
                                                        [In, Out] UInt16[] aCandidateResult);
        [DllImport("recdll.dll")]
        public static extern bool RecMdWordRecognize(int aResId, UInt16[] aPointBuf, UInt32 aPointsNumber, [In, Out] UInt16[] aCandidateResult);

        [DllImport("recdll.dll")]
        public static extern bool RecMdWordRecognizeWithCharacterCandi(Int32 aResId, UInt16[] aPointBuf, UInt32 aPointsNumber, [In, Out] UInt16[] aCandidateResult, [In, Out] UInt16[] aCandidateResult1);

        [DllImport("recdll.dll")]
        public static extern Int32 RecMdCharacterAssociate(Int32 aResId, UInt16[] aPreviousCode, UInt16[] aAssociateCode, Int32 aRequiredAssociatedCodeNumber);
    }
}
