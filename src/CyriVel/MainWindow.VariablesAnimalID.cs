/*
 * Windows Forms handlers for the main window's help buttons, Bluetooth setup, a grid of reader
 * variables (dgvVariables, capped at 10 rows) and a grid of EID/AID pairs (dgvAnimalID). Reader
 * replies held in the shared Textfrom string are parsed by VariablesRead and AnimalIDRead into the
 * grids. Writes to the reader are split into small steps: a timer tick calls VariablesWrite or
 * WriteAnimalID, which advance StepVar or StepAniID, write to the serial port and wait for the
 * shared AIDAck flag before the next record, while a tick counter aborts a stalled transfer. Both
 * grids can also be saved to and loaded from Sep-separated text files through the shared tw/tr
 * fields. Totallength keeps the row rules for each type and the total length in label4, which
 * gates variable writes.
 */
using System;
using System.IO;
using InTheHand.Net;
using InTheHand.Net.Bluetooth;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.ServiceProcess;
using System.Linq;
using System.Diagnostics;

namespace CyriVel
{
	public partial class MainWindow : System.Windows.Forms.Form
	{
		#region help

		private void button21_Click(object sender, EventArgs e)
		{
			// Passes a fixed sample record, ending in a carriage return, to Tag_Decoding_V8 in
			// place of data received from a reader.
			Tag_Decoding_V8("<A.H><B.124000111222333><C.0011223344556677><D.1111111><G.11111><H.A23><I.123>\r");
		}

		private void button24_Click(object sender, EventArgs e)
		{
			try
			{
				// Any exception while reading the primary radio's address shows the message below
				// instead of filling the box.
				txtMasterAddress.Text = BluetoothRadio.PrimaryRadio.LocalAddress.ToString();
            }
            catch
            {
                MessageBox.Show (this ,"Unable to find local Bluetooth ID");
			}
		}



		private void button25_Click(object sender, EventArgs e)
		{

		}

		private void button25_Click_1(object sender, EventArgs e)
		{
			// Each help button below opens ShowManual on its own topic field; only the argument
			// differs between them.
			ShowManual(topic3);
		}

		private void button26_Click(object sender, EventArgs e)
		{
			ShowManual(topic4);
		}

		private void button27_Click(object sender, EventArgs e)
		{
			ShowManual(topic5);
		}

		private void button28_Click(object sender, EventArgs e)
		{
			ShowManual(topic7);
		}

		private void button29_Click(object sender, EventArgs e)
		{
            ShowManual(topic8);
		}

		private void button30_Click(object sender, EventArgs e)
        {
            // Unlike its neighbours, this button sends a reader command rather than opening a help
            // topic.
            SendCommand(50);
		}

        private void button31_Click(object sender, EventArgs e)
        {
            ShowManual(topic9);
        }

		private void button33_Click(object sender, EventArgs e)
		{
			// Nothing is launched unless the user confirms with OK.
			if (MessageBox.Show(this, msgBluetoothConfig, "", MessageBoxButtons.OKCancel) == DialogResult.OK)
			{
				try
				{
					// If starting the rundll32 wizard throws, the device pairing wizard executable
					// is tried instead; a failure of that second attempt is swallowed with no
					// message.
					Process.Start(new ProcessStartInfo("rundll32.exe", "BtWizard.dll,ShowWizard"));
				}
				catch
				{
					try
					{
						Process.Start(@"C:\Windows\system32\DevicePairingWizard.exe");
					}
					catch
					{
					}
				}
			}
		}

		#endregion

		#region SaveLogHelp

		private void btnHelpSaveSet_Click(object sender, System.EventArgs e)
		{
			ShowManual(topic11);
		}

		private void btnHelpVariables_Click(object sender, System.EventArgs e)
		{
            ShowManual(topic12);
		}

		#endregion

		#region btnPDF

		private void btnPDF_Click(object sender, EventArgs e)
		{
            try
            {   
                // The last four characters of Userguide (an extension such as ".chm") are replaced
                // with ".pdf", and the file is opened from the application's startup folder; any
                // exception, including a Userguide shorter than four characters, is ignored.
                Process.Start(Application.StartupPath + "\\" + Userguide.Substring(0,Userguide.Length-4) + ".pdf");
            }
			catch
			{
			}
		}
		#endregion

		#region Register & About
		
		private void btnRegister_Click(object sender, System.EventArgs e)
		{
			// Clicks the toolbar button programmatically, then moves the keyboard focus to the
			// registration text box.
			toolStripButton8.PerformClick();
			regtextBox1.Focus();
		}

		#endregion

		#region VariablesRead

		/// <summary>
		/// Clears the grid and locks the buttons before sending command 117; VariablesRead unlocks
		/// them again once a reply has been parsed, including an empty one.
		/// </summary>
		private void btnVariablesRead_Click(object sender, System.EventArgs e)
		{
			dgvVariables.Rows.Clear();
			btnVariablesRead.Enabled = false;
			btnVariablesWrite.Enabled = false;
			btnClearReaderVar.Enabled = false;
			btnConnect.Enabled = false;
			SendCommand(117);
		}

