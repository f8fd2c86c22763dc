/*
 * Exercises the Variables and Animal ID panels against a StandIn reader of version 08201, for
 * which the program shows these panels. The constructor starts the program and connects. Each test
 * then works a grid through UI-thread helpers that type keys, edit cells and read rows, and checks
 * the grid, the count labels or the reader's log of commands and records. Dispose stops the
 * program and disposes whichever reader is current, since one test swaps it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>The variables and Animal ID panels, with a field-frame (V8) reader stand-in.</summary>
public class V8Tests : IDisposable
{
    /// <summary>
    /// Not readonly: AnotherReaderHidesTheV8Panels replaces it with a reader of another version,
    /// and Dispose must dispose that one.
    /// </summary>
    StandIn reader = StandIn.Reader("08201");

    public V8Tests()
    {
        App.Start();
        ConnectionTests.Connect();
    }

    public void Dispose()
    {
        App.Stop();
        reader.Dispose();
    }

    static string[][] Rows(string grid)
    {
        // Each row becomes its cells as strings, with null as empty; the grid's blank new row is
        // left out, so an empty grid gives no rows.
        return App.Ui(() => App.Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray());
    }

    /// <summary>Types a character into the cell being edited; true if the grid let it through.</summary>
    static bool Type(DataGridView grid, int row, int column, char key)
    {
        return App.Ui(() =>
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // BeginEdit makes the editing control, whose OnKeyPress runs the cell's key rule; the
            // edit is then cancelled, so the cell value does not change.
            grid.BeginEdit(true);
            KeyPressEventArgs press = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid.EditingControl, new object[] { press });
            grid.CancelEdit();
            grid.EndEdit();
            return !press.Handled;
        });
    }

    /// <summary>Sets a cell as the user does: edits it, then leaves it for another.</summary>
    static void Edit(DataGridView grid, int row, int column, object value)
    {
        App.Ui(() =>
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            // Moving the current cell to column 1 afterwards makes the program react to the new
            // value as it does when a user leaves the cell.
            grid.Rows[row].Cells[column].Value = value;
            grid.CurrentCell = grid.Rows[row].Cells[1];
        });
    }

    [Fact]
    public void ReadVariablesFromTheReader()
    {
        App.WaitFor(() => App.Ui(() => App.Get<ToolStripButton>("toolStripButton7").Visible), 10, "the Variables button");
        App.Click("toolStripButton7");
        // The program reads a V8 reader's variables when it connects.
        App.WaitFor(() => Rows("dgvVariables").Length == 2, 10, "the variables read on connecting");
        App.Click("btnClearVartable");
        Assert.Empty(Rows("dgvVariables"));
        App.Click("btnVariablesRead");
        App.WaitFor(() => Rows("dgvVariables").Length == 2, 10, "the variables");
        string[][] rows = Rows("dgvVariables");
        // The cells are enabled, name, type, length and five list items; a Numeric row's list
        // cells are empty.
        Assert.Equal(new[] { "True", "PEN", "Numeric", "3", "", "", "", "", "" }, rows[0]);
        Assert.Equal(new[] { "True", "COLOR", "List", "6", "RED", "BLUE", "GREEN", "", "" }, rows[1]);
        // label4 sums the lengths: 3 + 6 = 9.
        Assert.Equal("9", App.Text("label4"));
        // The variable names become lstvTags columns after its first eight.
        Assert.Equal(new[] { "PEN", "COLOR" }, App.Ui(() => App.Get<ListView>("lstvTags").Columns.Cast<ColumnHeader>().Skip(8).Select(c => c.Text).ToArray()));
    }

    [Fact]
    public void AnotherReaderHidesTheV8Panels()
    {
        App.Click("toolStripButton2");
        App.WaitFor(() => App.Ui(() => App.Get<ToolStripButton>("toolStripButton10").Visible && App.Get<Panel>("panelVersion8").Visible), 10, "the V8 controls");
        App.Click("btnConnect");
        // Clicking btnConnect again makes the program send .710; the reader is then swapped for
        // the default version, whose firmware starts VF06.
        reader.WaitForLog(".710");
        reader.Dispose();
        reader = StandIn.Reader();
        ConnectionTests.Connect();
        App.WaitFor(() => App.Text("lblReaderFirmware").StartsWith("VF06"), 10, "the firmware");
        Assert.False(App.Ui(() => App.Get<ToolStripButton>("toolStripButton7").Visible));
        Assert.False(App.Ui(() => App.Get<ToolStripButton>("toolStripButton10").Visible));
        Assert.False(App.Ui(() => App.Get<Panel>("panelVersion8").Visible));
    }

    [Fact]
    public void WriteVariablesToTheReader()
    {
        App.Click("toolStripButton7");
        App.WaitFor(() => Rows("dgvVariables").Length == 2, 10, "the variables");
        DataGridView grid = App.Get<DataGridView>("dgvVariables");
        Edit(grid, 0, 1, "WEIGHT");
        Edit(grid, 0, 3, "4");
        // A variable with no type is refused before the reader's variables are cleared.
        App.Ui(() => grid.Rows.Add(new object[] { true, "SICK", null, "1" }));
        App.Answer = DialogResult.OK;
        App.Click("btnVariablesWrite");
        App.WaitForMessage("Select the format of the variable");
        // No .85 reaches the reader, so the refusal comes before anything is cleared or written.
        Assert.DoesNotContain(reader.Log, l => l.Contains(".85"));
        Edit(grid, 2, 2, "Yes/No");
        App.Click("btnVariablesWrite");
        App.WaitForMessage("Done", 30);
        reader.WaitForLog("end of vars records");
        Assert.Contains(reader.Log, l => l.Contains("variable ['H', 'Y', 'WEIGHT', 'N', '4', []]"));
        Assert.Contains(reader.Log, l => l.Contains("variable ['I', 'Y', 'COLOR', 'L', '3', ['RED', 'BLUE', 'GREEN']]"));
        Assert.Contains(reader.Log, l => l.Contains("variable ['J', 'Y', 'SICK', 'Y', '1', []]"));

        App.WaitFor(() => App.Ui(() => App.Get<Button>("btnVariablesRead").Enabled), 10, "the write to end");
        App.Click("btnVariablesRead");
        App.WaitFor(() => Rows("dgvVariables").Length == 3, 10, "the variables read back");
        Assert.Equal("WEIGHT", Rows("dgvVariables")[0][1]);
    }

    [Fact]
    public void ClearVariablesInTheReader()
    {
        App.Click("toolStripButton7");
        App.WaitFor(() => Rows("dgvVariables").Length == 2, 10, "the variables");
        App.Answer = DialogResult.OK;
        App.Click("btnClearReaderVar");
        App.WaitForMessage("Erase all Variables");
        // The grid empties along with the reader's .92 clear.
        reader.WaitForLog("command: '.92'");
        Assert.Empty(Rows("dgvVariables"));

        App.Click("btnVariablesRead");
        // The read gets the reader's .75 frame and no variables.
        reader.WaitForLog("tx '.75\\r'");
        App.WaitFor(() => App.Ui(() => App.Get<Button>("btnVariablesRead").Enabled), 10, "the read to end");
        Assert.Empty(Rows("dgvVariables"));
    }

    [Fact]
    public void SaveVariablesToAFileAndLoadThemBack()
    {
        string path = Path.Combine(Path.GetTempPath(), "v8-variables-" + Guid.NewGuid().ToString("N") + ".csv");
        App.Click("toolStripButton7");
        App.WaitFor(() => Rows("dgvVariables").Length == 2, 10, "the variables");
        App.Click("btnVartofile");
        App.AnswerFileDialog("saveFileDialog", path);
        App.WaitFor(() => File.Exists(path) && new FileInfo(path).Length > 0, 10, "the file");
        // Each row is saved as letter, Y, name, type letter and length; a List row adds its five
        // list cells, empty ones included, which gives the two trailing commas.
        Assert.Equal("H,Y,PEN,N,3\r\nI,Y,COLOR,L,6,RED,BLUE,GREEN,,\r\n", File.ReadAllText(path));

        App.Click("btnClearVartable");
        Assert.Empty(Rows("dgvVariables"));
        Assert.Equal("0", App.Text("label4"));

        App.Click("btnVarfromFile");
        App.AnswerFileDialog("openFileDialog1", path);
        App.WaitFor(() => Rows("dgvVariables").Length == 2, 10, "the variables loaded");
        Assert.Equal(new[] { "True", "COLOR", "List", "6", "RED", "BLUE", "GREEN", "", "" }, Rows("dgvVariables")[1]);
        Assert.Equal("9", App.Text("label4"));
        File.Delete(path);
    }

    [Fact]
    public void VariablesGridEnforcesItsRules()
    {
        App.Click("toolStripButton7");
        App.WaitFor(() => Rows("dgvVariables").Length == 2, 10, "the variables");
        DataGridView grid = App.Get<DataGridView>("dgvVariables");

        // Names take letters but not spaces or dashes; a Numeric length takes 5 but not 0 or
        // letters; a List row takes 6 but not 5.
        Assert.True(Type(grid, 0, 1, 'A'));
        Assert.False(Type(grid, 0, 1, ' '));
        Assert.False(Type(grid, 0, 1, '-'));
        Assert.True(Type(grid, 0, 3, '5'));
        Assert.False(Type(grid, 0, 3, '0'));
        Assert.False(Type(grid, 0, 3, 'A'));
        Assert.True(Type(grid, 1, 3, '6'));
        Assert.False(Type(grid, 1, 3, '5'));

        Edit(grid, 0, 2, "Yes/No");
        // Yes/No forces length 1 and locks the first list cell; List forces 6 and unlocks it, so
        // label4 reads 6 + 6 = 12.
        Assert.Equal("1", Rows("dgvVariables")[0][3]);
        Assert.True(App.Ui(() => grid.Rows[0].Cells[4].ReadOnly));
        Edit(grid, 0, 2, "List");
        Assert.Equal("6", Rows("dgvVariables")[0][3]);
        Assert.False(App.Ui(() => grid.Rows[0].Cells[4].ReadOnly));
        Assert.Equal("12", App.Text("label4"));

        Edit(grid, 0, 2, "Alphanumeric");
        Edit(grid, 0, 3, "9");
        App.Ui(() => grid.Rows.Add(new object[] { true, "NOTE", "Alphanumeric", "9" }));
        App.Ui(() => grid.Rows.Add(new object[] { true, "MORE", "Alphanumeric", "9" }));
        Edit(grid, 3, 3, "9");
        // Row 0 at 9, COLOR at 6, and NOTE and MORE at 9 each give 33, over the 30 the write
        // refuses.
        Assert.Equal("33", App.Text("label4"));
        App.Click("btnVariablesWrite");
        App.WaitForMessage("30 characters");
        Assert.DoesNotContain(reader.Log, l => l.Contains(".85"));

        App.Ui(() =>
        {
            for (int i = 4; i < 10; i++)
            {
                grid.Rows.Add(new object[] { false, "V" + i, "Numeric", "1" });
            }
        });
        // Four rows plus six make ten, which turns off AllowUserToAddRows; removing one turns it
        // back on.
        App.WaitFor(() => !App.Ui(() => grid.AllowUserToAddRows), 5, "the ten-row cap");
        App.Ui(() => grid.Rows.RemoveAt(9));
        Assert.True(App.Ui(() => grid.AllowUserToAddRows));
    }

    [Fact]
    public void ReadAnimalIdsFromTheReader()
    {
        App.WaitFor(() => App.Ui(() => App.Get<ToolStripButton>("toolStripButton10").Visible), 10, "the Animal ID button");
        App.Click("toolStripButton10");
        App.Click("btnReadAnimalID");
        reader.WaitForLog("command: '.81'");
        App.WaitFor(() => Rows("dgvAnimalID").Length == 2, 10, "the Animal IDs");
        // Each row is EID then visual ID; lblAIDCount shows the row count as five digits.
        Assert.Equal(new[] { "982000123456781", "A23" }, Rows("dgvAnimalID")[0]);
        Assert.Equal(new[] { "124000111222333", "B17" }, Rows("dgvAnimalID")[1]);
        Assert.Equal("00002", App.Text("lblAIDCount"));
        App.WaitFor(() => App.Ui(() => App.Get<Button>("btnWriteAnimalID").Enabled), 10, "the read to end");
    }

    [Fact]
    public void WriteAnimalIdsToTheReader()
    {
        App.Click("toolStripButton10");
        // An empty table sends no record.
        App.Click("btnWriteAnimalID");
        App.WaitForMessage("Done", 30);
        Assert.DoesNotContain(reader.Log, l => l.Contains("command: animal"));
        App.WaitFor(() => App.Ui(() => App.Get<Button>("btnWriteAnimalID").Enabled), 10, "the write to end");
        App.Ui(() =>
        {
            DataGridView grid = App.Get<DataGridView>("dgvAnimalID");
            grid.Rows.Add(new object[] { "982000123456781", "C99" });
            grid.Rows.Add(new object[] { "982000999888777", "NEW1" });
        });
        App.Click("btnWriteAnimalID");
        // Done is counted because the first write already showed one.
        App.WaitFor(() => App.MessagesSoFar().Count(m => m == "Done") == 2, 30, "the second write");
        Assert.Contains(reader.Log, l => l.Contains("animal 982000123456781 C99"));
        Assert.Contains(reader.Log, l => l.Contains("animal 982000999888777 NEW1"));
        App.WaitFor(() => App.Ui(() => App.Get<Button>("btnReadAnimalID").Enabled), 10, "the write to end");

        App.Click("btnReadAnimalID");
        // The written EID 982000123456781 gets C99 in place, and the new EID comes last, as the
        // third row.
        App.WaitFor(() => Rows("dgvAnimalID").Length == 3, 10, "the Animal IDs read back");
        Assert.Equal(new[] { "982000123456781", "C99" }, Rows("dgvAnimalID")[0]);
        Assert.Equal(new[] { "982000999888777", "NEW1" }, Rows("dgvAnimalID")[2]);
    }

    [Fact]
    public void AnimalIdsNeedFifteenDigitEids()
    {
        App.Click("toolStripButton10");
        // This EID has 14 digits, and the second try has 15 characters including a letter; both
        // are refused with a 15 digits message, and no .82 is sent.
        App.Ui(() => App.Get<DataGridView>("dgvAnimalID").Rows.Add(new object[] { "98200012345678", "A1" }));
        App.Click("btnWriteAnimalID");
        App.WaitForMessage("15 digits");
        App.Ui(() => App.Get<DataGridView>("dgvAnimalID").Rows[0].Cells[0].Value = "98200012345678X");
        App.Click("btnWriteAnimalID");
        App.WaitFor(() => App.MessagesSoFar().Count(m => m.Contains("15 digits")) == 2, 10, "the second message");
        Assert.DoesNotContain(reader.Log, l => l.Contains(".82"));
    }

    [Fact]
    public void ClearAnimalIdsInTheReader()
    {
        App.Click("toolStripButton10");
        App.Answer = DialogResult.OK;
        App.Click("btnReaderClearAID");
        // .93 clears the reader's Animal IDs, so the read that follows yields none and a count of
        // 00000.
        reader.WaitForLog("command: '.93'");
        App.Click("btnReadAnimalID");
        reader.WaitForLog("command: '.81'");
        App.WaitFor(() => App.Ui(() => App.Get<Button>("btnWriteAnimalID").Enabled), 10, "the read to end");
        Assert.Empty(Rows("dgvAnimalID"));
        Assert.Equal("00000", App.Text("lblAIDCount"));
    }

    [Fact]
    public void SaveAnimalIdsToAFileAndLoadThemBack()
    {
        string path = Path.Combine(Path.GetTempPath(), "v8-animals-" + Guid.NewGuid().ToString("N") + ".csv");
        App.Click("toolStripButton10");
        App.Click("btnReadAnimalID");
        App.WaitFor(() => App.Ui(() => App.Get<Button>("btnSaveAnimalID").Enabled) && Rows("dgvAnimalID").Length == 2, 10, "the Animal IDs");
        App.Click("btnSaveAnimalID");
        App.AnswerFileDialog("saveFileDialog", path);
        App.WaitFor(() => File.Exists(path) && new FileInfo(path).Length > 0, 10, "the file");
        // Each row is saved as EID, comma, visual ID and CRLF.
        Assert.Equal("982000123456781,A23\r\n124000111222333,B17\r\n", File.ReadAllText(path));

        App.Click("btnClearAID");
        Assert.Empty(Rows("dgvAnimalID"));
        Assert.Equal("00000", App.Text("lblAIDCount"));

        // A spreadsheet's text cells and semicolons load too; visual IDs are cut to five capitals.
        File.AppendAllText(path, "=\"982000555666777\";abcdefg\r\n");
        // The appended line wraps the EID in =" " and uses a semicolon; abcdefg loads as ABCDE.
        App.Click("btnLoadAnimalID");
        App.AnswerFileDialog("openFileDialog1", path);
        App.WaitFor(() => Rows("dgvAnimalID").Length == 3, 10, "the Animal IDs loaded");
        Assert.Equal(new[] { "982000555666777", "ABCDE" }, Rows("dgvAnimalID")[2]);
        Assert.Equal("00003", App.Text("lblAIDCount"));
        File.Delete(path);
    }

    [Fact]
    public void PasteAndDeleteAnimalIds()
    {
        App.Click("toolStripButton10");
        // Clipboard rows are tab-separated; x12345678 becomes X1234, and a row with no visual ID
        // gets an empty one.
        App.Ui(() => Clipboard.SetText("982000111111111\tx12345678\r\n982000222222222\r\n"));
        App.Click("pasteToolStripMenuItem");
        App.WaitFor(() => Rows("dgvAnimalID").Length == 2, 10, "the pasted rows");
        Assert.Equal(new[] { "982000111111111", "X1234" }, Rows("dgvAnimalID")[0]);
        Assert.Equal(new[] { "982000222222222", "" }, Rows("dgvAnimalID")[1]);
        Assert.Equal("00002", App.Text("lblAIDCount"));

        App.Ui(() =>
        {
            DataGridView grid = App.Get<DataGridView>("dgvAnimalID");
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
        });
        // Only the selected row is deleted, and the count drops to 00001.
        App.Click("deleteToolStripMenuItem");
        Assert.Equal(new[] { "982000222222222", "" }, Rows("dgvAnimalID").Single());
        Assert.Equal("00001", App.Text("lblAIDCount"));
    }
}
