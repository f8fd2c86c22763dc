/*
 * Checks the Settings panel against a StandIn reader that keeps what it is told. A test changes
 * settings in the program and waits in the reader's log for each command and the frame the reader
 * sends back. It then calls Open again to restart the program against the same reader and checks
 * that the panel shows the kept values. Open is the only place the reader is created, so every
 * test calls it before using reader, and Dispose disposes the reader only if one was made. Helpers
 * read control state on the UI thread, call protected key and selection handlers by reflection,
 * and count the messages shown so far.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InTheHand.Net.Bluetooth;
using Xunit;

/// <summary>The Settings panel against the reader stand-in: each setting sent, kept by the reader and shown back.</summary>
public class SettingsTests : IDisposable
{
    /// <summary>
    /// Null until the first Open; later calls reuse it, so the reader's kept state carries over a
    /// restart.
    /// </summary>
    StandIn reader;

    public void Dispose()
    {
        App.Stop();
        if (reader != null)
        {
            reader.Dispose();
        }
    }

    /// <summary>
    /// Starts the program (and, the first time, the reader), connects and shows the Settings panel.
    /// Called again, it is a new start against the same reader, which shows what the reader kept.
    /// </summary>
    void Open(string version = "06105", string clock = null)
    {
        if (reader == null)
        {
            // version and clock become the reader's command-line options; --clock is left out when
            // no clock is given.
            reader = new StandIn("stubs/reader/telnobex_reader.py", "--dir . --port COM5 --version " + version + (clock == null ? "" : " --clock " + clock));
            // The program is not started until the reader's COM5 file exists in the working
            // directory.
            App.WaitFor(() => File.Exists(Path.Combine(App.WorkDir, "COM5")), 15, "the reader's port");
        }
        App.Start();
        // Once the vendor's latest firmware is known, the older reader brings its notice and
        // then the Upgrade panel.
        App.WaitFor(() => App.Get<int>("Lastver6") > 0, 30, "the vendor's versions");
        ConnectionTests.Connect();
        App.WaitForMessage(App.Get<string>("msgNewVerReader"));
        App.WaitFor(() => App.Ui(() => App.Get<Panel>("Panel_Upgrade").Visible), 15, "the Upgrade panel");
        // The master address is the last of the status frames the reader sends on connecting.
        App.WaitFor(() => App.Text("txtMasterAddress").Length == 12, 15, "the reader's settings");
        // The Settings button is pressed only after the settings frames are in, so the panel shows
        // the reader's values.
        App.Click("toolStripButton2");
    }

    /// <summary>
    /// The control is looked up first, then read runs on the UI thread, because WinForms controls
    /// are read from their own thread; the result is boxed, so callers cast it.
    /// </summary>
    static object Value<T>(string name, Func<T, object> read) where T : Control
    {
        T control = App.Get<T>(name);
        return App.Ui(() => read(control));
    }

    static bool Shown(string name)
    {
        return (bool)Value<Control>(name, c => c.Visible);
    }

    static bool Checked(string name)
    {
        return (bool)Value<RadioButton>(name, c => c.Checked);
    }

    static void SetText(string name, string text)
    {
        Control control = App.Get<Control>(name);
        App.Ui(() => control.Text = text);
    }

    /// <summary>Waits until the program shows what the check says (the reader's frames come on their own).</summary>
    static void WaitShows(string what, Func<bool> check)
    {
        App.WaitFor(check, 10, what);
    }

    /// <summary>Waits for the reader to get a command and to send back its frame.</summary>
    void Sent(string command, string echo = null)
    {
        // Both waits match text in the reader's log: the command as received, and the frame sent
        // back, whose carriage return is logged as backslash-r.
        reader.WaitForLog("command: '" + command + "'");
        if (echo != null)
        {
            reader.WaitForLog("tx '" + echo + "\\r'");
        }
    }

    /// <summary>Whether the text box lets the user type the character (its KeyPress rule).</summary>
    static bool Takes(string name, char c)
    {
        TextBox box = App.Get<TextBox>(name);
        KeyPressEventArgs press = new KeyPressEventArgs(c);
        // OnKeyPress is protected, so it is invoked by reflection; it raises KeyPress, and a
        // handler that refuses the character sets Handled, which is why the result is its inverse.
        App.Ui(() => typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { press }));
        return !press.Handled;
    }

    static int Count(string message)
    {
        // Counts exact matches among every message shown so far, so a test compares against the
        // running total it expects after each click.
        return App.MessagesSoFar().Count(m => m == message);
    }

    [Fact]
    public void SyncSetsTheReaderClockToThePcTime()
    {
        Open(clock: "202103040506");
        // With clock 202103040506 the labels show 2021-03-04 and a time starting 05h0.
        Assert.Equal("2021-03-04", App.Text("lblReaderDate"));
        Assert.StartsWith("05h0", App.Text("lblReaderTime"));

        App.Click("btnSyncTimeDate");
        string sent = reader.WaitForLog("command: '.15");
        // The command is .15, two zeros, six digits, two zeros and six digits; the digits come
        // from the PC clock, so only their count is checked.
        Assert.Matches(@"'\.1500\d{6}00\d{6}'", sent);
        WaitShows("the PC's date and time", () =>
        {
            DateTime shown = DateTime.ParseExact(App.Text("lblReaderDate") + " " + App.Text("lblReaderTime"), "yyyy-MM-dd HH'h'mm", null);
            // The shown time has minutes only, so a two-minute margin lets it trail the PC clock.
            return Math.Abs((DateTime.Now - shown).TotalMinutes) < 2;
        });
    }

    [Fact]
    public void SwitchesAndReadModeAreKeptByTheReader()
    {
        Open();
        // The reader's starting values; each click below flips one of them, so this wait first
        // proves which side each switch starts on.
        WaitShows("the reader's factory switches", () => Shown("Switch_Dupli_off") && Shown("Switch_Vibr_on") && Shown("Switch_Buzz_on") && Shown("Switch_CodeW_off") && Shown("Switch_Weight_off") && Checked("radioLBS") && Checked("radioContinuous"));

        App.Click("Switch_Dupli_off");
        App.Click("Switch_Vibr_on");
        App.Click("Switch_Buzz_on");
        App.Click("Switch_CodeW_off");
        App.Click("Switch_Weight_off");
        App.Click("radioKg");
        App.Click("radioSingle");
        // Seven clicks give seven commands; the reader answers each .6 command with a .5 frame and
        // each .8 command with a .7 frame, with the same digits and any letters in capitals.
        Sent(".6f1", ".5F1");
        Sent(".610", ".510");
        Sent(".600", ".500");
        Sent(".861", ".761");
        Sent(".831", ".731");
        Sent(".832", ".732");
        Sent(".6a0", ".5A0");

        Open();
        WaitShows("the switches the reader kept", () => Shown("Switch_Dupli_on") && Shown("Switch_Vibr_off") && Shown("Switch_Buzz_off") && Shown("Switch_CodeW_on") && Shown("Switch_Weight_on") && Checked("radioKg") && Checked("radioSingle"));
        // Of the ten switch images, exactly one of each pair is shown, and the ones shown are the
        // kept sides.
        Assert.Equal(new[] { "Switch_Dupli_on", "Switch_Vibr_off", "Switch_Buzz_off", "Switch_CodeW_on", "Switch_Weight_on" },
            new[] { "Switch_Dupli_on", "Switch_Dupli_off", "Switch_Vibr_on", "Switch_Vibr_off", "Switch_Buzz_on", "Switch_Buzz_off", "Switch_CodeW_on", "Switch_CodeW_off", "Switch_Weight_on", "Switch_Weight_off" }.Where(Shown));
        Assert.False(Checked("radioLBS") || Checked("radioContinuous"));
    }

    /// <summary>Chooses a reader language as a user does (a committed choice).</summary>
    static void ChooseLanguage(int index)
    {
        ComboBox language = App.Get<ComboBox>("cboLanguage");
        App.Ui(() =>
        {
            language.SelectedIndex = index;
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
            // handler that sends the language is called by reflection.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(language, new object[] { EventArgs.Empty });
        });
    }

    [Fact]
    public void LanguageSiteDelaysFormatAndBrightnessAreKeptByTheReader()
    {
        Open();
        ChooseLanguage(2);
        // Index 2 goes to the reader as .662.
        Sent(".662", ".562");

        // A V6.10 reader takes an alphanumeric site of up to nine characters, in capitals.
        Assert.Equal(9, (int)Value<TextBox>("txtSiteNumber", c => c.MaxLength));
        Assert.True(Takes("txtSiteNumber", 'a'));
        Assert.False(Takes("txtSiteNumber", '-'));
        // Lower-case letters are let through and sent in capitals, so ab12 goes out as .63AB12.
        SetText("txtSiteNumber", "ab12");
        App.Click("btnSiteNumber");
        Sent(".63AB12", ".53AB12");

        App.Ui(() =>
        {
            App.Get<NumericUpDown>("numericUpDown3").Value = 12;
            App.Get<NumericUpDown>("numericUpDown1").Value = 7;
            App.Get<NumericUpDown>("numericUpDown2").Value = 3;
            App.Get<TrackBar>("brightnessBar").Value = 73;
        });
        App.Click("btnSaveDelays");
        // One click sends the three delays as three commands, each echoed by the reader.
        Sent(".680420", ".580420");
        Sent(".690180", ".590180");
        Sent(".670720", ".570720");
        App.Click("btnSaveBrightness");
        // Brightness is sent as the bar's value: 73 gives .6273.
        Sent(".6273", ".5273");

        App.Click("Switch_type_on");
        App.Click("radioCRLF");
        Sent(".841", ".741");
        Assert.Equal("CCCDDDDDDDDDDDDAASSMMHHWWDDMMYYTTTTTTT/r/n", App.Text("lblReaderFormat"));
        App.Click("btnConfigureTagFormat");
        // The tag format is one command whose reply, .547, does not repeat its digits.
        Sent(".640111", ".547");

        // Open starts the program anew, so the values checked below can only come from what the
        // reader kept and sends on connecting.
        Open();
        WaitShows("the values the reader kept", () =>
            (int)Value<ComboBox>("cboLanguage", c => c.SelectedIndex) == 2
            && App.Text("txtSiteNumber") == "AB12"
            && (decimal)Value<NumericUpDown>("numericUpDown3", c => c.Value) == 12
            && (decimal)Value<NumericUpDown>("numericUpDown1", c => c.Value) == 7
            && (decimal)Value<NumericUpDown>("numericUpDown2", c => c.Value) == 3
            && (int)Value<TrackBar>("brightnessBar", c => c.Value) == 73
            && Shown("Switch_type_off") && Shown("Switch_id_on") && Shown("Switch_time_on") && Shown("Switch_site_on")
            && Checked("radioCRLF")
            && App.Text("lblReaderFormat") == "CCCDDDDDDDDDDDDAASSMMHHWWDDMMYYTTTTTTT/r/n");
    }

    [Fact]
    public void NumericSiteReaderTakesDigitsAndCodeWithoutWeight()
    {
        // Version 06095 gives a seven-digit numeric site and hides panelWeight.
        Open("06095");
        WaitShows("the code switch", () => Shown("Switch_CodeW_off"));
        Assert.False(Shown("panelWeight"));
        Assert.Equal(7, (int)Value<TextBox>("txtSiteNumber", c => c.MaxLength));
        Assert.False(Takes("txtSiteNumber", 'A'));
        Assert.True(Takes("txtSiteNumber", '7'));
        // 12A is refused before any command is sent, so no .6312A reaches the reader; 123 is
        // padded to seven digits and sent as .630000123.
        SetText("txtSiteNumber", "12A");
        App.Click("btnSiteNumber");
        SetText("txtSiteNumber", "123");
        App.Click("btnSiteNumber");
        Sent(".630000123", ".530000123");
        Assert.DoesNotContain(reader.Log, l => l.Contains(".6312A"));
        WaitShows("the site as the reader keeps it", () => App.Text("txtSiteNumber") == "0000123");

        App.Click("Switch_CodeW_off");
        Sent(".831", ".731");
        Open();
        WaitShows("the code switch the reader kept", () => Shown("Switch_CodeW_on") && App.Text("txtSiteNumber") == "0000123");
    }

    [Fact]
    public void BluetoothMasterNeedsATwelveHexDigitAddress()
    {
        Open();
        // OK answers the dialogs the program shows next.
        App.Answer = DialogResult.OK;
        string error = App.Get<string>("msgBTMasterError1");
        string change = App.Get<string>("msgBTMasterError3");
        ComboBox mode = App.Get<ComboBox>("cboBlueMode");
        WaitShows("slave mode", () => (int)Value<ComboBox>("cboBlueMode", c => c.SelectedIndex) == 0 && !Shown("txtMasterAddress"));

        // Index 1 is master mode and shows the address box with btnLocalID; index 0 hides the box.
        App.Ui(() => mode.SelectedIndex = 1);
        Assert.True(Shown("txtMasterAddress") && Shown("btnLocalID"));
        // Five digits fail the twelve-digit rule, and the second try fails because G is not hex;
        // each click shows msgBTMasterError1 once and sends no .40 command.
        SetText("txtMasterAddress", "12345");
        App.Click("btnApplyBlueMode");
        App.WaitFor(() => Count(error) == 1, 10, "the address rule");
        SetText("txtMasterAddress", "12345678901G");
        App.Click("btnApplyBlueMode");
        App.WaitFor(() => Count(error) == 2, 10, "the address rule again");
        Assert.False(Takes("txtMasterAddress", 'G'));
        Assert.DoesNotContain(reader.Log, l => l.Contains("command: '.40"));

        string address = "0123456789AB";
        BluetoothRadio radio = BluetoothRadio.PrimaryRadio;
        App.Click("btnLocalID");
        // Without a Bluetooth radio the program reports that it cannot find a local ID and the
        // test types an address; with a radio, btnLocalID fills the box with the radio's address
        // as InTheHand formats it.
        if (radio == null)
        {
            App.WaitForMessage("Unable to find local Bluetooth ID");
            SetText("txtMasterAddress", address);
        }
        else
        {
            address = radio.LocalAddress.ToString();
            Assert.Equal(address, App.Text("txtMasterAddress"));
        }
        App.Click("btnApplyBlueMode");
        App.WaitForMessage(change);
        // Applying master mode sends .401, then .41 with the address; the reader answers with .421
        // and .43 with the address.
        Sent(".401", ".421");
        Sent(".41" + address, ".43" + address);

        Open();
        WaitShows("master mode and its address", () => (int)Value<ComboBox>("cboBlueMode", c => c.SelectedIndex) == 1 && Shown("txtMasterAddress") && App.Text("txtMasterAddress") == address);
        App.Answer = DialogResult.OK;
        mode = App.Get<ComboBox>("cboBlueMode");
        App.Ui(() => mode.SelectedIndex = 0);
        App.Click("btnApplyBlueMode");
        // Returning to index 0 sends .400 and hides the address box.
        Sent(".400", ".420");
        Assert.False(Shown("txtMasterAddress"));
    }

    [Fact]
    public void ResetPutsTheReaderBackToItsDefaults()
    {
        Open();
        string confirm = App.Get<string>("msgResetDefault");
        App.Click("Switch_Buzz_on");
        SetText("txtSiteNumber", "42");
        App.Click("btnSiteNumber");
        Sent(".600", ".500");
        Sent(".6342", ".5342");

        // Cancel shows the confirmation but sends nothing; the Assert.Single below proves that
        // only the OK click sent .99.
        App.Answer = DialogResult.Cancel;
        App.Click("btnDefaultSettings");
        App.WaitFor(() => Count(confirm) == 1, 10, "the reset confirmation");
        App.Answer = DialogResult.OK;
        App.Click("btnDefaultSettings");
        App.WaitFor(() => Count(confirm) == 2, 10, "the reset confirmation again");
        Sent(".99", ".99");
        // The defaults include the buzzer on and site 0000001, and the wait also needs
        // btnDefaultSettings enabled.
        WaitShows("the factory settings", () => Shown("Switch_Buzz_on") && App.Text("txtSiteNumber") == "0000001" && (bool)Value<Button>("btnDefaultSettings", c => c.Enabled));
        Assert.Single(reader.Log, l => l.Contains("command: '.99'"));
    }

    [Fact]
    public void SettingsFileBringsTheSavedValuesBack()
    {
        Open();
        ChooseLanguage(2);
        SetText("txtSiteNumber", "AB12");
        App.Click("btnSiteNumber");
        App.Click("radioSingle");
        App.Click("Switch_Dupli_off");
        App.Click("Switch_Buzz_on");
        App.Ui(() =>
        {
            App.Get<NumericUpDown>("numericUpDown3").Value = 12;
            App.Get<NumericUpDown>("numericUpDown1").Value = 7;
            App.Get<NumericUpDown>("numericUpDown2").Value = 3;
        });
        App.Click("btnSaveDelays");
        App.Click("Switch_type_on");
        App.Click("radioCRLF");
        App.Click("btnConfigureTagFormat");
        Sent(".640111", ".547");
        WaitShows("the changed settings", () => (int)Value<ComboBox>("cboLanguage", c => c.SelectedIndex) == 2 && App.Text("txtSiteNumber") == "AB12" && Checked("radioCRLF") && Shown("Switch_Buzz_off"));

        // The process id keeps runs from sharing a file; it is deleted first, so File.Exists waits
        // for this save.
        string file = Path.Combine(Path.GetTempPath(), "telnobex-settings-" + Process.GetCurrentProcess().Id + ".txt");
        File.Delete(file);
        App.Click("btnSaveSet");
        App.AnswerFileDialog("saveFileDialog", file);
        // The file counts as complete once it has fifteen lines and ends with CRLF; checking only
        // that it exists could read it half written.
        App.WaitFor(() => File.Exists(file) && File.ReadAllText(file).EndsWith("\r\n") && File.ReadAllLines(file).Length == 15, 10, "the settings file");
        string[] lines = File.ReadAllLines(file);
        // Each line starts with its number as two digits and a dash, 01- to 15-, and its value
        // follows the first >.
        Assert.Equal(Enumerable.Range(1, 15).Select(n => n.ToString("00") + "-"), lines.Select(l => l.Substring(0, 3)));
        // Among the values are 2 for the language, AB12 for the site, and 7, 3 and 12 for
        // numericUpDown1, 2 and 3.
        Assert.Equal(new[] { "2", "AB12", "1", "1", "1", "0", "0", "7", "3", "12", "0", "1", "1", "1", "1" }, lines.Select(l => l.Substring(l.IndexOf('>') + 1)));

        App.Answer = DialogResult.OK;
        App.Click("btnDefaultSettings");
        Sent(".99", ".99");
        WaitShows("the factory settings", () => App.Text("txtSiteNumber") == "0000001" && Checked("radioCR") && (bool)Value<Button>("btnDefaultSettings", c => c.Enabled));
        // Log lines from here on come from the restore, and earlier ones are skipped.
        int before = reader.Log.Length;

        App.Click("btnRestoreSet");
        App.AnswerFileDialog("openFileDialog1", file);
        // The restore sends one command per setting, and each one is waited for on its own, so
        // their order is not checked.
        foreach (string command in new[] { ".662", ".63AB12", ".6a0", ".6f1", ".600", ".680420", ".690180", ".670720", ".841", ".640111" })
        {
            App.WaitFor(() => reader.Log.Skip(before).Any(l => l.Contains("command: '" + command + "'")), 15, command + " from the restore");
        }
        WaitShows("the restored settings", () => (int)Value<ComboBox>("cboLanguage", c => c.SelectedIndex) == 2 && App.Text("txtSiteNumber") == "AB12" && Checked("radioSingle") && Shown("Switch_Dupli_on") && Shown("Switch_Buzz_off")
            && (decimal)Value<NumericUpDown>("numericUpDown1", c => c.Value) == 7 && Shown("Switch_type_off") && Checked("radioCRLF"));

        // A line that cannot be applied, here a language the list does not hold, is reported.
        File.WriteAllText(file, lines[0].Substring(0, lines[0].IndexOf('>') + 1) + "9\r\n");
        // Only the number of messages is compared; any new message after the restore passes.
        int shown = App.MessagesSoFar().Length;
        App.Click("btnRestoreSet");
        App.AnswerFileDialog("openFileDialog1", file);
        App.WaitFor(() => App.MessagesSoFar().Length > shown, 15, "the restore's message");
        File.Delete(file);
    }
}
