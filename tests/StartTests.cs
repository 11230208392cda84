/*
 * xUnit tests that start the Caelum8 form and check what it shows: the list of built-in checks and
 * loaded plugins, which files in the plugins folder are skipped, how queued texts reach the
 * console and the notification list, and when a pass of checks next runs. Every test calls Start
 * before acting, and members are reached by their names as strings.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class StartTests : Caelum8Test
{
    /// <summary>
    /// The plugins folder sits beside the application assembly, so the plugin's expected file path
    /// is built from the same place.
    /// </summary>
    private static readonly string PluginPath = Path.Combine(Path.GetDirectoryName(typeof(Caelum8.frmCaelum8).Assembly.Location), "plugins");

    [Fact]
    public void StartListsTheBuiltInChecksAndThePluginsActiveAndHidden()
    {
        Start();
        Assert.Equal(new[] { "NetworkConnection", "InternetConnection", "LowDiskSpace", "BatteryLow", "BatteryCritical", "PowerCableUnplugged", "QuoteOfTheDay" },
                     Items.Select(i => i.Text));
        // Only the network, internet and disk checks and the plugin start checked; the battery and
        // cable checks start unchecked.
        Assert.Equal(new[] { true, true, true, false, false, false, true }, Items.Select(i => i.Checked));
        Assert.Equal(new[] { "QuoteOfTheDay", "This plugin gives you a daily quote.", "1.0.0.0", "Calravan Developments", "False", "True", "False", Path.Combine(PluginPath, "QuoteOfTheDay.dll") },
                     Item("QuoteOfTheDay").SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
        Assert.Equal("Caelum8 (Active)", Form.Text);
        Assert.False(Form.Visible);
    }

    [Fact]
    public void DllsThatHoldNoPluginAreLeftOut()
    {
        string NoAssembly = Path.Combine(PluginPath, "NoAssembly.dll");
        string NoPlugin = Path.Combine(PluginPath, "NoPlugin.dll");
        File.WriteAllText(NoAssembly, "not an assembly");
        // The xUnit assembly is a valid .NET assembly with no plugin in it, unlike the text file,
        // which is not an assembly at all.
        File.Copy(typeof(Assert).Assembly.Location, NoPlugin, true);
        try
        {
            Start();
            Assert.Equal("QuoteOfTheDay", Items.Last().Text);
            Assert.Equal(7, Items.Length);
        }
        finally
        {
            // Deleting in finally keeps other tests seeing the seven usual entries even if this
            // test fails.
            File.Delete(NoAssembly);
            File.Delete(NoPlugin);
        }
    }

    [Fact]
    public void EachQueuedTextIsShownThenSpokenOnceInOrder()
    {
        Start();
        StringWriter Spoken = new StringWriter();
        TextWriter Out = Console.Out;
        Console.SetOut(Spoken);
        try
        {
            Queue.Clear();
            foreach (string Text in new[] { "first", "second", "first" })
                Call("AddToQueue", Text);
            Click("tiOutputStrings_Tick");
        }
        finally
        {
            Console.SetOut(Out);
        }
        // The repeated "first" comes out once, so one tick speaks two lines and shows two
        // notifications, which empties the queue.
        Assert.Equal("first" + Environment.NewLine + "second" + Environment.NewLine, Spoken.ToString());
        Assert.Equal(new[] { "first", "second" }, Notifications.Items.Cast<string>());
        Assert.Empty(Queue);
    }

    [Fact]
    public void APassRunsWhenDueThenEveryPeriodCatchingUp()
    {
        Caelum8.Properties.Settings.Default.LowDiskSpaceValue = 1000000;
        Start();
        Pass("LowDiskSpace");
        Assert.Single(Queue);
        DateTime Next = Field<DateTime>("NextNotificationTime");
        Assert.InRange(Next - DateTime.Now, TimeSpan.FromMinutes(4.9), TimeSpan.FromMinutes(5));
        // The pass is not yet due, so this tick queues nothing.
        Click("tiCallPlugins_Tick");
        Assert.Single(Queue);
        // After 12 minutes asleep, the passes missed run on consecutive ticks until the next is
        // in the future.
        SetField("NextNotificationTime", DateTime.Now.AddMinutes(-12));
        // Missed passes were due at -12, -7 and -2 minutes, so three ticks add three texts and the
        // next is then due at +3, leaving the fourth tick idle.
        for (int i = 0; i < 4; i++)
            Click("tiCallPlugins_Tick");
        Assert.Equal(4, Queue.Count);
    }
}
