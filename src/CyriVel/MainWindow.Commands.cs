/*
 * Drives a reader on a serial port from the main window and also runs a registration form that
 * talks to a web service. Timers keep the link alive, finish downloads and run the port search,
 * and buttons build the text commands. Every reader command goes through SendCommand, which writes
 * a dot, the command code in hex, an optional parameter text and CR LF. SendCommand refuses to
 * send while flagWaitingAnImportantResponse is set. Long operations such as downloads, default
 * resets and master changes set that flag and clear flagCounter, which pauses the keepalive in
 * tmrRefresh_Tick until both are reset, as tmrRefresh_Tick does when a download ends. The port
 * search runs findreader on a worker thread that reaches the controls through Invoke and reports
 * back through SearchDone, which tmrSearchDone_Tick polls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Collections;
using System.IO;
using System.Net.Mail;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Management;

namespace CyriVel
{
    public partial class MainWindow : Form
    {
        #region General

        /// <summary>
        /// Runs four separate jobs in order on each tick: a download watchdog, the wrap-up of a
        /// finished download, the keepalive countdown and the empty-download wait in modsira mode.
        /// ConnectSerial always runs first, and DoNothing then skips all four.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {

            ConnectSerial();

            if (DoNothing)
            {
                return;
            }

            // While a download is in progress, each tick sets b_DownLoad_GuideNumber again and
            // adds one to downloadAlive. On the 100th tick the download is abandoned, the
            // keepalive is resumed and the user is warned.
            if (flagIsInDowload)
            {
                b_DownLoad_GuideNumber = true;
                downloadAlive++;

                if (downloadAlive == 100)
                {
                    flagIsInDowload = false;
                    Active_control(1);

                    progressbDownload.Value = 0;
                    flagCounter = true;
                    MessageBox.Show(this, msgDownloadCanNotFinish, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }

            // Runs once per download, after flagIsInDowload has been cleared while
            // b_DownLoad_GuideNumber is still set. The watchdog above can clear it in this same
            // tick. It lifts the command block so SendCommand works again and resumes the
            // keepalive.
            if (((b_DownLoad_GuideNumber == true) && (flagIsInDowload == false)))
            {
                // The timer is stopped while this block runs, because ShowDialog below pumps
                // messages and would otherwise let further ticks run inside it. It is enabled
                // again at the end.
                tmrRefresh.Enabled = false;
                flagWaitingAnImportantResponse = false;
                progressbDownload.Value = 0;
                this.downloadTagCounter = 0;
                this.flagIsInDowload = false;
                flagCounter = true;
                this.saveLogToFileToolStripMenuItem.Enabled = true;
                btnConnect.Enabled = true;
                Active_control(1);
                if (modsiraToolStripMenuItem.Checked == true)
                {
                    this.lstvTags.Visible = true;
                    // flag makes GuideSira open at the first kept row, and again at the first kept
                    // row after each "0" row. For rows A, B, 0, C the dialog opens before A and
                    // before C.
                    bool flag = true;
                    for (int i = 0; this.lstvTags.Items.Count > i; i++)
                    {

                        // A row whose column 0 is not "0" gets "A0000000" in column 0 and the
                        // LastGuideNumber registry value in column 4. A "0" row is painted white
                        // on firebrick and has column 4 blanked.
                        if (((this.lstvTags.Items[i].SubItems[0].Text != "0")))
                        {
                            if (flag == true)
                            {
                                GuideSira.ShowDialog();
                                flag = false;
                            }
                            this.lstvTags.Items[i].SubItems[0].Text = "A0000000";
                            this.lstvTags.Items[i].SubItems[0].ForeColor = Color.Black;

                            this.lstvTags.Items[i].SubItems[1].ForeColor = Color.Black;

                            this.lstvTags.Items[i].SubItems[2].Text = this.lstvTags.Items[i].SubItems[2].Text.Replace("-", "");
                            this.lstvTags.Items[i].SubItems[2].ForeColor = Color.Black;

                            // Column 3 loses its colons and keeps its first four characters, so
                            // "12:34:56" becomes "123456" and then "1234". Substring needs at
                            // least four characters to be left after the colons are removed.
                            this.lstvTags.Items[i].SubItems[3].Text = this.lstvTags.Items[i].SubItems[3].Text.Replace(":", "");
                            this.lstvTags.Items[i].SubItems[3].Text = this.lstvTags.Items[i].SubItems[3].Text.Substring(0, 4);
                            this.lstvTags.Items[i].SubItems[3].ForeColor = Color.Black;

                            // The registry value is read again for each row, after any GuideSira
                            // dialog for that run of rows has closed.
                            this.lstvTags.Items[i].SubItems[4].Text = RegistryManager.LoadStringParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LastGuideNumber");
                            this.lstvTags.Items[i].SubItems[4].ForeColor = Color.Black;
                        }
                        else
                        {
                            this.lstvTags.Items[i].SubItems[0].Text = "0";
                            this.lstvTags.Items[i].SubItems[0].ForeColor = Color.White;
                            this.lstvTags.Items[i].SubItems[0].BackColor = Color.Firebrick;

                            this.lstvTags.Items[i].SubItems[1].ForeColor = Color.White;
                            this.lstvTags.Items[i].SubItems[1].BackColor = Color.Firebrick;

                            this.lstvTags.Items[i].SubItems[2].Text = this.lstvTags.Items[i].SubItems[2].Text.Replace("-", "");
                            this.lstvTags.Items[i].SubItems[2].ForeColor = Color.White;
                            this.lstvTags.Items[i].SubItems[2].BackColor = Color.Firebrick;

                            this.lstvTags.Items[i].SubItems[3].Text = this.lstvTags.Items[i].SubItems[3].Text.Replace(":", "");
                            this.lstvTags.Items[i].SubItems[3].Text = this.lstvTags.Items[i].SubItems[3].Text.Substring(0, 4);
                            this.lstvTags.Items[i].SubItems[3].ForeColor = Color.White;
                            this.lstvTags.Items[i].SubItems[3].BackColor = Color.Firebrick;

                            this.lstvTags.Items[i].SubItems[4].Text = "";
                            this.lstvTags.Items[i].SubItems[4].ForeColor = Color.White;
                            this.lstvTags.Items[i].SubItems[4].BackColor = Color.Firebrick;

                            flag = true;
                        }
                    }
                }
                tmrRefresh.Enabled = true;
                b_DownLoad_GuideNumber = false;
            }


            // Each tick lowers connAlive by one and, while it stays above zero, sends command 7 as
            // ".07". At zero or below, the link is treated as lost. With Version 0 the count is
            // forced to 0 when it reaches 20, so the next tick takes it to -1 and disconnects.
            if (flagCounter == true)
            {
                connAlive--;
                if (connAlive > 0)
                {
                    if (connAlive == 20 && Version == 0)
                        connAlive = 0;
                    SendCommand(7);  // 7 command .07
                }
                else
                {
                    // Without auto-reconnect the user is told and can connect again. With
                    // checkBox3 set, the manual controls stay disabled and tmrconnect takes over
                    // the reconnection.
                    if (checkBox3.Checked == false)
                    {
                        DisconnectSerial();
                        btnConnect.Enabled = true;
                        MessageBox.Show(this, msgConnectionTimeout, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);


                    }
                    else if (checkBox3.Checked == true)
                    {
                        DisconnectSerial();
                        btnConnect.Enabled = false;
                        btnSearch.Enabled = false;
                        this.cboComPort.Enabled = false;

                        tmrconnect.Enabled = true;
                    }


                }
            }



            if (modsiraToolStripMenuItem.Checked == true)
            {
                // After a download started in modsira mode, b_download_timeout makes each tick
                // count in downloadEmpty. On the fourth tick the list is shown again and the
                // counter goes back to zero.
                if (b_download_timeout == true)
                {
                    downloadEmpty++;

                    if (downloadEmpty == 4)
                    {
                        b_download_timeout = false;
                        this.lstvTags.Visible = true;

                        downloadEmpty = 0;

                    }


                }
            }


        }

        // SearchDone
        private void tmrSearchDone_Tick(object sender, EventArgs e)
        {
            // Polls SearchDone, which findreader sets from its worker thread. The timer disables
            // itself before acting, so the completion runs only once per search.
            if (SearchDone == true)
            {
                tmrSearchDone.Enabled = false;
                SearchDone = false;
                // On success, cboComPort is left on the port where the reader answered. After an
                // 800 ms pause on this thread that index is saved as SerialPort, and the connect
                // button is clicked in code.
                if (notfound == false)
                {

                    System.Threading.Thread.Sleep(800);
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "SerialPort", (uint)this.cboComPort.SelectedIndex);
                    btnConnect.Enabled = true;
                    this.btnConnect.PerformClick();
                }
                else
                {
                    MessageBox.Show(this, msgnotfound, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    btnConnect.Enabled = true;
                }

                this.lblSearch.Visible = false;
                this.insearch = false;

                // Tag "A" marks the search button as idle, so the next click starts a fresh
                // search. Stop is cleared for that search.
                this.btnSearch.Text = searchbt;
                btnSearch.Refresh();
                btnSearch.Tag = "A";
                Stop = 0;
            }
        }



        /// <summary>
        /// Auto-reconnect loop. While checkBox3 is set and no search is running, each tick either
        /// starts a keepconnect worker, when FoundReader is false, or stops the timer and
        /// reconnects, once FoundReader is true.
        /// </summary>
        private void tmrconnect_Tick(object sender, EventArgs e)
        {
            // A new thread object is built on every tick, but it is started only in the branch
            // where no reader has been found yet.
            System.Threading.Thread autoconnect = new System.Threading.Thread(new System.Threading.ThreadStart(keepconnect));

            if (this.checkBox3.Checked == true)
            {


                btnConnect.Enabled = false;
                this.btnSearch.Enabled = false;

                if (insearch == false)
                {
                    if (FoundReader == false)
                    {
                        this.lblSearch.Visible = true;
                        lblSearch.Refresh();

                        autoconnect.Start();

                        return;

                    }
                    else
                    {
                        tmrconnect.Enabled = false;
                        FoundReader = false;

                        this.lblSearch.Visible = false;
                        lblSearch.Refresh();
                        tmrconnect.Enabled = false;
                        btnConnect.Enabled = true;

                        // After the programmatic connect, command 96 with "1" is sent twice,
                        // ".601" each time, with 800 ms pauses on the UI thread before and between
                        // them. The window does not respond during these pauses.
                        System.Threading.Thread.Sleep(800);
                        this.btnConnect.PerformClick();
                        this.SendCommand(96, "1");
                        System.Threading.Thread.Sleep(800);
                        this.SendCommand(96, "1");

                        return;
                    }

                }

            }
            else
            {

                // Unchecking auto-reconnect ends the loop on the next tick, clears FoundReader and
                // gives back the connect, search and port controls.
                FoundReader = false;

                this.lblSearch.Visible = false;
                tmrconnect.Enabled = false;
                btnConnect.Enabled = true;
                btnSearch.Enabled = true;
                this.cboComPort.Enabled = true;


            }
        }



        private void btnSyncTimeDate_Click(object sender, EventArgs e)
        {
            // The parameter is "00", seconds, minutes and hours, then "00", day, month and
            // two-digit year, each field two digits. At 14:05:09 it begins "00090514". It goes out
            // as ".15" followed by that text.
            SendCommand(21, string.Format("00{0:ss}{0:mm}{0:HH}00{0:dd}{0:MM}{0:yy}", DateTime.Now));
        }

        private void btnErase_Click(object sender, EventArgs e)
        {
            // Command 48 goes out as ".30", and only after the user confirms with OK.
            if (MessageBox.Show(this, msgEraseConfirm, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                SendCommand(48);
            }
        }

        /// <summary>
        /// Starts a download. checkBox4 chooses the latest-download command over the full one. None
        /// of the download state changes unless SendCommand actually wrote the command.
        /// </summary>
        private void btnDownload_Click(object sender, EventArgs e)
        {


            if (modsiraToolStripMenuItem.Checked == true)
            {
                b_download_timeout = true;
            }


            int Command;
            if (this.checkBox4.Checked)
            {
                Command = Convert.ToInt16(config.CMD_LT_DOWNLOAD_LATEST);
            }
            else
            {
                Command = Convert.ToInt16(config.CMD_LT_BEGIN_DOWNLOAD);
            }

            // Once the command is written, the keepalive is paused with flagCounter false, and
            // other commands are refused through flagWaitingAnImportantResponse, until
            // tmrRefresh_Tick wraps the download up.
            if (SendCommand(Command))  
            {
                flagIsInDowload = true;
                b_DownLoad_GuideNumber = true;
                this.lstvTags.Items.Clear();
                flagCounter = false;
                flagWaitingAnImportantResponse = true;
                try
                {
                    // The counters and the progress value are reset before the parse, so they are
                    // cleared even when lblReaderNbTags does not hold a number. In that case the
                    // parse error is swallowed and the previous Maximum stays.
                    downloadTagCounter = 0;
                    downloadAlive = 0;

                    progressbDownload.Value = 0;
                    progressbDownload.Maximum = int.Parse(this.lblReaderNbTags.Text);
                }
                catch (Exception)
                {

                }
            }
        }

        #region Gestion de la liste

        /// <summary>
        /// Removes repeated entries from lstvTags one at a time. After each removal the scan starts
        /// again from the first item.
        /// </summary>
        private void removeDuplicates()
        {
            IEnumerator enumerator;

            ListViewItem itemMin;

            int inc = 0;
            while (inc < lstvTags.Items.Count)
            {
                // A fresh enumerator is advanced inc + 1 times, so Current is the item at position
                // inc.
                enumerator = this.lstvTags.Items.GetEnumerator();

                for (int i = 0; i < inc; i++)
                {
                    enumerator.MoveNext();
                }

                enumerator.MoveNext();
                itemMin = (ListViewItem)enumerator.Current;
                // isInTheList is given the next index and this item's column-1 text. An item whose
                // Text is "0" is never removed. Resetting inc to 0 restarts the scan over the
                // shortened list.
                if (isInTheList(inc + 1, itemMin.SubItems[1].Text) && itemMin.Text!="0")
                {
                    lstvTags.Items.RemoveAt(itemMin.Index);

                    inc = 0;
                }
                else
                {
                    inc++;
                }
            }
        }

        #endregion

        private void chkbRemoveDuplicates_CheckedChanged(object sender, EventArgs e)
        {
            // Turning the option on removes duplicates at once and saves 1 under RemoveDuplicates.
            // Turning it off saves 0 but leaves the current list as it is.
            if (this.chkbRemoveDuplicates.Checked == true)
            {
                removeDuplicates();
                RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "RemoveDuplicates", 1);
                try
                {
                    // The count is padded to five digits, so 42 items show as "00042".
                    this.lblListNbTags.Text = Convert.ToString(this.lstvTags.Items.Count).PadLeft(5, '0');
                }
                catch (Exception)
                {

                }
            }
            else
            {
                RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "RemoveDuplicates", 0);
            }
        }

        #endregion
        #region Settings

        private void btnSiteNumber_Click(object sender, EventArgs e)
        {
            try
            {
                // With AlphaSite the box is uppercased and its text sent as it stands, using
                // command 99, which goes out as ".63". Otherwise the text must parse as an Int32
                // and is sent padded to seven digits.
                if (AlphaSite == true)
                {
                    txtSiteNumber.Text = txtSiteNumber.Text.ToUpper();
                    SendCommand(99, txtSiteNumber.Text);

                }
                else
                {
                    // The converted value is discarded. The call only throws FormatException or
                    // OverflowException, which the catch shows as a warning before anything is
                    // sent.
                    Convert.ToInt32(txtSiteNumber.Text);
                    // "1234" goes out as ".630001234". The d specifier does nothing to a string
                    // argument, so text of seven or more characters is sent unchanged.
                    SendCommand(99, string.Format("{0:d}", txtSiteNumber.Text.PadLeft(7, '0')));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnConfigureTagFormat_Click(object sender, EventArgs e)
        {
            // Builds four "1"/"0" flags in the order tag type, tag ID, scan time and scan site.
            // With only type and ID checked, param is "1100" and the line sent is ".641100".
            string param = string.Empty;

            if (chkbTagType.Checked)
            {
                param += "1";
            }
            else
            {
                param += "0";
            }
            if (chkbTagID.Checked)
            {
                param += "1";
            }
            else
            {
                param += "0";
            }
            if (chkbScanTime.Checked)
            {
                param += "1";
            }
            else
            {
                param += "0";
            }
            if (chkbScanSite.Checked)
            {
                param += "1";
            }
            else
            {
                param += "0";
            }

            SendCommand(100, param);
        }

        /// <summary>
        /// Stores the log format choice under LogFormatTxt: 1 when the text format is chosen, 0
        /// otherwise.
        /// </summary>
        private void radiobTxt_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radiobTxt.Checked)
            {
                RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LogFormatTxt", 1);
            }
            else
            {
                RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LogFormatTxt", 0);
            }
        }

        private void btnDefaultSettings_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, msgResetDefault, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // Command 153 goes out as ".99". When it is sent, the button stays disabled, the
                // keepalive is paused and other commands are refused until those flags are reset.
                // A refused or failed send changes nothing here.
                if (SendCommand(153))
                {
                    btnDefaultSettings.Enabled = false;

                    flagCounter = false;
                    flagWaitingAnImportantResponse = true;
                }
            }
        }

        #endregion



        #region Serial functions

        /// <summary>
        /// Sends a command that has no parameter. It returns true only when the text was actually
        /// written.
        /// </summary>
        public bool SendCommand(int command)
        {
            if (flagWaitingAnImportantResponse == false)
            {
                // The code is written as two hex digits, so command 7 becomes ".07\r\n" and 48
                // becomes ".30\r\n". Convert.ToByte throws for codes outside 0 to 255.
                if (telnobex.SendText(string.Format(".{0:x2}\r\n", Convert.ToByte(command))) == false)
                {
                    // A failed write flags a quick disconnect and closes the link. With
                    // auto-reconnect on, the manual controls are locked and tmrconnect is started
                    // to bring the link back.
                    flagMakeQuickDisconnect = true;

                    DisconnectSerial();

                    if (this.checkBox3.Checked == true)
                    {
                        btnConnect.Enabled = false;
                        btnSearch.Enabled = false;
                        tmrconnect.Enabled = true;
                    }

                    return false;
                }
            }
            else
            {
                // While an important response is awaited, nothing is written and false is
                // returned. Callers such as the radio handlers use that result to undo their UI
                // change.
                return false;
            }
            return true;
        }

        // send one command
        public bool SendCommand(int command, string param)
        {
            // Follows the same rules as the single-argument overload, but writes the code with
            // {0:x} and no zero padding. Command 99 with "0001234" gives ".630001234\r\n", while a
            // code below 16 would give a single hex digit.
            if (flagWaitingAnImportantResponse == false)
            {
                if (telnobex.SendText(string.Format(".{0:x}{1}\r\n", Convert.ToByte(command), param)) == false)
                {
                    flagMakeQuickDisconnect = true;
                    DisconnectSerial();
                    if (this.checkBox3.Checked == true)
                    {

                        btnConnect.Enabled = false;
                        btnSearch.Enabled = false;
                        tmrconnect.Enabled = true;

                        
                    }

                    return false;
                }
            }
            else
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Each delay is multiplied by 60 and sent as at least four digits, so 5 becomes "0300".
        /// The commands go in the order 104, 105, 103, with 200 ms pauses on the UI thread between
        /// them. A value above 9999 is sent longer, because PadLeft never truncates.
        /// </summary>
        private void btnSaveDelays_Click(object sender, EventArgs e)
        {
            SendCommand(104, Convert.ToString(numericUpDown1.Value * 60).PadLeft(4, '0'));
            System.Threading.Thread.Sleep(200);

            SendCommand(105, Convert.ToString(numericUpDown2.Value * 60).PadLeft(4, '0'));
            System.Threading.Thread.Sleep(200);

            SendCommand(103, Convert.ToString(numericUpDown3.Value * 60).PadLeft(4, '0'));
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            SendCommand(24);
        }

        /// <summary>
        /// If the mode command is refused or fails, the other radio button is checked again, so the
        /// UI keeps showing the previous mode.
        /// </summary>
        private void radioContinuous_Click(object sender, EventArgs e)
        {
            if (SendCommand(106, "1") == false)
            {
                this.radioSingle.Checked = true;
            }
        }

        private void radioSingle_Click(object sender, EventArgs e)
        {
            if (SendCommand(106, "0") == false)
            {
                this.radioContinuous.Checked = true;
            }
        }

        private void serialPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            MessageBox.Show(this, msgCOMPortError, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// SerialPort raises this event on a secondary thread. Each waiting byte is passed to
        /// GestionSerie as a char, one at a time. Any exception, such as the port closing mid-read,
        /// ends the loop silently, and bytes still waiting are read on the next event.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                while (telnobex.serialPort.BytesToRead > 0)
                {
                    GestionSerie((char)telnobex.serialPort.ReadByte());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Language indexes as passed by these handlers: 0 for English, 1 for French and 2 for
        /// Spanish.
        /// </summary>
        private void francaisToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            switchInterfaceTo(1);
            
        }

        private void englishToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            switchInterfaceTo(0);
             
        }

        private void spanishToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            switchInterfaceTo(2);
        }


        /// <summary>
        /// Mode indexes passed to switchModeTo: 0 for modgeneral, 1 for modsira and 2 for
        /// programmer. tmrRefresh_Tick and btnDownload_Click check modsiraToolStripMenuItem.Checked
        /// for the modsira behaviour.
        /// </summary>
        private void modgeneralToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switchModeTo(0);
        }

        private void modsiraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switchModeTo(1);
        }

        private void programmerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switchModeTo(2);
            
        }

        private void changeGuideNumberOnSelectedItemsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeGuideNumber();
        }

        private void changeGuideNumberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeGuideNumber();
        }


        /// <summary>
        /// Shows GuideSira, then writes the LastGuideNumber registry value into column 4 of each
        /// selected row. The value is read after the dialog closes.
        /// </summary>
        private void ChangeGuideNumber()
        {
            this.GuideSira.ShowDialog();


            IEnumerator enumerator1, enumerator2;
            ListViewItem itemMin;


            string strg = RegistryManager.LoadStringParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LastGuideNumber");
            if (lstvTags.Items.Count > 0)
            {
                try
                {
                    enumerator1 = this.lstvTags.SelectedItems.GetEnumerator();
                    // The loop is bounded by the total item count but walks only the selected
                    // items. Once those run out, reading Current throws and the empty catch ends
                    // the pass.
                    for (int r = 0; r < lstvTags.Items.Count; r++)
                    {
                        enumerator1.MoveNext();
                        itemMin = (ListViewItem)enumerator1.Current;
                        if (itemMin.Selected)
                        {
                            // Advancing five times leaves Current on sub-item 4. Rows whose column
                            // 0 is "0" keep their old value.
                            enumerator2 = itemMin.SubItems.GetEnumerator();
                            for (int g = 0; g <= 4; g++)
                            {
                                enumerator2.MoveNext();
                            }
                            if (itemMin.SubItems[0].Text != "0")
                            {

                                ((ListViewItem.ListViewSubItem)enumerator2.Current).Text = strg;
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }

        private void radioCR_Click(object sender, EventArgs e)
        {
            if (radioCR.Checked == true)
            {
                // Command 132 with "0" goes out as ".840". If it is refused, the radio buttons are
                // set back to CRLF. changeFormatDisplay runs either way.
                if (SendCommand(132, "0") == false)
                {
                    radioCR.Checked = false;
                    radioCRLF.Checked = true;
                }
            }
            changeFormatDisplay();
        }

        private void radioCRLF_Click(object sender, EventArgs e)
        {

            if (radioCRLF.Checked == true)
            {
                // Command 132 with "1" goes out as ".841". If it is refused, the radio buttons are
                // set back to CR.
                if (SendCommand(132, "1") == false)
                {
                    radioCR.Checked = true;
                    radioCRLF.Checked = false;
                }
            }
            changeFormatDisplay();
        }


        /// <summary>
        /// Tries each entry of cboComPort in turn, starting at the selected index. For each port it
        /// connects, sends command 2 and waits 800 ms. A non-null serialnumber ends the scan with
        /// that port open and selected. After the last entry fails, notfound is set. Either way
        /// SearchDone is then set for tmrSearchDone_Tick.
        /// </summary>
        private void findreader()
        {
            // The controls belong to the window's thread: this worker reads and changes them there.
            while ((bool)Invoke((Func<bool>)(() => this.cboComPort.SelectedIndex <= this.cboComPort.Items.Count - 1)))
            {

                // Stop is set by the search button on the UI thread and is checked before
                // connecting and again after sending. On stop, the port is closed and the method
                // returns without setting SearchDone, so tmrSearchDone_Tick never runs its
                // completion for a cancelled search.
                if (Stop == 1)
                {

                    Stop = 0;
                    Invoke((MethodInvoker)(() => btnConnect.Enabled = true));
                    telnobex.CloseComPort();
                    return;
                }
                if (notfound == true || serialnumber != null)
                {
                    break;
                }
                // ConnectSerial and SendCommand run on the UI thread through Invoke, and this
                // worker waits for each call to finish.
                Invoke((Func<bool>)ConnectSerial);

                if (this.Connect_ok == true)
                {
                    Invoke((Func<bool>)(() => SendCommand(2)));
                }
                 
                if (Stop == 1)
                {
                    

                    Stop = 0;
                    Invoke((MethodInvoker)(() => btnConnect.Enabled = true));

                    telnobex.CloseComPort();
                    return;
                }

                // The 800 ms is the time the reader gets to answer before the port is closed and
                // the next one is tried.
                System.Threading.Thread.Sleep(800);
               
                if (serialnumber != null)
                {
                    break;
                }

                telnobex.CloseComPort();

                // With three ports, indexes 0 and 1 move the selection on. At index 2 no further
                // port exists, so notfound becomes true and the check at the top of the next pass
                // breaks the loop.
                Invoke((MethodInvoker)(() =>
                {
                    if (this.cboComPort.SelectedIndex < this.cboComPort.Items.Count - 1)
                    {
                        if (Stop != 1)
                        {
                            this.cboComPort.SelectedIndex = this.cboComPort.SelectedIndex + 1;
                            this.cboComPort.Refresh();
                        }
                  
                    }
                    else
                    {
                        notfound = true;
                    }
                }));
            }

            SearchDone = true;

        }
        /// <summary>
        /// The search button toggles on its Tag. "A" starts a search on a worker thread, and "B"
        /// asks the running search to stop.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            SearchDone = false;


            System.Threading.Thread search = new System.Threading.Thread(new System.Threading.ThreadStart(findreader));

            if (((string)btnSearch.Tag) == "A")
            {
                // Lets start the search method in a new thread with these params.


                this.btnSearch.Text = this.stopsearch;
                btnSearch.Refresh();
                btnConnect.Enabled = false;
                btnSearch.Tag = "B";
                notfound = false;
                serialnumber = null;
                this.insearch = true;

                this.lblSearch.Visible = true;
                lblSearch.Refresh();


                // findport rebuilds the port list and the first entry is selected, so findreader
                // always starts at index 0.
                this.findport();
                this.cboComPort.Refresh();
                this.cboComPort.SelectedIndex = 0;

                search.Start();


               

                // tmrSearchDone waits for the worker's SearchDone and finishes the search on the
                // UI thread.
                this.tmrSearchDone.Enabled = true;
            }
            else
            {
                // findreader sees Stop = 1 at its next check, then closes the port and re-enables
                // Connect itself.
                search.Abort();
                Stop = 1;
                this.btnSearch.Text = searchbt;
                btnSearch.Refresh();

                lblSearch.Visible = false;
                lblSearch.Refresh();
                btnSearch.Tag = "A";
                
            }
            
        }




        private void button4_Click(object sender, EventArgs e)
        {

            chkBox_wedge.Focus();
        }


        // Right key
        private void button4_Click_1(object sender, EventArgs e)
        {
            // Sends the three characters as separate SendText calls. Their results are not
            // checked, and flagWaitingAnImportantResponse does not block them.
            telnobex.SendText(Convert.ToString((char)0x1b));
            telnobex.SendText(Convert.ToString((char)0x5b));
            telnobex.SendText(Convert.ToString((char)0x43));
        }
        
        // left key
        private void button5_Click(object sender, EventArgs e)
        {
            // Same three-write pattern as the right key, with a different last character.
            telnobex.SendText(Convert.ToString((char)0x1b));
            telnobex.SendText(Convert.ToString((char)0x5b));
            telnobex.SendText(Convert.ToString((char)0x44));
        }
        
        // down key
        private void button6_Click(object sender, EventArgs e)
        {
            telnobex.SendText(Convert.ToString((char)0x1b));
            telnobex.SendText(Convert.ToString((char)0x5b));
            telnobex.SendText(Convert.ToString((char)0x42));
        }
        // up key
        private void button7_Click(object sender, EventArgs e)
        {
            telnobex.SendText(Convert.ToString((char)0x1b));
            telnobex.SendText(Convert.ToString((char)0x5b));
            telnobex.SendText(Convert.ToString((char)0x41));
        }
       
        
        /// <summary>
        /// Bluemode 0 sends command 0x40 with "0", which goes out as ".400", after confirmation.
        /// Bluemode 1 also sends the master address. A successful send pauses the keepalive and
        /// blocks further commands.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            if (Bluemode == 0)
            {
                if (DialogResult.OK == MessageBox.Show(this, this.msgBTMasterError3, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                {
                    if (SendCommand(0x40, "0") == true)
                    {

                        flagWaitingAnImportantResponse = true;
                        flagCounter = false;
                    }
                }
            }


            if (Bluemode == 1)
            {
                bool flag1 = true;
                // The master address must be exactly 12 characters, each 0-9, A-F or a-f. The
                // first invalid character shows msgBTMasterError1 and stops the check.
                if (this.txtMasterAddress.Text != "" && this.txtMasterAddress.Text.Length == 12)
                {
                    for (int i = 0; i < txtMasterAddress.Text.Length; i++)
                    {

                        if (!(((this.txtMasterAddress.Text[i] >= '0' && this.txtMasterAddress.Text[i] <= '9') || (this.txtMasterAddress.Text[i] >= 'A' && this.txtMasterAddress.Text[i] <= 'F') || (this.txtMasterAddress.Text[i] >= 'a' && this.txtMasterAddress.Text[i] <= 'f'))))
                        {
                            MessageBox.Show(this, msgBTMasterError1, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            flag1 = false;
                            break;
                        }
                    }

                    if (flag1 == true)
                    {

                        if (DialogResult.OK == MessageBox.Show(this, msgBTMasterError3, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                        {
                            // The block flag is set only after both sends. Setting it earlier
                            // would make SendCommand refuse the address, which goes out as ".41"
                            // followed by the 12 characters.
                            if (SendCommand(0x40, "1") == true)
                            {
                                SendCommand(0x41, txtMasterAddress.Text);
                                flagWaitingAnImportantResponse = true;
                                flagCounter = false;

                            }

                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, msgBTMasterError1, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }


            }


        }

       

      

       

        /// <summary>
        /// Opens the user guide file named by Userguide in the application's startup folder.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\" + Userguide);
        }



        private void button13_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\" + Userguide);
        }

        private void button14_Click(object sender, EventArgs e)
        {

            // Name, the five address fields and email are required. Phone, date, vendor, firmware
            // and serial may be empty.
            if (regtextBox1.Text == "" || regtextBox2.Text == "" || regtextBox3.Text == "" || regtextBox4.Text == "" || regtextBox5.Text == "" || regtextBox6.Text == "" || regtextBox14.Text == "")
            {
             MessageBox.Show(this, msgMissingField, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
             return;   
            }

            // CheckIfRegistered decides between updating an existing record, after the user
            // confirms, and adding a new one.
            if (CheckIfRegistered(regtextbox20.Text))
            {
                if (DialogResult.Cancel == MessageBox.Show(this, msgRegDupl, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk))
                { 
                    return;
                }
                Write2mySQL(true);
            }
            else
            {
                Write2mySQL(false);
            }

        }

        /// <summary>
        /// Builds a registration message and sends it over SMTP. The text gathered in subject
        /// becomes the mail body, and the actual subject is the fixed "Registration".
        /// </summary>
        private void Write2Email()
        {
            string message = "Name: " + regtextBox1.Text + "\r\n" + "Email: " + regtextBox14.Text + "\r\n";
            string subject = message + "Address: \r\n" + regtextBox2.Text + "\r\n" + regtextBox3.Text + "\r\n" + regtextBox4.Text + "\r\n" + regtextBox5.Text + "\r\n" + regtextBox6.Text + "\r\n" + "Phone: " + regtextBox7.Text + "\r\n" + "Date: " + regtextBox8.Text + "\r\n" + "From: " + regtextBox9.Text + "\r\n" + "Serial: ";

            // With no serials in comboBox12 the typed serial is used, with one item that item is
            // used, and with several each is followed by a comma, so A and B give "A,B,".
            int som = comboBox12.Items.Count;

            if (som == 0)
            {
                subject += regtextbox20.Text + "\r\n";
            }
            else if (som == 1)
            {
                subject += comboBox12.Items[0] + "\r\n";
            }
            else
            {
                for (int i = 0; i <= som - 1; i++)
                {
                    subject += comboBox12.Items[i] + ",";
                }
                subject += "\r\n";
            }
            string body = subject + "Firmware: " + regtextBox11.Text + "\r\n";

            // The mail is sent over SMTP on port 587 with SSL, Mail_name and Mail_pw as
            // credentials and a 20 s timeout. Any failure while building or sending it shows
            // msgRegFail.
            try
            {
                MailMessage mail = new MailMessage("registration@vendor.example", "info@vendor.example");
                mail.Subject = "Registration";
                mail.CC.Add("support@vendor.example");
                mail.Body = body;

                SmtpClient client = new SmtpClient();
                client.Host = "smtp.gmail.com";
                client.Port = 587;
                client.Credentials = new NetworkCredential(Mail_name, Mail_pw);
                client.EnableSsl = true;
                client.Timeout = 20000;
                client.Send(mail);
                MessageBox.Show(this, msgRegOK, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {
                MessageBox.Show(this, msgRegFail, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Sends the registration form as a GET query. dupl picks the update endpoint over the add
        /// endpoint.
        /// </summary>
        private void Write2mySQL(bool dupl)
        {
            string url ="";
            if (dupl)
            { 
                url = "http://registration.example/software/RegistrationUpdate.php?username=";
            }
            else
            {
                url = "http://registration.example/software/RegistrationAdd.php?username=";
            }

            // Apostrophes in these seven fields get a backslash in front, so O'Neil is sent as
            // O\'Neil before URL escaping. Phone, date, email, serial and firmware are only
            // URL-escaped.
            string name = regtextBox1.Text.Replace("'", @"\'");  
            string street = regtextBox2.Text.Replace("'", @"\'");
            string city =  regtextBox3.Text.Replace("'", @"\'");
            string state = regtextBox4.Text.Replace("'", @"\'");
            string country = regtextBox5.Text.Replace("'", @"\'");
            string code = regtextBox6.Text.Replace("'", @"\'"); 
            string purfrom = regtextBox9.Text.Replace("'", @"\'");
           
            // userid and password go into the query as they are. Every form value passes through
            // Uri.EscapeDataString.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url+userid+"&password="+password+"&serial="+Uri.EscapeDataString(regtextbox20.Text)+"&name="+Uri.EscapeDataString(name)+"&email="+Uri.EscapeDataString(regtextBox14.Text)+"&street="+Uri.EscapeDataString(street) +"&city="+Uri.EscapeDataString(city)+"&state="+Uri.EscapeDataString(state)+"&country="+Uri.EscapeDataString(country)+"&code="+Uri.EscapeDataString(code)+"&phone="+Uri.EscapeDataString(regtextBox7.Text)+"&purdate="+Uri.EscapeDataString(regtextBox8.Text)+"&purfrom="+Uri.EscapeDataString(purfrom)+"&firmware="+Uri.EscapeDataString(regtextBox11.Text));
            request.Timeout = 30000;
            request.Method = "GET";

            StreamReader sr;
            // Only getting the response is inside the try. A network error or an error status,
            // which GetResponse throws as WebException, shows msgRegFail and returns.
            try
            {
                sr = new StreamReader(((HttpWebResponse)request.GetResponse()).GetResponseStream());
            }
            catch
            {
                MessageBox.Show(this, msgRegFail, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                 return;
            }
            string reply = sr.ReadToEnd();
            sr.Close();
            // Success means a body of exactly "1", so "1" followed by a newline counts as failure.
            // On success the customer grid is reloaded and CheckIfRegistered runs again for the
            // serial, its result unused.
            if (reply == "1")
            {
                MessageBox.Show(this, msgRegOK, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                LoadCustomerTable();
                CheckIfRegistered(regtextbox20.Text);

            }
            else
            {
                MessageBox.Show(this, msgRegFail, "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            

        }

       

        private void button4_Click_2(object sender, EventArgs e)
        {
            // Fills every registration field, including the serial, with fixed sample values, so
            // button14's required-field check passes.
            regtextBox1.Text = "Test Person";
            regtextBox14.Text = "test.person@vendor.example";
            regtextBox2.Text = "Street test";
            regtextBox3.Text = "City test";
            regtextBox4.Text = "State test";
            regtextBox5.Text = "Country test";
            regtextBox6.Text = "Code test";
            regtextBox7.Text = "Phone test";
            regtextBox8.Text = "7 août 2013";
            regtextBox9.Text = "Test Vendor";
            regtextBox11.Text = "VF06.11r 2011-09-15";
             regtextbox20.Text = "C31-LTL05090";


        }

        //datagridview for the customer table
         private DataTable InsertDataTable(List<Staff> staffs)
         {
             // Builds a table of three untyped columns with one row per Staff, in list order. An
             // empty list gives an empty table, and a null list throws, which LoadCustomerTable's
             // catch absorbs.
             DataTable dt = new DataTable();
             dt.Columns.Add("Serial");
             dt.Columns.Add("Name");
             dt.Columns.Add("Up");

             // g >= 0 always holds, so the loop simply covers indexes 0 to Count - 1.
             for (int g = 0; g >= 0 && g <= staffs.Count - 1; g++)
             { 
                dt.Rows.Add();
                dt.Rows[g]["Serial"] = staffs[g].Serial;
                dt.Rows[g]["Name"] = staffs[g].Name;
                dt.Rows[g]["Up"] = staffs[g].Up;
            }
            return dt;
         }

         //Refreshes the customers table
         private void LoadCustomerTable()
         {
             // Fetches the customer list with a GET on the UI thread that may wait up to 600000
             // ms, which is ten minutes. The JSON body is read as a List<Staff>.
             DataContractJsonSerializer con = new DataContractJsonSerializer(typeof(List<Staff>));
             HttpWebRequest request1 = (HttpWebRequest)WebRequest.Create("http://registration.example/software/RegistrationGet.php?username=" + userid + "&password=" + password);
             request1.Timeout = 600000;
             request1.Method = "GET";

             try
             {
                 HttpWebResponse response = (HttpWebResponse)request1.GetResponse();
                 // The grid is replaced only when the response reports a positive length. A
                 // response without a Content-Length header reports -1 and is skipped. All errors
                 // are swallowed, so the grid keeps its previous data.
                 if (response.ContentLength > 0)
                 {
                     dataGridView2.DataSource = InsertDataTable(con.ReadObject(response.GetResponseStream()) as List<Staff>);
                 }
                 response.Close();
             }
             catch
             {
             }
         
         }

         //Gets user manual
        private void button15_Click(object sender, EventArgs e)
         {
             // Opens the user guide at its keyword index on the "Reset to default settings" entry.
             Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + "\\" + Userguide, System.Windows.Forms.HelpNavigator.KeywordIndex, "Reset to default settings");
         }



         private void button15_Click_1(object sender, EventArgs e)
         {
             ShowManual(topic6);
         }


         //Adds a serial number to the combobox
         private void button17_Click(object sender, EventArgs e)
         {
             // FindStringExact ignores case, so "abc" is not added when "ABC" is already listed.
             if (comboBox12.FindStringExact(comboBox12.Text, -1) == -1)
             {
                 comboBox12.Items.Add(comboBox12.Text);
             }
         }

         //Removes a serial number from the combobox
         private void button18_Click(object sender, EventArgs e)
         {
             // After the selected serial is removed, the first remaining one is selected. When
             // none remain, the text and selection are cleared.
             comboBox12.Items.Remove(comboBox12.SelectedItem);

             if (comboBox12.Items.Count >= 1)
             {
                 comboBox12.SelectedIndex = 0;
             }
             else
             {
                 comboBox12.Text = "";
                 comboBox12.SelectedIndex = -1;
             }
         }

         private void button19_Click(object sender, EventArgs e)
         {
             ShowManual(this.topic1);
         }

         private void button20_Click(object sender, EventArgs e)
         {
             ShowManual(this.topic2);
         }
         
        #endregion
         

       


    }
}
