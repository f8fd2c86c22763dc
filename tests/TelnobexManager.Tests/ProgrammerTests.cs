/*
 * Drives the Programmer panel against a StandIn reader made for each test: the constructor starts
 * the program and opens the panel, and Dispose stops the program before disposing the reader.
 * Tests check printer capture in textBox3, arrow keys as they appear in the reader's log, the
 * voltage command, and the JTAG tool run by each Program button. Tests that need a live link call
 * ConnectionTests.Connect, then click toolStripButton12 again to reopen the panel.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>Programmer mode: printer capture and keypad arrows, with the reader stand-in.</summary>
public class ProgrammerTests : IDisposable
{
    readonly StandIn reader = StandIn.Reader();

    public ProgrammerTests()
    {
        App.Start();
        App.Click("programmerToolStripMenuItem");
        App.Click("toolStripButton12");
    }

    public void Dispose()
    {
        App.Stop();
        reader.Dispose();
    }

    /// <summary>Presses a key with the focus on the given control, as the keyboard does.</summary>
    static void Press(string control, Keys key)
    {
        Control target = App.Get<Control>(control);
        App.Ui(() =>
        {
            target.Focus();
            // The key code rides as the message's wParam, and PreProcessMessage sends it along the
            // path a real key press takes, with the target focused first.
            Message msg = Message.Create(target.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            target.PreProcessMessage(ref msg);
        });
    }

    [Fact]
    public void PrinterTextIsCaptured()
    {
        Assert.True(App.Ui(() => App.Get<Panel>("Panel_Programming").Visible));
        App.Ui(() => App.Get<ComboBox>("cboComPort").SelectedItem = "COM5 (SER )");
        App.Click("btnRecPrint");
        // The test waits for the open notice before sending, so the printed text cannot reach the
        // port before capture starts.
        App.WaitFor(() => App.Text("textBox3").StartsWith("COM open."), 10, "the capture to start");
        reader.Send("print Total 12 tags");
        App.WaitFor(() => App.Text("textBox3").Contains("Total 12 tags\r\n"), 10, "the printed text");

        App.Click("btnRecPrint");
        App.WaitFor(() => App.Text("textBox3").EndsWith("COM closed.\r\n\r\n"), 10, "the capture to stop");
        reader.Send("print after");
        // Waiting until the reader logs the send makes the absence check meaningful, because the
        // text did go out after the port closed.
        reader.WaitForLog("print 'after");
        Assert.DoesNotContain("after", App.Text("textBox3"));
    }

    [Fact]
    public void KeypadArrowsGoToTheReader()
    {
        ConnectionTests.Connect();
        App.Click("toolStripButton12");
        // This press comes while chkBox_Keypad is unchecked, so it must send nothing; the expected
        // log holds exactly one up.
        Press("chkBox_Keypad", Keys.Up);
        App.Ui(() => App.Get<CheckBox>("chkBox_Keypad").Checked = true);
        Press("chkBox_Keypad", Keys.Up);
        Press("chkBox_Keypad", Keys.Down);
        Press("chkBox_Keypad", Keys.Left);
        Press("chkBox_Keypad", Keys.Right);
        reader.WaitForLog("keypad right");
        Assert.Equal(new[] { "up", "down", "left", "right" }, reader.Log.Where(l => l.Contains("keypad")).Select(l => l.Split(' ').Last()).ToArray());
    }

    [Fact]
    public void KeyboardPanelArrowsGoToTheReader()
    {
        ConnectionTests.Connect();
        App.Click("toolStripButton4");
        App.Click("btnUp");
        App.Click("btnDown");
        App.Click("btnLeft");
        App.Click("btnRight");
        reader.WaitForLog("keypad right");
        Assert.Equal(new[] { "up", "down", "left", "right" }, reader.Log.Where(l => l.Contains("keypad")).Select(l => l.Split(' ').Last()).ToArray());
    }

    [Fact]
    public void VoltageIsSentAsDigitsOfHundredths()
    {
        ConnectionTests.Connect();
        App.Click("toolStripButton12");
        // The volts go out as hundredths: 8 × 100 = 800, written as four digits, gives 0800 after
        // .0B.
        App.Ui(() => App.Get<TextBox>("txtVoltage").Text = "8");
        App.Click("btnSetVoltage");
        reader.WaitForLog("command: '.0B0800'");
    }

    /// <summary>Chooses a programming image through btnProgFile's dialog.</summary>
    static void ChooseImage(string name)
    {
        App.Click("btnProgFile");
        App.AnswerFileDialog("openFileDialog1", Path.Combine(App.Root, "stubs", "jtag", name));
        App.WaitFor(() => App.Text("txbProgFile").EndsWith(name), 15, "the chosen image");
    }

    /// <summary>Clicks a Program button and waits for both runs of the JTAG tool to end.</summary>
    static string RunJtagTool(string button)
    {
        App.Click(button);
        // The wait needs the last step's output and both Program buttons enabled again, so the
        // next click is not lost.
        App.WaitFor(() => App.Text("textBox3").Contains("Lock bits written") && App.Ui(() => App.Get<Button>("btnProg128").Enabled && App.Get<Button>("btnProg064").Enabled), 30, "the JTAG tool");
        return App.Text("textBox3");
    }

    [Fact]
    public void JtagProgrammingRunsTheToolOnEachCpusImage()
    {
        Process.Start("sh", "'" + Path.Combine(App.Root, "stubs", "jtag", "install.sh") + "' '" + App.WorkDir + "'").WaitForExit();
        ChooseImage("ltv4_combo_rfid.a90");
        App.Click("btnProg128");
        // btnProg128 refuses the rfid image and writes only Wrong file.
        Assert.Equal("Wrong file", App.Text("textBox3"));

        ChooseImage("ltv4_combo_main.a90");
        string report = RunJtagTool("btnProg128");
        Assert.Contains("device ATMEGA128", report);
        Assert.Contains("Flash verified: 128 bytes\r\n", report);
        Assert.Contains("Fuses written: A0BF\r\n", report);

        // The same main image gives the 64 CPU its own flash size and fuse value.
        report = RunJtagTool("btnProg064");
        Assert.Contains("device ATMEGA64", report);
        Assert.Contains("Flash verified: 96 bytes\r\n", report);
        Assert.Contains("Fuses written: A03F\r\n", report);
    }
}
