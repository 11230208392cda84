namespace Caelum8
{
    partial class frmViewNotifications
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListBox lbNotifications;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbNotifications = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // lbNotifications
            // 
            this.lbNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbNotifications.HorizontalScrollbar = true;
            this.lbNotifications.Name = "lbNotifications";
            this.lbNotifications.TabIndex = 0;
            // 
            // frmViewNotifications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.lbNotifications);
            this.Name = "frmViewNotifications";
            this.Text = "Caelum8 Notifications";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmViewNotifications_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
