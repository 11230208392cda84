/*
 * Edits five stored settings in a dialog. On load the controls are filled from Settings.Default;
 * OK writes them back, saves and closes, while Cancel only closes, so the stored values stay as
 * they were.
 */
using System;
using System.Windows.Forms;
using Caelum8.Properties;

namespace Caelum8
{
    public partial class frmOptions : Form
    {
        public frmOptions()
        {
            InitializeComponent();
        }

        private void frmOptions_Load(object sender, EventArgs e)
        {
            // Assigning a Value outside the control's Minimum to Maximum range throws, so a stored
            // period above 1440, a percentage above 100 or any negative value would stop the load.
            nudNotificationPeriod.Value = Settings.Default.NotificationPeriod;
            nudBatteryLowValue.Value = Settings.Default.BatteryLowValue;
            nudBatteryCriticalValue.Value = Settings.Default.BatteryCriticalValue;
            nudLowDiskSpaceValue.Value = Settings.Default.LowDiskSpaceValue;
            cbFacebookNotifications.Checked = Settings.Default.FacebookNotifications;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Settings.Default.NotificationPeriod = (int)nudNotificationPeriod.Value;
            Settings.Default.BatteryLowValue = (int)nudBatteryLowValue.Value;
            Settings.Default.BatteryCriticalValue = (int)nudBatteryCriticalValue.Value;
            Settings.Default.LowDiskSpaceValue = (int)nudLowDiskSpaceValue.Value;
            Settings.Default.FacebookNotifications = cbFacebookNotifications.Checked;
            // Save stores the values, so a later frmOptions or a new run reads them.
            Settings.Default.Save();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