		/// <summary>
		/// Parses the variable list held in Textfrom into dgvVariables, one row per
		/// '&gt;'-terminated record with comma-separated fields. Field 0 is skipped, field 1 is the
		/// Y/N "used" flag, 2 the name, 3 the type letter and 4 the length. For List records the
		/// entries start at field 6, after an empty field 5. Afterwards the tag list columns, the
		/// buttons and the length total are refreshed.
		/// </summary>
		private void VariablesRead()
		{
			bool bol;

			string[] str = new string[12];
			// Blocks the UI thread for 200 ms before Textfrom is read.
			Thread.Sleep(200);
			// remove "36<"
			Textfrom = Textfrom.Remove(0, 3);
			//split lines
		
			Textfrom = Textfrom.Replace("<", "");
			// Removing the trailing commas before '>' keeps the field count of each record fixed.
			Textfrom = Textfrom.Replace(",>", ">");
			Textfrom = Textfrom.Replace(",>", ">");
			Textfrom = Textfrom.Replace("\r", "");

			// An empty reply after the cleanup only re-enables the buttons; the grid stays empty.
			if (Textfrom == "")
			{
				btnVariablesRead.Enabled = true;
				btnVariablesWrite.Enabled = true;
				btnConnect.Enabled = true;
				btnClearReaderVar.Enabled = true;
				return;
			}

			// suppress the last ">"
			Textfrom = Textfrom.Remove(Textfrom.Length - 1, 1);

			int i;

			// Example: "1,Y,Weight,N,4>2,N,Tag,A,8" gives two records, the first becoming a
			// checked row named Weight, type Numeric, length 4.
			string[] textlines = Textfrom.Split('>');
			for (int j = 0; j < textlines.Length; j++)
			{
				// str is reused between records, so it is cleared first; otherwise list entries of
				// one record would carry into the next.
				Array.Clear(str, 0, str.Length);
				if (textlines[j] == "")
				{
					break;
				}

				string[] words = textlines[j].Split(',');
				i = 1;
				// Any value other than "Y" leaves the row's checkbox unticked.
				if (words[i] == "Y")
				{
					bol = true;
				}
				else
				{
					bol = false;
				}
				i++;
				str[2] = words[i];// name
				i++;
				// An unknown type letter leaves str[3] null, so the type cell stays empty and the
				// write check later refuses the grid.
				if (words[i] == "N")
				{
					str[3] = "Numeric";
				}
				if (words[i] == "A")
				{
					str[3] = "Alphanumeric";
				}
				if (words[i] == "H")
				{
					str[3] = "Hexadecimal";

				}
				if (words[i] == "L")
				{
					str[3] = "List";
				}
				if (words[i] == "Y")
				{
					str[3] = "Yes/No";
				}

				i++;

				// List variables always show length 6, whatever the record carries, matching what
				// Totallength forces for that type.
				if (str[3] == "List")
				{
					str[4] = "6";
				}
				else
				{
					str[4] = words[i];
				}


				i++;

				// For a List, i goes to 6, so str[5] receives field 6 and so on; a record with 11
				// fields fills str[5] to str[9], the five entry columns.
				if (str[3] == "List")
				{
					i++;
					for (int k = 1; k <= words.Length-6; k++)
					{
						str[i-1] = words[i];
						i++;
					}
				}

				// Columns are 0 check, 1 name, 2 type, 3 length and 4 to 8 the list entries;
				// str[0] and str[1] are never used.
				dgvVariables.Rows.Add(new object[] { bol, str[2], str[3], str[4], str[5], str[6], str[7], str[8], str[9] });

				// Once the grid holds 10 rows and the blank new-row line, that line is removed
				// so no more can be added.
				if (dgvVariables.RowCount > 10)
				{
					dgvVariables.AllowUserToAddRows = false;
				}
			}
			// Rebuilds the tag list columns from the rows just read.
			UpdateListColumns();


			btnVariablesRead.Enabled = true;
			btnVariablesWrite.Enabled = true;
			btnClearReaderVar.Enabled = true;
			btnConnect.Enabled = true;

            Totallength();
		}

        #endregion

        #region VariablesWrite

