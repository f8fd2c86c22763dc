/*
 * Checks how the program finds and uses a reader on a serial port. It covers the ports listed in
 * either enumeration mode, what is shown once connected, what the reader logs when the program
 * lets go, reconnecting at start, searching, and reporting a reader that stops answering. Ports
 * and Connect are static so that other test classes reuse them. Each test starts the program
 * itself, and Dispose stops it before the reader is disposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>Finding the reader's port and connecting to the reader stand-in.</summary>
public class ConnectionTests : IDisposable
{
    readonly StandIn reader = StandIn.Reader();

    public void Dispose()
    {
        App.Stop();
        reader.Dispose();
    }

    /// <summary>The ports the program lists; used by the Bluetooth test too.</summary>
    public static string[] Ports()
    {
        // Runs through App.Ui because the combo box belongs to the UI thread; each item is turned
        // to its text so the port names compare as strings.
        return App.Ui(() => App.Get<ComboBox>("cboComPort").Items.Cast<object>().Select(o => o.ToString()).ToArray());
    }

    /// <summary>Connects to the reader on COM5 and waits for its name; used by the other reader tests.</summary>
    public static void Connect()
    {
        App.Ui(() => App.Get<ComboBox>("cboComPort").SelectedItem = "COM5 (SER )");
        App.Click("btnConnect");
        // A length of 22 is the sign the name has arrived: a ten-character prefix plus the
        // twelve-character serial that Substring(10) reads in the test below.
        App.WaitFor(() => App.Text("lblReaderName").Length == 22, 20, "the reader's name");
    }

    [Fact]
    public void PortIsListedInBothEnumerationModes()
    {
        App.Start();
        Assert.Equal(new[] { "COM5 (SER )" }, Ports());

        App.Click("alternateEnumModeToolStripMenuItem");
        // The restart keeps what the program saved, so the alternate mode clicked above is the one
        // in force when the ports are listed again.
        App.Start(false);
        Assert.Equal(new[] { "COM5 (SER )" }, Ports());
    }

    [Fact]
    public void ConnectShowsTheReaderAndDisconnectLetsItGo()
    {
        App.Start();
        Connect();
        Assert.Equal("TB6-00012345", App.Text("lblReaderName").Substring(10));
        App.WaitFor(() => App.Text("lblReaderFirmware").StartsWith("VF06.105"), 10, "the firmware");
        App.WaitFor(() => App.Text("lblReaderBattery") == "7.85 Volts", 10, "the battery");
        App.WaitFor(() => App.Text("lblReaderDate") == DateTime.Now.ToString("yyyy-MM-dd"), 10, "the date");
        App.WaitFor(() => App.Text("lblReaderNbTags").Length == 5 && App.Text("lblReaderCounter").Length == 5, 10, "the counts");
        Assert.Equal("disconnect", App.Ui(() => (string)App.Get<Button>("btnConnect").Tag));

        App.Click("btnConnect");
        // Letting go is checked on the reader's side, where the .710 command must appear in its
        // log.
        reader.WaitForLog(".710");
        Assert.Equal("connect", App.Ui(() => (string)App.Get<Button>("btnConnect").Tag));
    }

    [Fact]
    public void AutoConnectReconnectsAtTheNextStart()
    {
        App.Start();
        App.Click("Switch_autoconnect_off");
        App.Ui(() => App.Get<ComboBox>("cboComPort").SelectedItem = "COM5 (SER )");
        // No Connect call follows, so the name can only appear through auto-connect to the port
        // chosen before the restart.
        App.Start(false);
        App.WaitFor(() => App.Text("lblReaderName").Length == 22, 20, "the reader's name");
    }

    [Fact]
    public void SearchFindsTheReader()
    {
        App.Start();
        App.Click("btnSearch");
        App.WaitFor(() => App.Ui(() => (string)App.Get<Button>("btnConnect").Tag) == "disconnect", 30, "the connection");
        reader.WaitForLog(".711");
    }

    [Fact]
    public void ReaderThatStopsAnsweringTimesOut()
    {
        App.Start();
        Connect();
        reader.Freeze();
        // The timeout is given up to 60 seconds to be reported after the reader stops answering.
        App.WaitForMessage(App.Get<string>("msgConnectionTimeout"), 60);
    }
}
