/*
 * Copies rows from the main window's tag list into an editable grid, can divide the weight column,
 * and saves the grid as a CSV file. Rows arrive two ways: one at a time through addnewdata() while
 * MainWindow.formopen is set, or all at once from the load button. Both ways go through AddRow,
 * which widens the grid to fit. The export path is WriteCsv, then CsvLine, then CsvField, using a
 * separator read from the registry. Load and the clear-all button both run Formulaires_Load, which
 * reapplies the saved language and raises the open flag again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CyriVel;

namespace TelnobexManager
{
    /// <summary>
    /// The Forms window: a table filled from the tag list (MainWindow.ListV), with a page header,
    /// that can be edited and exported to a .CSV file. Texts come from the language code saved in
    /// the registry, as in GuideSira. MainWindow.formopen is true while it is open, so each tag
    /// read is added through addnewdata().
    /// </summary>
    public class Formulaires : Form
    {
        /// <summary>
        /// Position of the weight in a tag row: Type, Tag ID, Date, Time, Guide/Site, Code, Weight.
        /// </summary>
        private const int WeightColumn = 6;

        /// <summary>
        /// Confirmation text for both clear buttons. It is not shown on any control, so
        /// switchInterfaceTo keeps it here for later message boxes; it stays English if no known
        /// language is saved.
        /// </summary>
        private string str_Clear = Language_English.Forms_Clear;

        /// <summary>
        /// Question shown only when the user closes the window.
        /// </summary>
        private string str_Quit = Language_English.Forms_Quit;

        private IContainer components;

        private TextBox textBox_Header;

        private FlowLayoutPanel panel_Buttons;

        private Button btnLoad;

        private Button btnClearForm;

        private Button btnExport;

        private Button btnClearAll;

        private CheckBox checkBox_Edit;

        private Label label_Divide;

        private NumericUpDown numericUpDown_Divide;

        private DataGridView dataGridView_Form;

        private SaveFileDialog saveFileDialog_Csv;

        public Formulaires()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Adds the newest (last) row of the tag list.
        /// </summary>
        public void addnewdata()
        {
            // Called from the main window after each read; with no list or no items there is
            // nothing to copy.
            if (MainWindow.ListV == null || MainWindow.ListV.Items.Count == 0)
            {
                return;
            }
            // Only the last item is copied, so each call adds exactly one row.
            this.AddRow(MainWindow.ListV.Items[MainWindow.ListV.Items.Count - 1]);
        }

        /// <summary>
        /// 0 is English, 1 French, 2 Spanish; any other value changes nothing.
        /// </summary>
        public void switchInterfaceTo(int language)
        {
            switch (language)
            {
            case 0:
                base.Text = Language_English.Forms_2;
                this.textBox_Header.Text = Language_English.Forms_3;
                this.btnLoad.Text = Language_English.Forms_4;
                this.btnClearForm.Text = Language_English.Forms_5;
                this.btnExport.Text = Language_English.Forms_6;
                this.btnClearAll.Text = Language_English.Forms_7;
                this.checkBox_Edit.Text = Language_English.Forms_8;
                this.label_Divide.Text = Language_English.Forms_9;
                this.str_Clear = Language_English.Forms_Clear;
                this.str_Quit = Language_English.Forms_Quit;
                break;
            case 1:
                base.Text = Language_French.Forms_2;
                this.textBox_Header.Text = Language_French.Forms_3;
                this.btnLoad.Text = Language_French.Forms_4;
                this.btnClearForm.Text = Language_French.Forms_5;
                this.btnExport.Text = Language_French.Forms_6;
                this.btnClearAll.Text = Language_French.Forms_7;
                this.checkBox_Edit.Text = Language_French.Forms_8;
                this.label_Divide.Text = Language_French.Forms_9;
                this.str_Clear = Language_French.Forms_Clear;
                this.str_Quit = Language_French.Forms_Quit;
                break;
            case 2:
                base.Text = Language_Spanish.Forms_2;
                this.textBox_Header.Text = Language_Spanish.Forms_3;
                this.btnLoad.Text = Language_Spanish.Forms_4;
                this.btnClearForm.Text = Language_Spanish.Forms_5;
                this.btnExport.Text = Language_Spanish.Forms_6;
                this.btnClearAll.Text = Language_Spanish.Forms_7;
                this.checkBox_Edit.Text = Language_Spanish.Forms_8;
                this.label_Divide.Text = Language_Spanish.Forms_9;
                this.str_Clear = Language_Spanish.Forms_Clear;
                this.str_Quit = Language_Spanish.Forms_Quit;
                break;
            }
        }

        /// <summary>
        /// Copies one tag row into the table, with the weight divided by the number in the box.
        /// Columns are added as needed, named after the tag list's columns.
        /// </summary>
        private void AddRow(ListViewItem item)
        {
            // The grid gets as many columns as the larger of the row's cells and the list's
            // columns, e.g. 7 cells and 8 list columns give 8 grid columns.
            int count = item.SubItems.Count;
            if (MainWindow.ListV.Columns.Count > count)
            {
                count = MainWindow.ListV.Columns.Count;
            }
            // Columns are only ever added here; only the clear-all button removes them.
            while (this.dataGridView_Form.Columns.Count < count)
            {
                int i = this.dataGridView_Form.Columns.Count;
                // Cells beyond the list's columns get an empty header.
                string header = i < MainWindow.ListV.Columns.Count ? MainWindow.ListV.Columns[i].Text : "";
                this.dataGridView_Form.Columns.Add("Column" + i, header);
                // Header-click sorting is off, so rows stay in the order they were added, which is
                // also the order exported.
                this.dataGridView_Form.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Cells the item does not fill stay null, show empty, and export as empty fields.
            string[] values = new string[this.dataGridView_Form.Columns.Count];
            for (int i = 0; i < item.SubItems.Count; i++)
            {
                values[i] = item.SubItems[i].Text;
            }
            // Rows with seven or fewer cells have no weight and are copied as they are.
            if (item.SubItems.Count > WeightColumn)
            {
                values[WeightColumn] = this.DivideWeight(values[WeightColumn]);
            }
            this.dataGridView_Form.Rows.Add(values);
        }

        /// <summary>
        /// The decoders write the weight with a '.' ("012.34"); an empty or unreadable weight, or a
        /// divisor of 1, is kept as it is.
        /// </summary>
        private string DivideWeight(string weight)
        {
            decimal value;
            decimal divisor = this.numericUpDown_Divide.Value;
            // The box's minimum of 1 rules out division by zero. A divisor of 1 returns the
            // original text, keeping leading zeros such as "012.34".
            if (divisor == 1 || !decimal.TryParse(weight.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out value))
            {
                return weight;
            }
            // Gives at least two and at most four decimals, e.g. "012.34" / 3 = 4.11333… which
            // becomes "4.1133", and "100" / 4 which becomes "25.00".
            return Math.Round(value / divisor, 4).ToString("0.00##", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Writes the page header (unless empty or still the prompt), the column headers, then the
        /// rows, with the list separator chosen in the main window ("," unless ";" is saved).
        /// </summary>
        private void WriteCsv(string fileName)
        {
            // Any saved value other than ";", including none, gives ",".
            string sep = RegistryManager.LoadStringParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Separator");
            if (sep != ";")
            {
                sep = ",";
            }
            // Overwrites an existing file; Encoding.UTF8 makes the writer put a byte-order mark
            // first.
            using (StreamWriter tw = new StreamWriter(fileName, false, Encoding.UTF8))
            {
                string header = this.textBox_Header.Text.Trim();
                // Compared against the prompt in all three languages, so an untouched prompt is
                // skipped even after a language change.
                if (header != "" && header != Language_English.Forms_3 && header != Language_French.Forms_3 && header != Language_Spanish.Forms_3)
                {
                    tw.Write(this.CsvField(header, sep) + "\r\n");
                }
                tw.Write(this.CsvLine(this.dataGridView_Form.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText), sep));
                foreach (DataGridViewRow row in this.dataGridView_Form.Rows)
                {
                    // Skips the grid's placeholder row for new input.
                    if (!row.IsNewRow)
                    {
                        tw.Write(this.CsvLine(row.Cells.Cast<DataGridViewCell>().Select(c => c.Value == null ? "" : c.Value.ToString()), sep));
                    }
                }
            }
        }

        private string CsvLine(IEnumerable<string> fields, string sep)
        {
            // Every field is escaped on its own; each line ends with CRLF.
            return string.Join(sep, fields.Select(f => this.CsvField(f, sep))) + "\r\n";
        }

        private string CsvField(string text, string sep)
        {
            // A field holding the separator, a quote or a line break is quoted with its inner
            // quotes doubled, e.g. with "," the text 12,5 becomes "12,5" and a"b becomes "a""b".
            if (text.Contains(sep) || text.Contains("\"") || text.Contains("\r") || text.Contains("\n"))
            {
                return "\"" + text.Replace("\"", "\"\"") + "\"";
            }
            return text;
        }

        private void Formulaires_Load(object sender, System.EventArgs e)
        {
            // An unknown or missing value leaves the English texts set in InitializeComponent.
            switch (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "InterfaceLanguage"))
            {
            case 0:
                this.switchInterfaceTo(0);
                break;
            case 1:
                this.switchInterfaceTo(1);
                break;
            case 2:
                this.switchInterfaceTo(2);
                break;
            }
            MainWindow.formopen = true;
        }

        private void Formulaires_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user asks first; other close reasons go ahead without a
            // question.
            if (e.CloseReason == CloseReason.UserClosing && MessageBox.Show(this.str_Quit, base.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                e.Cancel = true;
            }
        }

        private void Formulaires_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stops the main window from sending more reads to this window.
            MainWindow.formopen = false;
        }

        private void btnLoad_Click(object sender, System.EventArgs e)
        {
            if (MainWindow.ListV == null)
            {
                return;
            }
            // Appends every list item to the rows already there, so pressing twice duplicates
            // them.
            foreach (ListViewItem item in MainWindow.ListV.Items)
            {
                this.AddRow(item);
            }
        }

        private void btnClearForm_Click(object sender, System.EventArgs e)
        {
            if (MessageBox.Show(this.str_Clear, base.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Only the rows go; the columns, header text and divisor stay.
                this.dataGridView_Form.Rows.Clear();
            }
        }

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            // The default name is "TelnoBex " followed by today's day, month and year, joined by
            // dashes.
            this.saveFileDialog_Csv.FileName = "TelnoBex " + string.Format("{0:dd}-{0:MM}-{0:yyyy}", DateTime.Now);
            if (this.saveFileDialog_Csv.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    this.WriteCsv(this.saveFileDialog_Csv.FileName);
                }
                catch (Exception ex)
                {
                    // Any failure while writing, such as a locked file, is only shown to the user.
                    MessageBox.Show(ex.Message, base.Text);
                }
            }
        }

        /// <summary>
        /// Empties the table and its columns, and puts back the header prompt and a divisor of 1.
        /// </summary>
        private void btnClearAll_Click(object sender, System.EventArgs e)
        {
            // Both clear buttons use the same confirmation text.
            if (MessageBox.Show(this.str_Clear, base.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.dataGridView_Form.Rows.Clear();
                // With no columns left, the next AddRow rebuilds them from the tag list's headers.
                this.dataGridView_Form.Columns.Clear();
                this.numericUpDown_Divide.Value = 1;
                // Reapplies the saved language, which puts back the header prompt; if the saved
                // value is unknown, the header text is left as it is.
                this.Formulaires_Load(sender, e);
            }
        }

        private void checkBox_Edit_CheckedChanged(object sender, System.EventArgs e)
        {
            // The grid is read-only unless the toggle is pressed; edited cell values are what
            // WriteCsv exports.
            this.dataGridView_Form.ReadOnly = !this.checkBox_Edit.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the window and is added first, so the later controls, docked to the top,
        /// sit above it. This places the header box at the top, the button row under it and the
        /// grid below. The divisor box is limited to values from 1 to 100000.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_Header = new System.Windows.Forms.TextBox();
            this.panel_Buttons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnLoad = new System.Windows.Forms.Button();
            this.btnClearForm = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.checkBox_Edit = new System.Windows.Forms.CheckBox();
            this.label_Divide = new System.Windows.Forms.Label();
            this.numericUpDown_Divide = new System.Windows.Forms.NumericUpDown();
            this.dataGridView_Form = new System.Windows.Forms.DataGridView();
            this.saveFileDialog_Csv = new System.Windows.Forms.SaveFileDialog();
            this.panel_Buttons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Divide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Form)).BeginInit();
            base.SuspendLayout();
            this.textBox_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox_Header.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textBox_Header.Name = "textBox_Header";
            this.textBox_Header.TabIndex = 0;
            this.textBox_Header.Text = Language_English.Forms_3;
            this.panel_Buttons.AutoSize = true;
            this.panel_Buttons.Controls.Add(this.btnLoad);
            this.panel_Buttons.Controls.Add(this.btnClearForm);
            this.panel_Buttons.Controls.Add(this.btnExport);
            this.panel_Buttons.Controls.Add(this.btnClearAll);
            this.panel_Buttons.Controls.Add(this.checkBox_Edit);
            this.panel_Buttons.Controls.Add(this.label_Divide);
            this.panel_Buttons.Controls.Add(this.numericUpDown_Divide);
            this.panel_Buttons.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Buttons.Name = "panel_Buttons";
            this.panel_Buttons.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.panel_Buttons.TabIndex = 1;
            this.btnLoad.AutoSize = true;
            this.btnLoad.MinimumSize = new System.Drawing.Size(90, 26);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.TabIndex = 0;
            this.btnLoad.Text = Language_English.Forms_4;
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            this.btnClearForm.AutoSize = true;
            this.btnClearForm.MinimumSize = new System.Drawing.Size(90, 26);
            this.btnClearForm.Name = "btnClearForm";
            this.btnClearForm.TabIndex = 1;
            this.btnClearForm.Text = Language_English.Forms_5;
            this.btnClearForm.UseVisualStyleBackColor = true;
            this.btnClearForm.Click += new System.EventHandler(this.btnClearForm_Click);
            this.btnExport.AutoSize = true;
            this.btnExport.MinimumSize = new System.Drawing.Size(90, 26);
            this.btnExport.Name = "btnExport";
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = Language_English.Forms_6;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            this.btnClearAll.AutoSize = true;
            this.btnClearAll.MinimumSize = new System.Drawing.Size(90, 26);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.TabIndex = 3;
            this.btnClearAll.Text = Language_English.Forms_7;
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            this.checkBox_Edit.Appearance = System.Windows.Forms.Appearance.Button;
            this.checkBox_Edit.AutoSize = true;
            this.checkBox_Edit.MinimumSize = new System.Drawing.Size(70, 26);
            this.checkBox_Edit.Name = "checkBox_Edit";
            this.checkBox_Edit.TabIndex = 4;
            this.checkBox_Edit.Text = Language_English.Forms_8;
            this.checkBox_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_Edit.UseVisualStyleBackColor = true;
            this.checkBox_Edit.CheckedChanged += new System.EventHandler(this.checkBox_Edit_CheckedChanged);
            this.label_Divide.AutoSize = true;
            this.label_Divide.Margin = new System.Windows.Forms.Padding(12, 9, 3, 0);
            this.label_Divide.Name = "label_Divide";
            this.label_Divide.TabIndex = 5;
            this.label_Divide.Text = Language_English.Forms_9;
            this.numericUpDown_Divide.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.numericUpDown_Divide.Maximum = new decimal(100000);
            this.numericUpDown_Divide.Minimum = new decimal(1);
            this.numericUpDown_Divide.Name = "numericUpDown_Divide";
            this.numericUpDown_Divide.Size = new System.Drawing.Size(70, 20);
            this.numericUpDown_Divide.TabIndex = 6;
            this.numericUpDown_Divide.Value = new decimal(1);
            this.dataGridView_Form.AllowUserToAddRows = false;
            this.dataGridView_Form.AllowUserToDeleteRows = false;
            this.dataGridView_Form.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.dataGridView_Form.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Form.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Form.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Form.Name = "dataGridView_Form";
            this.dataGridView_Form.ReadOnly = true;
            this.dataGridView_Form.RowHeadersVisible = false;
            this.dataGridView_Form.TabIndex = 2;
            this.saveFileDialog_Csv.DefaultExt = "csv";
            this.saveFileDialog_Csv.Filter = "CSV (*.csv)|*.csv";
            this.saveFileDialog_Csv.RestoreDirectory = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            base.ClientSize = new System.Drawing.Size(760, 500);
            base.Controls.Add(this.dataGridView_Form);
            base.Controls.Add(this.panel_Buttons);
            base.Controls.Add(this.textBox_Header);
            base.MinimumSize = new System.Drawing.Size(400, 300);
            base.Name = "Formulaires";
            base.Padding = new System.Windows.Forms.Padding(6);
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Language_English.Forms_2;
            base.Load += new System.EventHandler(this.Formulaires_Load);
            base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Formulaires_FormClosing);
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Formulaires_FormClosed);
            this.panel_Buttons.ResumeLayout(false);
            this.panel_Buttons.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Divide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Form)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
