namespace Caelum8
{
    partial class frmOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudNotificationPeriod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudBatteryLowValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudBatteryCriticalValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudLowDiskSpaceValue;
        private System.Windows.Forms.CheckBox cbFacebookNotifications;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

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
            this.label1 = new System.Windows.Forms.Label();
            this.nudNotificationPeriod = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudBatteryLowValue = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nudBatteryCriticalValue = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.nudLowDiskSpaceValue = new System.Windows.Forms.NumericUpDown();
            this.cbFacebookNotifications = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Notification period (minutes)";
            // 
            // nudNotificationPeriod
            // 
            this.nudNotificationPeriod.Location = new System.Drawing.Point(180, 15);
            this.nudNotificationPeriod.Maximum = new decimal(new int[] { 1440, 0, 0, 0});
            this.nudNotificationPeriod.Name = "nudNotificationPeriod";
            this.nudNotificationPeriod.Size = new System.Drawing.Size(80, 20);
            this.nudNotificationPeriod.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Battery low (percent)";
            // 
            // nudBatteryLowValue
            // 
            this.nudBatteryLowValue.Location = new System.Drawing.Point(180, 43);
            this.nudBatteryLowValue.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.nudBatteryLowValue.Name = "nudBatteryLowValue";
            this.nudBatteryLowValue.Size = new System.Drawing.Size(80, 20);
            this.nudBatteryLowValue.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 73);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Battery critical (percent)";
            // 
            // nudBatteryCriticalValue
            // 
            this.nudBatteryCriticalValue.Location = new System.Drawing.Point(180, 71);
            this.nudBatteryCriticalValue.Maximum = new decimal(new int[] { 100, 0, 0, 0});
            this.nudBatteryCriticalValue.Name = "nudBatteryCriticalValue";
            this.nudBatteryCriticalValue.Size = new System.Drawing.Size(80, 20);
            this.nudBatteryCriticalValue.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 101);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Low disk space (gigabytes)";
            // 
            // nudLowDiskSpaceValue
            // 
            this.nudLowDiskSpaceValue.Location = new System.Drawing.Point(180, 99);
            this.nudLowDiskSpaceValue.Maximum = new decimal(new int[] { 100000, 0, 0, 0});
            this.nudLowDiskSpaceValue.Name = "nudLowDiskSpaceValue";
            this.nudLowDiskSpaceValue.Size = new System.Drawing.Size(80, 20);
            this.nudLowDiskSpaceValue.TabIndex = 7;
            // 
            // cbFacebookNotifications
            // 
            this.cbFacebookNotifications.AutoSize = true;
            this.cbFacebookNotifications.Location = new System.Drawing.Point(12, 127);
            this.cbFacebookNotifications.Name = "cbFacebookNotifications";
            this.cbFacebookNotifications.TabIndex = 8;
            this.cbFacebookNotifications.Text = "Facebook notifications";
            this.cbFacebookNotifications.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(104, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(272, 195);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbFacebookNotifications);
            this.Controls.Add(this.nudLowDiskSpaceValue);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nudBatteryCriticalValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.nudBatteryLowValue);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudNotificationPeriod);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.Text = "Caelum8 Options";
            this.Load += new System.EventHandler(this.frmOptions_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