        /// <summary>
        /// Counts timeoutVar down by one per tick; reaching zero before VariablesWrite finishes
        /// aborts the transfer, restores the buttons and clears DoNothing. Each step that makes
        /// progress sets the counter back to 500, or 2500 while waiting for the final
        /// acknowledgement.
        /// </summary>
        private void tmrVar_Tick(object sender, EventArgs e)
        {
            timeoutVar -= 1;
            if (timeoutVar == 0)
            {
                tmrVar.Enabled = false;
                btnVariablesRead.Enabled = true;
                btnVariablesWrite.Enabled = true;
                btnConnect.Enabled = true;
                btnClearReaderVar.Enabled = true;
                this.UseWaitCursor = false;
                MessageBox.Show(this, "Timout", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DoNothing = false;
                return;
            }
            VariablesWrite();
        }

        private void btnVariablesWrite_Click(object sender, System.EventArgs e)
        {
            // label4 holds the total computed by Totallength, the summed length of checked
            // variables; above 30 the write is refused before anything is sent.
            if (Convert.ToInt16(label4.Text) > 30)
            {
                MessageBox.Show(this, msgmax30, "", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }           
            // Each variable needs a type, whose first letter is sent: this is checked before the
            // reader's variables are cleared.
            foreach (DataGridViewRow row in dgvVariables.Rows)
            {
                if (!row.IsNewRow && Convert.ToString(row.Cells[2].Value) == "")
                {
                    MessageBox.Show(this, msgtt3, "", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }

            // From here the transfer is driven only by tmrVar ticks; the buttons stay locked until
            // step 100 or the timeout in tmrVar_Tick.
            this.UseWaitCursor = true;
            btnVariablesRead.Enabled = false;
            btnVariablesWrite.Enabled = false;
            btnConnect.Enabled = false;
            btnClearReaderVar.Enabled = false; 

            DoNothing = true;

            timeoutVar = 500;

            // VarToSend indexes both the grid row and VarIndent, and AIDAck is cleared so an
            // acknowledgement left from an earlier transfer is not taken for the first record.
            VarToSend = 0;
            AIDAck = false;

            // The blank new-row line is present only while adding is allowed, so it is excluded
            // from the count; at the 10-row cap all rows are real.
            if (dgvVariables.AllowUserToAddRows == true)
            {
                maxVarToSend = dgvVariables.Rows.Count - 1;
            }
            else
            {
                maxVarToSend = dgvVariables.Rows.Count;
            }

            // With nothing to send, step 100 on the first tick only unlocks the UI; the reader's
            // variables are not cleared.
            if (maxVarToSend == 0)
            {
                StepVar = 100;
            }
            else
            {
                StepVar = 1;
            }


            tmrVar.Enabled = true;
            
        }


        /// <summary>
        /// Runs one step per tmrVar tick: confirm and clear the reader (1), send one variable (2),
        /// wait for its acknowledgement (3), send the terminator (4), wait for the final
        /// acknowledgement (5), report (6) and restore the UI (100). Steps 3 and 5 do nothing until
        /// AIDAck becomes true; this method only clears it.
        /// </summary>
        private void VariablesWrite()
        {
            switch (StepVar)
            {
                case 1:
                    //ask user to continue
                    tmrVar.Stop();
                    // The timer is stopped first so ticks do not pile up behind the modal box; it
                    // is restarted on either answer.
                    if (MessageBox.Show(this, msgwritevar, "", MessageBoxButtons.OKCancel,
                             MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        SendCommand(24); //reader command
								SendCommand(48); //std com with reader
								// The UI thread is blocked for one second between the two commands
								// and the write below.
								Thread.Sleep(1000);
                        telnobex.serialPort.Write(".85"); //clear variables 

                        StepVar = 2;

                        tmrVar.Start();
                        
                    } //message box
                    else
                    {
                        StepVar = 100;
                        tmrVar.Start();
                    }
                    break;

                // Sends one record in mixed form: text fields, then the length as a single raw
                // byte, then the list entries and '>'. Example: a checked Numeric variable named
                // Weight with length 4 gives "<" + VarIndent[n] + ",Y,Weight,N," followed by byte
                // 4 and ",,>".
                case 2: //send one line
                    {
                        output = "<";

                        output += VarIndent[VarToSend];
                        output += ",";

                        if (Convert.ToBoolean(dgvVariables.Rows[VarToSend].Cells[0].Value) == true)
                        {
                            output += "Y,";
                        }
                        else
                        {
                            output += "N,";
                        }

                        output += dgvVariables.Rows[VarToSend].Cells[1].Value;
                        output += ",";

                        // Only the first letter of the type cell is sent (N, A, H, L or Y), the
                        // same letters VariablesRead maps back.
                        string strType = Convert.ToString(dgvVariables.Rows[VarToSend].Cells[2].Value).Substring(0, 1);
                        output = output + strType + ",";
                        telnobex.serialPort.Write(output);

                        if (strType == "Y")
                        {
                            bb[0] = 1;// length
                        }
                        else
                        {
                            // For a List, the length byte is the count of non-empty entries in
                            // columns 4 to 8, so three entries send byte 3, not the 6 shown in the
                            // grid.
                            if (strType == "L") // length list = nb of entries
                            {
                                int i;
                                Q = 0;
                                for (i = 0; i < 5; i++)
                                {
                                    if (dgvVariables[i + 4, VarToSend].Value != null)
                                    {
                                        if (dgvVariables[i + 4, VarToSend].Value.ToString() != string.Empty)
                                        {
                                            Q++;
                                        }
                                    }
                                }
                                bb[0] = Convert.ToByte(Q);

                            }
                            else
                            {
                                // Other types send their length cell converted to one byte, e.g.
                                // "8" becomes byte 8.
                                bb[0] = Convert.ToByte(dgvVariables[3, VarToSend].Value);
                            }
                        }

                        telnobex.serialPort.Write(bb, 0, 1);

                        // List entries follow an extra comma, so the reader gets "<byte>,,e1,e2>",
                        // the layout VariablesRead expects with entries from field 6 on.
                        if (strType == "L")
                        {
                            telnobex.serialPort.Write(",");
                            // Sends the first Q entry cells, counting from column 4.
                            for (int i = 1; i <= Q; i++)
                            {
                                telnobex.serialPort.Write("," + Convert.ToString(dgvVariables.Rows[VarToSend].Cells[i + 3].Value));
                            }

                            telnobex.serialPort.Write(">");
                        }
                        else
                        {
                            telnobex.serialPort.Write(",,>");
                        }

                        output = "";

                        // The index moves on now, so in step 3 VarToSend already counts the
                        // records sent.
                        VarToSend++;
                        timeoutVar = 500;
                    }
                    StepVar = 3;
                    break;

                case 3:
                    if (AIDAck)
                    {
                        AIDAck = false;
                        timeoutVar = 500;
                        // After the last row's acknowledgement the terminator step follows;
                        // otherwise the next row is sent.
                        if (VarToSend == maxVarToSend)
                        {
                            StepVar = 4;
                        }
                        else
                        {
                            StepVar = 2;
                        }
                    }
                    break;

                case 4:
                    // Ends the batch; the longer 2500-tick allowance covers the reader's reply to
                    // the whole list.
                    telnobex.serialPort.Write("\r\n");
                    timeoutVar = 2500;
                    StepVar = 5;
                    break;

                case 5:
                    if (AIDAck)
                    {
                        AIDAck = false;
                        timeoutVar = 500;
                        StepVar = 6;
                    }
                    break;

                case 6:
                    // The timer is paused while "Done" is shown and restarted so the next tick
                    // reaches step 100.
                    tmrVar.Stop();
                    this.UseWaitCursor = false;

                    MessageBox.Show("Done");

                    tmrVar.Start();
                    UpdateListColumns();
                    StepVar = 100;

                    break;

                case 100:
          
                    // Final step, shared by cancel, empty grid and success: stops the timer and
                    // unlocks the buttons.
                    this.UseWaitCursor = false;
 
                    tmrVar.Enabled = false;
                    DoNothing = false;
                    btnVariablesRead.Enabled = true;
                    btnVariablesWrite.Enabled = true;
                    btnClearReaderVar.Enabled = true;
                    btnConnect.Enabled = true; 
                    break;


            }
        }

        #endregion

        #region Save Var to file

        /// <summary>
        /// Writes one line per real grid row: VarIndent index, Y/N flag, name, type letter and
        /// length joined by Sep, plus the five entry cells for List rows; a Numeric Weight of
        /// length 4 gives VarIndent[0], Y, Weight, N, 4 with Sep between. btnVarfromFile_Click
        /// reads this layout back.
        /// </summary>
        private void btnVartofile_Click(object sender, System.EventArgs e)
        {
            int i = 0;
            string output = "";
            int maxVarToSend;

            // As in btnVariablesWrite_Click, the blank new-row line is left out of the count.
            if (dgvVariables.AllowUserToAddRows == true)
            {
                maxVarToSend = dgvVariables.Rows.Count - 1;
            }
            else
            {
                maxVarToSend = dgvVariables.Rows.Count;
            }

            try
            {
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = "TelnoBex Variables";
                saveFileDialog.Title = msgSaveLogTitle;
                saveFileDialog.Filter = msgSaveLogExcelFilter;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // A file that cannot be created is reported to the user; any later
                        // exception is swallowed by the outer catch.
                        tw = new StreamWriter(saveFileDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // j only counts the loop; i indexes both the grid row and VarIndent and
                    // advances in step with it.
                    for (int j = 0; j < maxVarToSend; j++)
                    {
                        output = VarIndent[i] + Sep;
                        if (Convert.ToBoolean(dgvVariables.Rows[i].Cells[0].Value) == true)
                        {
                            output += "Y";
                        }

                        else
                        {
                            output += "N";
                        }

                        output += Sep + dgvVariables.Rows[i].Cells[1].Value;

                        // A type text other than the five known names adds no type field, so that
                        // line has one field fewer.
                        if (Convert.ToString(dgvVariables.Rows[i].Cells[2].Value) == "Hexadecimal")
                            output = output + Sep + "H";
                        if (Convert.ToString(dgvVariables.Rows[i].Cells[2].Value) == "Alphanumeric")
                            output = output + Sep + "A";
                        if (Convert.ToString(dgvVariables.Rows[i].Cells[2].Value) == "Numeric")
                            output = output + Sep + "N";
                        if (Convert.ToString(dgvVariables.Rows[i].Cells[2].Value) == "List")
                            output = output + Sep + "L";
                        if (Convert.ToString(dgvVariables.Rows[i].Cells[2].Value) == "Yes/No")
                            output = output + Sep + "Y";
                        output += Sep + dgvVariables.Rows[i].Cells[3].Value;


                        if (Convert.ToString(dgvVariables.Rows[i].Cells[2].Value) == "List")
                        {
                            output += Sep + dgvVariables.Rows[i].Cells[4].Value;
                            output += Sep + dgvVariables.Rows[i].Cells[5].Value;
                            output += Sep + dgvVariables.Rows[i].Cells[6].Value;
                            output += Sep + dgvVariables.Rows[i].Cells[7].Value;
                            output += Sep + dgvVariables.Rows[i].Cells[8].Value;
                        }

                        tw.Write(output);
                        tw.Write("\r\n");
                        i++;
                    }

                    tw.Close();
                }
            }
            catch
            {
            }
        }

        #endregion

        #region var from file

        /// <summary>
        /// Replaces the grid with the variables from a file in the btnVartofile_Click layout, and
        /// shows the raw text in textBox1. After the length, List rows take their five entries from
        /// fields 5 to 9.
        /// </summary>
        private void btnVarfromFile_Click(object sender, System.EventArgs e)
        {
            bool bol;
            string[] str = new string[12];
            int i = 0;

            openFileDialog1.FilterIndex = 0;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = "TelnoBex Variables";
            openFileDialog1.Title = titleopenfile;
            openFileDialog1.Filter = msgSaveLogExcelFilter;


            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    tr = new StreamReader(openFileDialog1.FileName);
                    Textfrom = tr.ReadToEnd();
                    tr.Close();
                    textBox1.Text = Textfrom;

                    // Line breaks become '-' and the text is split on that character, giving one
                    // element per line plus an empty one after a trailing CRLF.
                    Textfrom = Textfrom.Replace("\r\n", "-");
                    string[] textlines = Textfrom.Split('-');
                    dgvVariables.Rows.Clear();
                    foreach (string val in textlines)
                    {
                        Array.Clear(str, 0, str.Length);
                        // Only Sep's single character is used as the field separator.
                        string[] words = val.Split(Convert.ToChar(Sep));
                        i = 1;
                        // An empty or single-field line throws here, which the outer catch takes
                        // as the end of loading; rows added before it stay in the grid.
                        if (words[i] == "Y")
                        {
                            bol = true;
                        }
                        else
                        {
                            bol = false;
                        }

                        i++;
                        try
                        {
                            // Missing name or length fields are tolerated and leave those cells
                            // empty.
                            str[2] = words[i];
                        }
                        catch { }// name
                        i++;
                        if (words[i] == "N")
                        {
                            str[3] = "Numeric";
                        }
                        if (words[i] == "A")
                        {
                            str[3] = "Alphanumeric";
                        }
                        if (words[i] == "H")
                        {
                            str[3] = "Hexadecimal";

                        }
                        if (words[i] == "L")
                        {
                            str[3] = "List";
                        }
                        if (words[i] == "Y")
                        {
                            str[3] = "Yes/No";
                        }
                        i++;
                        try
                        {
                            str[4] = words[i];
                        }
                        catch { }

                        // i is 5 after the increment, so str[5] to str[9] receive fields 5 to 9,
                        // the entry columns; a List line with fewer fields throws and ends the
                        // loading.
                        if (str[3] == "List") // read the five list entries
                        {
                            i++;
                            for (int k = 1; k <= 5; k++)
                            {
                                str[i] = words[i];
                                i++;
                            }

                        }

                        dgvVariables.Rows.Add(new object[] { bol, str[2], str[3], str[4], str[5], str[6], str[7], str[8], str[9] });
                    }
                }
                catch { }
            }
            // Recalculated even when the dialog is cancelled or reading failed.
            Totallength();
        }

        #endregion

        #region Clear var table , dgv

        private void btnClearVartable_Click(object sender, System.EventArgs e)
        {
            // Removing the rows also fires dgvVariables_RowsRemoved, which restores the new-row
            // line.
            dgvVariables.Rows.Clear();
            Totallength();
        }

        #endregion



        #region Events DataGridViewVariables

        private void dgvVariables_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvVariables_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // EndEdit commits the cell being edited so Totallength reads the new value instead of
            // the old one.
            dgvVariables.EndEdit();



            Totallength();
        }

        private void dgvVariables_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 is the checkbox; committing the click at once lets the total include or
            // drop that row without leaving the cell.
            if (dgvVariables.CurrentCell.ColumnIndex == 0)
            {
                dgvVariables.EndEdit();
                Totallength();
            }
        }

        private void dgvVariables_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Below 10 rows, the blank new-row line comes back.
            if (dgvVariables.RowCount < 10)
            {
                dgvVariables.AllowUserToAddRows = true;
            }

            Totallength();
        }

