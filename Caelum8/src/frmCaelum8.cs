/*
 * Runs in the tray, checks the machine and optional sources on a timer and reads any resulting
 * messages aloud. At load it reads settings, tries a Facebook login, fills lvPlugins with built-in
 * rows (Tag null, picked out by their Text) and with plugin DLLs from the plugins folder (Tag
 * holding the TTSPlugin), then starts both timers. tiCallPlugins runs a pass once every
 * NotificationPeriod minutes, calling the checks of the checked rows, and these append messages to
 * the shared OutputStrings list, mostly through AddToQueue. tiOutputStrings drains that list each
 * second, logging each message to the notifications window and handing it to the speech voice.
 * Both tick handlers stop tiCallPlugins while they work and restart it at the end, so passes do
 * not overlap.
 */
using System;
using System.Windows.Forms;
using SpeechLib;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using Facebook.Components;
using Facebook.Entity;
using System.Net.NetworkInformation;
using Microsoft.Win32;
using System.Diagnostics;
using System.Management;
using Caelum8.Properties;

namespace Caelum8
{
    public partial class frmCaelum8 : Form
    {
        /// <summary>
        /// Set only by ConnectToFaceBook. It decides whether the Facebook rows are added at load
        /// and whether each pass fetches and reports Facebook counts.
        /// </summary>
        bool isConnectedToFB = false;
        /// <summary>
        /// Set by the tray Quit item before Application.Exit. frmCaelum8_FormClosing hides the form
        /// instead of closing it only for user closes while this is false.
        /// </summary>
        bool QuitFromTray = false;
        private bool isFacebookEnabled;
        /// <summary>
        /// Minutes between passes, copied from Settings once at load, so a later change to the
        /// setting has no effect until the next start.
        /// </summary>
        private int NotificationPeriod;
        /// <summary>
        /// Holds the counts from the last successful fetch. ConnectToFaceBook creates it empty, and
        /// it stays null when Facebook is disabled; the getters that read it run only while
        /// isConnectedToFB is true.
        /// </summary>
        private Notifications FBNotifications;
        private frmViewNotifications ViewNotifications;
        /// <summary>
        /// Time the next pass is due. It starts at load time, so the first tick runs a pass at
        /// once.
        /// </summary>
        private DateTime NextNotificationTime;
        /// <summary>
        /// These are written by the connection checks during a pass and read by the plugin
        /// requirement tests later in the same pass.
        /// </summary>
        bool NetworkConnected = false;
        bool InternetConnected = false;


        public frmCaelum8()
        {
            // The timers are built here but start only in doActivate.
            InitializeComponent();
        }

        /// <summary>
        /// A message already waiting in the queue is dropped, compared by string equality, so the
        /// same text is spoken at most once per drain. After tiOutputStrings clears the list, the
        /// same message can be queued again on a later pass.
        /// </summary>
        private void AddToQueue(string AString)
        {
            if (OutputStrings.IndexOf(AString) == -1)
                OutputStrings.Add(AString);
        }

        /// <summary>
        /// The message is logged to the notifications window before it is spoken. The async flag
        /// returns at once, so several messages from one drain are spoken one after another by the
        /// voice while the UI keeps running.
        /// </summary>
        private void SpeakToUser(string TextToSpeak)
        {
            ViewNotifications.AddToNotificationsView(TextToSpeak);
            Voice.Speak(TextToSpeak, SpeechVoiceSpeakFlags.SVSFlagsAsync);
        }

        /// <summary>
        /// Starts both timers. The title set here is also what the tray menu handlers copy into the
        /// tray icon's tooltip.
        /// </summary>
        private void doActivate()
        {
            this.Text = "Caelum8 (Active)";
            tiCallPlugins.Enabled = true;
            tiOutputStrings.Enabled = true;
        }

        /// <summary>
        /// Stops both timers, so neither checks nor speech run. Messages already in OutputStrings
        /// stay there and are spoken after the next activation.
        /// </summary>
        private void doDeActivate()
        {
            this.Text = "Caelum8 (Deactivated)";
            
            tiCallPlugins.Enabled = false;
            tiOutputStrings.Enabled = false;
        }

        private void button2_Click(object sender, EventArgs e)
        {
            doDeActivate();
        }

        private void IsThirdPartyTextAvailable()
        {
        }

        /// <summary>
        /// The cable is reported only while on battery and above the low threshold, so it does not
        /// repeat a battery warning. Passing false makes the battery checks test without queuing.
        /// With critical 10 and low 25, a machine on battery at 50 percent queues this message,
        /// while at 20 percent it does not.
        /// </summary>
        private void IsPowerCableUnplugged()
        {
            if((SystemInformation.PowerStatus.PowerLineStatus.ToString() == "Offline") && !IsPowerLevelCritical(false) && !IsPowerLevelLow(false))
            {
                AddToQueue("Your Power Cable was unplugged.");
            }
        }

