/*
 * Runs each check or plugin through one Pass and compares what it queued to speak. Results depend
 * on the machine: its network, its drives, and Mono lacking the power status. Facebook counts come
 * from an XML file named in FACEBOOK_NOTIFICATIONS, and the quote tests start QuoteService on a
 * free local port and aim the plugin at it.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using Caelum8;
using Caelum8.Properties;
using Xunit;

public class CheckTests : Caelum8Test
{
    [Fact]
    public void NetworkCheckSpeaksOnlyWhenNoNetworkIsAvailable()
    {
        Start();
        Pass("NetworkConnection");
        bool Available = NetworkInterface.GetIsNetworkAvailable();
        Assert.Equal(Available, Field<bool>("NetworkConnected"));
        // With a network the check queues nothing; without one it queues the single lost message.
        Assert.Equal(Available ? new string[0] : new[] { "Your local network connection was lost." }, Queue.Cast<string>());
    }

    [Fact]
    public void InternetCheckSpeaksWhenTheHostsCantBeReached()
    {
        // This machine has no Internet: the host names can't be looked up.
        Start();
        Pass("InternetConnection", "QuoteOfTheDay");
        Assert.Equal(new[] { "Your Internet connection was lost." }, Queue.Cast<string>());
        // QuoteOfTheDay needs the Internet: it waits, and runs in a pass that does not find it lost.
        TTSPlugin Quote = (TTSPlugin)Item("QuoteOfTheDay").Tag;
        Assert.False(Quote.Executed);
        Pass("QuoteOfTheDay");
        Assert.True(Quote.Executed);
    }

    [Fact]
    public void LowDiskSpaceNamesEachDriveUnderTheValue()
    {
        // No drive has a million gigabytes free, so the root drive / must be named; with a limit
        // of 0 no drive is under it and nothing is queued.
        Settings.Default.LowDiskSpaceValue = 1000000;
        Start();
        Pass("LowDiskSpace");
        Assert.Contains("Drive / is running low on disk space. There is less than 1000000 gigabytes free on that drive.", Queue.Cast<string>());
        // The queue is not spoken while its timer is off, so the first pass's lines stay until
        // cleared here.
        Queue.Clear();
        Settings.Default.LowDiskSpaceValue = 0;
        Pass("LowDiskSpace");
        Assert.Empty(Queue);
    }

    [Theory]
    [InlineData("BatteryLow")]
    [InlineData("BatteryCritical")]
    [InlineData("PowerCableUnplugged")]
    public void PowerChecksReadWindowsPowerStatus(string Check)
    {
        // Mono has no SystemInformation.PowerStatus: reaching it shows the check is run.
        Start();
        Assert.Throws<NotImplementedException>(() => Pass(Check));
    }

    [Fact]
    public void FacebookCountsThatAreNotZeroAreSpokenEachPass()
    {
        string Counts = Path.GetTempFileName();
        // The file gives 3 messages, 2 shares and one event invite, with no pokes, friend or group
        // requests; only the three non-zero counts are expected, in the order the items are
        // listed.
        File.WriteAllText(Counts, "<Notifications><UnreadMessageCount>3</UnreadMessageCount><UnreadShareCount>2</UnreadShareCount>" +
                                  "<EventInvites><long>7</long></EventInvites></Notifications>");
        Environment.SetEnvironmentVariable("FACEBOOK_NOTIFICATIONS", Counts);
        Settings.Default.FacebookNotifications = true;
        try
        {
            Start();
            string[] Facebook = { "FacebookUnreadMessages", "FacebookEventInvites", "FacebookFriendRequests", "FacebookGroupInvites", "FacebookUnreadPokes", "FacebookUnreadShares" };
            // The six Facebook items come after the first six items of the list.
            Assert.Equal(Facebook, Items.Skip(6).Take(6).Select(i => i.Text));
            Pass(Facebook);
            Assert.Equal(new[] { "You have 3 un-read messages.", "You have 1 Event invites.", "You have 2 un-read shared Messages." }, Queue.Cast<string>());
        }
        finally
        {
            // The variable and file are removed even when an assertion fails, so later tests find
            // no logged-in account.
            Environment.SetEnvironmentVariable("FACEBOOK_NOTIFICATIONS", null);
            File.Delete(Counts);
        }
    }

    private static int FreePort()
    {
        // Port 0 lets the system choose a free port, which is released at once for the service to
        // take.
        TcpListener Listener = new TcpListener(IPAddress.Loopback, 0);
        Listener.Start();
        int Port = ((IPEndPoint)Listener.LocalEndpoint).Port;
        Listener.Stop();
        return Port;
    }

    private static bool Listening(int Port)
    {
        try
        {
            // A refused connection throws SocketException, which means nothing listens on the port
            // yet.
            new TcpClient("localhost", Port).Close();
            return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    private void PointQuoteServiceAt(int Port)
    {
        // QuoteSettings is not null here because Start has loaded the plugin; this setting holds
        // the service address the plugin calls.
        QuoteSettings["QuoteOfTheDay_com_swanandmokashi_www_QuoteofTheDay"] = "http://localhost:" + Port + "/";
    }

    [Fact]
    public void QuoteOfTheDayIsSpokenOnceFromTheService()
    {
        int Port = FreePort();
        // A background thread ends with the test process; the loop waits at most 50 × 100 ms = 5 s
        // for the service to accept connections.
        new Thread(() => QuoteService.Program.Main(new[] { Port.ToString() })) { IsBackground = true }.Start();
        for (int Wait = 0; !Listening(Port) && (Wait < 50); Wait++)
            Thread.Sleep(100);
        Start();
        PointQuoteServiceAt(Port);
        // Each "Author|Quote" line becomes the sentence the plugin is expected to queue, for
        // example "A|B" gives "Quote of the day is by, A, B".
        string[] Quotes = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "quotes.txt"))
                              .Select(l => "Quote of the day is by, " + l.Replace("|", ", ")).ToArray();
        Pass("QuoteOfTheDay");
        Assert.Contains((string)Assert.Single(Queue), Quotes);
        // A second pass must add nothing, because the plugin has already run.
        Pass("QuoteOfTheDay");
        Assert.Single(Queue);
    }

    [Fact]
    public void QuoteOfTheDayIsSilentWhenTheServiceCantBeReached()
    {
        Start();
        // Nothing listens on a newly freed port, so the call fails and the pass queues nothing.
        PointQuoteServiceAt(FreePort());
        Pass("QuoteOfTheDay");
        Assert.Empty(Queue);
    }
}
