/*
 * Handles several MainWindow controls: restoring device settings from a text file of "key>value"
 * lines, sending ANSI cursor-movement sequences, tidying and checking grid rows, picking a program
 * file, sending brightness, and disposing designer components. The restore handler reads the whole
 * file, splits it into lines and chooses a setting by each line's two-digit key. Many keys send a
 * command through SendCommand and update the on/off switch images or radio buttons only when that
 * call returns true. Other keys only set controls, and clicking btnSiteNumber, btnSaveDelays and
 * finally btnConfigureTagFormat acts on them. Every handler runs on the UI thread, so each
 * Thread.Sleep freezes the window for its length.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Management;
using System.ComponentModel;
using System.Linq;

namespace CyriVel
{
    public partial class MainWindow : Form
    {
        #region PQA
        private void btnRestoreSet_Click(object sender, EventArgs e)
        {
                openFileDialog1.FilterIndex = 0;
                openFileDialog1.RestoreDirectory = true;
                openFileDialog1.FileName = "TelnoBex Settings";
                openFileDialog1.Title = titleopenfile;
                openFileDialog1.Filter = msgSaveLogTextFilter;
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Any exception, such as a bad key, an out-of-range index or value, or a short
                    // line, stops the rest of the file and is shown. Lines already applied stay
                    // applied, and btnConfigureTagFormat is not clicked.
                    try
                    { 
                        
                        // The whole file is read into the Textfrom field before any line is
                        // parsed, so a read failure changes no setting.
                        tr = new StreamReader(openFileDialog1.FileName);
                        Textfrom = tr.ReadToEnd();
                        tr.Close();
                        // Only CRLF counts as a line break. A file with bare LF endings stays one
                        // line, and its value then fails to convert. A '%' inside a value also
                        // splits that line in two.
                        Textfrom = Textfrom.Replace("\r\n", "%");
                        // Each line ends with CRLF, the last one may not. Trailing '%' are dropped so
                        // Split yields no empty last entry. For example, "01>2\r\n03>0\r\n"
                        // becomes "01>2%03>0" and splits into two lines. An empty file gives one
                        // empty line, which throws and lands in the catch.
                        Textfrom = Textfrom.TrimEnd('%');
                        int k1;
                        int k2;
                        string substr;
                        foreach (string name1 in Textfrom.Split('%'))
                        {
                            // Pauses 100 ms before every line, so a 15-line file blocks the window
                            // for at least 1.5 s.
                            Thread.Sleep(100);
                            // The key is the first two characters. A line shorter than two
                            // characters, or one whose first two characters are not digits,
                            // throws.
                            k1 = Convert.ToUInt16(name1.Substring(0, 2));
                            // The value starts just after the first '>'. Without a '>', IndexOf
                            // gives -1, k2 becomes 0 and the value is the whole line, key
                            // included.
                            k2 = (name1.IndexOf(">") + 1); ;
                            // Example: "08>250" gives k1 = 8, k2 = 3 and substr "250", which sets
                            // numericUpDown1 to 250.
                            substr = name1.Substring(k2, name1.Length - k2);
                        // Keys without a case, such as 0 or 16, are skipped silently. Lines run in
                        // file order, so a repeated key leaves the value from its last line.
                        switch (k1)
                        {
                            case 1:     //language
                                // An index outside the combo box's items throws
                                // ArgumentOutOfRangeException, which stops the restore.
                                cboLanguage.SelectedIndex = Convert.ToUInt16(substr);
                                // Sends the chosen index as a decimal string, for example index 2
                                // becomes "2".
                                SendCommand(102, Convert.ToString(cboLanguage.SelectedIndex));
                                break;
                            case 2:     //site number
                                txtSiteNumber.Text = substr;
                                // The site number is only put in the text box here; the button
                                // click acts on it.
                                btnSiteNumber.PerformClick();
                                break;
                            case 3:     // single or continuous
                                // "0" sends 106 with "1" and selects continuous mode. Any other
                                // value, even an empty one, sends "0" and selects single mode. The
                                // radio button changes only if the command succeeds.
                                if (substr == "0")
                                {
                                    if (SendCommand(106, "1"))
                                    {
                                        radioContinuous.Checked = true;
                                    }
                                }
                                else
                                {
                                    if (SendCommand(106, "0"))
                                    {
                                        radioSingle.Checked = true;
                                    }
                                }
                                break;
                            case 4:     //Duplicate Filter
                                // Only "0" turns the filter off; any other text counts as on. A
                                // failed command leaves the switch images as they were.
                                if (substr == "0")
                                {

                                    if (SendCommand(111, "0"))
                                    {
                                        Switch_Dupli_on.Visible = false;
                                        Switch_Dupli_off.Visible = true;
                                    }


                                }
                                else
                                {
                                    if (SendCommand(111, "1"))
                                    {
                                        Switch_Dupli_on.Visible = true;
                                        Switch_Dupli_off.Visible = false;
                                    }
                                }
                                break;
                            case 5:     //Vibrator
                                if (substr == "0")
                                {
                                    if (SendCommand(97, "0"))
                                    {
                                        Switch_Vibr_on.Visible = false;
                                        Switch_Vibr_off.Visible = true;
                                    }
                                }
                                else
                                {
                                    // The "on" command is skipped when the on image is already
                                    // visible, while the "off" command is always sent.
                                    if ((!Switch_Vibr_on.Visible))
                                    {
                                        if (SendCommand(97, "1"))
                                        {
                                            Switch_Vibr_on.Visible = true;
                                            Switch_Vibr_off.Visible = false;
                                        }
                                    }
                                }
                                break;
                            case 6:     //buzzer
                                if (substr == "0")
                                {
                                    if (SendCommand(96, "0"))
                                    {
                                        Switch_Buzz_on.Visible = false;
                                        Switch_Buzz_off.Visible = true;
                                    }
                                }
                                else
                                {
                                    // Same rule as the vibrator: "on" is sent only when the buzzer
                                    // switch does not already show on.
                                    if ((!Switch_Buzz_on.Visible))
                                    {
                                        if (SendCommand(96, "1"))
                                        {
                                            Switch_Buzz_on.Visible = true;
                                            Switch_Buzz_off.Visible = false;
                                        }
                                    }
                                }
                                break;
                            case 7:     //bluetooth
                                // Only the combo box selection changes here; no command is sent in
                                // this case.
                                cboBlueMode.SelectedIndex = Convert.ToUInt16(substr);
                                break;
                            case 8:     //scan delay
                                // Setting Value outside the control's Minimum..Maximum throws
                                // ArgumentOutOfRangeException, and a non-numeric value throws
                                // FormatException.
                                numericUpDown1.Value = Convert.ToInt32(substr);
                                break;
                            case 9:     //power-off delay
                                numericUpDown2.Value = Convert.ToInt32(substr);
                                break;
                            case 10:     // staydown delay
                                numericUpDown3.Value = Convert.ToInt32(substr);
                            // Delays are saved only when a key 10 line is present. The save uses
                            // whatever keys 8 and 9 set before it, so those lines must come first
                            // to take part.
                            btnSaveDelays.PerformClick();
                            break;
                            case 11:    // Animal tag type info
                                // Keys 11 to 14 change only the check box and switch images, with
                                // no command. The final btnConfigureTagFormat click runs after all
                                // of them are set.
                                if (substr == "0")
                                {
                                    chkbTagType.Checked = false;
                                    Switch_type_on.Visible = false;
                                    Switch_type_off.Visible = true;
                                }
                                else
                                {
                                    chkbTagType.Checked = true;
                                    Switch_type_on.Visible = true;
                                    Switch_type_off.Visible = false;
                                }
                                break;
                            case 12:    // Animal tag id info
                                if (substr == "0")
                                {
                                    chkbTagID.Checked = false;
                                    Switch_id_on.Visible = false;
                                    Switch_id_off.Visible = true;
                                }
                                else
                                {
                                    chkbTagID.Checked = true;
                                    Switch_id_on.Visible = true;
                                    Switch_id_off.Visible = false;
                                }
                                break;
                            case 13:    // scan time info
                                if (substr == "0")
                                {
                                    chkbScanTime.Checked = false;
                                    Switch_time_on.Visible = false;
                                    Switch_time_off.Visible = true;
                                }
                                else
                                {
                                    chkbScanTime.Checked = true;
                                    Switch_time_on.Visible = true;
                                    Switch_time_off.Visible = false;
                                }
                                break;
                            case 14:    // scan site info
                                if (substr == "0")
                                {
                                    chkbScanSite.Checked = false;
                                    Switch_site_on.Visible = false;
                                    Switch_site_off.Visible = true;
                                }
                                else
                                {
                                    chkbScanSite.Checked = true;
                                    Switch_site_on.Visible = true;
                                    Switch_site_off.Visible = false;
                                }
                                break;
                            case 15:
                                // "0" selects CR and sends 132 with "0"; any other value selects
                                // CRLF and sends "1". Both radio buttons change only after a
                                // successful send.
                                if (substr == "0")
                                {
                                    if (SendCommand(132, "0"))
                                    {
                                        radioCR.Checked = true;
                                        radioCRLF.Checked = false;
                                    }
                                }
                                else
                                {
                                    if (SendCommand(132, "1"))
                                    {
                                        radioCR.Checked = false;
                                        radioCRLF.Checked = true;
                                    }
                                }
                                break;
                        }
                        
                        }
                        
                        Thread.Sleep(100);
                        // Runs once, only after every line was applied without an exception.
                        btnConfigureTagFormat.PerformClick();
                    }
                    catch (Exception ex)
                    {
                        // Shows only the exception text, with an empty caption, so the message
                        // does not say which line failed.
                        MessageBox.Show(this, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                }
        }
        #endregion
        #region CursorNavigation

        private void button1_Click_2(object sender, EventArgs e)
        {
            // ESC, '[' and 'C' form the ANSI cursor-forward sequence, sent as three one-character
            // strings. 'B' in the same form moves the cursor down and 'A' moves it up.
            telnobex.SendText(Convert.ToString('\u001B'));
            telnobex.SendText(Convert.ToString('['));
            telnobex.SendText(Convert.ToString('C'));
            // Runs 11 times, because of <=.
            for (int iy = 0; iy <= 10; iy++)
            {
                telnobex.SendText(Convert.ToString('\u001B'));
                telnobex.SendText(Convert.ToString('['));
                telnobex.SendText(Convert.ToString('B'));
            }
            // Each of the three one-second pauses blocks the UI thread, so the whole click takes
            // at least 3 s.
            Thread.Sleep(1000);
            telnobex.SendText(Convert.ToString('\u001B'));
            telnobex.SendText(Convert.ToString('['));
            telnobex.SendText(Convert.ToString('C'));
            // Sends 21 cursor-down sequences, for iy from 0 to 20.
            for (int iy = 0; iy <= 20; iy++)
            {
                telnobex.SendText(Convert.ToString('\u001B'));
                telnobex.SendText(Convert.ToString('['));
                telnobex.SendText(Convert.ToString('B'));
            }
            Thread.Sleep(1000);
            // One cursor-up and one cursor-forward, then six more cursor-up sequences in the loop.
            telnobex.SendText(Convert.ToString('\u001B'));
            telnobex.SendText(Convert.ToString('['));
            telnobex.SendText(Convert.ToString('A'));
            telnobex.SendText(Convert.ToString('\u001B'));
            telnobex.SendText(Convert.ToString('['));
            telnobex.SendText(Convert.ToString('C'));
            for (int iy = 0; iy <= 5; iy++)
            {
                telnobex.SendText(Convert.ToString('\u001B'));
                telnobex.SendText(Convert.ToString('['));
                telnobex.SendText(Convert.ToString('A'));
            }
            Thread.Sleep(1000);
        }

        /// <summary>
        /// Sends the same sequence as button1_Click_2, then two extra cursor-down moves after the
        /// last pause.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            telnobex.SendText(Convert.ToString('\u001B'));
            telnobex.SendText(Convert.ToString('['));
            telnobex.SendText(Convert.ToString('C'));
            for (int iy = 0; iy <= 10; iy++)
            {
                telnobex.SendText(Convert.ToString('\u001B'));
                telnobex.SendText(Convert.ToString('['));
                telnobex.SendText(Convert.ToString('B'));
            }
            Thread.Sleep(1000);
            telnobex.SendText(Convert.ToString('\u001B'));
            telnobex.SendText(Convert.ToString('['));
            telnobex.SendText(Convert.ToString('C'));
            for (int iy = 0; iy <= 20; iy++)
            {
                telnobex.SendText(Convert.ToString('\u001B'));
                telnobex.SendText(Convert.ToString('['));
                telnobex.SendText(Convert.ToString('B'));
            }
            Thread.Sleep(1000);
            telnobex.SendText(Convert.ToString('\u001B'));
            telnobex.SendText(Convert.ToString('['));
            telnobex.SendText(Convert.ToString('A'));
            telnobex.SendText(Convert.ToString('\u001B'));
            telnobex.SendText(Convert.ToString('['));
            telnobex.SendText(Convert.ToString('C'));
            for (int iy = 0; iy <= 5; iy++)
            {
                telnobex.SendText(Convert.ToString('\u001B'));
                telnobex.SendText(Convert.ToString('['));
                telnobex.SendText(Convert.ToString('A'));
            }
            Thread.Sleep(1000);
            // The two trailing cursor-down sequences follow the last pause without any wait.
            telnobex.SendText(Convert.ToString('\u001B'));
            telnobex.SendText(Convert.ToString('['));
            telnobex.SendText(Convert.ToString('B'));
            telnobex.SendText(Convert.ToString('\u001B'));
            telnobex.SendText(Convert.ToString('['));
            telnobex.SendText(Convert.ToString('B'));
        }
        #endregion CursorNavigation
        #region Excel Type data input
        private void dgvAnimalID_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Reads the column and row from CurrentCell, not from e. Only cells in column 1 are
            // upper-cased, using the current culture.
            if (dgvAnimalID.CurrentCell.ColumnIndex == 1)
            {
                // Convert.ToString turns a null cell value into an empty string, so a cleared cell
                // becomes "" rather than staying null.
                dgvAnimalID.Rows[dgvAnimalID.CurrentCell.RowIndex].Cells[1].Value = Convert.ToString(dgvAnimalID.Rows[dgvAnimalID.CurrentCell.RowIndex].Cells[1].Value).ToUpper();

            }
        }
        private void dgvAnimalID_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {

            foreach (DataGridViewRow row in dgvAnimalID.SelectedRows)
            {
                // The grid's uncommitted new row cannot be removed, so it is skipped even when
                // selected.
                if (!row.IsNewRow)
                    dgvAnimalID.Rows.Remove(row);
            }
        }
        #endregion
        #region prog from file
        private void btnProgFile_Click(object sender, EventArgs e)
        {

            // open a file to be used as prog file
            openFileDialog1.FilterIndex = 0;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Open";
            openFileDialog1.FileName = "";
            // Only .a90 files are listed in the dialog.
            openFileDialog1.Filter = "a90 file (*.a90)|*.a90";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Only the chosen path is stored; the file is not opened here. Cancelling leaves
                // the previous path in the text box.
                txbProgFile.Text = openFileDialog1.FileName;
            }
        }
        #endregion

        #region old code
        // Duplicate check.
        private void button3_Click(object sender, EventArgs e)
        {
            // Sorting on column 0 puts equal values next to each other, so comparing each row with
            // the one above finds every repeat.
            dataGridView2.Sort(dataGridView2.Columns[0], ListSortDirection.Descending);
            bool HitTrueOrFalse = false;
            string msg = "";
            // Starts at 1 because row 0 has no row above it.
            for (int rows = 1; rows < dataGridView2.Rows.Count; rows++)
            {
                // A null cell is never flagged. Equals compares the boxed objects, so the text "5"
                // and the integer 5 do not match.
                if ((dataGridView2.Rows[rows].Cells[0].Value != null) && (dataGridView2.Rows[rows].Cells[0].Value.Equals(dataGridView2.Rows[rows - 1].Cells[0].Value)))
                {
                    HitTrueOrFalse = true;
                    // Every repeat after the first of a group is listed and coloured red. For
                    // example, values 5, 5, 5 and 3 sort to 5, 5, 5, 3. Rows 1 and 2 turn red and
                    // the message reads "Duplicate/5/5".
                    msg = msg + "/" + dataGridView2.Rows[rows].Cells[0].Value;
                    dataGridView2.Rows[rows].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;

                }
            }
            if (HitTrueOrFalse == true)
                MessageBox.Show("Duplicate" + msg);
            else
                MessageBox.Show("No Duplicate");
        }

        // Brightness
        private void button5_Click_1(object sender, EventArgs e)
        {
            // "D2" pads to at least two digits: 7 becomes "07", while 100 stays "100".
            SendCommand(98, String.Format("{0:D2}", brightnessBar.Value));
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components. It is released only on an explicit
            // Dispose, because disposing is false when the call comes from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form is disposed after the components, so it still releases its own handle
            // and child controls.
            base.Dispose(disposing);
        }
    }

}