        /// <summary>
        /// BatteryLifePercent is a fraction from 0 to 1, while the settings hold whole percentages,
        /// hence the division by 100. With BatteryCriticalValue 10 and BatteryLowValue 25, a level
        /// of 0.2 passes 0.2 &gt; 0.1 and 0.2 &lt;= 0.25, so it is low. The message reports it as
        /// 20 percent and turns BatteryLifeRemaining seconds into minutes, so 1800 gives 30. On
        /// mains power this returns false.
        /// </summary>
        private bool IsPowerLevelLow(bool Queue)
        {
            double PercentageLeft;
            double TimeLeft;
            double CriticalRange;
            double LowRange;
            if (SystemInformation.PowerStatus.PowerLineStatus.ToString() == "Offline")
            {
                PercentageLeft = Convert.ToDouble(SystemInformation.PowerStatus.BatteryLifePercent.ToString());
                TimeLeft = Convert.ToDouble(SystemInformation.PowerStatus.BatteryLifeRemaining.ToString());
                CriticalRange = Settings.Default.BatteryCriticalValue;
                LowRange = Settings.Default.BatteryLowValue;
                if ((PercentageLeft > (CriticalRange / 100)) && (PercentageLeft <= (LowRange / 100)))
                {
                    if (Queue)
                        AddToQueue("Your power level is running low at " + Convert.ToString(PercentageLeft * 100) + " percent with " + (int)(TimeLeft / 60) + " minutes of supply remaining.");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Uses the same fraction scale as IsPowerLevelLow. With BatteryCriticalValue 10, a level
        /// of 0.1 or 0.05 is critical, while 0.11 is left to the low check.
        /// </summary>
        private bool IsPowerLevelCritical(bool Queue)
        {
            double PercentageLeft;
            double TimeLeft;
            double CriticalRange;
            if (SystemInformation.PowerStatus.PowerLineStatus.ToString() == "Offline")
            {
                PercentageLeft = Convert.ToDouble(SystemInformation.PowerStatus.BatteryLifePercent.ToString());
                TimeLeft = Convert.ToDouble(SystemInformation.PowerStatus.BatteryLifeRemaining.ToString());
                CriticalRange = Settings.Default.BatteryCriticalValue;
                if (PercentageLeft <= (CriticalRange / 100))
                {
                    if (Queue)
                        AddToQueue("Your power level is Critical at " + Convert.ToString(PercentageLeft * 100) + " percent with " + (int)(TimeLeft / 60) + " minutes of supply remaining. You should " +
                                   " connect to the power supply to continue working.");
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Queries WMI for local (drive type 3) and network (drive type 4) logical disks and
        /// compares each one's free bytes with LowDiskSpaceValue decimal gigabytes. With a value of
        /// 5 the limit is 5,000,000,000 bytes, so a drive with 4,200,000,000 bytes free is
        /// reported.
        /// </summary>
        private void IsDiskSpaceLow()
        {
            SelectQuery selectQuery = new SelectQuery("select name, FreeSpace from win32_logicaldisk where drivetype=3 or drivetype=4");
            ManagementObjectSearcher search = new ManagementObjectSearcher(selectQuery);
            foreach (ManagementObject disk in search.Get())
            {
                // Messages are appended straight to OutputStrings rather than through AddToQueue,
                // so they skip its duplicate check. A null FreeSpace converts to 0 and so counts
                // as low.
                if (Convert.ToInt64(disk["FreeSpace"]) < (GigaByte *
                    Settings.Default.LowDiskSpaceValue))
                    OutputStrings.Add("Drive " + disk["name"] + " is running low on disk space. There is less than " +
                                     Settings.Default.LowDiskSpaceValue.ToString() +
                                     " gigabytes free on that drive.");
            }
        }

        /// <summary>
        /// Refreshes FBNotifications once per pass, before the Facebook rows read it. If the fetch
        /// throws, the error box is shown and, whatever button is pressed, the pass goes on with
        /// the counts from the last successful fetch.
        /// </summary>
        private void GetFBNotifications()
        {
            try
            {
                if (isConnectedToFB)
                {
                    FBNotifications = facebookService1.GetNotifications();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Error: " + e.Message, "Caelum8 Error", MessageBoxButtons.AbortRetryIgnore,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Both timers are off while messages are handed over, so no pass adds to OutputStrings in
        /// the middle of the loop. The list is cleared only after every entry has been passed to
        /// SpeakToUser.
        /// </summary>
        private void tiOutputStrings_Tick(object sender, EventArgs e)
        {
            tiCallPlugins.Enabled = false;
            tiOutputStrings.Enabled = false;
            for (int i = 0; i < OutputStrings.Count; i++)
            {
                SpeakToUser(OutputStrings[i].ToString());
            }
            OutputStrings.Clear();
            tiOutputStrings.Enabled = true;
            Application.DoEvents();
            // doDeActivate stops this timer too, so no tick restarts the passes until doActivate.
            tiCallPlugins.Enabled = true;
        }

        /// <summary>
        /// Runs only when the FacebookNotifications setting was on at load. Any exception from the
        /// login leaves isConnectedToFB false and shows a notice, so the Facebook rows are not
        /// listed.
        /// </summary>
        private void ConnectToFaceBook()
        {
            if (isFacebookEnabled)
            {
                FBNotifications = new Notifications();
                try
                {
                    // Start the login process
                    facebookService1.IsDesktopApplication = true;
                    // Wait for the user to finish logging in.
                    facebookService1.ConnectToFacebook();
                    isConnectedToFB = true;
                }
                catch (Exception)
                {
                    isConnectedToFB = false;
                    MessageBox.Show("You are not logged into Facebook. Facebook functionality will not be available.",
                                "Caelum8 Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// The order matters here. ViewNotifications must exist before the first spoken message.
        /// The Facebook login must finish before LoadInternalPlugins, because isConnectedToFB
        /// decides whether the Facebook rows are listed. doActivate comes last, once the list is
        /// full.
        /// </summary>
        private void frmCaelum8_Load(object sender, EventArgs e)
        {
            NextNotificationTime = DateTime.Now;
            ViewNotifications = new frmViewNotifications();
            isFacebookEnabled = Settings.Default.FacebookNotifications;
            NotificationPeriod = Settings.Default.NotificationPeriod;
            ConnectToFaceBook();
            // The plugins folder beside the exe, joined with the separator of the system it runs on.
            PluginPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "plugins");
            if (!Directory.Exists(PluginPath))
                Directory.CreateDirectory(PluginPath);
            LoadInternalPlugins();
            LoadPlugins(PluginPath);
            notifyIcon.ShowBalloonTip(15, "Caelum8 Ready", 
                                      "Caelum8 is running and is ready to keep you informed and up-to-date with the latest information both locally and globally.",
                                      ToolTipIcon.Info);
            doActivate();
        }

        /// <summary>
        /// A second host is pinged only when the first gives no success reply, and one success from
        /// either sets InternetConnected true. The payload is 32 ASCII bytes, sent with
        /// DontFragment and a 120 millisecond timeout per host.
        /// </summary>
        private bool wasInternetConnectionLost(bool addToQueue)
        {
            // The remote hosts are pinged only while a local network is available. With no network
            // this reports false, leaving that case to the network check. InternetConnected is
            // true only when a host answered.
            InternetConnected = false;
            // This call also refreshes NetworkConnected, without queuing the network message.
            if (!wasNetworkConnectionLost(false))
            {
                Ping Ping = new Ping();
                PingOptions Options = new PingOptions();
                Options.DontFragment = true;

                string Data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
                byte[] Buffer = System.Text.Encoding.ASCII.GetBytes(Data);
                int TimeOut = 120;
                try
                {
                    // A failed host lookup throws, and counts as lost like a ping with no answer.
                    PingReply Reply = Ping.Send("www.google.com", TimeOut, Buffer, Options);
                    if (Reply.Status != IPStatus.Success)
                    {
                        Reply = Ping.Send("www.yahoo.com", TimeOut, Buffer, Options);
                        if (Reply.Status != IPStatus.Success)
                        {
                            AddToQueue("Your Internet connection was lost.");
                            return true;
                        }
                    }
                }
                catch (Exception)
                {
                    AddToQueue("Your Internet connection was lost.");
                    return true;
                }
                finally
                {
                    // The finally block releases the Ping on every path, including the early
                    // returns.
                    Ping.Dispose();
                }
                InternetConnected = true;
            }
            return false;
        }

        /// <summary>
        /// Queues its message only when addToQueue is true. wasInternetConnectionLost passes false,
        /// so only the NetworkConnection row reports a lost network.
        /// </summary>
        private bool wasNetworkConnectionLost(bool addToQueue)
        {
            // The result is recorded in NetworkConnected, which the plugin requirement test reads.
            // With no network the Internet can't be reached either.
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                NetworkConnected = false;
                InternetConnected = false;
                if(addToQueue)
                    AddToQueue("Your local network connection was lost.");
                return true;
            }
            else
            {
                NetworkConnected = true;
                return false;
            }
        }

        /// <summary>
        /// Marks the quit as coming from the tray before Application.Exit closes the forms.
        /// </summary>
        private void quitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            QuitFromTray = true;
            Application.Exit();
        }


        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.Visible = true;
        }

        /// <summary>
        /// The tooltip is refreshed from the title that doActivate has just set.
        /// </summary>
        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            doActivate();
            notifyIcon.Text = this.Text;
        }

        /// <summary>
        /// Copies the Deactivated title to the tray tooltip. Queued messages are kept but not
        /// spoken until the next activation.
        /// </summary>
        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            doDeActivate();
            notifyIcon.Text = this.Text;
        }

        /// <summary>
        /// Close goes through frmCaelum8_FormClosing, which turns a user close into hiding the
        /// form.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            Close();
        }


        private void frmCaelum8_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Visible = true;
        }

        /// <summary>
        /// Shows the form again after frmCaelum8_Shown or a user close has hidden it.
        /// </summary>
        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Visible = true;
        }

        /// <summary>
        /// The plugins folder beside the executable, set in frmCaelum8_Load.
        /// </summary>
        string PluginPath;

        /// <summary>
        /// Adds a row for each built-in check with Tag null, which is how tiCallPlugins_Tick tells
        /// them apart from DLL plugins. Each row's Text is both the name the pass dispatches on and
        /// the name of the Settings property holding its checked state, which lvPlugins_ItemChecked
        /// writes back. Subitems follow the column order: Description, Version, Authour, Network
        /// Required, Internet Required, Recurring, Filename.
        /// </summary>
        private void LoadInternalPlugins()
        {
            ListViewItem NetworkConnectionLVI = lvPlugins.Items.Add(new ListViewItem());
            NetworkConnectionLVI.Tag = null;
            NetworkConnectionLVI.Text = "NetworkConnection";
            NetworkConnectionLVI.SubItems.Add("Informs you when you network connection is lost.");
            NetworkConnectionLVI.SubItems.Add("1.0.0.0");
            NetworkConnectionLVI.SubItems.Add("Calravan Developments");
            NetworkConnectionLVI.SubItems.Add("False");
            NetworkConnectionLVI.SubItems.Add("False");
            NetworkConnectionLVI.SubItems.Add("True");
            NetworkConnectionLVI.SubItems.Add("Internal");
            NetworkConnectionLVI.Checked = Settings.Default.NetworkConnection;  

            ListViewItem InternetConnectionLVI = lvPlugins.Items.Add(new ListViewItem());
            InternetConnectionLVI.Tag = null;
            InternetConnectionLVI.Text = "InternetConnection";
            InternetConnectionLVI.SubItems.Add("Informs you when you Internet connection is lost.");
            InternetConnectionLVI.SubItems.Add("1.0.0.0");
            InternetConnectionLVI.SubItems.Add("Calravan Developments");
            InternetConnectionLVI.SubItems.Add("False");
            InternetConnectionLVI.SubItems.Add("False");
            InternetConnectionLVI.SubItems.Add("True");
            InternetConnectionLVI.SubItems.Add("Internal");
            InternetConnectionLVI.Checked = Settings.Default.InternetConnection;  

            ListViewItem LowDiskSpaceLVI = lvPlugins.Items.Add(new ListViewItem());
            LowDiskSpaceLVI.Tag = null;
            LowDiskSpaceLVI.Text = "LowDiskSpace";
            // The description embeds the disk threshold as it stood at load.
            LowDiskSpaceLVI.SubItems.Add("Informs you when there are "+Settings.Default.LowDiskSpaceValue.ToString()+
                                         " gigabytes or less free one of your disk.");
            LowDiskSpaceLVI.SubItems.Add("1.0.0.0");
            LowDiskSpaceLVI.SubItems.Add("Calravan Developments");
            LowDiskSpaceLVI.SubItems.Add("False");
            LowDiskSpaceLVI.SubItems.Add("False");
            LowDiskSpaceLVI.SubItems.Add("True");
            LowDiskSpaceLVI.SubItems.Add("Internal");
            LowDiskSpaceLVI.Checked = Settings.Default.LowDiskSpace;  

            ListViewItem LowBatteryLVI = lvPlugins.Items.Add(new ListViewItem());
            LowBatteryLVI.Tag = null;
            LowBatteryLVI.Text = "BatteryLow";
            LowBatteryLVI.SubItems.Add("Informs you when your laptop's battery level is low.");
            LowBatteryLVI.SubItems.Add("1.0.0.0");
            LowBatteryLVI.SubItems.Add("Calravan Developments");
            LowBatteryLVI.SubItems.Add("False");
            LowBatteryLVI.SubItems.Add("False");
            LowBatteryLVI.SubItems.Add("True");
            LowBatteryLVI.SubItems.Add("Internal");
            LowBatteryLVI.Checked = Settings.Default.BatteryLow;  

            ListViewItem CritBatteryLVI = lvPlugins.Items.Add(new ListViewItem());
            CritBatteryLVI.Tag = null;
            CritBatteryLVI.Text = "BatteryCritical";
            CritBatteryLVI.SubItems.Add("Informs you when your laptop's battery level is critical.");
            CritBatteryLVI.SubItems.Add("1.0.0.0");
            CritBatteryLVI.SubItems.Add("Calravan Developments");
            CritBatteryLVI.SubItems.Add("False");
            CritBatteryLVI.SubItems.Add("False");
            CritBatteryLVI.SubItems.Add("True");
            CritBatteryLVI.SubItems.Add("Internal");
            CritBatteryLVI.Checked = Settings.Default.BatteryCritical;  

            ListViewItem PowerCableUnPluggedLVI = lvPlugins.Items.Add(new ListViewItem());
            PowerCableUnPluggedLVI.Tag = null;
            PowerCableUnPluggedLVI.Text = "PowerCableUnplugged";
            PowerCableUnPluggedLVI.SubItems.Add("Informs you when your power cable is unplugged.");
            PowerCableUnPluggedLVI.SubItems.Add("1.0.0.0");
            PowerCableUnPluggedLVI.SubItems.Add("Calravan Developments");
            PowerCableUnPluggedLVI.SubItems.Add("False");
            PowerCableUnPluggedLVI.SubItems.Add("False");
            PowerCableUnPluggedLVI.SubItems.Add("True");
            PowerCableUnPluggedLVI.SubItems.Add("Internal");
            PowerCableUnPluggedLVI.Checked = Settings.Default.PowerCableUnplugged;

            // The six Facebook rows are added only when the login in ConnectToFaceBook succeeded.
            // With Facebook off, or after a failed login, their settings are neither shown nor
            // changed.
            if (isConnectedToFB)
            {
                ListViewItem FacebookUnreadMessagesLVI = lvPlugins.Items.Add(new ListViewItem());
                FacebookUnreadMessagesLVI.Tag = null;
                FacebookUnreadMessagesLVI.Text = "FacebookUnreadMessages";
                FacebookUnreadMessagesLVI.SubItems.Add("Notifies you when you have new messages.");
                FacebookUnreadMessagesLVI.SubItems.Add("1.0.0.0");
                FacebookUnreadMessagesLVI.SubItems.Add("Calravan Developments");
                FacebookUnreadMessagesLVI.SubItems.Add("True");
                FacebookUnreadMessagesLVI.SubItems.Add("True");
                FacebookUnreadMessagesLVI.SubItems.Add("True");
                FacebookUnreadMessagesLVI.SubItems.Add("Internal");
                FacebookUnreadMessagesLVI.Checked = Settings.Default.FacebookUnreadMessages;  

                ListViewItem FacebookEventInvitesLVI = lvPlugins.Items.Add(new ListViewItem());
                FacebookEventInvitesLVI.Tag = null;
                FacebookEventInvitesLVI.Text = "FacebookEventInvites";
                FacebookEventInvitesLVI.SubItems.Add("Notifies you when you have new Event Invitations.");
                FacebookEventInvitesLVI.SubItems.Add("1.0.0.0");
                FacebookEventInvitesLVI.SubItems.Add("Calravan Developments");
                FacebookEventInvitesLVI.SubItems.Add("True");
                FacebookEventInvitesLVI.SubItems.Add("True");
                FacebookEventInvitesLVI.SubItems.Add("True");
                FacebookEventInvitesLVI.SubItems.Add("Internal");
                FacebookEventInvitesLVI.Checked = Settings.Default.FacebookEventInvites;  

                ListViewItem FacebookFriendRequestsLVI = lvPlugins.Items.Add(new ListViewItem());
                FacebookFriendRequestsLVI.Tag = null;
                FacebookFriendRequestsLVI.Text = "FacebookFriendRequests";
                FacebookFriendRequestsLVI.SubItems.Add("Notifies you when you have new Friends request.");
                FacebookFriendRequestsLVI.SubItems.Add("1.0.0.0");
                FacebookFriendRequestsLVI.SubItems.Add("Calravan Developments");
                FacebookFriendRequestsLVI.SubItems.Add("True");
                FacebookFriendRequestsLVI.SubItems.Add("True");
                FacebookFriendRequestsLVI.SubItems.Add("True");
                FacebookFriendRequestsLVI.SubItems.Add("Internal");
                FacebookFriendRequestsLVI.Checked = Settings.Default.FacebookFriendRequests;

                ListViewItem FacebookGroupInvitesLVI = lvPlugins.Items.Add(new ListViewItem());
                FacebookGroupInvitesLVI.Tag = null;
                FacebookGroupInvitesLVI.Text = "FacebookGroupInvites";
                FacebookGroupInvitesLVI.SubItems.Add("Notifies you when you have new Group Invitations.");
                FacebookGroupInvitesLVI.SubItems.Add("1.0.0.0");
                FacebookGroupInvitesLVI.SubItems.Add("Calravan Developments");
                FacebookGroupInvitesLVI.SubItems.Add("True");
                FacebookGroupInvitesLVI.SubItems.Add("True");
                FacebookGroupInvitesLVI.SubItems.Add("True");
                FacebookGroupInvitesLVI.SubItems.Add("Internal");
                FacebookGroupInvitesLVI.Checked = Settings.Default.FacebookGroupInvites;  

                ListViewItem FacebookUnreadPokesLVI = lvPlugins.Items.Add(new ListViewItem());
                FacebookUnreadPokesLVI.Tag = null;
                FacebookUnreadPokesLVI.Text = "FacebookUnreadPokes";
                FacebookUnreadPokesLVI.SubItems.Add("Notifies you when you have new Pokes.");
                FacebookUnreadPokesLVI.SubItems.Add("1.0.0.0");
                FacebookUnreadPokesLVI.SubItems.Add("Calravan Developments");
                FacebookUnreadPokesLVI.SubItems.Add("True");
                FacebookUnreadPokesLVI.SubItems.Add("True");
                FacebookUnreadPokesLVI.SubItems.Add("True");
                FacebookUnreadPokesLVI.SubItems.Add("Internal");
                FacebookUnreadPokesLVI.Checked = Settings.Default.FacebookUnreadPokes;  

                ListViewItem FacebookUnreadSharesLVI = lvPlugins.Items.Add(new ListViewItem());
                FacebookUnreadSharesLVI.Tag = null;
                FacebookUnreadSharesLVI.Text = "FacebookUnreadShares";
                FacebookUnreadSharesLVI.SubItems.Add("Notifies you when you have new Share request.");
                FacebookUnreadSharesLVI.SubItems.Add("1.0.0.0");
                FacebookUnreadSharesLVI.SubItems.Add("Calravan Developments");
                FacebookUnreadSharesLVI.SubItems.Add("True");            
                FacebookUnreadSharesLVI.SubItems.Add("True");
                FacebookUnreadSharesLVI.SubItems.Add("True");  
                FacebookUnreadSharesLVI.SubItems.Add("Internal");
                FacebookUnreadSharesLVI.Checked = Settings.Default.FacebookUnreadShares;                
            }
        }

        /// <summary>
        /// Scans only the top level of the folder. Each file with a .dll extension becomes a
        /// TTSPlugin, which is listed only when its ToString starts with 'T' and Initialise returns
        /// true. The row keeps the plugin in Tag, and its check box starts from the plugin's
        /// Enabled value.
        /// </summary>
        private void LoadPlugins(string Path)
        {
            if (!Directory.Exists(Path))
            {
            }
            else
            {
                string[] Files = Directory.GetFiles(Path);
                for (int i = 0; i < Files.Length; i++)
                {
                    string Filename = Files[i];
                    FileInfo fileInfo = new FileInfo(Filename);
                    // The extension is compared without case, so a file ending in ".DLL" is loaded too.
                    if (fileInfo.Extension.Equals(".dll", StringComparison.OrdinalIgnoreCase))
                    {
                        TTSPlugin Plugin = new TTSPlugin(Filename);
                        if (Plugin.ToString()[0] == 'T')
                        {
                            if (Plugin.Initialise())
                            {
                                ListViewItem PluginLVI = lvPlugins.Items.Add(new ListViewItem());
                                PluginLVI.Tag = Plugin;
                                PluginLVI.Text = Plugin.Name;
                                PluginLVI.Checked = Plugin.Enabled;
                                PluginLVI.SubItems.Add(Plugin.Description);
                                PluginLVI.SubItems.Add(Plugin.Version);
                                PluginLVI.SubItems.Add(Plugin.Authour);
                                PluginLVI.SubItems.Add(Plugin.RequiresNetwork.ToString());
                                PluginLVI.SubItems.Add(Plugin.RequiresInternet.ToString());
                                PluginLVI.SubItems.Add(Plugin.Recurring.ToString());
                                PluginLVI.SubItems.Add(Plugin.Filename);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each Facebook getter returns an empty string when its count is zero, which
        /// tiCallPlugins_Tick treats as nothing to say. With 3 unread messages this one gives "You
        /// have 3 un-read messages."
        /// </summary>
        private string getFBUnreadMessages()
        {
            if (FBNotifications.UnreadMessageCount >= 1)
                return "You have " + FBNotifications.UnreadMessageCount + " un-read messages.";
            else
                return "";
        }

        /// <summary>
        /// The event, friend and group getters count the entries of a collection rather than
        /// reading a stored number.
        /// </summary>
        private string getFBEventInvites()
        {
            if (FBNotifications.EventInvites.Count >= 1)
                return "You have " + FBNotifications.EventInvites.Count + " Event invites.";
            else
                return "";
        }

        private string getFBFriendRequests()
        {
            if (FBNotifications.FriendRequests.Count >= 1)
                return "You have " + FBNotifications.FriendRequests.Count + " friends request.";
            else
                return "";
        }

        private string getFBGroupInvites()
        {
            if (FBNotifications.GroupInvites.Count >= 1)
                return "You have " + FBNotifications.GroupInvites.Count + " group invites.";
            else
                return "";
        }

        private string getFBUnreadPokes()
        {
            if (FBNotifications.UnreadPokeCount >= 1)
                return "You have " + FBNotifications.UnreadPokeCount + " un-read pokes.";
            else
                return "";
        }

        private string getFBUnreadShares()
        {
            if (FBNotifications.UnreadShareCount >= 1)
                return "You have " + FBNotifications.UnreadShareCount + " un-read shared Messages.";
            else
                return "";
        }

        /// <summary>
        /// The timer is off for the whole pass, so a slow check, a blocking ping or a modal error
        /// box cannot start a second pass. The due time advances from the previous due time, not
        /// from now. With NotificationPeriod 5, a pass due at minute 0 that runs at minute 7 moves
        /// the due time to minute 5, which has already passed; the following tick runs one more
        /// pass and moves it to minute 10. A period of 0 makes every tick a pass.
        /// </summary>
        private void tiCallPlugins_Tick(object sender, EventArgs e)
        {
            tiCallPlugins.Enabled = false;
            if (DateTime.Now >= NextNotificationTime)
            {
                NextNotificationTime = NextNotificationTime.AddMinutes(NotificationPeriod);
                // Taken as connected unless a connection check below finds otherwise in this pass.
                // The built-in checks come before the plugins in the list.
                NetworkConnected = true;
                InternetConnected = true;
                // The Facebook counts are fetched once a pass, while connected.
                GetFBNotifications();
                // If the NetworkConnection or InternetConnection row is unchecked, its check does
                // not run and its flag stays true for every plugin in the pass. The Internet check
                // also refreshes NetworkConnected.
                for (int i = 0; i < lvPlugins.Items.Count; i++)
                {
                    if (lvPlugins.Items[i].Checked)
                    {
                        // Built-in rows are matched by their exact Text, so a row whose Text
                        // matches none of these names does nothing here.
                        if (lvPlugins.Items[i].Tag == null)
                        {
                            if (lvPlugins.Items[i].Text == "NetworkConnection")
                                wasNetworkConnectionLost(true); 
                            if (lvPlugins.Items[i].Text == "InternetConnection")
                                wasInternetConnectionLost(true);
                            if (lvPlugins.Items[i].Text == "PowerCableUnplugged")
                                IsPowerCableUnplugged();
                            if (lvPlugins.Items[i].Text == "LowDiskSpace")
                                IsDiskSpaceLow();
                            if (lvPlugins.Items[i].Text == "BatteryLow")
                                IsPowerLevelLow(true);
                            if (lvPlugins.Items[i].Text == "BatteryCritical")
                                IsPowerLevelCritical(true);
                            if (lvPlugins.Items[i].Text == "ThirdPArtyProcessing")
                                IsThirdPartyTextAvailable();
                            // Only one of these names can match a row, so FBText holds at most one
                            // message, and an empty string means the count was zero.
                            if (isConnectedToFB)
                            {
                                string FBText = "";
                                if (lvPlugins.Items[i].Text == "FacebookUnreadMessages")
                                    FBText = getFBUnreadMessages();
                                if (lvPlugins.Items[i].Text == "FacebookEventInvites")
                                    FBText = getFBEventInvites();
                                if (lvPlugins.Items[i].Text == "FacebookFriendRequests")
                                    FBText = getFBFriendRequests();
                                if (lvPlugins.Items[i].Text == "FacebookGroupInvites")
                                    FBText = getFBGroupInvites();
                                if (lvPlugins.Items[i].Text == "FacebookUnreadPokes")
                                    FBText = getFBUnreadPokes();
                                if (lvPlugins.Items[i].Text == "FacebookUnreadShares")
                                    FBText = getFBUnreadShares();
                                if (FBText != "")
                                    AddToQueue(FBText);
                            }
                        }
                        else
                        {
                            // Non-recurring plugins are skipped once Executed is true. Recurring
                            // ones, below, run on every pass whose requirements are met.
                            if (!(lvPlugins.Items[i].Tag as TTSPlugin).Recurring)
                            {
                                if (!(lvPlugins.Items[i].Tag as TTSPlugin).Executed)
                                {
                                    // A plugin whose requirement is met runs here, and Executed is
                                    // set after the call, so if PluginLogic throws, the plugin is
                                    // tried again on the next pass. One that requires nothing runs
                                    // in the else branch. One whose requirement is not met waits.
                                    if (((((lvPlugins.Items[i].Tag as TTSPlugin).RequiresNetwork) && (NetworkConnected)) &&
                                                         (((lvPlugins.Items[i].Tag as TTSPlugin).RequiresInternet) && (InternetConnected)))
                                        ||
                                        (((lvPlugins.Items[i].Tag as TTSPlugin).RequiresNetwork) && (NetworkConnected)) ||
                                         (((lvPlugins.Items[i].Tag as TTSPlugin).RequiresInternet) && (InternetConnected)))
                                    {
                                        // A blank or whitespace-only result is not queued.
                                        string TempStr = (lvPlugins.Items[i].Tag as TTSPlugin).PluginLogic();
                                        if (TempStr.Trim() != "")
                                        {
                                            AddToQueue(TempStr);
                                        }
                                        (lvPlugins.Items[i].Tag as TTSPlugin).Executed = true;
                                    }
                                    else if (!(lvPlugins.Items[i].Tag as TTSPlugin).RequiresNetwork && !(lvPlugins.Items[i].Tag as TTSPlugin).RequiresInternet)
                                    {
                                        (lvPlugins.Items[i].Tag as TTSPlugin).Executed = true;
                                        // Here Executed is set before the call, so a plugin with
                                        // no requirements that throws is not run again.
                                        string TempStr = (lvPlugins.Items[i].Tag as TTSPlugin).PluginLogic();
                                        if (TempStr.Trim() != "")
                                        {
                                            AddToQueue(TempStr);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reduced, this test is (RequiresNetwork and NetworkConnected) or
                                // (RequiresInternet and InternetConnected), since the first pair
                                // adds nothing beyond the second. A plugin needing both therefore
                                // runs while the network is up, even when the Internet check
                                // failed.
                                if ((((lvPlugins.Items[i].Tag as TTSPlugin).RequiresNetwork) && (NetworkConnected)) &&
                                                         (((lvPlugins.Items[i].Tag as TTSPlugin).RequiresInternet) && (InternetConnected)) ||
                                    (((lvPlugins.Items[i].Tag as TTSPlugin).RequiresNetwork) && (NetworkConnected)) ||
                                     (((lvPlugins.Items[i].Tag as TTSPlugin).RequiresInternet) && (InternetConnected)))
                                {
                                    (lvPlugins.Items[i].Tag as TTSPlugin).Executed = true;
                                    string TempStr = (lvPlugins.Items[i].Tag as TTSPlugin).PluginLogic();
                                    if (TempStr.Trim() != "")
                                    {
                                        AddToQueue(TempStr);
                                    }
                                }
                                else if (!(lvPlugins.Items[i].Tag as TTSPlugin).RequiresNetwork && !(lvPlugins.Items[i].Tag as TTSPlugin).RequiresInternet)
                                {
                                    (lvPlugins.Items[i].Tag as TTSPlugin).Executed = true;
                                    string TempStr = (lvPlugins.Items[i].Tag as TTSPlugin).PluginLogic();
                                    if (TempStr.Trim() != "")
                                    {
                                        AddToQueue(TempStr);
                                    }
                                }                                
                            }
                        }
                    }
                }
            }
            // Lets window messages that waited during a long pass be handled before the timer
            // restarts.
            Application.DoEvents();
            tiCallPlugins.Enabled = true;
        }

        /// <summary>
        /// A new, non-modal options form opens on each click. Settings changed while the program
        /// runs reach the battery and disk checks on the next pass, because those read Settings
        /// each time. They do not reach NotificationPeriod or FacebookNotifications, which were
        /// copied at load.
        /// </summary>
        private void toolStripMenuItem6_Click(object sender, EventArgs e)
        {
            frmOptions Opt = new frmOptions();
            Opt.Show();
        }

        /// <summary>
        /// Shows the window created at load, to which SpeakToUser adds each spoken message.
        /// </summary>
        private void toolStripMenuItem7_Click(object sender, EventArgs e)
        {
            ViewNotifications.Show();
        }

        /// <summary>
        /// A user close hides the form and cancels, so the program stays in the tray. Closes for
        /// any other reason, or a user close after the tray Quit, go through.
        /// </summary>
        private void frmCaelum8_FormClosing(object sender, FormClosingEventArgs e)
        {
            if ((e.CloseReason == CloseReason.UserClosing) && (!QuitFromTray))
            {
                this.Visible = false;
                e.Cancel = true;
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.cepstral.com/cgi-bin/affiliate?ltype=YOUR_AFFILIATE_TYPE&rkey=YOUR_AFFILIATE_KEY");
        }

        private void linkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.paypal.com/xclick/business=donations%40donor-desk.example&item_name=Caelum8+Donation&no_shipping=1&no_note=1&tax=0&currency_code=GBP");
        }

        /// <summary>
        /// Each change to Checked raises lvPlugins_ItemChecked, so for built-in rows the setting is
        /// saved once per row.
        /// </summary>
        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvPlugins.Items.Count; i++)
            {
                lvPlugins.Items[i].Checked = true;
            }
        }

        private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvPlugins.Items.Count; i++)
            {
                lvPlugins.Items[i].Checked = false;
            }
        }

        /// <summary>
        /// Flips each row, and built-in settings are saved row by row through
        /// lvPlugins_ItemChecked.
        /// </summary>
        private void invertSelectionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < lvPlugins.Items.Count; i++)
            {
                lvPlugins.Items[i].Checked = !lvPlugins.Items[i].Checked;
            }
        }

        /// <summary>
        /// Plugin rows store their state on the TTSPlugin. Built-in rows write it to the Settings
        /// property named by the row's Text and save at once. The settings indexer throws when no
        /// property of that name exists, so a built-in row's Text must match a setting name.
        /// </summary>
        private void lvPlugins_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if (e.Item.Tag != null)
                (e.Item.Tag as TTSPlugin).Enabled = e.Item.Checked;
            else
            {
                if (e.Item.Text != "")
                {
                    Settings.Default[e.Item.Text] = e.Item.Checked;
                    Settings.Default.Save();
                }
            }
        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Hides the form as soon as it first appears, so the program starts in the tray. The tray
        /// icon and its Restore item bring the form back.
        /// </summary>
        private void frmCaelum8_Shown(object sender, EventArgs e)
        {
            this.Visible = false;
        }
    }
}