        /// <summary>
        /// On every row paint, all rows are set back to the template height, so no row keeps a
        /// height changed by the user or by content.
        /// </summary>
        private void dgvVariables_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int rowHeight = dgvVariables.RowTemplate.Height;
            int noOfRows = dgvVariables.Rows.Count;

            for (int i = 0; i < noOfRows; i++)
            {
                dgvVariables.Rows[i].Height = rowHeight;
            }

        }

        /// <summary>
        /// Applies the type rules to the current row, then sums the length cells of checked rows
        /// into label4. Yes/No forces length 1; List forces 6 and unlocks the entry columns 4 to 8,
        /// which every other type locks. Example: checked rows of lengths 4, 1 and 6 plus an
        /// unchecked 8 give 11.
        /// </summary>
        private void Totallength()
        {
            int totallengthout = 0;
            // With no current row, the exception from CurrentRow is swallowed and only the summing
            // below runs.
            try
            {
                if (Convert.ToString(dgvVariables.CurrentRow.Cells[2].Value) == "Yes/No")
                {
                    dgvVariables.CurrentRow.Cells[3].Value = "1";
                }
                if (Convert.ToString(dgvVariables.CurrentRow.Cells[2].Value) == "List")
                {
                    dgvVariables.CurrentRow.Cells[3].Value = "6";
                    dgvVariables.CurrentRow.Cells[4].ReadOnly = false;
                    dgvVariables.CurrentRow.Cells[5].ReadOnly = false;
                    dgvVariables.CurrentRow.Cells[6].ReadOnly = false;
                    dgvVariables.CurrentRow.Cells[7].ReadOnly = false;
                    dgvVariables.CurrentRow.Cells[8].ReadOnly = false;
                }
                else
                {
                    dgvVariables.CurrentRow.Cells[4].ReadOnly = true;
                    dgvVariables.CurrentRow.Cells[5].ReadOnly = true;
                    dgvVariables.CurrentRow.Cells[6].ReadOnly = true;
                    dgvVariables.CurrentRow.Cells[7].ReadOnly = true;
                    dgvVariables.CurrentRow.Cells[8].ReadOnly = true;
                }
            }
            catch
            {
            }
            // A non-numeric length throws in Convert.ToInt16, and label4 then keeps its previous
            // value.
            try
            {
                for (int i = 0; i < dgvVariables.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvVariables.Rows[i].Cells[0].Value) == true)
                    {
                        totallengthout += Convert.ToInt16(dgvVariables.Rows[i].Cells[3].Value);
                    }
                }
                label4.Text = Convert.ToString(totallengthout);
                label4.Refresh();
            }
            catch
            {
            }
        }

        #endregion


        /// <summary>
        /// Keeps the first 8 columns of lstvTags and rebuilds the rest, adding one 50-pixel column
        /// per checked variable with a non-empty name, in grid order. With fewer than 8 columns the
        /// removal count is negative and nothing is removed.
        /// </summary>
        private void UpdateListColumns()
        {
            int iColdelete = lstvTags.Columns.Count;
            iColdelete -= 8;
            for (int i = 0; i < iColdelete; i++)
            {
                // Removing index 8 repeatedly works because each removal shifts the next extra
                // column into that position.
                lstvTags.Columns.RemoveAt(8);

            }

            foreach (DataGridViewRow row in dgvVariables.Rows)
            {
                if (Convert.ToBoolean(row.Cells[0].Value) == true)
                {
                    string test = Convert.ToString(row.Cells[1].Value);
                    if (test != "")
                        lstvTags.Columns.Add(test, 50);
                }
            }
        }

        //help for Configuration
        private void dgvVariables_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so tooltips appear only over column headers and are
            // cleared over body cells.
            if (e.RowIndex == -1)
            {
                string toolTip;

                switch (e.ColumnIndex)
                {
                    // Empty cell
                    case 0:
                        toolTip = msgtt1;
                        break;

                    // cell#1 header
                    case 1:
                        toolTip = msgtt2;
                        break;

                    //cell#2 header
                    case 2:
                        // The same text is shown when btnVariablesWrite_Click finds a row without
                        // a type.
                        toolTip = msgtt3;
                        break;

                    //cell#3 header
                    case 3:
                        toolTip = msgtt4;
                        break;

                    //cell#4 header
                    case 4:
                        toolTip = msgtt5;
                        break;

                    //cell#5 header
                    case 5:
                        toolTip = msgtt6;
                        break;

                    //cell#6 header
                    case 6:
                        toolTip = msgtt7;
                        break;

                    //cell#7 header
                    case 7:
                        toolTip = msgtt8;
                        break;

                    //cell#8 header
                    case 8:
                        toolTip = msgtt9;
                        break;

                    default:
                        toolTip = "";
                        break;
                }

                toolTip1.SetToolTip(this.dgvVariables, toolTip);
            }
            else
            {
                this.toolTip1.RemoveAll();
                this.toolTip1.Hide(this.dgvVariables);
            }
        }

        //forbid special characters in dgvVariables:
        //in Variables name, only alphanumeric
        private void MyDataGridViewInitializationMethod()
        {
            // Routes every cell editor of dgvVariables through dataGridView_EditingControlShowing,
            // which attaches the key filter.
            this.dgvVariables.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridView_EditingControlShowing);

        }
        private void dataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {

            // Subscribes Control_KeyPress to the editing control being shown.
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
        }

        /// <summary>
        /// Allows only characters from the current column's filter string; any other printable key
        /// is swallowed by setting Handled, while control keys such as Backspace always pass.
        /// </summary>
        void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            string key = Convert.ToString(e.KeyChar);
            string strFilter = "";

            switch (dgvVariables.CurrentCell.ColumnIndex)
            {
                case 1: //variables name can be only alphanumeric, no space
                    strFilter = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
                    break;
                case 3: //length
                    if (Convert.ToString(dgvVariables.CurrentRow.Cells[2].Value) == "List")
                    {
                        strFilter = "6"; //because disable
                    }
                    else
                    {
                        if (Convert.ToString(dgvVariables.CurrentRow.Cells[2].Value) == "Yes/No")
                        {
                            strFilter = "1"; //because disable
                        }
                        else
                        {
                            // Without '0', a length such as 10 cannot be typed, so typed lengths
                            // run from 1 to 9.
                            strFilter = "123456789"; //no zero allowed
                        }
                    }
                    break;
                case 4: //character list
                    strFilter = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
                    break;
                case 5: //character list
                    strFilter = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
                    break;
                case 6: //character list
                    strFilter = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
                    break;
                case 7: //character list
                    strFilter = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
                    break;
                case 8: //character list
                    strFilter = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
                    break;
                default:
                    strFilter = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
                    break;
            }
            // Example: '-' typed in the name column is not in the filter and not a control
            // character, so it is dropped.
            if (!strFilter.Contains(key))
            {
                if (!Char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }


        /// <summary>
        /// Runs before each row paint, so the cap also takes effect when rows are added by typing
        /// into the new-row line.
        /// </summary>
        private void dgvVariables_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            // RowCount includes the blank new-row line, so more than 10 means the cap is
            // already reached.
            if (dgvVariables.RowCount > 10) //if included the empty cell as new row
            {
                dgvVariables.AllowUserToAddRows = false;
            }
        }

        #region Clear reader variable

        private void btnClearReaderVar_Click(object sender, System.EventArgs e)
        {
                // After confirmation, command 146 is sent and the local grid and the tag list
                // columns are cleared with it.
                if (MessageBox.Show(this, msgerasevar, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) ==
                    DialogResult.OK)
                {
                    SendCommand(146);
                    dgvVariables.Rows.Clear();
                    Totallength();
                    UpdateListColumns();
                }
        }

        #endregion

        #region Read Animal ID ##### button

        /// <summary>
        /// Disables the Animal ID buttons, clears the grid and sends command 129; each received
        /// record goes through AnimalIDRead, and tmrReadAnimal_Tick unlocks the buttons after 50
        /// ticks without a new record.
        /// </summary>
        private void btnReadAnimalID_Click(object sender, EventArgs e)
        {
            btnWriteAnimalID.Enabled = false;
            btnReadAnimalID.Enabled = false;
            btnConnect.Enabled = false;
            btnSaveAnimalID.Enabled = false;
            btnLoadAnimalID.Enabled = false;
            btnClearAID.Enabled = false;
            btnReaderClearAID.Enabled = false;
            dgvAnimalID.ScrollBars = ScrollBars.None; //to avoid scroll problems
            dgvAnimalID.Rows.Clear();
            timeoutReadAID = 0;
            tmrReadAnimal.Enabled = true;
            SendCommand(129);
        }

        #endregion


        #region Animal id tasks

        /// <summary>
        /// Counts ticks since the last acknowledgement; beyond 200 the write is aborted, the
        /// progress bar reset and the buttons unlocked. Otherwise one step of WriteAnimalID runs.
        /// </summary>
        private void tmrAniID_Tick(object sender, System.EventArgs e)
        {
            timeoutAniID++;

            if (timeoutAniID > 200)
            {
                tmrAniID.Enabled = false;

                DoNothing = false;

                proBarAnimalID.Value = 0;
                btnWriteAnimalID.Enabled = true;
                btnReadAnimalID.Enabled = true;
                btnConnect.Enabled = true;
                btnSaveAnimalID.Enabled = true;
                btnLoadAnimalID.Enabled = true;
                btnClearAID.Enabled = true;
                btnReaderClearAID.Enabled = true;
                MessageBox.Show(this, "Timout", "", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            WriteAnimalID();

        }

        /// <summary>
        /// Checks every row except the last, the blank new-row line: the EID must be 15 characters
        /// long and accepted by float.Parse, so a value such as 123456789012345 passes. Only then
        /// are the buttons locked and the tmrAniID transfer started.
        /// </summary>
        private void btnWriteAnimalID_Click(object sender, System.EventArgs e)
        {
            //check EIDs
            for (int i = 0; i < dgvAnimalID.RowCount - 1; i++)
            {
                string EID;
                EID = Convert.ToString(dgvAnimalID.Rows[i].Cells[0].Value);
                if (EID.Length != 15)
                {
                    MessageBox.Show(this, msgEIDlength, "", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                try
                {
                    float.Parse(EID);
                }
                catch
                {
                    MessageBox.Show(this, msgEIDlength, "", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }

            btnWriteAnimalID.Enabled = false;
            btnReadAnimalID.Enabled = false;
            btnConnect.Enabled = false;
            btnSaveAnimalID.Enabled = false;
            btnLoadAnimalID.Enabled = false;
            btnClearAID.Enabled = false;
            btnReaderClearAID.Enabled = false;


            DoNothing = true;
            oneToSend = 0;
            // The new-row line is not counted, so three filled rows give maxToSend 3.
            maxToSend = dgvAnimalID.Rows.Count - 1;
            // With nothing to send, the first tick goes straight to step 100, as for the variables.
            StepAniID = maxToSend == 0 ? 100 : 1;

            timeoutAniID = 0;
            tmrAniID.Enabled = true;
        }

        /// <summary>
        /// Runs one step per tmrAniID tick: open the transfer (1), send one "&lt;EID,AID&gt;" pair
        /// (2), wait for AIDAck (3), update progress (4), and finish (100). Step 3 shares the
        /// AIDAck flag with VariablesWrite and only moves on once it is set.
        /// </summary>
        private void WriteAnimalID()
        {
            switch (StepAniID)
            {
                case 1: //do file open data
                    telnobex.serialPort.Write(".82");
                    StepAniID = 2;
                    break;

                case 2: //read dgv
                    string EID;
                    string AID;
                    EID = Convert.ToString(dgvAnimalID.Rows[oneToSend].Cells[0].Value);
                    AID = Convert.ToString(dgvAnimalID.Rows[oneToSend].Cells[1].Value);
                    // Example: EID 123456789012345 and AID AB12 are sent as
                    // "<123456789012345,AB12>".
                    telnobex.serialPort.Write("<" + EID + "," + AID + ">");


                    oneToSend++;
                    StepAniID = 3;
                    break;

                case 3: //wait ack
                    if (AIDAck)
                    {
                        AIDAck = false;
                        // Each acknowledgement resets the counter, so the 200-tick limit in
                        // tmrAniID_Tick applies to each record, not the whole list.
                        timeoutAniID = 0;
                        if (oneToSend == maxToSend)
                        {
                            StepAniID = 100;
                        }
                        else
                        {
                            StepAniID = 4;
                        }
                    }
                    break;

                case 4:
                    // Percent of records acknowledged: 3 of 8 gives 37.5, which Convert.ToInt16
                    // rounds to 38 for the progress bar.
                    Progdec = (decimal.Divide(oneToSend, maxToSend) *100);
                    proBarAnimalID.Value = Convert.ToInt16(Progdec);                    
                    StepAniID = 2;
                    break;


                case 100:        // programming finished      
                    // On the empty-grid path this step runs first, so only the CRLF is written.
                    telnobex.serialPort.Write("\r\n");

                    proBarAnimalID.Value = 0;
                    tmrAniID.Enabled = false;
                    DoNothing = false;
                    btnWriteAnimalID.Enabled = true;
                    btnReadAnimalID.Enabled = true;
                    btnConnect.Enabled = true;
                    btnSaveAnimalID.Enabled = true;
                    btnLoadAnimalID.Enabled = true;
                    btnClearAID.Enabled = true;
                    btnReaderClearAID.Enabled = true;

                    MessageBox.Show(this, msgDone, "", MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    break;
            }

        }

        #endregion




        #region sava & load animal id

        /// <summary>
        /// Writes one EID Sep AID line per row, leaving out the last row, the blank new-row line;
        /// errors after the file is opened are ignored.
        /// </summary>
        private void btnSaveAnimalID_Click(object sender, EventArgs e)
        {
            string output = "";
            try
            {
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.FileName = "TelnoBex Animal ID";
                saveFileDialog.Title = msgSaveLogTitle;
                saveFileDialog.Filter = msgSaveLogExcelFilter;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        tw = new StreamWriter(saveFileDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    for (int i = 0; i < dgvAnimalID.Rows.Count - 1; i++)
                    {
                        output = Convert.ToString(dgvAnimalID.Rows[i].Cells[0].Value) + Sep + Convert.ToString(dgvAnimalID.Rows[i].Cells[1].Value) + "\r\n";
                        tw.Write(output);

                    }
                    tw.Close();
                }
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Replaces the grid with pairs read from a file whose fields are split on commas or
        /// semicolons, empty fields dropped. The EID loses every '=' and '"', so ="123456789012345"
        /// becomes 123456789012345; the AID is cut to five characters and upper-cased, so "abcdefg"
        /// becomes "ABCDE". A line with one field adds a row with only the EID; fields after the
        /// second are ignored.
        /// </summary>
        private void btnLoadAnimalID_Click(object sender, EventArgs e)
        {
            #region read animal id
            openFileDialog1.FilterIndex = 0;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.FileName = "TelnoBex Animal ID";
            openFileDialog1.Title = titleopenfile;
            openFileDialog1.Filter = msgSaveLogExcelFilter;


            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    tr = new StreamReader(openFileDialog1.FileName);
                    Textfrom = tr.ReadToEnd();
                    tr.Close();

                    Textfrom = Textfrom.Replace("\r\n", "-");
                    // Empty entries are removed, so blank lines and a trailing CRLF add no rows.
                    string[] textlines = Textfrom.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
                    dgvAnimalID.Rows.Clear();
                    foreach (string val in textlines)
                    {
                        string[] words = val.Split(new string[] { ",", ";" }, StringSplitOptions.RemoveEmptyEntries);
                        words[0] = words[0].Replace("=", "");
                        words[0] = words[0].Replace("\"", "");
                        if (words.Length >= 2)
                        {
                            if (words[1].Length > 5)
                            {
                                words[1] = words[1].Substring(0, 5);

                            }

                            words[1] = words[1].ToUpper();

                            dgvAnimalID.Rows.Add(new object[] { words[0], words[1] });
                        }
                        else
                        {
                            dgvAnimalID.Rows.Add(new object[] { words[0] });
                        }

                    }
                }
                catch
                {
                }
            }
            #endregion
        }
        #endregion


        #region paste from excel

        /// <summary>
        /// Appends tab-separated clipboard lines to the grid without clearing it, cleaning the EID
        /// and AID as in btnLoadAnimalID_Click.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Textfrom = Clipboard.GetText();

            Textfrom = Textfrom.Replace("\r\n", "-");
            string[] textlines = Textfrom.Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string val in textlines)
            {
                string[] words = val.Split('\t');
                words[0] = words[0].Replace("=", "");
                words[0] = words[0].Replace("\"", "");
                if (words.Length >= 2)
                {
                    if (words[1].Length > 5)
                    {
                        words[1] = words[1].Substring(0, 5);
                    }
                    words[1] = words[1].ToUpper();

                    dgvAnimalID.Rows.Add(new object[] { words[0], words[1] });
                }
                else
                {
                    dgvAnimalID.Rows.Add(new object[] { words[0] });
                }

            }
        }

        #endregion

        #region Read animal id
        /// <summary>
        /// Idle timeout for the read started by btnReadAnimalID_Click: AnimalIDRead sets the
        /// counter back to 0, so 50 ticks pass only after the last record; then the buttons and the
        /// vertical scrollbar come back.
        /// </summary>
        private void tmrReadAnimal_Tick(object sender, System.EventArgs e)
		{
			timeoutReadAID++;
			if (timeoutReadAID == 50)
			{
				btnWriteAnimalID.Enabled = true;
				btnReadAnimalID.Enabled = true;
				btnConnect.Enabled = true;
				btnSaveAnimalID.Enabled = true;
				btnLoadAnimalID.Enabled = true;
				btnClearAID.Enabled = true;
				btnReaderClearAID.Enabled = true;

				dgvAnimalID.ScrollBars = ScrollBars.Vertical;
				tmrReadAnimal.Enabled = false;
			}
		}


		/// <summary>
		/// Turns one reply in Textfrom into a grid row: the first four characters are dropped,
		/// '&gt;' and '\r' are removed, and the text is split on commas. Example: "123,AB&gt;\r"
		/// after the prefix gives EID 123 and AID AB.
		/// </summary>
		private void AnimalIDRead()
		{
			Textfrom = Textfrom.Remove(0, 4);
			Textfrom = Textfrom.Replace(">", "");
			Textfrom = Textfrom.Replace("\r", "");

			string[] words = Textfrom.Split(',');
			string EID = words[0];
			string AID = words[1];

			dgvAnimalID.Rows.Add(new object[] { EID, AID });

			// Each record restarts the idle count that tmrReadAnimal_Tick uses to end the read.
			timeoutReadAID = 0;
		}
		#endregion




		private void btnClearAID_Click(object sender, EventArgs e)
		{
			// Clears only the local grid; nothing is sent to the reader.
			dgvAnimalID.Rows.Clear();
		}
	}
}
