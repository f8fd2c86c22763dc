/*
 * Runs the Memory and Keyboard panels against a connected reader whose firmware version each test
 * picks through Start. Start also lets go of the newer-firmware notice and opens the Memory panel.
 * Tests drive the reader with Send and check it with WaitForLog and Log, and they read the
 * program's list through Rows. The guide number helpers count showings of the dialog so that
 * repeated prompts are answered in order. SaveLog round-trips saved logs through temporary files,
 * and FocusedTerminal with the X11 imports moves the input focus where no window manager does it.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

/// <summary>The Memory and Keyboard panels: downloads, live tags, SIRA mode, the keyboard wedge, the log and the tag list.</summary>
public class MemoryTests : IDisposable
{
    /// <summary>
    /// Set by Start rather than at construction because each test picks the firmware version;
    /// Dispose relies on Start having run.
    /// </summary>
    StandIn reader;

    public void Dispose()
    {
        App.Stop();
        reader.Dispose();
    }

    /// <summary>Starts the program with a reader of the given firmware connected and shows the Memory panel.</summary>
    void Start(string version = "06105")
    {
        reader = StandIn.Reader(version);
        App.Start();
        // These readers are older than the vendor's latest firmware: the notice comes once the
        // versions are read, and is let go before the tags.
        App.WaitFor(() => App.Get<int>("Lastver6") > 0, 30, "the vendor's versions");
        ConnectionTests.Connect();
        App.WaitFor(() => App.Text("lblReaderNbTags").Length == 5, 10, "the tag count");
        App.WaitForMessage("new firmware version");
        // MessageBoxForm is matched by type name; waiting for it to close keeps later clicks from
        // landing on the notice.
        App.WaitFor(() => !Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm"), 10, "the notice to close");
        App.Click("toolStripButton3");
    }

    static ListView List
    {
        get { return App.Get<ListView>("lstvTags"); }
    }

    static string[][] Rows()
    {
        // Copies every sub-item's text on the UI thread into a jagged array, so column i of a row
        // is index i.
        return App.Ui(() => List.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray());
    }

    static void Select(params int[] rows)
    {
        App.Ui(() =>
        {
            foreach (ListViewItem item in List.Items)
            {
                // Every item is set, so rows not listed are unselected and no earlier selection
                // lingers.
                item.Selected = rows.Contains(item.Index);
            }
        });
    }

    /// <summary>
    /// Counts the showings of the SIRA guide number dialog (one window, shown again for each
    /// guide), so that a dialog shown again at once is told from the one just answered.
    /// </summary>
    void WatchGuideNumberDialog()
    {
        TelnobexManager.GuideSira dialog = App.Get<TelnobexManager.GuideSira>("GuideSira");
        // Subscribed on the UI thread; hidden transitions are ignored, so guideShown counts only
        // showings.
        App.Ui(() => dialog.VisibleChanged += (s, e) =>
        {
            if (dialog.Visible)
            {
                guideShown++;
            }
        });
    }

    int guideShown;
    int guideAnswered;

    /// <summary>Waits for the next showing of the SIRA guide number dialog and answers it.</summary>
    void AnswerGuideNumber(string number)
    {
        // guideAnswered numbers the showing this call waits for: the nth answer needs at least n
        // showings, so a dialog still visible from the last answer is not taken for the next
        // prompt.
        int showing = ++guideAnswered;
        TelnobexManager.GuideSira dialog = App.Get<TelnobexManager.GuideSira>("GuideSira");
        App.WaitFor(() => guideShown >= showing && App.Ui(() => dialog.Visible), 15, "the guide number dialog");
        TextBox text = (TextBox)dialog.Controls.Find("textBox_GuiNumber", true)[0];
        Button ok = (Button)dialog.Controls.Find("btnOK", true)[0];
        dialog.BeginInvoke((MethodInvoker)(() => { text.Text = number; ok.PerformClick(); }));
        // Waits until the registry holds the upper-cased number, which proves the OK went through
        // before the next prompt is awaited.
        App.WaitFor(() => Convert.ToString(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(App.RegKey).GetValue("LastGuideNumber")) == number.ToUpper(), 15, "the guide number " + number);
    }

    static string[] SaveLog(string button, string file)
    {
        App.Click(button);
        App.AnswerFileDialog("saveFileDialog", file);
        App.WaitFor(() => File.Exists(file) && File.ReadAllText(file).Length > 0, 10, file);
        string text = File.ReadAllText(file);
        File.Delete(file);
        // Splitting on CRLF keeps an empty string after the final line break, so five lines ending
        // in CRLF give six entries.
        return text.Split(new[] { "\r\n" }, StringSplitOptions.None);
    }

    /// <summary>The reader's clock now and a minute ago, in a format: a tag read now shows one of them.</summary>
    static string[] Recently(string format, int days = 0)
    {
        // Both times are given because the minute may roll over between the read and the check;
        // days shifts them for tags stamped days earlier.
        return new[] { DateTime.Now.AddDays(days).ToString(format), DateTime.Now.AddDays(days).AddMinutes(-1).ToString(format) };
    }

    static string TempFile(string extension)
    {
        // The GUID keeps files from different tests and runs apart; with an empty extension the
        // result names a folder that does not exist.
        return Path.Combine(Path.GetTempPath(), "telnobex-memory-" + Guid.NewGuid().ToString("N") + extension);
    }

    [Fact]
    public void DownloadLatestAndAllWithProgressThenEraseAndResetTheCounter()
    {
        Start();
        ProgressBar bar = App.Get<ProgressBar>("progressbDownload");
        // With checkBox4 ticked, the download must send .91 and bring two rows; after it is
        // unticked below, it must send .32 and bring all four.
        App.Click("checkBox4");
        App.Click("btnDownload");
        reader.WaitForLog("command: '.91'");
        App.WaitFor(() => Rows().Length == 2 && App.Ui(() => bar.Value) == 0, 10, "the latest tags");
        Assert.Equal(new[] { "982000123456782", "000000000000001" }, Rows().Select(r => r[1]));

        App.Click("checkBox4");
        App.Click("btnDownload");
        reader.WaitForLog("command: '.32'");
        int most = 0;
        DateTime end = DateTime.Now.AddSeconds(10);
        // Polls the bar as fast as possible until the reader logs sending .31, and keeps the
        // highest value so that progress between 1 and the maximum of four can be checked.
        while (!reader.Log.Any(l => l.Contains("tx '.31\\r'")) && DateTime.Now < end)
        {
            most = Math.Max(most, App.Ui(() => bar.Value));
        }
        App.WaitFor(() => Rows().Length == 4 && App.Ui(() => bar.Value) == 0, 10, "all the tags");
        Assert.Equal(4, App.Ui(() => bar.Maximum));
        Assert.InRange(most, 1, 4);
        Assert.Equal("00004", App.Text("lblListNbTags"));
        Assert.Equal(new[] { "Type", "Tag ID", "Date", "Time", "Site #", "Code", "Weight" }, App.Ui(() => List.Columns.Cast<ColumnHeader>().Select(c => c.Text).ToArray()));
        string[] first = Rows()[0];
        Assert.Equal("F", first[0]);
        Assert.Equal("982000123456781", first[1]);
        Assert.Contains(first[2], Recently("dd-MM-yyyy", -3));
        Assert.Matches(@"^\d\d:\d\d:\d\d$", first[3]);
        Assert.Equal("0000001  ", first[4]);
        Assert.Equal("0000000000", first[5]);
        Assert.Equal("", first[6]);
        // The fourth row, whose type is 0, is shown in Firebrick.
        Assert.Equal(Color.Firebrick, App.Ui(() => List.Items[3].BackColor));

        // Cancel first: the question is shown but no erase is sent, which the Single check on .30
        // proves after the second, accepted click.
        App.Answer = DialogResult.Cancel;
        App.Click("btnErase");
        string question = App.WaitForMessage(App.Get<string>("msgEraseConfirm"));
        App.Answer = DialogResult.OK;
        App.Click("btnErase");
        // The question is counted rather than waited for, since its first showing is already
        // recorded.
        App.WaitFor(() => App.MessagesSoFar().Count(m => m == question) == 2, 10, "the second confirmation");
        App.WaitFor(() => App.Text("lblReaderNbTags") == "00000", 10, "the empty memory");
        Assert.Single(reader.Log, l => l.Contains("command: '.30'"));

        // The counter must be nonzero first, or the check after the reset would pass without it.
        Assert.NotEqual("00000", App.Text("lblReaderCounter"));
        App.Click("btnReset");
        reader.WaitForLog("command: '.18'");
        App.WaitFor(() => App.Text("lblReaderCounter") == "00000", 10, "the reset counter");
    }

    [Fact]
    public void LiveTagIsAddedToTheList()
    {
        Start();
        reader.Send("tag F 982000123456789");
        App.WaitFor(() => Rows().Length == 1, 10, "the live tag");
        string[] row = Rows()[0];
        Assert.Equal(new[] { "F", "982000123456789" }, row.Take(2));
        Assert.Contains(row[2], Recently("dd-MM-yyyy"));
        // The date and time columns are parsed together; the reading may be up to a minute old, or
        // up to five seconds ahead of now.
        Assert.InRange((DateTime.Now - DateTime.ParseExact(row[2] + " " + row[3], "dd-MM-yyyy HH:mm:ss", null)).TotalSeconds, -5, 60);
        Assert.Equal("0000001  ", row[4]);
        Assert.Equal("00001", App.Text("lblListNbTags"));
    }

    [Fact]
    public void SiraModeAsksTheGuideNumberFormatsTheRowsAndSavesBracketLines()
    {
        Start();
        reader.Send("tag F 982000123456799");
        // The reader's count of five makes sure the download below includes this live tag too.
        App.WaitFor(() => Rows().Length == 1 && App.Text("lblReaderNbTags") == "00005", 10, "the live tag and the reader's count");
        App.Click("modsiraToolStripMenuItem");
        WatchGuideNumberDialog();
        App.Click("btnDownload");
        // Two prompts come, and the second guide number lands only on the last row, as the column
        // check below shows.
        AnswerGuideNumber("ab12");
        AnswerGuideNumber("cd34");
        App.WaitFor(() => Rows().Length == 5 && Rows()[4][4] == "CD34", 10, "the guide numbers");
        string[][] rows = Rows();
        Assert.Equal("Guide #", App.Ui(() => List.Columns[4].Text));
        Assert.Equal(new[] { "A0000000", "982000123456781" }, rows[0].Take(2));
        Assert.Contains(rows[0][2], Recently("ddMMyyyy", -3));
        Assert.Matches(@"^\d{4}$", rows[0][3]);
        Assert.Equal(new[] { "AB12", "AB12", "AB12", "", "CD34" }, rows.Select(r => r[4]));
        // The type-0 row keeps 0 and gets no guide number; the others show A0000000.
        Assert.Equal(new[] { "A0000000", "A0000000", "A0000000", "0", "A0000000" }, rows.Select(r => r[0]));
        Assert.Equal(Color.Firebrick, App.Ui(() => List.Items[3].BackColor));

        reader.Send("tag F 982000123456700");
        reader.Send("tag 0 000000000000002");
        App.WaitFor(() => Rows().Length == 7, 10, "the live tags");
        rows = Rows();
        Assert.Equal(new[] { "A0000000", "982000123456700" }, rows[5].Take(2));
        Assert.Contains(rows[5][2], Recently("ddMMyyyy"));
        Assert.Contains(rows[5][3], Recently("HHmm"));
        Assert.Equal("CD34", rows[5][4]);
        // A live type-0 tag also gets no guide number and is shown in Firebrick.
        Assert.Equal(new[] { "0", "" }, new[] { rows[6][0], rows[6][4] });
        Assert.Equal(Color.Firebrick, App.Ui(() => List.Items[6].BackColor));

        Select(0, 3);
        App.Click("changeGuideNumberOnSelectedItemsToolStripMenuItem");
        AnswerGuideNumber("ef56");
        App.WaitFor(() => Rows()[0][4] == "EF56", 10, "the changed guide number");
        // Rows 0 and 3 were selected, yet row 3, of type 0, stays blank.
        Assert.Equal(new[] { "EF56", "AB12", "AB12", "", "CD34", "CD34", "" }, Rows().Select(r => r[4]));

        string file = TempFile(".txt");
        string[] lines = SaveLog("btnSaveLog", file);
        Assert.Equal(8, lines.Length);
        // Type and tag ID are joined into one field, so the type-0 row gives 0 followed by its 15
        // digits.
        Assert.Equal("[|A0000000982000123456781|" + rows[0][2] + "|" + rows[0][3] + "|EF56|]", lines[0]);
        Assert.Equal("[|0000000000000001|" + rows[3][2] + "|" + rows[3][3] + "||]", lines[3]);
        Assert.Equal("", lines[7]);
    }

    [Fact]
    public void LogIsSavedAsTextAndAsCsvWithTheListSeparator()
    {
        Start();
        App.Click("btnDownload");
        App.WaitFor(() => Rows().Length == 4 && App.Ui(() => App.Get<ProgressBar>("progressbDownload").Value) == 0, 10, "the tags");
        string[][] rows = Rows();

        App.Click("radiobTxt");
        string[] text = SaveLog("saveLogToFileToolStripMenuItem", TempFile(".txt"));
        // Five lines plus the empty entry after the last CRLF; every field, the last one too, is
        // followed by a comma.
        Assert.Equal(6, text.Length);
        Assert.Equal("Type,Tag ID,Date,Time,Site #,Code,Weight,", text[0]);
        Assert.Equal("F,982000123456781," + rows[0][2] + "," + rows[0][3] + ",0000001  ,0000000000,,", text[1]);
        Assert.Equal("0,000000000000001," + rows[3][2] + "," + rows[3][3] + ",0000001  ,0000000000,,", text[4]);

        // toolStripMenuItem3 switches the separator to the semicolon, as FrameTests shows after a
        // restart.
        App.Click("toolStripMenuItem3");
        App.Click("radiobXls");
        string[] csv = SaveLog("saveLogToFileToolStripMenuItem", TempFile(".csv"));
        Assert.Equal(6, csv.Length);
        Assert.Equal("Type;Tag ID;Date;Time;Site #;Code;Weight;", csv[0]);
        // In CSV each non-empty field is written as ="...", which keeps leading zeros as text in a
        // spreadsheet; empty fields stay empty.
        Assert.Equal("=\"H\";=\"124000111222333\";=\"" + rows[1][2] + "\";=\"" + rows[1][3] + "\";=\"0000001  \";=\"0000000000\";;", csv[2]);

        // A file in a folder that is not there cannot be written: that is reported.
        string folder = TempFile("");
        App.Click("saveLogToFileToolStripMenuItem");
        App.AnswerFileDialog("saveFileDialog", Path.Combine(folder, "log.csv"));
        // The error is matched on the folder path it names.
        App.WaitForMessage(folder);
    }

    /// <summary>
    /// The wedge types each live tag into the window that has the keyboard (another program's:
    /// a terminal that saves what it gets), with Return for CR and Ctrl+Return for LF, but not
    /// while downloading; its switches are kept for the next start.
    /// </summary>
    [Fact]
    public void KeyboardWedgeTypesTheLiveTagIntoAnotherWindowWithCrAndLfAndIsKept()
    {
        Start();
        string typed = TempFile(".txt");
        // The terminal must hold the focus before any live tag, since the wedge types into
        // whichever window has it.
        Process terminal = FocusedTerminal(typed);
        try
        {
            reader.Send("tag F 982000123456789");
            // This tag arrives before the wedge is switched on, so the file, emptied when the
            // terminal started, stays empty.
            App.WaitFor(() => Rows().Length == 1, 10, "the live tag");

            App.Click("toolStripButton4");
            App.Click("Switch_virtualkey_off");
            App.Click("Switch_cr_off");
            reader.Send("tag F 982000123456790");
            string expected = "982000123456790\r";
            App.WaitFor(() => File.ReadAllText(typed) == expected, 10, "the typed tag");

            App.Click("Switch_lf_off");
            reader.Send("tag F 982000123456791");
            // With LF on as well, Return is followed by Ctrl+Return, which the terminal saves as
            // the CtrlReturn sequence.
            expected += "982000123456791\r" + CtrlReturn;
            App.WaitFor(() => File.ReadAllText(typed) == expected, 10, "the tag typed with CR and LF");

            App.WaitFor(() => App.Text("lblReaderNbTags") == "00007", 10, "the reader's count");
            App.Click("btnDownload");
            App.WaitFor(() => Rows().Length == 7 && App.Ui(() => App.Get<ProgressBar>("progressbDownload").Value) == 0, 10, "the download");
            reader.Send("tag F 982000123456792");
            expected += "982000123456792\r" + CtrlReturn;
            // Only the live tag is typed; the seven downloaded rows add nothing to the file.
            App.WaitFor(() => File.ReadAllText(typed) == expected, 10, "only the live tag typed");
        }
        finally
        {
            terminal.Kill();
            File.Delete(typed);
        }

        // Clicking Switch_lf_on turns LF off again, so after the restart the kept state is wedge
        // on, CR on and LF off.
        App.Click("Switch_lf_on");
        App.Start(false);
        App.Click("toolStripButton4");
        Assert.True(App.Ui(() => App.Get<PictureBox>("Switch_virtualkey_on").Visible && App.Get<PictureBox>("Switch_cr_on").Visible && App.Get<PictureBox>("Switch_lf_off").Visible));
        Assert.True(App.Ui(() => App.Get<CheckBox>("chkBox_wedge").Checked && App.Get<CheckBox>("checkBox1").Checked && !App.Get<CheckBox>("checkBox2").Checked));
    }

    [Fact]
    public void TagListRulesRemoveDuplicatesClearCopySelectAllAndDelete()
    {
        Start();
        foreach (string id in new[] { "982000123456789", "982000123456790", "982000123456789", "000000000000009", "000000000000009" })
        {
            reader.Send("tag " + (id.StartsWith("0") ? "0 " : "F ") + id);
        }
        App.WaitFor(() => Rows().Length == 5, 10, "the live tags");

        App.Click("Switch_remove_off");
        // Turning removal on drops the earlier of the two repeated F tags; the two type-0 rows
        // both stay.
        Assert.Equal(new[] { "982000123456790", "982000123456789", "000000000000009", "000000000000009" }, Rows().Select(r => r[1]));
        Assert.Equal("00004", App.Text("lblListNbTags"));
        reader.Send("tag F 982000123456790");
        // A live duplicate removes the older copy, so the count stays at four and the new row is
        // last.
        App.WaitFor(() => Rows().Length == 4 && Rows().Last()[1] == "982000123456790", 10, "the live tag and the duplicate removed");
        Assert.Equal(new[] { "982000123456789", "000000000000009", "000000000000009", "982000123456790" }, Rows().Select(r => r[1]));

        Select(0, 3);
        App.Click("copyToClipboardToolStripMenuItem");
        string[][] rows = Rows();
        // Each selected row's cells are each followed by a tab, and each row ends with CRLF.
        string copied = string.Concat(new[] { rows[0], rows[3] }.Select(r => string.Concat(r.Select(c => c + "\t")) + "\r\n"));
        Assert.Equal(copied, App.Ui(() => Clipboard.GetText()));

        Select(1);
        FocusAsTheWindowManagerWould(App.Window);
        // Posted, not App.Click: the DoEvents of App.Click would take the keys the item types
        // past the list's key handling, which runs in the program's own message loop.
        ToolStripItem selectAll = App.Get<ToolStripItem>("selectAllToolStripMenuItem");
        App.Post(() => selectAll.PerformClick());
        // Going from one selected row to four shows that Select all acted on the list.
        App.WaitFor(() => App.Ui(() => List.SelectedItems.Count) == 4, 10, "every row selected");

        Select(0, 2);
        App.Click("deleteSelectedRowsToolStripMenuItem");
        // Rows 0 and 2 are deleted, and the count label follows.
        Assert.Equal(new[] { "000000000000009", "982000123456790" }, Rows().Select(r => r[1]));
        Assert.Equal("00002", App.Text("lblListNbTags"));

        App.Click("btnClearLog");
        Assert.Empty(Rows());
        Assert.Equal("00000", App.Text("lblListNbTags"));
    }

    [Fact]
    public void FixedWidthAndFieldFramesAreDecodedByVersion()
    {
        Start("05020");
        reader.Send("tag F 1234567890123");
        App.WaitFor(() => Rows().Length == 1, 10, "the live tag");
        // Firmware 05020 shows the 13-digit ID with a dot after the third digit and leaves code
        // and weight empty.
        Assert.Equal(new[] { "F", "123.4567890123", "0000001", "", "" }, new[] { 0, 1, 4, 5, 6 }.Select(i => Rows()[0][i]));
        App.Stop();
        reader.Dispose();

        Start("08021");
        reader.Send("tag H 1234567890123");
        App.WaitFor(() => Rows().Length == 1, 10, "the live tag");
        string[] row = Rows()[0];
        // Version 08021 frames add an eighth column, Animal ID.
        Assert.Equal(8, row.Length);
        Assert.Equal(new[] { "H", "123.4567890123", "0000001", "", "", "" }, new[] { 0, 1, 4, 5, 6, 7 }.Select(i => row[i]));
        Assert.Matches(@"^\d\d-\d\d-20\d\d$", row[2]);
        Assert.Equal("Animal ID", App.Ui(() => List.Columns[7].Text));

        App.Click("button21");
        // The second row is compared as text, so values that are no valid date or time pass
        // unchanged into the date and time columns.
        Assert.Equal(new[] { "H", "124000111222333", "55-66-2077", "33:22:11", "1111111", "11111", "A23", "123" }, Rows()[1]);
    }

    /// <summary>
    /// Gives the window the X input focus, as a window manager does for the window the user
    /// clicks; Xvfb has no window manager, so no window of the program is ever active otherwise.
    /// </summary>
    static void FocusAsTheWindowManagerWould(Form form)
    {
        IntPtr window = App.Ui(() => form.Handle);
        IntPtr display = XOpenDisplay(null);
        // revertTo 2 is Xlib's RevertToParent; XSync sends the request before the display is
        // closed.
        XSetInputFocus(display, window, 2, IntPtr.Zero);
        XSync(display, false);
        XCloseDisplay(display);
        App.WaitFor(() => App.Ui(() => Form.ActiveForm) == form, 10, "the window to be active");
    }

    /// <summary>What the terminal of FocusedTerminal saves for Ctrl+Return.</summary>
    const string CtrlReturn = "\u001b[27;5;13~";

    /// <summary>
    /// Starts a terminal (xterm) that saves the bytes typed into it in a file, and gives it the X
    /// input focus, as a window manager does for the window the user clicks. It tells Ctrl+Return
    /// from Return (modifyOtherKeys).
    /// </summary>
    static Process FocusedTerminal(string file)
    {
        string id = file + ".window";
        // The shell puts the tty in raw mode without echo so keys reach cat byte for byte, empties
        // the file, writes the window id to a side file, then appends everything typed to the
        // file.
        Process terminal = Process.Start(new ProcessStartInfo("xterm", "-xrm \"XTerm*modifyOtherKeys: 1\" -e sh -c \"stty raw -echo; : > '" + file + "'; echo $WINDOWID > '" + id + "'; exec cat >> '" + file + "'\"") { UseShellExecute = false });
        // The trailing newline from echo marks the id file as complete before it is parsed.
        App.WaitFor(() => File.ReadAllText(id).EndsWith("\n"), 15, "the terminal");
        IntPtr window = (IntPtr)long.Parse(File.ReadAllText(id));
        File.Delete(id);
        IntPtr display = XOpenDisplay(null);
        // Focus is requested again on every poll until XGetInputFocus reports the terminal, so a
        // request made too early is retried.
        App.WaitFor(() =>
        {
            XSetInputFocus(display, window, 2, IntPtr.Zero);
            IntPtr focus;
            int revert;
            XGetInputFocus(display, out focus, out revert);
            return focus == window;
        }, 10, "the terminal to have the focus");
        XCloseDisplay(display);
        return terminal;
    }

    /// <summary>
    /// Xlib calls from libX11; XOpenDisplay(null) opens the default display, and each opened
    /// display is closed with XCloseDisplay.
    /// </summary>
    [DllImport("libX11.so.6")]
    static extern IntPtr XOpenDisplay(string name);

    [DllImport("libX11.so.6")]
    static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

    [DllImport("libX11.so.6")]
    static extern int XGetInputFocus(IntPtr display, out IntPtr focus, out int revertTo);

    [DllImport("libX11.so.6")]
    static extern int XSync(IntPtr display, bool discard);

    [DllImport("libX11.so.6")]
    static extern int XCloseDisplay(IntPtr display);
}
