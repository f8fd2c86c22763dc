/*
 * Keeps the main window's tag list and reads the reader's serial protocol. GestionSerie collects
 * incoming characters into readChaine until a carriage return ends a frame. It then takes the two
 * hex digits after the first character as a service number and updates the matching controls. Tag
 * frames go to Tag_Decoding_V456 (fixed-width fields) or Tag_Decoding_V8 (bracketed fields), and
 * each call appends one row to lstvTags. The firmware frame sets Version, SubVersion and
 * AlphaSite, and later tag frames need those values to pick a decoder and field widths, so that
 * frame must be handled first. saveLog writes the list out in the columns' on-screen order, as
 * plain comma text, as quoted spreadsheet cells, or as one bracketed pipe-separated record per
 * row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Resources;
using System.Management;
using InTheHand.Net.Bluetooth;



namespace CyriVel
{
    public partial class MainWindow : Form
    {


         private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Close();

        }


        /// <summary>
        /// Saves the list without opening the result afterwards, unlike the Save Log button.
        /// </summary>
        private void saveLogToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveLog();
        }
        /// <summary>
        /// Empties the tag list and resets the download bar. The counter label is rewritten with
        /// five digits, so an empty list shows "00000"; any exception while doing so is ignored.
        /// </summary>
        private void btnClearLog_Click(object sender, EventArgs e)
        {
            lstvTags.Items.Clear();
            progressbDownload.Value=0;
            try
            {
               lblListNbTags.Text = Convert.ToString(lstvTags.Items.Count).PadLeft(5, '0');
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Opensavedfile reads saveFileDialog.FileName, so it has to run after saveLog has set that
        /// name.
        /// </summary>
        private void btnSaveLog_Click(object sender, EventArgs e)
        {
            saveLog();
            Opensavedfile();
        }
        public void Opensavedfile()
        {
            //Lancement de l'application associé au fichier csv
            try
            {
                // Process.Start with a document path opens it in the program registered for its
                // extension; any failure, such as a missing file, is swallowed.
                System.Diagnostics.Process.Start(saveFileDialog.FileName);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes every row of lstvTags to a file the user picks. sep ends each cell, sep2 is put
        /// before a value and sep3 wraps it. These are fields, so their values carry over between
        /// calls when neither format radio is checked.
        /// </summary>
        public void saveLog()
        {
            int nbElements = lstvTags.Items.Count;
            int maxColumns = lstvTags.Columns.Count;
            // vs maps each on-screen position to a column's real index, so the file follows the
            // column order the user sees.
            int[] vs = new int[maxColumns];

            try
            {
                saveFileDialog.FilterIndex = 0;
                saveFileDialog.RestoreDirectory = true;
                // The suggested name ends with today's date written as day-month-year joined by
                // dashes.
                saveFileDialog.FileName = "TelnoBex " + string.Format("{0:dd}-{0:MM}-{0:yyyy}", DateTime.Now);
                saveFileDialog.Title = msgSaveLogTitle; ;
                // Text mode writes bare comma-separated values. Spreadsheet mode writes each
                // non-empty cell as ="value" followed by Sep, so the spreadsheet keeps the value
                // as text, including leading zeros in tag IDs.
                if (radiobTxt.Checked)
                {
                    saveFileDialog.Filter = msgSaveLogTextFilter;
                    sep = ",";
                    sep2 = "";
                    sep3 = "";

                }
                else if (radiobXls.Checked)
                {
                    saveFileDialog.Filter = msgSaveLogExcelFilter;
                    sep = Sep; sep2 = "="; sep3 = "\"";
                }
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    //Writing
                    try
                    {
                        // tw is a field shared with the catch below. If the file can't be opened,
                        // the message is shown and nothing is written.
                        tw = new System.IO.StreamWriter(saveFileDialog.FileName);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(this, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    string e;

                    // Example: if column 2 is dragged to the front, DisplayIndex 0 belongs to it
                    // and vs[0] becomes 2.
                    for (int j = 0; j < maxColumns; j++)
                    {
                        vs[lstvTags.Columns[j].DisplayIndex] = lstvTags.Columns[j].Index;
                    }



                    // The header row is written only outside modsira mode. Columns with an empty
                    // header are skipped entirely, so they add no separator.
                    if (modsiraToolStripMenuItem.Checked == false)
                    {
                        for (int j = 0; j < maxColumns; j++)
                        {
                            e = lstvTags.Columns[vs[j]].Text;
                            if (e != "")
                            {
                                tw.Write(e + sep);
                            }
                        }
                        tw.Write("\r\n"); //Return not to forget
                    }
                    else
                    {
                        // In modsira mode every format setting is overridden: pipe separator, no
                        // quoting, and only the first five on-screen columns.
                        sep = "|";
                        sep2 = "";
                        sep3 = "";
                        maxColumns = 5;
                    }

                    for (int j = 0; j < nbElements; j++)
                    {
                        if (modsiraToolStripMenuItem.Checked == true)
                        {
                            // Each modsira record is wrapped as "[|" followed by the cells and
                            // then "]".
                            tw.Write("[|");
                        }

                        //Data writting
                        for (int i = 0; i < maxColumns; i++)
                        {
                            try
                            {
                                // A row with fewer subitems than the column being read throws here
                                // and is treated as an empty cell.
                                e = lstvTags.Items[j].SubItems[vs[i]].Text;
                            }
                            catch
                            {
                                e = "";
                            }
                            if (e != "")
                            {
                                // In modsira mode the first cell is written bare, straight after
                                // "[|". Every later non-empty cell carries its trailing separator.
                                if (modsiraToolStripMenuItem.Checked && i == 0)
                                {
                                    tw.Write(e);
                                }
                                else
                                {
                                    tw.Write(sep2 + sep3 + e + sep3 + sep);
                                }
                            }
                            else
                            {
                                // An empty cell still writes the separator, so the cells after it
                                // stay in their columns.
                                tw.Write(sep);
                            }
                        }
                        if (modsiraToolStripMenuItem.Checked == true)
                        {
                            tw.Write("]");
                        }
                        tw.Write("\r\n");
                    }
                    tw.Close();
                }
            }
            catch (Exception)
            {
                // Any failure while writing closes the writer if one was opened, so the file
                // handle is released.
                if (tw != null) tw.Close();
            }
        }
        /// <summary>
        /// Builds a character pattern describing the reader's output frame from the four field
        /// checkboxes and the line-ending radio. The result is shown in lblReaderFormat, with the
        /// line ending appended as the literal text "/r" or "/r/n".
        /// </summary>
        private void changeFormatDisplay()
        {
            string strFormat = string.Empty;

            //Eole reading format
            if (chkbTagType.Checked)
            {
                strFormat += "F";
            }
            if (chkbTagID.Checked)
            {
                strFormat += "CCCDDDDDDDDDDDD";
            }
            if (chkbScanTime.Checked)
            {
                // This 16-character block is laid out like the RTC field the tag decoders slice:
                // SS at offset 2, MM at 4, HH at 6, DD at 10, MM at 12, YY at 14.
                strFormat += "AASSMMHHWWDDMMYY";
            }
            if (chkbScanSite.Checked)
            {
                strFormat += "TTTTTTT";
            }
            if (radioCR.Checked) strFormat += "/r";
            if (radioCRLF.Checked) strFormat += "/r/n";
            lblReaderFormat.Text = strFormat;
        }
        /// <summary>
        /// All four checkbox handlers rebuild the same pattern string, so it always reflects every
        /// checkbox at once.
        /// </summary>
        private void chkbTagID_CheckedChanged(object sender, EventArgs e)
        {
            changeFormatDisplay();
        }

        private void chkbTagID_CheckedChanged_1(object sender, EventArgs e)
        {
            changeFormatDisplay();
        }

        private void chkbScanTime_CheckedChanged(object sender, EventArgs e)
        {
            changeFormatDisplay();
        }

        private void chkbScanSite_CheckedChanged(object sender, EventArgs e)
        {
            changeFormatDisplay();
        }

        /// <summary>
        /// The buzzer and vibrator buttons pass 1 to enable or 0 to disable to the telnobex object.
        /// </summary>
        private void btnBuzzerOn_Click(object sender, EventArgs e)
        {
            telnobex.SetEnableBuzzer(1);
        }

        private void btnBuzzerOff_Click(object sender, EventArgs e)
        {
            telnobex.SetEnableBuzzer(0);
        }

        private void btnVibratorOn_Click(object sender, EventArgs e)
        {
            telnobex.SetEnableVibrator(1);
        }

        /// <summary>
        /// La gestion des premiers caracteres du periph.
        /// </summary>
        /// <param name="c"></param>
        private void GestionSerie(char c)
        {
            // Every received character reloads connAlive with DELAY_CONN.
            connAlive = DELAY_CONN;
            // kk is the write position in readChaine. Once it reaches 300 it wraps to 0, so an
            // overlong frame overwrites itself from the start.
            if (kk >= (300))
            {
                kk = 0;
            }
            readChaine[kk++] = c;
            // A zero is written after the newest character, so the buffer always ends right after
            // the received data.
            readChaine[kk] = (char)0;

            // A frame whose first character is CR, LF or form feed (12) is thrown away. c is also
            // cleared, so the dispatch block below does not run for that character.
            if ((readChaine[0] == '\r') || (readChaine[0] == '\n') || (readChaine[0] == 12))
            {
                kk = 0; c = (char)0; readChaine[0] = (char)0;
            }
            // debut de la gestion des trames de service
            if (c == '\r')
            {
                // The first complete frame after connecting hides pictureBox1.
                if (FirstConnect)
                {
                    pictureBox1.Visible = false;
                    FirstConnect = false;
                }
                string strme = new string(readChaine);
                // The buffer is wider than the frame, so the unused trailing zeros are stripped
                // before any Substring offsets are used.
                strme = strme.Replace("\0", "");

                // "AC" parses as 0xAC, which no case handles, so setting AIDAck is the only effect
                // of that frame. Fewer than three characters, or non-hex digits at indices 1–2,
                // make the parse below throw before the buffer reset at the end.
                if (strme.Substring(1, 2) == "AC") { AIDAck = true; }
                // Example: a frame whose characters 1–2 are "33" gives 0x33 and is handled as a
                // tag record.
                int nrService = int.Parse(strme.Substring(1, 2), System.Globalization.NumberStyles.HexNumber);
                switch (nrService)
                {
                    case 0x00:	/* esc */
                        break;
                    case 0x01:	/* firmware version */

                        // The firmware frame is accepted only with its CR at index 16, which means
                        // exactly 13 payload characters at indices 3–15.
                        if (strme.IndexOf("\r") == 16)// give the firmware version
                        {
                            // The payload slices 3–4, 5–7, 8–11, 12–13 and 14–15 become "VF" + aa
                            // + "." + bbb + " " + cccc + "-" + dd + "-" + ee.
                            lblReaderFirmware.Text = "VF" + strme.Substring(3, 2) + "." + strme.Substring(5, 3)
                            + " " + strme.Substring(8, 4) + "-" + strme.Substring(12, 2) + "-" + strme.Substring(14, 2);

                            // Example: payload digits "08120…" give the label "VF08.120 …".
                            // Substring(3,4) of that label is "8.12", which matches Version 8
                            // (index 4) and SubVersion 12 (indices 5–6) parsed below.
                            lblActualVer.Text = lblReaderFirmware.Text.Substring(3, 4);
                            lblActualVer.Visible = true;
                            lblCode.Visible = true;

                            // The version-dependent controls are first set to their common state;
                            // the switch below then hides or shows extras for each firmware
                            // generation.
                            Switch_CodeW_off.Visible = true;
                            Switch_CodeW_on.Visible = true;
                            radioCRLF.Visible = true;
                            
                            panelVersion8.Visible = false;
                            panelWeight.Visible = false;
                            toolStripButton7.Visible = false;
                            toolStripButton10.Visible = false;

                            txtSiteNumber.MaxLength = 7;
                            
                            AlphaSite = false;
                            SubVersion = Convert.ToUInt16(strme.Substring(5, 2));
                            Version = (Convert.ToUInt16(strme.Substring(4, 1)));
                            // Version 4 hides the code switch and the CRLF option. Versions 5 and
                            // 6 switch to alphanumeric sites only above SubVersion 23 and 9
                            // respectively. Version 8 is always alphanumeric: it clears the
                            // variables grid and asks for the list with 0x75, whose reply is
                            // handled in case 0x75 below. Any other version keeps AlphaSite false.
                            switch (Version)
                            {
                                case 4:
                                    Switch_CodeW_off.Visible = false;
                                    Switch_CodeW_on.Visible = false;
                                    radioCRLF.Visible = false;

                                    lblCode.Visible = false;
                                    break;
                                case 5:
                                    if (SubVersion > 23) AlphaSite = true;
                                    break;
                                case 6:
                                    if (SubVersion > 9) AlphaSite = true;
                                    break;
                                case 8:
                                    AlphaSite = true;
                                    panelVersion8.Enabled = true;
                                    panelVersion8.Visible = true;
                                    toolStripButton7.Visible = true;
                                    toolStripButton10.Visible = true;
                                    dgvVariables.Rows.Clear();
                                    SendCommand(0x75);
                                    break;
                            }

                            // AlphaSite fixes the site field at 9 characters instead of 7.
                            // Tag_Decoding_V456 uses the same widths, and the weight panel is
                            // shown only for such readers.
                            if (AlphaSite)
                            {
                                txtSiteNumber.MaxLength = 9;
                                panelWeight.Enabled = true;
                                panelWeight.Visible = true;
                                RefreshLanguageInterface();

                         
                            }
                            else
                            {
                                txtSiteNumber.MaxLength = 7;
                                panelWeight.Enabled = false;
                                panelWeight.Visible = false;
                                RefreshLanguageInterface();
                            }

                            // The version check is skipped while ErrorVer is set or while the
                            // upgrade checkbox is ticked.
                            if( !ErrorVer && !chkbUpgrade.Checked) VerifyReaderversion(SubVersion);

                            VERSION_NUMBER = Version;



                        }
                        else
                            SendCommand(0x07); // NACK
                        break;

                    case 0x02:	/* reader name */
                        // The reader name frame needs its CR at index 25 or later. The name is the
                        // 22 characters from index 3, and its last 12 characters are taken as the
                        // serial number. Frame indices 13–24 and name indices 10–21 are the same
                        // text.
                        if (strme.IndexOf("\r") >= 25)// give the reader name
                        {
                            
                            lblReaderName.Text = strme.Substring(3, 22);
                            lblSerialProg.Text = lblReaderName.Text.Substring(10, 12); // 1.3a

                            string serial2check = strme.Substring(13, 12);
                            serialnumber = serial2check;
                            // An unregistered reader gets the registration fields prefilled with
                            // its serial and the firmware label. The label comes from an earlier
                            // 0x01 frame, so it is blank if that frame has not yet arrived.
                            if (!CheckIfRegistered(serial2check))
                            {
                                regtextbox20.Text = lblReaderName.Text.Substring(10, 12);
                                regtextBox11.Text=lblReaderFirmware.Text;

                            }



                        }
                        else
                            SendCommand(0x07); // NACK

                        break;

                    case 0x04:	/* controleur battery */
                        // Three digits at indices 3–5 are shown with a point after the first, so
                        // "812" reads "8.12 Volts". The same three digits are then clamped to
                        // 700–840 for progressBar1.
                        lblReaderBattery.Text = strme.Substring(3, 1) + "." + strme.Substring(4, 2) + " Volts";
                        lblVolt.Text = lblReaderBattery.Text;
                        int Bat = Convert.ToInt16(strme.Substring(3, 3));
                        if (Bat >= 840)
                            Bat = 840; if (Bat <= 700) Bat = 700;
                        progressBar1.Value = Bat;
                        break;

                    case 0x05:		/* Date-Heure	*/
                        // The payload starts at index 3, so indices 7, 9, 13, 15 and 17 are
                        // offsets 4, 6, 10, 12 and 14 of the 16-character RTC layout (MM, HH, DD,
                        // MM, YY). The date label is therefore "20YY-MM-DD" and the time label is
                        // "HHhMM".
                        lblReaderDate.Text = "20" + strme.Substring(17, 2) + "-" + strme.Substring(15, 2) + "-" + strme.Substring(13, 2);
                        lblReaderTime.Text = strme.Substring(9, 2) + "h" + strme.Substring(7, 2);
                        lblTimeProg.Text = lblReaderTime.Text;
                        lblDateProg.Text = lblReaderDate.Text;
                        break;


                    case 0x06:		/* Memory number	*/
                        // The reader's stored tag count is shown as the five characters at indices
                        // 3–7.
                        lblReaderNbTags.Text = strme.Substring(3, 5);
                        break;

                    // End of download: the download flags and counters are cleared, and the
                    // connection, memory and log controls are enabled again. Case 145 below does
                    // the same.
                    case 0x31:		/* download memory end	*/
                        flagWaitingAnImportantResponse = false;
                        progressbDownload.Value = 0;
                        downloadTagCounter = 0;
                        flagIsInDowload = false;
                      
                        flagCounter = true;
                        saveLogToFileToolStripMenuItem.Enabled = true;

                        btnConnect.Enabled = true;
                        btnReset.Enabled = true;
                        btnDownload.Enabled = true;
                        btnErase.Enabled = true;
                        btnClearLog.Enabled = true;
                        Switch_remove_on.Enabled = true;
                        Switch_remove_off.Enabled = true;
                        btnSaveLog.Enabled = true;


                        break;
                    case 0x33: //tag unique
                        // The list layout is switched to format 3 only on the first tag after
                        // another layout was active, so later tags don't rebuild it.
                        if(Menu_item!=3)
                        {
                            Menu_item = 3;
                            Menu_Format();
                  
                        }
                        // Each tag clears b_download_timeout and downloadEmpty.
                        b_download_timeout = false;
                        downloadEmpty = 0;

                        if (modgeneralToolStripMenuItem.Checked || programmerToolStripMenuItem.Checked)
                        {
                           
                                // V8 decoding is used only for alpha-site readers whose SubVersion
                                // differs from 10. Every other reader goes through the
                                // fixed-width decoder.
                                if (AlphaSite && SubVersion != 10) Tag_Decoding_V8(strme);
                                else Tag_Decoding_V456(strme);

                                //Ajout d'un caractére à la fin de l'ID
                                //Vérification que l'on est pas entrain de télécharger et que la case est cochée
                                if (!flagIsInDowload)
                                {
                                    if (chkBox_wedge.Checked)
                                    {
                                        if (checkBox1.Checked) Tag_ID = Tag_ID + "\r"; //Carriage Return
                                        if (checkBox2.Checked) Tag_ID = Tag_ID + "\n"; //Line Feed
                                       
                                        // Send the ID only when no window of the program has the focus
                                        if(Form.ActiveForm == null)
                                        {
                                        // SendKeys types into whichever window has focus. It is
                                        // run through cboComPort.Invoke so it executes on that
                                        // control's UI thread.
                                        cboComPort.Invoke(new EventHandler(delegate
                                            {
                                                System.Windows.Forms.SendKeys.Send(Tag_ID);
                                            }));
                                        }
                                    }
                                }
                           
                        }

                        ///////////////////////CyriVel///////////////////////////////
                        if (modsiraToolStripMenuItem.Checked)
                        {

                            if (AlphaSite && SubVersion != 10) Tag_Decoding_V8(strme);
                            else Tag_Decoding_V456(strme);




                            if (!flagIsInDowload)
                            {
                                // The decoder appends at the end of the list, so the last index is
                                // the row just added.
                                int i = lstvTags.Items.Count - 1;
                                //Dernière entrée
                                if (lstvTags.Items[i].SubItems[0].Text == "0")
                                {
                                    // Service tags (type "0") keep their type. Dashes and colons
                                    // are removed and the time is cut to four characters, so
                                    // "HH:MM:SS" becomes "HHMM", and column 4 is blanked.
                                    lstvTags.Items[i].SubItems[2].Text = lstvTags.Items[i].SubItems[2].Text.Replace("-", "");
                                    lstvTags.Items[i].SubItems[3].Text = lstvTags.Items[i].SubItems[3].Text.Replace(":", "");
                                    lstvTags.Items[i].SubItems[3].Text = lstvTags.Items[i].SubItems[3].Text.Substring(0, 4);
                                    lstvTags.Items[i].SubItems[4].Text = "";
                                }
                                else
                                {
                                    // Any other tag gets the fixed type "A0000000", the same date
                                    // and time reshaping, and column 4 filled with LastGuideNumber
                                    // read from the current user's registry key.
                                    lstvTags.Items[i].SubItems[0].Text = "A0000000";
                                    lstvTags.Items[i].SubItems[2].Text = lstvTags.Items[i].SubItems[2].Text.Replace("-", "");
                                    lstvTags.Items[i].SubItems[3].Text = lstvTags.Items[i].SubItems[3].Text.Replace(":", "");
                                    lstvTags.Items[i].SubItems[3].Text = lstvTags.Items[i].SubItems[3].Text.Substring(0, 4);
                                    lstvTags.Items[i].SubItems[4].Text = RegistryManager.LoadStringParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LastGuideNumber");
                                }


                            }
                        }

                        // When duplicate removal is checked, removeDuplicates runs after every tag
                        // that is added.
                        if (chkbRemoveDuplicates.Checked)
                        {
                            removeDuplicates();
                        }
                        try
                        {
                            // Refreshes the five-digit list counter after any additions or
                            // removals above.
                            lblListNbTags.Text = Convert.ToString(lstvTags.Items.Count).PadLeft(5, '0');
                         
                        }
                        catch (Exception)
                        {
                        }

                        // During a download each tag moves the progress bar one step and sets
                        // downloadAlive back to 0. Outside a download, a system beep plays when
                        // ProgMode is set.
                        if (flagIsInDowload == true)
                        {
                            progressbDownload.Value = ++downloadTagCounter;
                            downloadAlive = 0;
                        }
                        else
                        {
                            if (ProgMode) System.Media.SystemSounds.Beep.Play();
                        }

                        // When formopen is set, the tag is also passed on to the open secondary
                        // form; see SecondaryThreadFunction.
                        if (formopen)
                        {
                            SecondaryThreadFunction();
                        }
                        break;
                    // For the on/off status frames, character 3 equal to "1" shows the "on" switch
                    // image and any other value shows the "off" image.
                    case 0x50:		/* Buzzer active 1.3.a */
                        if (strme.Substring(3, 1) == "1")
                        {
                            Switch_Buzz_on.Visible = true;
                            Switch_Buzz_off.Visible = false;
                        }
                        else
                        {
                            Switch_Buzz_on.Visible = false;
                            Switch_Buzz_off.Visible = true;

                        }
                        break;
                    case 0x51:		/* Vibreur active 1.3.a */
                        if (strme.Substring(3, 1) == "1")
                        {
                            Switch_Vibr_on.Visible = true;
                            Switch_Vibr_off.Visible = false;

                        }
                        else
                        {
                            Switch_Vibr_on.Visible = false;
                            Switch_Vibr_off.Visible = true;
                        }
                        break;
                    case 0x53:		/* Site number		*/
                        // The site number is everything from index 3 up to the CR, so both 7- and
                        // 9-character sites fit.
                        txtSiteNumber.Text = strme.Substring(3, strme.IndexOf("\r") - 3);
                        break;

                    case 0x56:		/* Language		*/
                        // A single digit at index 3 is used directly as the language list index.
                        cboLanguage.SelectedIndex = Convert.ToInt32(strme.Substring(3, 1));
                        break;

                    case 0x54:		/* Eole Reading format*/
                        // Character 3 is a bit mask, read from its character code: 8 is tag type,
                        // 4 is ID, 2 is time and 1 is site. For a digit, the low four bits of the
                        // code equal the digit, so '5' (0x35) turns on ID and site only.
                        char z = Convert.ToChar(strme.Substring(3, 1));

                        // All eight switch images are hidden first, so exactly one image of each
                        // pair is visible after the bit tests.
                        Switch_type_on.Visible = false; Switch_type_off.Visible = false;
                        Switch_id_on.Visible = false; Switch_id_off.Visible = false;
                        Switch_time_on.Visible = false; Switch_time_off.Visible = false;
                        Switch_site_on.Visible = false; Switch_site_off.Visible = false;


                        if ((z & 0x08) > 0)
                        {
                            chkbTagType.Checked = true;
                            Switch_type_on.Visible = true;
                        }
                        else
                        {
                            chkbTagType.Checked = false;
                            Switch_type_off.Visible = true;
                        }



                        if ((z & 0x04) > 0)
                        {
                            chkbTagID.Checked = true;
                            Switch_id_on.Visible = true;
                        }
                        else
                        {
                            chkbTagID.Checked = false;
                            Switch_id_off.Visible = true;
                        }



                        if ((z & 0x02) > 0)
                        {
                            chkbScanTime.Checked = true;
                            Switch_time_on.Visible = true;

                        }
                        else
                        {
                            chkbScanTime.Checked = false;
                            Switch_time_off.Visible = true;
                        }



                        if ((z & 0x01) > 0)
                        {
                            chkbScanSite.Checked = true;
                            Switch_site_on.Visible = true;
                        }
                        else
                        {
                            chkbScanSite.Checked = false;
                            Switch_site_off.Visible = true;
                        }



                        break;

                    case 0x57:		/* Clock delay 1st btn	*/

                        // Four digits are divided by 60 using integer division and clamped to
                        // 1–150. "0300" gives 5, and "0030" gives 0, which is raised to 1. Each of
                        // the three delay frames sets its own numeric box the same way.
                        int clk1 = Convert.ToInt32(strme.Substring(3, 4)) / 60; //1.2.a new delays
                        if (clk1 > 150)
                            numericUpDown3.Value = 150;
                        else
                            if (clk1 < 1)
                            numericUpDown3.Value = 1;
                        else
                            numericUpDown3.Value = clk1;
                        break;


                    case 0x58:		/* Clock delay 2nd btn	*/

                        int clk2 = Convert.ToInt32(strme.Substring(3, 4)) / 60; //1.2.a new delays
                        if (clk2 > 150)
                            numericUpDown1.Value = 150;
                        else
                            if (clk2 < 1)
                            numericUpDown1.Value = 1;
                        else
                            numericUpDown1.Value = clk2;

                        break;

                    case 0x59:		/* clock delay 3rd btn	*/
                        int clk3 = Convert.ToInt32(strme.Substring(3, 4)) / 60; //1.2.a new delays
                        if (clk3 > 150)
                            numericUpDown2.Value = 150;
                        else
                            if (clk3 < 1)
                            numericUpDown2.Value = 1;
                        else
                            numericUpDown2.Value = clk3;
                        break;

                    case 0x08:		/* No of tags read		*/
                        // The five characters at indices 3–7 are shown as the reader's read
                        // counter.
                        lblReaderCounter.Text = strme.Substring(3, 5);
                        break;


                    case 0x5A:		/* read mode	*/
                        // "1" selects continuous reading; any other value selects single reading.
                        if (strme.Substring(3, 1) == "1")
                        {
                            radioContinuous.Checked = true;
                            radioSingle.Checked = false;
                        }
                        
                        else
                        {
                            radioContinuous.Checked = false;
                            radioSingle.Checked = true;
                        }
                        
                        break;

                    case 0x5B:		/* charger status	*/
                        // "0" and "1" pick one of two charging texts; any other value blanks the
                        // label.
                        if (strme.Substring(3, 1) == "0")
                            lblCharging.Text = lbcharging;
                        else if (strme.Substring(3, 1) == "1")
                            lblCharging.Text = lbfullcharge;
                        else
                            lblCharging.Text = string.Empty;
                        break;

                    case 0x43:			/* Master Address	*/
                        // The master address is the 12 characters from index 3.
                        txtMasterAddress.Text= strme.Substring(3, 12);
                        break;

                    case 153:		/* Erase Complete */
                        //important to respond after this action, if it's not, all towers are being reset every x Seconds
                        flagWaitingAnImportantResponse = false;
                        // Besides clearing the wait flag, this frame re-enables the
                        // default-settings button.
                        flagCounter = true;
                        btnDefaultSettings.Enabled = true;
                        break;
                    case 0x42:			/* Bluetooth */
                        if (strme.Substring(3, 1) == "1")
                        {
                            // "1" selects the second Bluetooth mode entry; anything else selects
                            // the first.
                            cboBlueMode.SelectedIndex = 1;
                        }
                       
                        else
                        {
                            cboBlueMode.SelectedIndex = 0;
                        }
                       
                        break;
                    // 0x40 and 0x41 share one handler: they only clear the wait flag and set
                    // flagCounter.
                    case 0x40:
                    case 0x41:		/* Erase */
                        //important to respond after this action, if it's not, all towers are being reset every x Seconds
                        flagWaitingAnImportantResponse = false;
                        flagCounter = true;
                        break;

                    // Start of download: the bar and tag counter are reset, and the memory panel,
                    // memory group and save-log menu are enabled.
                    case 0x32:		/* download memory begin */
                        progressbDownload.Value = 0;
                        downloadTagCounter = 0;

                        flagIsInDowload = false;
                        
                        flagCounter = true;

                        Panel_Memory.Enabled = true;
                        saveLogToFileToolStripMenuItem.Enabled = true;
                        grpbMemory.Enabled = true;
                        break;
                    case 0x5F:		/* Duplicates */
                        if (strme.Substring(3, 1) == "1")
                        {
                            Switch_Dupli_on.Visible = true;
                            Switch_Dupli_off.Visible = false;
                        }
                        else
                        {
                            Switch_Dupli_on.Visible = false;
                            Switch_Dupli_off.Visible = true;
                        }
                        break;

                    case 0x52:		/* Led brightness */
                        // Two digits at indices 3–4 set the brightness bar directly.
                        brightnessBar.Value = Convert.ToInt16(strme.Substring(3, 2));
                        break;

                    // Same handling as 0x31: the download flags are cleared and the download and
                    // log controls are re-enabled.
                    case 145:
                        flagWaitingAnImportantResponse = false;
                        progressbDownload.Value = 0;
                        downloadTagCounter = 0;
                        flagIsInDowload = false;
                        
                        flagCounter = true;
                        saveLogToFileToolStripMenuItem.Enabled = true;

                        btnConnect.Enabled = true;
                        btnReset.Enabled = true;
                        btnDownload.Enabled = true;
                        btnErase.Enabled = true;
                        btnClearLog.Enabled = true;
                        Switch_remove_on.Enabled = true;
                        Switch_remove_off.Enabled = true;
                        btnSaveLog.Enabled = true;

                        //important to respond after this action, if it's not, all towers are being reset every x Seconds
                        break;

                    // For alphanumeric readers, character 3 selects weight off with pounds ("0"),
                    // on with pounds ("1"), or on with kilograms ("2"); any other value only shows
                    // the panel. For other readers the same frame drives the code switch instead.
                    case 0x73:		/* Weight unit / code */
                        if (AlphaSite)
                        {
                            panelWeight.Visible = true;
                            switch (strme.Substring(3, 1))
                            {
                                case "0":
                                    Switch_Weight_on.Visible = false;
                                    Switch_Weight_off.Visible = true;
                                    radioLBS.Checked = true;
                                    break;
                                case "1":
                                    Switch_Weight_on.Visible = true;
                                    Switch_Weight_off.Visible = false;
                                    radioLBS.Checked = true;
                                    break;
                                case "2":
                                    Switch_Weight_on.Visible = true;
                                    Switch_Weight_off.Visible = false;
                                    radioKg.Checked = true;
                                    break;
                            }
                        }
                        else if (strme.Substring(3, 1) == "1")
                        {
                            Switch_CodeW_on.Visible = true;
                            Switch_CodeW_off.Visible = false;
                        }
                        else
                        {
                            Switch_CodeW_on.Visible = false;
                            Switch_CodeW_off.Visible = true;
                        }
                        break;

                    case 0x74:		/* End of line */
                        // "0" selects CR and anything else selects CRLF. The format pattern is
                        // rebuilt so its line-ending suffix matches.
                        if (strme.Substring(3, 1) == "0")
                        {
                            radioCR.Checked = true;
                        }
                        else
                        {
                            radioCRLF.Checked = true;
                        }
                        changeFormatDisplay();
                        break;

                    case 0x76:		/* Code */
                        if (strme.Substring(3, 1) == "1")
                        {
                            Switch_CodeW_on.Visible = true;
                            Switch_CodeW_off.Visible = false;
                        }
                        else
                        {
                            Switch_CodeW_on.Visible = false;
                            Switch_CodeW_off.Visible = true;
                        }
                        break;

                    case 0x77:		/* Animal ID */
                        // Both the animal ID and variables status frames show the version 8 panel
                        // before setting their switch.
                        panelVersion8.Visible = true;
                        if (strme.Substring(3, 1) == "1")
                        {
                            Switch_Animalid_on.Visible = true;
                            Switch_Animalid_off.Visible = false;
                        }
                        else
                        {
                            Switch_Animalid_on.Visible = false;
                            Switch_Animalid_off.Visible = true;
                        }
                        break;

                    case 0x79:		/* Variables */
                        panelVersion8.Visible = true;
                        if (strme.Substring(3, 1) == "1")
                        {
                            Switch_Variables_on.Visible = true;
                            Switch_Variables_off.Visible = false;
                        }
                        else
                        {
                            Switch_Variables_on.Visible = false;
                            Switch_Variables_off.Visible = true;
                        }
                        break;

                    case 0x75:		/* Variables list */
                        // The whole frame is stored in Textfrom, where VariablesRead and
                        // AnimalIDRead take it from; this list and the animal ID list below work
                        // the same way.
                        Textfrom = strme;
                        VariablesRead();
                        break;

                    case 0x80:		/* Animal ID list */
                        Textfrom = strme;
                        AnimalIDRead();
                        break;

                    case 0x85:		/* Animal ID acknowledge */
                        AIDAck = true;
                        break;

                    case 0x71:
                        // 0x71 shows progressBar1 and calls Active_control(1).
                        progressBar1.Visible = true;
                        Active_control(1);
                        break;


                } //end of switch 




                // After any complete frame, handled or not, the whole buffer is zeroed and kk goes
                // back to 0, so the next frame starts at index 0.
                readChaine[0] = (char)0;
                for (int i = 0; i < (300); i++)
                {
                    readChaine[i] = (char)0;
                }
                kk = 0;


            }

        }


        /// <summary>
        /// Looks up the serial in dataGridView2, where column 0 holds a serial, column 1 a name and
        /// column 2 a version. It returns true only on a match.
        /// </summary>
        private bool CheckIfRegistered(string serial2check)
        {
            bool exist = false;

            // With one row or none, the lookup is skipped: the label is blanked, the register
            // button is hidden and false is returned.
            if (dataGridView2.Rows.Count > 1)
            {
                for (int i = 0; i < dataGridView2.Rows.Count; i++)
                {

                    // Every row that doesn't match shows the "must register" message and the
                    // button. A match overwrites both and stops the loop, so the last row examined
                    // decides what is shown.
                    if (Convert.ToString(dataGridView2.Rows[i].Cells[0].Value) == serial2check)
                    {
                        lblRegisteredName.Text = Convert.ToString(dataGridView2.Rows[i].Cells[1].Value);
                        btnRegister.Visible = false;
                        exist = true;
                        UpVer = Convert.ToString(dataGridView2.Rows[i].Cells[2].Value);
                        // A non-empty version in column 2 starts the version check with
                        // SubVersion, which was set by an earlier firmware frame.
                        if (UpVer != "")
                        {
                            VerifyReaderversion(SubVersion);
                        }

                        break;
                    }
                    else
                    {
                        lblRegisteredName.Text = msgRegisteredName; // "Vous devez enregistrer votre modèle pour pouvoir télécharger vos tours!";
                        btnRegister.Visible = true;
                    }
                }
            }
            else
            {
                lblRegisteredName.Text = "";
                btnRegister.Visible = false;
            }
            return (exist);
        }

        /// <summary>
        /// Calls addnewdata on the open form registered under the name "Formulaires".
        /// </summary>
        private void AddtoForm()
        {
            ((TelnobexManager.Formulaires)(Application.OpenForms["Formulaires"])).addnewdata();
        }

        public void SecondaryThreadFunction()
        {
            // Invoke runs AddtoForm on this window's UI thread and waits for it to finish before
            // returning.
            this.Invoke(new System.Windows.Forms.MethodInvoker(AddtoForm));
        }

        /// <summary>
        /// Decodes a tag frame (tag type + id + date + time + site + guid + weight)
        /// and adds it to the tag list.
        /// </summary>
        /// <param name="tag"></param>
        private void Tag_Decoding_V456(string tag)
        {
            //--------Format Begin --------
            ListViewItem listItem = new ListViewItem();
            // Slices a fixed-width frame from index 3 up to the CR. Each field's width is chosen
            // from the frame itself and from the firmware state, and the tag ID takes whatever
            // length is left.
            listItem.ForeColor = Color.Black;
            int strlen = tag.IndexOf("\r");
            string dateScan = "";
            int[] length = new int[6];
            int index = 3;

            //---------Tag type length
            if (tag.Substring(3, 2) == "EM")//4.8kHz model
            {
                length[0] = 2;
            }
            else if (tag.Substring(3, 2) == "HT")//16.8 kHz
            {
                length[0] = 3;
            }
            else
            {
                length[0] = 1;
            }
            //---------Date length
            length[2] = 16;

            // The site width must agree with txtSiteNumber.MaxLength chosen by the firmware frame:
            // 9 for alphanumeric readers, 7 otherwise.
            if (AlphaSite)
            {
                length[3] = 9;  //Alpha-Numeric 
            }
            else
            {
                length[3] = 7;  // old Numeric
            }

            // A CR beyond index 47 means a 16-character GUID and a 5-digit weight follow the site.
            // Shorter frames have neither.
            if (strlen > 47)
            {
                length[4] = 16;
                length[5] = 5;   //Weight               
            }
            else
            {
                length[4] = 0;
                length[5] = 0;
            }
            // Version 6 above SubVersion 9 and version 5 above SubVersion 23 override this with a
            // 10-character GUID. A 6-digit weight is added only when the CR is at index 57 or
            // later.
            if (Version == 6 && SubVersion > 9 || Version == 5 && SubVersion > 23)
            {
                if (strlen >= 57)
                {
                    length[4] = 10;   // GUID length
                    length[5] = 6;
                }
                else
                {
                    length[4] = 10;
                    length[5] = 0;
                }
            }

            // The ID takes the width that remains. Example: CR at 40, a one-character type and a
            // 7-character site with no GUID give 40-3-1-16-7-0-0 = 13. Another: a version 6
            // SubVersion 12 frame with CR at 57 gives 57-3-1-16-9-10-6 = 12.
            length[1] = strlen - 3 - length[0] - length[2] - length[3] - length[4] - length[5];


            //--------Data decode -------
            //TAG TYPE
            listItem.Text = tag.Substring(index, length[0]);
            index = index + length[0];

            //TAG ID
            Tag_ID = tag.Substring(index, length[1]);
            //Ajout delimiteur
            if (Tag_ID.Length == 13){

                // A 13-character ID is shown with a dot after its first three characters. The same
                // dotted value goes into Tag_ID and the ID column.
                Tag_ID = Tag_ID.Substring(0, 3) + "." + Tag_ID.Substring(3, 10); }

            index = index + length[1];
            listItem.SubItems.Add(Tag_ID);

            //CURRENT_RTC
            dateScan = tag.Substring(index, length[2]);
            // The 16-character RTC block uses the AASSMMHHWWDDMMYY layout. The date subitem
            // becomes "DD-MM-20YY" and the time subitem becomes "HH:MM:SS".
            index = index + length[2];
            //Format V4 et V5
            listItem.SubItems.Add(dateScan.Substring(10, 2) + "-" + dateScan.Substring(12, 2) + "-20" + dateScan.Substring(14, 2));
            listItem.SubItems.Add(
                dateScan.Substring(6, 2) + ":" + dateScan.Substring(4, 2) + ":" + dateScan.Substring(2, 2));

            //SITE NUMBER
            listItem.SubItems.Add(tag.Substring(index, length[3]));
            index = index + length[3];
            //GUID NUMBER
            listItem.SubItems.Add(tag.Substring(index, length[4]));
            index = index + length[4];
            //WEIGHT 
            string temp = tag.Substring(index, length[5]);
            if (temp.Length != 0)
            {

                // The last two weight digits become decimals, so "01234" is shown as "012.34".
                listItem.SubItems.Add(temp.Substring(0, length[5] - 2) + "." + temp.Substring(length[5] - 2, 2));
            }
            else
            {
                // An empty subitem keeps the row at seven columns even when there is no weight.
                listItem.SubItems.Add("");
            }

            // Type "0" marks a service tag, drawn white on firebrick.
            if (listItem.SubItems[0].Text == "0") //Service tag
            {
                listItem.BackColor = Color.Firebrick;
                listItem.ForeColor = Color.White;
            }
            //Update Display
            lstvTags.Items.Add(listItem);
        }

        /// <summary>
        /// Decodes a frame of tagged fields written as '&lt;', one letter, one character that is
        /// skipped, the value, and '&gt;'. Example: "&lt;Bx12&gt;" gives key B and value "12", and
        /// "&lt;Bx&gt;" gives an empty value. Up to 17 fields, letters A to Q, are collected and
        /// then turned into subitems.
        /// </summary>
        private void Tag_Decoding_V8(string tag)
        {
            //--------Format Begin --------		
            string tagtmp = tag;
            string[,] tab = new string[17, 2];
            Array.Clear(tab, 0, 17);
            int i = 0;

            ListViewItem listItem = new ListViewItem();
            listItem.ForeColor = Color.Black;

            //Decoupage des messages formatés

            for (int k = 0; k < tagtmp.Length; k++)
            {
                if (tagtmp[k] == '<')
                {
                    k++;
                    tab[i, 0] = tagtmp.Substring(k, 1);
                    k++;

                    // k starts on the skipped character, and each pass moves k forward before
                    // testing it. m ends up as the number of value characters before the '>'.
                    int m = -1;
                    do
                    {
                        m++; k++;
                    } while (tagtmp[k] != '>');
                    tab[i, 1] = tagtmp.Substring(k - m, m);
                    i++;
                }
            }
            //--------Data decode -------
            for (int j = 0; j < i; j++)
            {
                // Subitems are appended in the order the fields arrive, so the columns only line
                // up if the reader sends the fields in letter order. Letters outside A–Q are
                // ignored.
                switch (tab[j, 0])
                {
                    case "A": //TAG_TYPE
                        listItem.Text = tab[j, 1];

                        break;
                    case "B": //TAG_NUM
                        string strTag = tab[j, 1];
                        if (strTag.Length == 13) //ajout du delimiteur
                        {
                            // As in the fixed-width decoder, a 13-character ID is shown with a
                            // dot, but Tag_ID keeps the undotted value.
                            listItem.SubItems.Add(strTag.Substring(0, 3) + "." + strTag.Substring(3, strTag.Length - 3));
                        }
                        else
                        {
                            listItem.SubItems.Add(tab[j, 1]);
                        }
                        Tag_ID = tab[j, 1];
                        break;

                    case "C": //RTC_NUM
                        string str_date = tab[j, 1];
                        // The RTC field uses the same 16-character layout and gives the same date
                        // and time text as Tag_Decoding_V456.
                        listItem.SubItems.Add(str_date.Substring(10, 2) + "-" + str_date.Substring(12, 2) + "-20" + str_date.Substring(14, 2));
                        listItem.SubItems.Add(str_date.Substring(6, 2) + ":" + str_date.Substring(4, 2) + ":" + str_date.Substring(2, 2));

                        break;
                    case "D": //SITE_NUM
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "E": //GUID_NUM
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "F": //WEIGHT
                        string temp = tab[j, 1];

                        if (temp.Length >= 6)
                        {
                            // Weights of six or more characters are shown with two decimals after
                            // the fourth character, so "001234" becomes "0012.34". Shorter values
                            // are shown unchanged.
                            listItem.SubItems.Add(temp.Substring(0, 4) + "." + temp.Substring(4, 2));
                        }
                        else
                        {
                            listItem.SubItems.Add(tab[j, 1]);
                        }
                        break;
                    case "G": // VALUE1 P

                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "H":// VALUE2 M
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "I": // VALUE3   G  
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "J": // A_VALUE3 G_original 
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "K": // Target_Ampoule V
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "L": // A_Target_Ampoule V_original
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "M": // TARGET_TRAY G
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "N": // A_TARGET_TRAY G_original
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "O": // Tag_Type
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "P": // Target_Heat P
                        listItem.SubItems.Add(tab[j, 1]);
                        break;
                    case "Q": // A_Target_Heat P_original
                        listItem.SubItems.Add(tab[j, 1]);
                        break;

                }
            }

            // A frame without an A field leaves Text empty, so only an explicit type "0" is
            // colored as a service tag.
            if (listItem.SubItems[0].Text == "0") //Service tag
            {
                listItem.BackColor = Color.Firebrick;
                listItem.ForeColor = Color.White;
            }
            //Update Display
            lstvTags.Items.Add(listItem);
        }

        /// <summary>
        /// Returns true if any item at index startFrom or later has exactly tagId in its ID column
        /// (subitem 1). IDs there may carry the dot the decoders insert.
        /// </summary>
        private bool isInTheList(int startFrom, string tagId)
        {
            System.Collections.IEnumerator enumerator = lstvTags.Items.GetEnumerator();

            // The enumerator is moved past the first startFrom items before any comparison is
            // made.
            for (int i = 0; i < startFrom; i++)
            {
                enumerator.MoveNext();
            }
            for (int i = startFrom; i < lstvTags.Items.Count; i++)
            {
                enumerator.MoveNext();
                if (((ListViewItem)enumerator.Current).SubItems[1].Text == tagId)
                {
                    return true;
                }
            }
            return false;
        }


    }//class
}//namespace
