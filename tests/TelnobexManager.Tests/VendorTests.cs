/*
 * Runs the program's vendor-server jobs end to end and checks both the window's controls and what
 * the server wrote to its JSON state files. Each test gets a fresh serial from the field
 * initializer and a reader process at version 06105 from the constructor. The test then drives the
 * window through App, waiting on labels and messages because replies arrive asynchronously.
 * Dispose stops the program only while its window still exists, then stops whichever reader is
 * current. Registered seeds the server and Stored reads the server back; FillRegistration and
 * Customer work the registration form and the customer grid.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// The jobs that reach the vendor's server stand-in: news, firmware notice and upgrade, the
/// program's own upgrade, registration and the customer table.
/// </summary>
public class VendorTests : IDisposable
{
    // Registrations stay on the server for the whole run, so each test's reader has its own serial.
    readonly string serial = NewSerial();
    /// <summary>
    /// Not readonly: the firmware-notice test replaces it mid-test with a reader at another
    /// version, and Dispose must stop the replacement.
    /// </summary>
    StandIn reader;

    public VendorTests()
    {
        // At 06105 the reader is older than the 6.12 the server offers, so the tests see the
        // firmware notice unless they swap readers.
        reader = Reader("06105", serial);
    }

    public void Dispose()
    {
        // The program's own upgrade closes it.
        if (App.Window != null)
        {
            // The installer test sets App.Window to null once the program has closed itself, so
            // Stop is skipped there.
            App.Stop();
        }
        reader.Dispose();
    }

    static string NewSerial()
    {
        // The 2 ms pause moves the millisecond count on, so two serials drawn back to back still
        // differ.
        System.Threading.Thread.Sleep(2);
        // Ticks / 10000 is milliseconds; % 100000000 keeps the last eight digits, and the format
        // pads them, so a count ending in 4567 gives "TB6-00004567".
        return "TB6-" + (DateTime.Now.Ticks / 10000 % 100000000).ToString("00000000");
    }

    static StandIn Reader(string version, string serial)
    {
        StandIn reader = new StandIn("stubs/reader/telnobex_reader.py", "--dir . --port COM5 --version " + version + " --serial " + serial);
        // Returns only once a file named COM5 exists in the program's work folder, so the program
        // is never started before the reader's port is there.
        App.WaitFor(() => File.Exists(Path.Combine(App.WorkDir, "COM5")), 15, "the reader's port");
        return reader;
    }

    /// <summary>What the server keeps of one serial in its state file: the records that name it.</summary>
    static string[] Stored(string file, string serial)
    {
        // The folder name carries this test process's id, so each run reads only the state its own
        // server wrote.
        string path = Path.Combine(Path.GetTempPath(), "telnobex-vendor-" + Process.GetCurrentProcess().Id, file + ".json");
        // A missing file counts as no records, so Stored returns an empty array rather than
        // throwing.
        string text = File.Exists(path) ? File.ReadAllText(path) : "";
        // Splitting on '}' cuts the file into one piece per record, and a piece counts when it
        // holds the exact "serial": "<serial>" text with one space after the colon. Length is
        // therefore the number of records for the serial.
        return text.Split('}').Where(r => r.Contains("\"serial\": \"" + serial + "\"")).ToArray();
    }

    /// <summary>A registration the vendor already holds, added on the server directly.</summary>
    static void Registered(string serial, string name)
    {
        // Only the side effect of reading App.Server is wanted; the string is discarded.
        App.Server.ToString();
        using (WebClient client = new WebClient())
        {
            // The server answers "1" when it adds the record. Only the name is escaped, and
            // calling this twice with one serial stores two records, which the duplicate test
            // relies on.
            Assert.Equal("1", client.DownloadString("http://registration.example/software/RegistrationAdd.php?serial=" + serial + "&name=" + Uri.EscapeDataString(name)));
        }
    }

    static void FillRegistration(string name)
    {
        // The boxes and values pair by index; the last pair is the e-mail box, which the field
        // check blanks later.
        string[] boxes = { "regtextBox1", "regtextBox2", "regtextBox3", "regtextBox4", "regtextBox5", "regtextBox6", "regtextBox14" };
        string[] values = { name, "1 Farm Road", "Springfield", "Ontario", "Canada", "K0A 1A0", "jo@farm.example" };
        for (int i = 0; i < boxes.Length; i++)
        {
            string box = boxes[i];
            string value = values[i];
            // The per-iteration locals make each lambda capture its own pair rather than the
            // shared loop index.
            App.Ui(() => App.Get<TextBox>(box).Text = value);
        }
    }

    /// <summary>The customer table's row of a serial: serial, name, upgraded version.</summary>
    static string Customer(string serial)
    {
        // Each row becomes its cells joined by "|", with null cells turning into "". A serial, a
        // name and no upgraded version give "serial|name|". The result is null when no row matches
        // and throws when two do.
        return App.Ui(() => App.Get<DataGridView>("dataGridView2").Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))))
            .SingleOrDefault(r => r.StartsWith(serial + "|")));
    }

    /// <summary>
    /// Clicks Upgrade once the reader has answered one of the program's keep-alives (one a second).
    /// The stand-in port raises DataReceived on the window's thread, where port_DataReceived2 waits
    /// for a whole line: an answer still coming when the upgrade takes the port would hold it there.
    /// </summary>
    void ClickUpgradeAfterAKeepAlive()
    {
        int seen = reader.Log.Length;
        // With grew at MinValue the quiet time is huge, so the wait cannot succeed until the log
        // has grown at least once.
        DateTime grew = DateTime.MinValue;
        App.WaitFor(() =>
        {
            if (reader.Log.Length != seen)
            {
                seen = reader.Log.Length;
                grew = DateTime.Now;
            }
            double quiet = (DateTime.Now - grew).TotalMilliseconds;
            // The 150–400 ms band falls between an answer and the next once-a-second keep-alive. A
            // poll that misses it waits for the next growth.
            return quiet > 150 && quiet < 400;
        }, 10, "an answered keep-alive");
        App.Click("btnUpgrade");
    }

    [Fact]
    public void NewsShowsAtStartInTheInterfaceLanguage()
    {
        App.Start();
        App.WaitFor(() => App.Text("rtb2") != "", 15, "the news");
        string[] lines = App.Ui(() => App.Get<RichTextBox>("rtb2").Lines);
        Assert.Equal("Telnobex Manager news", lines[0]);
        Assert.Contains("Reader firmware 6.12 is out: faster downloads and longer battery life.", lines);
        Assert.Equal("More on our web site: http://www.reader-vendor.example/index.php/en/", lines.Last());

        // Switching the language and restarting makes the program fetch the news again, this time
        // in French.
        App.Click("francaisToolStripMenuItem");
        App.Start(false);
        App.WaitFor(() => App.Text("rtb2") != "", 15, "the news");
        // The RichTextBox joins lines with "\n", so the title, a blank line and the first news
        // line are matched as one string.
        Assert.StartsWith("Nouvelles de Telnobex Manager\n\nLe micrologiciel 6.12", App.Text("rtb2"));
    }

    [Fact]
    public void OlderReaderGetsTheFirmwareNoticeAndTheUpgradeButton()
    {
        App.Start();
        ConnectionTests.Connect();
        // The text, including its "\n\r", must match the program's message exactly.
        App.WaitForMessage("There is a new firmware version for your reader.\n\rGo to 'Firmware upgrade' section to install.\nFirmware 6.12:\n- faster downloads\n- longer battery life");
        Assert.True(App.Ui(() => App.Get<Button>("btnUpgrade").Enabled));
        Assert.Equal("6.12", App.Text("lblNewVersion"));
        App.WaitFor(() => App.Ui(() => App.Get<Panel>("Panel_Upgrade").Visible), 10, "the Upgrade panel");

        // A reader that has the latest version: no notice, no upgrade.
        App.Stop();
        reader.Dispose();
        // Same serial, so only the firmware version differs from the first half.
        reader = Reader("06120", serial);
        App.Start();
        ConnectionTests.Connect();
        // The label shows the server's latest version even when no upgrade is offered.
        App.WaitFor(() => App.Text("lblNewVersion") == "6.12", 10, "the latest version");
        App.Click("toolStripButton6");
        Assert.True(App.Ui(() => App.Get<Label>("lblNewVersion").Visible));
        Assert.StartsWith("VF06.120", App.Text("lblReaderFirmware"));
        Assert.False(App.Ui(() => App.Get<Button>("btnUpgrade").Enabled));
        Assert.Empty(App.MessagesSoFar());
    }

    [Fact]
    public void FirmwareUpgradeNeedsRegistrationThenGoesPageByPageAndIsRecorded()
    {
        // The vendor has other customers, so a reader missing from the table is unregistered.
        Registered(NewSerial(), "Other Farm");
        App.Start();
        ConnectionTests.Connect();
        App.WaitForMessage("There is a new firmware version");
        App.WaitFor(() => App.Text("lblRegisteredName") == "Unregistered", 10, "the registered name");
        App.Click("btnUpgrade");
        App.WaitForMessage("Please register your reader in order to have access to upgrades.");
        // A refused upgrade must not have put the reader into its bootloader.
        Assert.DoesNotContain(reader.Log, l => l.Contains("bootloader"));

        App.Click("toolStripButton8");
        FillRegistration("Jo Smith");
        App.Click("btnSendRegistration");
        App.WaitForMessage("Thank you for registering.");
        App.WaitFor(() => App.Text("lblRegisteredName") == "Jo Smith", 10, "the registered name");

        App.Click("toolStripButton6");
        ClickUpgradeAfterAKeepAlive();
        App.WaitForMessage("Upgrading the firmware might erase all tags in memory.");
        App.WaitFor(() => App.Text("lblupgrading") == "Upgrade successful", 60, "the upgrade");
        Assert.Equal(100, App.Ui(() => App.Get<ProgressBar>("progressBar2").Value));
        Assert.False(App.Ui(() => App.Get<Button>("btnUpgrade").Enabled));
        Assert.Equal("6.12", App.Text("lblActualVer"));
        string[] pages = reader.Log.Where(l => l.Contains("command: page")).ToArray();
        // Takes the three characters after "page ", so the reader must have received exactly pages
        // 000 to 003 in order.
        Assert.Equal(new[] { "000", "001", "002", "003" }, pages.Select(l => l.Substring(l.IndexOf("page ") + 5, 3)));
        Assert.All(pages, l => Assert.EndsWith("256 bytes, checksum ok", l));
        reader.WaitForLog("new firmware started, 4 pages, version 06120");

        App.WaitFor(() => Stored("upgrades", serial).Length == 1, 15, "the upgrade on the server");
        Assert.Contains("\"firmware\": \"6.12\"", Stored("upgrades", serial)[0]);
        Assert.Contains("\"result\": \"Successful\"", Stored("upgrades", serial)[0]);
        // The registration's "Up" field is updated only after a successful upgrade; compare the
        // silent-reader test.
        App.WaitFor(() => Stored("registrations", serial)[0].Contains("\"Up\": \"6.12\""), 15, "the registration's version");

        ConnectionTests.Connect();
        App.WaitFor(() => App.Text("lblReaderFirmware").StartsWith("VF06.120"), 10, "the new firmware");
        Assert.False(App.Ui(() => App.Get<Button>("btnUpgrade").Enabled));
    }

    [Fact]
    public void FirmwareUpgradeOfAReaderThatStaysSilentFailsAndIsRecordedAsSuch()
    {
        Registered(serial, "Jo Smith");
        App.Start();
        ConnectionTests.Connect();
        App.WaitForMessage("There is a new firmware version");
        App.WaitFor(() => App.Text("lblRegisteredName") == "Jo Smith", 10, "the registered name");
        // From here the reader stops answering, so the upgrade ends on the "Error2" label.
        reader.Freeze();
        App.Click("btnUpgrade");
        App.WaitFor(() => App.Text("lblupgrading") == "Error2", 30, "the upgrade to fail");
        App.WaitFor(() => Stored("upgrades", serial).Length == 1, 15, "the upgrade on the server");
        // The record stays at "Started" because the upgrade never succeeded.
        Assert.Contains("\"result\": \"Started\"", Stored("upgrades", serial)[0]);
        // The reader's version on the server would follow the record at once; it stays.
        System.Threading.Thread.Sleep(1000);
        Assert.Contains("\"Up\": \"\"", Stored("registrations", serial)[0]);
    }

    [Fact]
    public void FirmwareUpgradeWithAnImageThatIsNotIntelHexStopsBeforeTheReader()
    {
        Registered(serial, "Jo Smith");
        App.Start();
        ConnectionTests.Connect();
        App.WaitForMessage("There is a new firmware version");
        App.WaitFor(() => App.Text("lblRegisteredName") == "Jo Smith", 10, "the registered name");
        // Once the versions are read, the image named for this reader is a file that is not Intel HEX.
        App.WaitFor(() => App.Text("rtb2") != "", 15, "the news");
        // Set on the window's thread; the upgrade then loads the program installer as its image
        // and fails on the "Error" label before any bootloader command.
        App.Ui(() => App.Window.filename6 = "TelnobexSetup420.exe");
        ClickUpgradeAfterAKeepAlive();
        App.WaitFor(() => App.Text("lblupgrading") == "Error", 30, "the upgrade to fail");
        App.WaitFor(() => Stored("upgrades", serial).Length == 1, 15, "the upgrade on the server");
        Assert.Contains("\"result\": \"Started\"", Stored("upgrades", serial)[0]);
        Assert.DoesNotContain(reader.Log, l => l.Contains("bootloader"));
    }

    [Fact]
    public void CheckForUpgradeDownloadsAndStartsTheNewerInstallerAndCloses()
    {
        // The program saves the installer in its own folder: in the tests, the test host's.
        string installer = Path.Combine(Application.StartupPath, "TelnobexSetup420.exe");
        string log = Path.Combine(Application.StartupPath, "TelnobexSetup.log");
        // Leftovers from an earlier run would let the file checks pass without a download; the
        // finally block removes them again.
        File.Delete(installer);
        File.Delete(log);
        try
        {
            App.Start();
            App.Click("checkForUpgradeToolStripMenuItem");
            App.WaitForMessage("There is a new version of Telnobex Manager.\n\rDo you want to download the new version now?\nTelnobex Manager 4.2.0:\n- new Forms export");
            App.WaitFor(() => App.Window.IsDisposed, 30, "the program to close");
            // The window is gone, so it is cleared for Dispose.
            App.Window = null;
            // The download must match the server's file byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(App.Root, "stubs", "server", "data", "TelnobexSetup420.exe")), File.ReadAllBytes(installer));
            App.WaitFor(() => File.Exists(log), 15, "the installer's log");
            // The installer writes its log when it runs, so this line proves the program launched
            // it.
            Assert.EndsWith(" TelnobexSetup420.exe started", File.ReadAllText(log).TrimEnd());
        }
        finally
        {
            File.Delete(installer);
            File.Delete(log);
        }
    }

    [Fact]
    public void RegistrationNeedsEveryFieldThenAddsAndUpdatesTheReader()
    {
        App.Start();
        ConnectionTests.Connect();
        App.WaitForMessage("There is a new firmware version");
        App.Click("toolStripButton8");
        // The form is prefilled with the connected reader's serial and firmware.
        Assert.Equal(serial, App.Text("regtextbox20"));
        Assert.StartsWith("VF06.105", App.Text("regtextBox11"));

        FillRegistration("Jo O'Hara");
        // With one required field blank the program must refuse the form and send nothing to the
        // server.
        App.Ui(() => App.Get<TextBox>("regtextBox14").Text = "");
        App.Click("btnSendRegistration");
        App.WaitForMessage("Please fill in all the fields mark with an '*'.");
        Assert.Empty(Stored("registrations", serial));

        FillRegistration("Jo O'Hara");
        App.Click("btnSendRegistration");
        App.WaitForMessage("Thank you for registering.");
        Assert.Single(Stored("registrations", serial));
        Assert.Contains("\"name\": \"Jo O'Hara\"", Stored("registrations", serial)[0]);
        Assert.Contains("\"firmware\": \"VF06.105", Stored("registrations", serial)[0]);
        // The table is reloaded once the message is answered.
        App.WaitFor(() => Customer(serial) == serial + "|Jo O'Hara|" && App.Text("lblRegisteredName") == "Jo O'Hara", 10, "the customer table");

        // Answers the update question with OK so the second send goes ahead.
        App.Answer = DialogResult.OK;
        FillRegistration("Jo Smith");
        App.Click("btnSendRegistration");
        App.WaitForMessage("The reader is already registered. Do you want to continue and update registration informations?");
        App.WaitFor(() => App.MessagesSoFar().Count(m => m == "Thank you for registering.") == 2, 15, "the update");
        // Still one record: the update replaces the stored name instead of adding a registration.
        Assert.Single(Stored("registrations", serial));
        Assert.Contains("\"name\": \"Jo Smith\"", Stored("registrations", serial)[0]);
        App.WaitFor(() => Customer(serial) == serial + "|Jo Smith|" && App.Text("lblRegisteredName") == "Jo Smith", 10, "the customer table");

        // At the next start the table names the connected reader.
        App.Start(false);
        ConnectionTests.Connect();
        App.WaitForMessage("There is a new firmware version");
        App.WaitFor(() => App.Text("lblRegisteredName") == "Jo Smith", 10, "the registered name");
    }

    [Fact]
    public void DuplicateCheckFlagsASerialRegisteredTwice()
    {
        Registered(serial, "Jo Smith");
        Registered(serial, "Jo Smith again");
        App.Start();
        App.Click("programmerToolStripMenuItem");
        App.Click("toolStripButton11");
        App.Click("button3");
        App.WaitForMessage("Duplicate/");
        Assert.Contains(serial, App.MessagesSoFar().Single(m => m.StartsWith("Duplicate/")).Split('/'));
        // Exactly one grid row for the serial must be marked red, even though the server holds two
        // records for it.
        Assert.Equal(1, App.Ui(() => App.Get<DataGridView>("dataGridView2").Rows.Cast<DataGridViewRow>()
            .Count(r => Convert.ToString(r.Cells[0].Value) == serial && r.DefaultCellStyle.ForeColor == System.Drawing.Color.Red)));
    }
}
