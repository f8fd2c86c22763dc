/*
 * Exercises the program with no reader attached; the constructor gives each test a fresh start and
 * Dispose stops the program. It checks that the side toolbar shows exactly one panel per button.
 * It checks that mode, language, list separator and enumeration mode survive a restart and land
 * under App.RegKey in the registry. It also checks that the guide number dialog rejects numbers
 * that lack a letter or a digit, that the Forms window pulls rows from the tag list, and that the
 * manuals button opens the guide of the chosen language.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The jobs that need no reader: panels, menus and what the program keeps between runs.</summary>
public class FrameTests : IDisposable
{
    public FrameTests()
    {
        App.Start();
    }

    public void Dispose()
    {
        App.Stop();
    }

    static string Saved(string name)
    {
        // Reads a value the program saved under the current user's key; Convert.ToString turns a
        // missing value (null) into an empty string.
        return Convert.ToString(Microsoft.Win32.Registry.CurrentUser.OpenSubKey(App.RegKey).GetValue(name));
    }

    [Fact]
    public void SideToolbarShowsOnePanelPerButton()
    {
        App.Click("programmerToolStripMenuItem");
        // Index i maps to toolStripButton(i + 1); the null in the fifth place skips that button,
        // whose panel is not checked.
        string[] panels = { "Information", "Settings", "Memory", "Keyboard", null, "Upgrade", "Variables", "Contact", "Manuals", "AnimalID", "Registered", "Programming" };
        for (int i = 0; i < panels.Length; i++)
        {
            if (panels[i] == null)
            {
                continue;
            }
            App.Click("toolStripButton" + (i + 1));
            string shown = panels[i];
            Assert.True(App.Ui(() => App.Get<Panel>("Panel_" + shown).Visible), shown);
            // Counting over every named panel, not just the one clicked, proves that all the
            // others were hidden.
            Assert.Equal(1, panels.Count(p => p != null && App.Ui(() => App.Get<Panel>("Panel_" + p).Visible)));
        }
    }

    [Fact]
    public void ModeAndLanguageAreKeptForTheNextStart()
    {
        App.Click("modsiraToolStripMenuItem");
        App.Click("francaisToolStripMenuItem");
        App.Click("toolStripButton3");
        Assert.True(App.Ui(() => App.Get<Label>("lblSIRA").Visible));
        // The language switch takes effect at once, before any restart.
        Assert.Equal("Configurations", App.Text("toolStripButton2"));

        App.Start(false);
        Assert.True(App.Ui(() => App.Get<ToolStripMenuItem>("modsiraToolStripMenuItem").Checked));
        Assert.True(App.Ui(() => App.Get<ToolStripMenuItem>("francaisToolStripMenuItem").Checked));
        Assert.Equal("Configurations", App.Text("toolStripButton2"));

        App.Click("programmerToolStripMenuItem");
        App.Click("spanishToolStripMenuItem");
        Assert.True(App.Ui(() => App.Get<ToolStripButton>("toolStripButton12").Visible));
        // Read back from the registry rather than the UI, so this checks what the next start would
        // load.
        Assert.Equal("2", Saved("Mode"));
        Assert.Equal("2", Saved("InterfaceLanguage"));
    }

    [Fact]
    public void ListSeparatorAndEnumerationModeAreKeptForTheNextStart()
    {
        App.Click("toolStripMenuItem3");
        App.Click("alternateEnumModeToolStripMenuItem");

        App.Start(false);
        // Sep is read straight from the program's field, so this shows that the separator chosen
        // before the restart was loaded back.
        Assert.Equal(";", App.Get<string>("Sep"));
        Assert.True(App.Ui(() => App.Get<ToolStripMenuItem>("toolStripMenuItem3").Checked));
        Assert.Equal(2, Convert.ToInt32(App.Get<object>("commListMode")));
        Assert.True(App.Ui(() => App.Get<ToolStripMenuItem>("alternateEnumModeToolStripMenuItem").Checked));

        App.Click("normalEnumModeToolStripMenuItem");
        // Switching back must overwrite the saved mode at once, without a restart.
        Assert.Equal("1", Saved("CommListMode"));
    }

    [Fact]
    public void GuideNumberNeedsALetterAndADigit()
    {
        App.Click("modsiraToolStripMenuItem");
        App.Click("changeGuideNumberToolStripMenuItem");
        App.WaitFor(() => Application.OpenForms.OfType<TelnobexManager.GuideSira>().Any(f => f.Visible), 15, "the guide number dialog");
        TelnobexManager.GuideSira dialog = Application.OpenForms.OfType<TelnobexManager.GuideSira>().First();
        TextBox number = (TextBox)dialog.Controls.Find("textBox_GuiNumber", true)[0];
        Button ok = (Button)dialog.Controls.Find("btnOK", true)[0];

        // BeginInvoke rather than Invoke, because the click shows a modal message that would
        // otherwise hold the test until it was answered.
        dialog.BeginInvoke((MethodInvoker)(() => { number.Text = "1234"; ok.PerformClick(); }));
        App.WaitForMessage("at least one letter");
        dialog.BeginInvoke((MethodInvoker)(() => { number.Text = "ab"; ok.PerformClick(); }));
        App.WaitForMessage("at least one number");
        dialog.BeginInvoke((MethodInvoker)(() => { number.Text = "ab12"; ok.PerformClick(); }));
        App.WaitFor(() => !dialog.Visible, 15, "the dialog to close");
        // A valid number is saved upper-cased.
        Assert.Equal("AB12", Saved("LastGuideNumber"));
    }

    [Fact]
    public void FormsWindowCollectsTheTagList()
    {
        App.Ui(() => App.Get<ListView>("lstvTags").Items.Add(new ListViewItem(new[] { "1", "982000123456789", "2026-12-15", "10:00:00", "0001234" })));
        App.Click("toolStripButton5");
        App.WaitFor(() => Application.OpenForms["Formulaires"] != null, 15, "the Forms window");
        Form forms = Application.OpenForms["Formulaires"];
        Assert.True(CyriVel.MainWindow.formopen);
        DataGridView table = (DataGridView)forms.Controls.Find("dataGridView_Form", true)[0];
        Button load = (Button)forms.Controls.Find("btnLoad", true)[0];
        forms.Invoke((MethodInvoker)(() => load.PerformClick()));
        // Load must copy the single row that was put in the list above.
        Assert.Equal(1, table.Rows.Count);

        App.Ui(() => App.Get<ListView>("lstvTags").Items.Add(new ListViewItem(new[] { "1", "982000123456790", "2026-12-15", "10:01:00", "0001234" })));
        // addnewdata is called directly to bring in the row added after the load.
        forms.Invoke((MethodInvoker)(() => ((TelnobexManager.Formulaires)forms).addnewdata()));
        Assert.Contains(table.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == "982000123456790"));

        forms.Invoke((MethodInvoker)(() => forms.Close()));
        // formopen is a static flag that must clear once the window closes; waiting on it confirms
        // the close reached the main window.
        App.WaitFor(() => !CyriVel.MainWindow.formopen, 15, "formopen to clear");
    }

    [Fact]
    public void ManualsPanelOpensTheGuideOfTheInterfaceLanguage()
    {
        // Mono hands the guide to the program named in MONO_HELP_VIEWER: help-viewer.sh records it.
        string opened = Path.Combine(App.WorkDir, "help-viewer.log");
        App.Click("toolStripButton9");
        foreach (string[] language in new[] { new[] { "englishToolStripMenuItem", "Telnobex Reader Manual.chm" }, new[] { "francaisToolStripMenuItem", "Manuel Lecteur Telnobex.chm" }, new[] { "spanishToolStripMenuItem", "Lector Telnobex Manual.chm" } })
        {
            File.Delete(opened);
            App.Click(language[0]);
            App.Click("btnOpenSoftManual");
            App.WaitFor(() => File.Exists(opened), 15, "the help viewer");
            // The expected path is the startup folder joined with that language's manual name,
            // compared after trimming the viewer's line ending.
            Assert.Equal(Path.Combine(Application.StartupPath, language[1]), File.ReadAllText(opened).Trim());
        }
    }
}
