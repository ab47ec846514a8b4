namespace RALDAVIO
{
    using System;
    using System.Windows;
    using System.Windows.Threading;
    using System.Timers;
    using System.Management;
    using System.Windows.Controls;
    using System.Net.NetworkInformation;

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
}
