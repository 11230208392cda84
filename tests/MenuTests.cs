/*
 * Tests the tray and window menus, the options dialog, the close and quit buttons and the link
 * labels of frmCaelum8 by calling their private handlers by name. Tick states are checked after
 * Reload, so they must already be stored. One test lets the real timers run for a few seconds
 * instead of calling the tick by hand.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Caelum8;
using Caelum8.Properties;
using Xunit;

public class MenuTests : Caelum8Test
{
    [Fact]
    public void TickedItemsAreSavedAndKeptAcrossARestart()
    {
        Start();
        Click("selectAllToolStripMenuItem_Click");
        Assert.All(Items, i => Assert.True(i.Checked));
        // Select all followed by invert leaves every item unticked.
        Click("invertSelectionToolStripMenuItem_Click");
        Assert.All(Items, i => Assert.False(i.Checked));
        // Reload reads the stored values rather than those in memory, so this shows each change
        // was saved at once.
        Settings.Default.Reload();
        QuoteSettings.Reload();
        Assert.False(Settings.Default.NetworkConnection);
        Assert.False((bool)QuoteSettings["Enabled"]);
        // Disposing and starting again rebuilds the list from the saved values, as a restart
        // would.
        Form.Dispose();
        Start();
        Assert.All(Items, i => Assert.False(i.Checked));
        // Ticking an item directly, with no menu click, must also save it; for a plugin the saved
        // value is the plugin's own Enabled setting.
        Item("BatteryLow").Checked = true;
        Item("QuoteOfTheDay").Checked = true;
        Settings.Default.Reload();
        QuoteSettings.Reload();
        Assert.True(Settings.Default.BatteryLow);
        Assert.True((bool)QuoteSettings["Enabled"]);
        Click("deselectAllToolStripMenuItem_Click");
        Settings.Default.Reload();
        Assert.False(Settings.Default.BatteryLow);
    }

    private void RunTimersFor(int Milliseconds)
    {
        // Pumps messages every 50 ms until the time is up, so the form's enabled timers really
        // tick.
        for (DateTime End = DateTime.Now.AddMilliseconds(Milliseconds); DateTime.Now < End; Thread.Sleep(50))
            Application.DoEvents();
    }

    [Fact]
    public void DeActivateStopsThePassesUntilActivate()
    {
        Settings.Default.LowDiskSpaceValue = 1000000;
        Start();
        CheckOnly("LowDiskSpace");
        SetField("NextNotificationTime", DateTime.Now.AddDays(1));
        // The test relies on Activate starting the timers that Start stopped; with the pass a day
        // away, nothing runs before Deactivate.
        Click("toolStripMenuItem3_Click");
        Click("toolStripMenuItem4_Click");
        Assert.Equal("Caelum8 (Deactivated)", Form.Text);
        Assert.Equal(Form.Text, Field<NotifyIcon>("notifyIcon").Text);
        // The pass is due now, yet 2.5 s of ticks while deactivated must add no notification.
        SetField("NextNotificationTime", DateTime.Now);
        RunTimersFor(2500);
        Assert.Empty(Notifications.Items);
        Click("toolStripMenuItem3_Click");
        Assert.Equal("Caelum8 (Active)", Form.Text);
        Assert.Equal(Form.Text, Field<NotifyIcon>("notifyIcon").Text);
        // After Activate the same due pass runs, and the low-disk message from the
        // million-gigabyte limit reaches the notifications list.
        RunTimersFor(2500);
        Assert.NotEmpty(Notifications.Items);
    }

    [Fact]
    public void TrayMenuShowsItsWindows()
    {
        Start();
        Click("toolStripMenuItem2_Click");
        Assert.True(Form.Visible);
        Form.Visible = false;
        // A left double-click on the tray icon is given as MouseEventArgs with a click count of 2.
        Call("notifyIcon_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        Assert.True(Form.Visible);
        frmViewNotifications ViewNotifications = Field<frmViewNotifications>("ViewNotifications");
        Click("toolStripMenuItem7_Click");
        Assert.True(ViewNotifications.Visible);
        // Close from code also counts as UserClosing, so the window is only hidden and the menu
        // can show the same instance again.
        ViewNotifications.Close();
        Assert.False(ViewNotifications.Visible);
        Click("toolStripMenuItem7_Click");
        Assert.True(ViewNotifications.Visible);
    }

    private frmOptions OpenOptions()
    {
        Click("toolStripMenuItem6_Click");
        // The click returns while the dialog is open, so it is shown modeless; Last picks the
        // newest one if an earlier one is still open.
        return Application.OpenForms.OfType<frmOptions>().Last();
    }

    [Fact]
    public void OptionsSavesItsValuesOnOKOnly()
    {
        Start();
        frmOptions Options = OpenOptions();
        FieldOf<NumericUpDown>(Options, "nudNotificationPeriod").Value = 7;
        FieldOf<NumericUpDown>(Options, "nudBatteryLowValue").Value = 30;
        FieldOf<NumericUpDown>(Options, "nudBatteryCriticalValue").Value = 10;
        FieldOf<NumericUpDown>(Options, "nudLowDiskSpaceValue").Value = 2;
        FieldOf<CheckBox>(Options, "cbFacebookNotifications").Checked = true;
        // btnOK_Click saves and closes, and a modeless form closed this way is disposed.
        FieldOf<Button>(Options, "btnOK").PerformClick();
        Assert.True(Options.IsDisposed);
        Settings.Default.Reload();
        Assert.Equal(new object[] { 7, 30, 10, 2, true }, new object[] { Settings.Default.NotificationPeriod, Settings.Default.BatteryLowValue,
                     Settings.Default.BatteryCriticalValue, Settings.Default.LowDiskSpaceValue, Settings.Default.FacebookNotifications });
        // Reopening must show the saved 7; Cancel after changing it to 9 must leave the stored
        // value at 7.
        Options = OpenOptions();
        Assert.Equal(7, FieldOf<NumericUpDown>(Options, "nudNotificationPeriod").Value);
        FieldOf<NumericUpDown>(Options, "nudNotificationPeriod").Value = 9;
        FieldOf<Button>(Options, "btnCancel").PerformClick();
        Settings.Default.Reload();
        Assert.Equal(7, Settings.Default.NotificationPeriod);
    }

    [Fact]
    public void CloseHidesToTheTrayAndQuitExits()
    {
        Start();
        Form.Visible = true;
        // button6 only hides the form, leaving it in the tray; the quit menu item is what disposes
        // it.
        FieldOf<Button>(Form, "button6").PerformClick();
        Assert.False(Form.Visible);
        Assert.False(Form.IsDisposed);
        Click("quitToolStripMenuItem1_Click");
        Assert.True(Form.IsDisposed);
    }

    [Theory]
    [InlineData("linkLabel1_LinkClicked")]
    [InlineData("linkLabel2_LinkClicked")]
    public void LinksHandTheirPageToTheSystem(string Link)
    {
        // Mono here opens no browser: the page handed to Process.Start is not found.
        Start();
        // Both link handlers are called with a null sender and null arguments.
        Assert.Throws<System.ComponentModel.Win32Exception>(() => Call(Link, null, null));
    }
}
