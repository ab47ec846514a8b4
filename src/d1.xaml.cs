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

        private DispatcherTimer topmostTimer = null;
        private DispatcherTimer closeTimer = null;

        public D1()
        {
            InitializeComponent();
            ShowMachineDetails();
            // DispatcherTimer ticks on the UI thread, so the handlers can change Topmost and call
            // Close directly.
            topmostTimer = new DispatcherTimer();
            topmostTimer.Tick += new EventHandler(topmostTimer_Tick);
            topmostTimer.Interval = TimeSpan.FromMilliseconds(2000);
            topmostTimer.Start();
            closeTimer = new DispatcherTimer();
            closeTimer.Tick += new EventHandler(closeTimer_Tick);
            closeTimer.Interval = TimeSpan.FromMilliseconds(10000);
            closeTimer.Start();
        }
        private void topmostTimer_Tick(object sender, EventArgs e)
        {
            // Setting Topmost to true while it is already true changes nothing, so it is cleared
            // first to push the window to the front again every 2 s.
            this.Topmost = false;
            this.Topmost = true;
        }

        /// <summary>
        /// Closes the window 10 s after construction, and stops both timers with it.
        /// </summary>
        private void closeTimer_Tick(object sender, EventArgs e)
        {
            topmostTimer.Stop();
            closeTimer.Stop();
            this.Close();
        }
        /// <summary>
        /// Fills the four labels with processor, mainboard and disk details read through WMI.
        /// </summary>
        private void ShowMachineDetails()
        {
            string processorId = null;
            ManagementClass cimobject1 = new ManagementClass("win32_Processor");
            ManagementObjectCollection moc1 = cimobject1.GetInstances();
            // Only the last processor's ProcessorId is kept; with no instances, processorId stays
            // null.
            foreach (ManagementObject mo in moc1)
            {
                processorId = mo.Properties["ProcessorId"].Value.ToString();
            }
            string hddModel = "";
            ManagementClass mc = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc = mc.GetInstances();
            // The last disk's Model wins; with no disks, diskModelLabel shows an empty string.
            foreach (ManagementObject mo in moc)
            {
                hddModel = (string)mo.Properties["Model"].Value;
            }
            {
                var mbs = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
                foreach (ManagementObject mo in mbs.Get())
                {
                    processorMakerLabel.Content = mo["Manufacturer"].ToString();
                }

            }
            {
                var mbs = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
                foreach (ManagementObject mo in mbs.Get())
                {
                    boardMakerLabel.Content = mo["Manufacturer"].ToString();
                }
            }
            diskModelLabel.Content = hddModel;
            processorIdLabel.Content = processorId;
        }
    }
}
