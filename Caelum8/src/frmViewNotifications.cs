using System;
using System.Windows.Forms;

namespace Caelum8
{
    public partial class frmViewNotifications : Form
    {
        public frmViewNotifications()
        {
            InitializeComponent();
        }

        public void AddToNotificationsView(string Notification)
        {
            lbNotifications.Items.Add(Notification);
        }

        private void frmViewNotifications_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closed by the user, the window is only hidden, so the tray menu can show it again.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Visible = false;
                e.Cancel = true;
            }
        }
    }
}
