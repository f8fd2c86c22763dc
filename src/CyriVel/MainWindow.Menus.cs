/*
 * Ties the main window's menu, toolbar, switch and link handlers to the reader protocol, the
 * registry, the help file and the vendor's online XML feeds. Setting changes that the reader must
 * accept go through SendCommand, and the on/off switch images are only swapped when that call
 * returns true, so the screen follows the device. The toolbar buttons set Menu_item and call
 * Menu_Format to pick the visible page. LatestVersion and RegisteredCustomers pull XML over HTTP
 * into shared fields, which VerifyReaderversion and the upgrade menu then read. NewVersionOK and
 * WaitDownload run on worker threads and reach the window only through Invoke.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Timers;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics;
using System.Management; // USB
using Microsoft.Win32;
using System.ServiceProcess;

using System.Net;
using System.Xml;
using System.IO.Compression;

namespace CyriVel
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Asks first because the erase runs on the reader, not on the grid; Cancel or closing the
        /// box sends nothing.
        /// </summary>
        private void btnReaderClearAID_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show(this, msgEraseAID, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                SendCommand(147);        // Erase Animal id files in Reader
            }
        }

        private void dgvAnimalID_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Shows one less than RowCount as five zero-padded digits, so 13 rows display as
            // 00012.
            lblAIDCount.Text = Convert.ToString(dgvAnimalID.RowCount - 1).PadLeft(5, '0');
        }

        private void dgvAnimalID_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Same count as the add handler, so the label stays right whichever way the row total
            // moves.
            lblAIDCount.Text = Convert.ToString(dgvAnimalID.RowCount - 1).PadLeft(5, '0');
        }

        /// <summary>
        /// Probes the currently chosen COM port for a reader and leaves FoundReader and insearch
        /// set for the caller. It blocks the calling thread for the whole wait.
        /// </summary>
        public void keepconnect()
        {
            insearch = true;
            // The check after the wait treats any non-null value as a found reader, so it is
            // cleared first to keep a value left from an earlier port from counting.
            serialnumber = null;   // used to find the Reader in the available COM port list
            ConnectSerial();  // open COM port
            if (Connect_ok)
            {
                // Command 2 is only sent when the port actually opened; on a failed open the wait
                // still runs and serialnumber stays null.
                SendCommand(2);   // get model version serial number and read format
            }
            // Gives the reply 800 ms to come back before serialnumber is tested; shortening it may
            // turn a slow reader into a miss.
            Thread.Sleep(800);
            if (serialnumber != null)
            {
                FoundReader = true;
            }
            else
            {
                // A port with no reply is closed again so the next probe can open another one.
                telnobex.CloseComPort();
                FoundReader = false;
            }
            // Hides the search label and clears insearch on both outcomes, found or not.
            lblSearch.Visible = false;
            insearch = false;
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            bool flag = checkBox3.Checked;
           
        }

 
        private void telnobexReaderUserGuideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the help file that sits in the program folder under the name in Userguide,
            // starting at its default page.
            Help.ShowHelp(this, Application.StartupPath + "\\" + Userguide);

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Each numbered toolbar button stores its page number and lets Menu_Format redraw;
            // Menu_Format reads Menu_item, so the store must come first.
            this.Menu_item = 1;
            Menu_Format();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Menu_item = 2;
            Menu_Format();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            this.Menu_item = 3;
            Menu_Format();

          
        }

        private void toolStripButton4_Click(object sender, EventArgs e)
        {
            this.Menu_item = 4;
            Menu_Format();
        }

        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            // Button 5 opens a separate form instead of a page; ListV is pointed at the tag list
            // before that form is shown or raised.
            ListV = lstvTags;

            // Application.OpenForms looks the form up by its Name, so at most one such form is
            // created and a minimised one is restored and focused.
            Form Form = Application.OpenForms["Formulaires"];
            if (Form != null)
            {
                Form.WindowState = FormWindowState.Normal;
                Form.Select();
                
            }
            else
            {
                TelnobexManager.Formulaires Form2 = new TelnobexManager.Formulaires();
                Form2.Show();
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            this.Menu_item = 7;
            Menu_Format();
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            this.Menu_item = 6;
            Menu_Format();
        }

        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            this.Menu_item = 8;
            Menu_Format();
        }

 
        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            this.Menu_item = 9;
            Menu_Format();
        }

       
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            this.Menu_item = 10;
            Menu_Format();
        }

        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            this.Menu_item = 11;
            Menu_Format();
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
            this.Menu_item = 12;
            Menu_Format();
        }
 
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // The two separator items act as a radio pair: checking one unchecks the other, and
            // the choice is written to HKEY_CURRENT_USER under configStr.REG_KEY as "Separator".
            toolStripMenuItem2.Checked = true;
            toolStripMenuItem3.Checked = false;
            Sep = ",";
            // Saving at once means the separator survives a restart without a separate save step.
            RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Separator", Sep);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            toolStripMenuItem2.Checked = false;
            toolStripMenuItem3.Checked = true;
            Sep = ";";
            RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Separator", Sep);
        }

        private void normalEnumModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            normalEnumModeToolStripMenuItem.Checked = true;
            alternateEnumModeToolStripMenuItem.Checked = false;
            // Stores the list mode as an unsigned number under "CommListMode": 1 for the normal
            // item, 2 for the alternate one.
            RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "CommListMode", 1u);
        }

        private void alternateEnumModeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            normalEnumModeToolStripMenuItem.Checked = false;
            alternateEnumModeToolStripMenuItem.Checked = true;
            RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "CommListMode", 2u);
        }

         private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Index 0 hides the master address input and sets Bluemode 0; index 1 shows it and
            // sets Bluemode 1; any other index changes nothing.
            if (cboBlueMode.SelectedIndex == 0)
            {
                lblMasterID.Visible = false;
                txtMasterAddress.Visible = false;
                btnLocalID.Visible = false;
                Bluemode = 0;
            }
            if (cboBlueMode.SelectedIndex == 1)
            {
                lblMasterID.Visible = true;
                txtMasterAddress.Visible = true;
                btnLocalID.Visible = true;
                Bluemode = 1;
            }
        }

        private void MainWindow_Resize(object sender, EventArgs e)
        {
            // Sizes are fixed offsets from the window size; a 1000 x 700 window gives Panel_Memory
            // 800 x 482, lstvTags 750 wide and 173 high, and Settings and Contact panels 488 high.
            Panel_Memory.Width = Size.Width - 200;
            Panel_Memory.Height = Size.Height - 218;
            lstvTags.Width = Panel_Memory.Width - 50;
            // The list height is taken from the window, not from the panel, so the panel and the
            // list shrink at different rates.
            lstvTags.Height = Size.Height - 527;

            Panel_Settings.Height = this.Height - 212;
            Panel_Contact.Height = this.Height - 212;

            // The variables grid sits inside groupBox13, so the sizes chain: window, panel minus
            // 50, group minus 12.
            Panel_Variables.Width = Size.Width - 200;
            groupBox13.Width = Panel_Variables.Width - 50;
            dgvVariables.Width = groupBox13.Width - 12;
        }


        #region Human User Interface setting commands

        private void Switch_Dupli_on_Click(object sender, EventArgs e)
        {
            // Clicking the "on" image sends 0 to switch the feature off; the images only swap when
            // SendCommand reports success, so a failed send leaves the switch showing the reader's
            // old state.
            if (SendCommand(111, "0"))
            {
                Switch_Dupli_on.Visible = false;
                Switch_Dupli_off.Visible = true;
            }

        }

        private void Switch_Dupli_off_Click(object sender, EventArgs e)
        {
            // The "off" image sends 1 with the same command 111, the reverse of the handler above.
            if (SendCommand(111, "1"))
            {
                Switch_Dupli_on.Visible = true;
                Switch_Dupli_off.Visible = false;
            }
  
        }

        private void Switch_Vibr_on_Click(object sender, EventArgs e)
        {
            // Command 97 follows the same on/off pattern: 0 turns it off, 1 turns it on.
            if (SendCommand(97, "0"))
            {
                Switch_Vibr_on.Visible = false;
                Switch_Vibr_off.Visible = true;
            }
        }

        private void Switch_Vibr_off_Click(object sender, EventArgs e)
        {
            if (SendCommand(97, "1"))
            {
                Switch_Vibr_on.Visible = true;
                Switch_Vibr_off.Visible = false;
            }
        }

        private void Switch_Buzz_on_Click(object sender, EventArgs e)
        {
            // Command 96 follows the same pattern as 97 and 111.
            if (SendCommand(96, "0"))
            {
                Switch_Buzz_on.Visible = false;
                Switch_Buzz_off.Visible = true;
            }
        }

        private void Switch_Buzz_off_Click(object sender, EventArgs e)
        {
            if (SendCommand(96, "1"))
            {
                Switch_Buzz_on.Visible = true;
                Switch_Buzz_off.Visible = false;
            }
        }

        private void Switch_CodeW_on_Click(object sender, EventArgs e)
        {
            // AlphaSite selects which command carries the setting: 134 when true, 131 otherwise;
            // the value 0 and the image swap are the same in both branches.
            if (AlphaSite)
            {
                if (SendCommand(134, "0"))
                {
                    Switch_CodeW_on.Visible = false;
                    Switch_CodeW_off.Visible = true;
                }
            }
            else
            {
                if (SendCommand(131, "0"))
                {
                    Switch_CodeW_on.Visible = false;
                    Switch_CodeW_off.Visible = true;
                }
            }
        }

        private void Switch_CodeW_off_Click(object sender, EventArgs e)
        {
            // The reverse of the handler above, sending 1 through 134 or 131 chosen by AlphaSite.
            if (AlphaSite)
            {
                if (SendCommand(134, "1"))
                {
                    Switch_CodeW_on.Visible = true;
                    Switch_CodeW_off.Visible = false;
                }
            }
            else
            {
                if (SendCommand(131, "1"))
                {
                    Switch_CodeW_on.Visible = true;
                    Switch_CodeW_off.Visible = false;
                }
            }
        }

        private void Switch_type_on_Click(object sender, EventArgs e)
        {
            // This and the following switches only change a local check box and send nothing to
            // the reader; for the four tag-format boxes, the box's CheckedChanged handler then
            // refreshes the format preview.
            chkbTagType.Checked = false;
            Switch_type_on.Visible = false;
            Switch_type_off.Visible = true;
        }

        private void Switch_type_off_Click(object sender, EventArgs e)
        {
            chkbTagType.Checked = true;
            Switch_type_on.Visible = true;
            Switch_type_off.Visible = false;
        }

        private void Switch_id_on_Click(object sender, EventArgs e)
        {
            chkbTagID.Checked = false;
            Switch_id_on.Visible = false;
            Switch_id_off.Visible = true;
        }

        private void Switch_id_off_Click(object sender, EventArgs e)
        {
            chkbTagID.Checked = true;
            Switch_id_on.Visible = true;
            Switch_id_off.Visible = false;
        }

        private void Switch_time_on_Click(object sender, EventArgs e)
        {
            chkbScanTime.Checked = false;
            Switch_time_on.Visible = false;
            Switch_time_off.Visible = true;
        }

        private void Switch_time_off_Click(object sender, EventArgs e)
        {
            chkbScanTime.Checked = true;
            Switch_time_on.Visible = true;
            Switch_time_off.Visible = false;
        }

        private void Switch_site_on_Click_1(object sender, EventArgs e)
        {
            chkbScanSite.Checked = false;
            Switch_site_on.Visible = false;
            Switch_site_off.Visible = true;
        }

        private void Switch_site_off_Click(object sender, EventArgs e)
        {
            chkbScanSite.Checked = true;
            Switch_site_on.Visible = true;
            Switch_site_off.Visible = false;
        }

        private void Switch_remove_on_Click(object sender, EventArgs e)
        {
            // Flips chkbRemoveDuplicates so the switch images and the box stay in step; the box
            // itself is what the rest of the window reads.
            chkbRemoveDuplicates.Checked = false;
            Switch_remove_on.Visible = false;
            Switch_remove_off.Visible = true;
        }

        private void Switch_remove_off_Click(object sender, EventArgs e)
        {
            chkbRemoveDuplicates.Checked = true;
            Switch_remove_on.Visible = true;
            Switch_remove_off.Visible = false;
        }

        private void Switch_virtualkey_on_Click(object sender, EventArgs e)
        {
            // The switch images are the only visible control; chkBox_wedge holds the actual state.
            chkBox_wedge.Checked = false;
            Switch_virtualkey_on.Visible = false;
            Switch_virtualkey_off.Visible = true;
        }

        private void Switch_virtualkey_off_Click(object sender, EventArgs e)
        {
            chkBox_wedge.Checked = true;
            Switch_virtualkey_on.Visible = true;
            Switch_virtualkey_off.Visible = false;
        }

        private void Switch_Weight_off_Click(object sender, EventArgs e)
        {
            // Which value is sent depends on the unit radio: 1 for LBS, 2 for Kg. The two tests
            // are separate, so with neither radio checked nothing is sent and the images do not
            // change.
            if (radioLBS.Checked)
            {
                if (SendCommand(131, "1"))
                {
                    Switch_Weight_on.Visible = true;
                    Switch_Weight_off.Visible = false;
                }
            }
            if (radioKg.Checked)
            {
                if (SendCommand(131, "2"))
                {
                    Switch_Weight_on.Visible = true;
                    Switch_Weight_off.Visible = false;
                }
            }

        }

        private void Switch_Weight_on_Click(object sender, EventArgs e)
        {
            // Sends 0 on command 131 whichever unit is selected.
            if (SendCommand(131, "0"))
            {
                Switch_Weight_on.Visible = false;
                Switch_Weight_off.Visible = true;
            }
  
        }

        private void Switch_Animalid_off_Click(object sender, EventArgs e)
        {
            // Command 135 follows the usual pattern: 1 turns it on, 0 turns it off, and the images
            // swap only on success.
            if (SendCommand(135, "1"))
            {
                Switch_Animalid_on.Visible = true;
                Switch_Animalid_off.Visible = false;
            }

        }

        private void Switch_Animalid_on_Click(object sender, EventArgs e)
        {
            if (SendCommand(135, "0"))
            {
                Switch_Animalid_on.Visible = false;
                Switch_Animalid_off.Visible = true;
            }

        }

        private void Switch_Variables_off_Click(object sender, EventArgs e)
        {
            // Command 137 follows the same pattern as 135.
            if (SendCommand(137, "1"))
            {
                Switch_Variables_on.Visible = true;
                Switch_Variables_off.Visible = false;
            }

        }

        private void Switch_Variables_on_Click(object sender, EventArgs e)
        {
            if (SendCommand(137, "0"))
            {
                Switch_Variables_on.Visible = false;
                Switch_Variables_off.Visible = true;
            }

        }

        private void Switch_cr_on_Click(object sender, EventArgs e)
        {
            // checkBox1 holds the state behind the cr switch; only the box and the images change
            // here.
            checkBox1.Checked = false;
            Switch_cr_on.Visible = false;
            Switch_cr_off.Visible = true;
        }

        private void Switch_cr_off_Click(object sender, EventArgs e)
        {
            checkBox1.Checked = true;
            Switch_cr_on.Visible = true;
            Switch_cr_off.Visible = false;
        }

        private void Switch_lf_on_Click(object sender, EventArgs e)
        {
            // checkBox2 holds the state behind the lf switch, in the same way.
            checkBox2.Checked = false;
            Switch_lf_on.Visible = false;
            Switch_lf_off.Visible = true;
        }

        private void Switch_lf_off_Click(object sender, EventArgs e)
        {
            checkBox2.Checked = true;
            Switch_lf_on.Visible = true;
            Switch_lf_off.Visible = false;
        }

        private void Switch_autoconnect_on_Click(object sender, EventArgs e)
        {
            // checkBox3 holds the autoconnect state; its CheckedChanged handler only reads the
            // value.
            checkBox3.Checked = false;
            Switch_autoconnect_on.Visible = false;
            Switch_autoconnect_off.Visible = true;
        }

        private void Switch_autoconnect_off_Click(object sender, EventArgs e)
        {
            checkBox3.Checked = true;
            Switch_autoconnect_on.Visible = true;
            Switch_autoconnect_off.Visible = false;
        }
 
        #endregion

        #region Tag format commands
        private void chkbTagType_CheckedChanged(object sender, EventArgs e)
        {
            // All four tag-format boxes share one refresh, so the preview stays right whichever
            // box changes.
            changeFormatDisplay();
        }

        private void chkbTagID_CheckedChanged_2(object sender, EventArgs e)
        {
            changeFormatDisplay();
        }

        private void chkbScanTime_CheckedChanged_1(object sender, EventArgs e)
        {
            changeFormatDisplay();
        }

        private void chkbScanSite_CheckedChanged_1(object sender, EventArgs e)
        {
            changeFormatDisplay();
        }

       

        private void radioCR_CheckedChanged(object sender, EventArgs e)
        {
            // Only the newly checked button sends; when the reader refuses, the choice is moved
            // back to CRLF.
            if (radioCR.Checked == true)
            {
                if (SendCommand(132,"0"))    // 0 CR, 1 CRLF
                {
                }
                else
                {
                    // Unchecking radioCR here raises CheckedChanged again with Checked false,
                    // which skips the send and only redraws the preview.
                    radioCR.Checked = false;
                    radioCRLF.Checked = true;
                }      
            }
 
            // Runs whether or not the send worked, so the preview always shows the radios as they
            // end up.
            changeFormatDisplay();
        }

        private void radioCRLF_Click_1(object sender, EventArgs e)
        {
            // Wired to Click rather than CheckedChanged, so the programmatic change in the CR
            // handler does not send command 132 again.
            if (radioCRLF.Checked == true)
            {
                if (SendCommand(132, "1"))    // 0 CR, 1 CRLF
                {
                }
                else
                {
                    radioCR.Checked = true;
                    radioCRLF.Checked = false;
                }
            }
            changeFormatDisplay();
        }

        private void btnConfigureTagFormat_Click_1(object sender, EventArgs e)
        {
            string str = string.Empty;
            // Builds a four-character flag string in the fixed order type, ID, time, site; with
            // type and time checked it becomes "1010". That string goes out with command 100.
            if (chkbTagType.Checked) str += "1"; else str += "0";
            if (chkbTagID.Checked) str += "1"; else str += "0";
            if (chkbScanTime.Checked) str += "1"; else str += "0";
            if (chkbScanSite.Checked) str += "1"; else str += "0";
            // Nothing is sent until this button is pressed; ticking boxes alone only changes the
            // preview.
            SendCommand(100, str);
        }


        #endregion
        
        #region Web & Email Link

        private void Web_site_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lblWebLink.LinkVisited = true;
            string url = "";
           
            try
            {
                // Language_selected 0, 1 and 2 pick the English, French and Spanish page; any
                // other value leaves url empty, Process.Start throws, and the empty catch makes
                // the click do nothing.
                switch (Language_selected)
                {
                    case 0: url = "http://www.reader-vendor.example/index.php/en/"; break;
                    case 1: url = "http://www.reader-vendor.example/index.php/fr/"; break;
                    case 2: url = "http://www.reader-vendor.example/index.php/es/"; break;
                }
                Process.Start(url);
            }
            catch
            {
            }
        }

        private void Email_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lblEmailLink.LinkVisited = true;
            
            try
            {
                // A mailto string makes the shell open the default mail program with the subject
                // line already filled in.
                Process.Start(@"mailto:" + "info@reader-vendor.example" + "?subject=Information");
            }
            catch
            {
                
            }
        }

        private void Blog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lblBlogLink.LinkVisited = true;
            try
            {
                // Any failure to open the blog address is swallowed, so the click then does
                // nothing visible.
                Process.Start("blog.reader-vendor.example");
            }
            catch
            {
            }
        }

        private void rtb2_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            // The link text comes from the news text that LatestVersion writes into rtb2, and it
            // is passed straight to the shell.
            Process.Start(e.LinkText);    // Called in Latest Version
        }

        private void ShowManual(string topic)
        {
            // Opens the help file at the keyword index entry named by topic, using the same file
            // path as the menu handlers.
            Help.ShowHelp(this, Application.StartupPath + "\\" + Userguide, HelpNavigator.KeywordIndex, topic);
        }

        #endregion


        private void radioLBS_Click(object sender, EventArgs e)
        {
            // A unit change is only sent while the weight feature is enabled; while it is off,
            // clicks on the radios send nothing.
            if (Switch_Weight_on.Visible)
            {
                if (SendCommand(131, "1"))
                {
                    // The radio is set only after the reader accepts the unit.
                    radioLBS.Checked = true;
                }
            }
        }

        private void radioKg_Click(object sender, EventArgs e)
        {
            if (Switch_Weight_on.Visible)
            {
                if (SendCommand(131, "2"))
                {
                    radioKg.Checked = true;
                }
            }
        }

        private void cboLanguage_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The combo position is the language code sent to the reader, as a decimal string;
            // index 2 sends "2".
            SendCommand(102, Convert.ToString(cboLanguage.SelectedIndex));
        }

        #region Copy and Clipboard


        /// <summary>
        /// Copies the selected rows as tab-separated text and returns true when setting the
        /// clipboard fails, false when it works.
        /// </summary>
        public bool CopyListViewToClipboard(ListView lv)
        {
            bool HasError = false;
            StringBuilder strList =new StringBuilder();
            // Maps each on-screen position to a column index, so the copy follows the columns as
            // the user has arranged them.
            int[] orderArray = new int[lv.Columns.Count];

            foreach (ListViewItem itemRow in lv.SelectedItems)
            {

                for (int i = 0; i < lv.Columns.Count; i++)
                {
                    // If column 2 was dragged to the front, its DisplayIndex is 0, so
                    // orderArray[0] becomes 2 and that column's text comes first.
                    orderArray[lv.Columns[i].DisplayIndex] = lv.Columns[i].Index;
                }

                for (int i = 0; i < lv.Columns.Count; i++)
                {
                    // Every cell, the last one included, is followed by a tab, and each row ends
                    // with CRLF.
                    strList.Append(itemRow.SubItems[orderArray[i]].Text);
                    strList.Append("\t");

                }
                strList.Append("\r\n");

            }
            try
            {
                // With nothing selected the text is empty, and Clipboard.SetText rejects an empty
                // string, so that case also returns true.
                Clipboard.SetText(strList.ToString());
                HasError = false;
            }
            catch
            {
                HasError = true;
            }
            return HasError;

        }
        #endregion

        #region Latest Version Of Software
        /// <summary>
        /// Reads the online version file and fills the shared version numbers, installer names and
        /// per-language messages that VerifyReaderversion and the upgrade menu use later.
        /// </summary>
        private void LatestVersion()
        {
            // We need to connect to the website to check if a software upgrade is available
            ErrorVer = false;
            string msg_En = "";
            string msg_Fr = "";
            string msg_Sp = "";
            string currenttag = "";
            string softT = "";
            

            // The reader fetches the URL lazily; the first network access is MoveToContent inside
            // the try, so connection errors are caught below.
            XmlTextReader reader = new XmlTextReader("http://www.reader-vendor.example/software/Telnobex_Versions415.xml");
            reader.DtdProcessing = DtdProcessing.Ignore;

            //read the file 
            try
            {
                reader.MoveToContent();
                // The whole file is ignored unless the root element is Telnobex.
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "Telnobex"))
                {
                    while (reader.Read())
                    {
                        // Remembers the last opened element; each text node that follows is stored
                        // under that element's name.
                        if (reader.NodeType == XmlNodeType.Element) currenttag = reader.Name;
                        else
                            if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                            {
                                switch (currenttag)
                                {
                                    case "NewsEn": msg_En = reader.Value; break;
                                    case "NewsFr": msg_Fr = reader.Value; break;
                                    case "NewsSp": msg_Sp = reader.Value; break;
                                    // Only the single character after the dot is kept: "4.11.1"
                                    // gives 1 in Lastsoft.
                                    case "softver": softT = reader.Value; Lastsoft = Convert.ToInt16(softT.Substring(2, 1)); break;      //4.11.1
                                    case "filenamesoft": filenamesoft = reader.Value; break;      //Telnobexxxxxxx.exe
                                    case "msgSoftEn": msgnamesoftEn = reader.Value; break;
                                    case "msgSoftFr": msgnamesoftFr = reader.Value; break;
                                    case "msgSoftSp": msgnamesoftSp = reader.Value; break;
                                    case "Mailname": Mail_name = reader.Value; break;
                                    case "Mailpw": Mail_pw = reader.Value; break;
                                    
                                    // Two digits after the dot are kept: "5.14.2" gives 14 in
                                    // Lastver5. A value that is too short or not numeric throws
                                    // into the catch below, and fields read earlier keep what they
                                    // got.
                                    case "latestver5": softT = reader.Value; Lastver5 = Convert.ToInt16(softT.Substring(2, 2)); break;      //5.xx.x
                                    case "filename5": filename5 = reader.Value; break;
                                    case "msgVer5En": msgname5En = reader.Value; break;
                                    case "msgVer5Fr": msgname5Fr = reader.Value; break;
                                    case "msgVer5Sp": msgname5Sp = reader.Value; break;

                                    case "latestver6": softT = reader.Value; Lastver6 = Convert.ToInt16(softT.Substring(2, 2)); break;      //6.xx.x
                                    case "filename6": filename6 = reader.Value; break;
                                    case "msgVer6En": msgname6En = reader.Value; break;
                                    case "msgVer6Fr": msgname6Fr = reader.Value; break;
                                    case "msgVer6Sp": msgname6Sp = reader.Value; break;

                                    case "latestver7": softT = reader.Value; Lastver7 = Convert.ToInt16(softT.Substring(2, 2)); break;      //7.xx.x
                                    case "filename7": filename7 = reader.Value; break;
                                    case "msgVer7En": msgname7En = reader.Value; break;
                                    case "msgVer7Fr": msgname7Fr = reader.Value; break;
                                    case "msgVer7Sp": msgname7Sp = reader.Value; break;

                                    case "latestver8": softT = reader.Value; Lastver8 = Convert.ToInt16(softT.Substring(2, 2)); break;      //8.xx.x
                                    case "filename8": filename8 = reader.Value; break;
                                    case "msgVer8En": msgname8En = reader.Value; break;
                                    case "msgVer8Fr": msgname8Fr = reader.Value; break;
                                    case "msgVer8Sp": msgname8Sp = reader.Value; break;

                                    case "latestver9": softT = reader.Value; Lastver9 = Convert.ToInt16(softT.Substring(2, 2)); break;      //9.xx.x version
                                    case "filename9": filename9 = reader.Value; break;
                                    case "msgVer9En": msgname9En = reader.Value; break;
                                    case "msgVer9Fr": msgname9Fr = reader.Value; break;
                                    case "msgVer9Sp": msgname9Sp = reader.Value; break;

                                }
                            }
                    }

                    //NEWS**********************************
                    switch (Language_selected)
                    {
                        // Literal backslash-n pairs in the feed become real line breaks before the
                        // news is shown.
                        case 0: if (msg_En != null) msg_En = msg_En.Replace("\\n", "\n");
                                rtb2.Text = msg_En; 
                                // Copies the chosen language's messages into the fields that the
                                // upgrade prompts read, so those prompts need no language check of
                                // their own.
                                msgnamesoft = msgnamesoftEn;
                                msgname5 = msgname5En;
                                msgname6 = msgname6En;
                                msgname7 = msgname7En;
                                msgname8 = msgname8En;
                                msgname9 = msgname9En;
                                break;
                        case 1: if (msg_Fr != null) msg_Fr = msg_Fr.Replace("\\n", "\n");
                                rtb2.Text = msg_Fr;
                                msgnamesoft = msgnamesoftFr;
                                msgname5 = msgname5Fr;
                                msgname6 = msgname6Fr;
                                msgname7 = msgname7Fr;
                                msgname8 = msgname8Fr;
                                msgname9 = msgname9Fr;
                                break;
                        case 2: if (msg_Sp != null) msg_Sp = msg_Sp.Replace("\\n", "\n");
                                rtb2.Text = msg_Sp;
                                msgnamesoft = msgnamesoftSp;
                                msgname5 = msgname5Sp;
                                msgname6 = msgname6Sp;
                                msgname7 = msgname7Sp;
                                msgname8 = msgname8Sp;
                                msgname9 = msgname9Sp;
                                break;
                    }
                }
            
            }
            catch (Exception)
            {
                // Any network or parse error lands here and only sets ErrorVer.
                ErrorVer = true;
            }
            // The catch takes every exception, so this close is always reached.
            reader.Close();
    }
       
        #endregion
        #region Registered Customers
        private void RegisteredCustomers()
        {
            // Rebuilds the three columns and empties the grid on every call, so a repeated call
            // does not pile up rows.
            dataGridView2.Columns.Clear();
            dataGridView2.Columns.Add("serial", "serial");
            dataGridView2.Columns.Add("nom", "nom");
            dataGridView2.Columns.Add("ver", "ver");
            dataGridView2.Rows.Clear();

            string _serial = "";
            string currentnode = "";
            string _model = "";
            string _upvers = "";
            XmlTextReader treader = new XmlTextReader("http://www.reader-vendor.example/software/Registration.xml");
            treader.DtdProcessing = DtdProcessing.Ignore;

            //read the file is open we read through "
            try
            {
                treader.MoveToContent();
                // The file is only read when the root element is Members.
                if ((treader.NodeType == XmlNodeType.Element) && (treader.Name == "Members"))
                {
                    treader.MoveToElement();
                    while (treader.Read())
                    {
                        if (treader.NodeType == XmlNodeType.Element) currentnode = treader.Name;
                        else
                            if ((treader.NodeType == XmlNodeType.Text) && (treader.HasValue))
                            {
                                switch (currentnode)
                                {
                                    // Up and Serial are buffered until Name arrives; the Name
                                    // element is what adds a grid row.
                                    case "Up": _upvers = treader.Value; break;
                                    case "Serial": _serial = treader.Value; break;
                                    case "Name": _model = treader.Value;
                                        dataGridView2.Rows.Add(_serial,_model,_upvers);
                                        // Only Up is reset after each row, so a member without Up
                                        // shows blank there; Serial is not reset and carries over
                                        // from the previous member when missing.
                                        _upvers = "";
                                        break;
                                }
                            }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Errors are swallowed, so rows added before a failure stay in the grid.
            treader.Close();
        
        }
        #endregion

        #region labels tags list
        private void copyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The error flag that comes back is ignored; a failed copy shows no message.
            CopyListViewToClipboard(lstvTags);
        }

        private void selectAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            lstvTags.Focus();
            // Selects every row by sending keystrokes to the focused list: Home goes to the first
            // item, then Shift+End extends the selection to the last.
            SendKeys.Send("{HOME}");
            SendKeys.Send("+{END}");
        }

        private void deleteSelectedRowsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lstItem in lstvTags.SelectedItems)
            {
                lstvTags.Items.Remove(lstItem);        // delete row from listview
            }
            try
            {
                // The counter shows the rows left after removal as five zero-padded digits, so 7
                // becomes 00007.
                lblListNbTags.Text = Convert.ToString(lstvTags.Items.Count).PadLeft(5, '0');       // update tag counter
            }
            catch (Exception) { }
        }
 
        #endregion

        #region Verify characters entered by the user
        private void txtSiteNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            string keyInput = Convert.ToString(e.KeyChar);
            string keyChar;
            // AlphaSite widens the allowed set from digits to digits plus ASCII letters.
            if (AlphaSite)
                keyChar = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            else
                keyChar = "0123456789";

            // Setting Handled drops the typed character; control keys such as Backspace always
            // pass.
            if (!keyChar.Contains(keyInput) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }

        private void txtMasterAddress_KeyPress(object sender, KeyPressEventArgs e)
        {

            string keyInput = Convert.ToString(e.KeyChar);        
                // Only hexadecimal digits, upper or lower case, are accepted for the master
                // address.
                string keyChar = "0123456789ABCDEFabcdef";
            

            if (!keyChar.Contains(keyInput) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
        }
        #endregion

        #region Verify CFR21 and New Version
        /// <summary>
        /// Shows the newest published version for the reader's major version and offers an upgrade
        /// when it is newer than Vernumber.
        /// </summary>
        private void VerifyReaderversion(int Vernumber)
        {
            bool newversion = false;

            // An UpVer such as "6.12" whose major digit differs from Version overrides both:
            // Version becomes 6 and Vernumber 12, and VERSION_NUMBER follows.
            if (UpVer != "")
            {
                if (Version != Convert.ToUInt16(UpVer.Substring(0, 1)))
                {
                    Vernumber = Convert.ToUInt16(UpVer.Substring(2, 2));
                    Version = Convert.ToUInt16(UpVer.Substring(0, 1));
                    VERSION_NUMBER = Version;
                }

            }

            switch (Version)
            {
                // Version 4 only shows a fixed label and never flags an upgrade.
                case 4: lblNewVersion.Text = "4.13"; lblNewVersion.Visible = true;
                    break;
                // With Version 5, Lastver5 14 and Vernumber 12, the label shows "5.14" and the
                // upgrade is flagged; a Lastver5 of 12 would flag nothing.
                case 5: lblNewVersion.Text = "5." + Lastver5.ToString("00"); lblNewVersion.Visible = true;
                    if (Lastver5 > Vernumber)
                    {
                        newversion = true;
                        msgChanges = msgname5;
                    }
                    break;
                case 6: lblNewVersion.Text = "6." + Lastver6.ToString("00"); lblNewVersion.Visible = true;
                    if (Lastver6 > Vernumber)
                    {
                        newversion = true;
                        msgChanges = msgname6;
                    }
                    break;
                    
                case 7: lblNewVersion.Text = "7." + Lastver7.ToString("00"); lblNewVersion.Visible = true;
                    if (Lastver7 > Vernumber)
                    {
                        newversion = true;
                        msgChanges = msgname7;
                    }
                    break;
                case 8: lblNewVersion.Text = "8." + Lastver8.ToString("00"); lblNewVersion.Visible = true;
                    if (Lastver8 > Vernumber)
                    {
                        newversion = true;
                        msgChanges = msgname8;
                    }
                    break;
                case 9: lblNewVersion.Text = "9." + Lastver9.ToString("00"); lblNewVersion.Visible = true;
                    if (Lastver9 > Vernumber)
                    {
                        newversion = true;
                        msgChanges = msgname9;
                    }
                    break;

                // Any other major version shows "-" and flags nothing.
                default: lblNewVersion.Text = "-"; lblNewVersion.Visible = true;
                    break;
            }
            if (newversion)
            {
                btnUpgrade.Enabled = true;
                // The notice runs on its own thread so this method returns at once.
                Thread NewMessage = new Thread(NewVersionOK);
                NewMessage.Start();
            }
        }

        /// <summary>
        /// Runs on a worker thread; flagnewver1time limits the notice to once, since it is only set
        /// after the notice has run.
        /// </summary>
        void NewVersionOK()
        {
            // show message box in new thread so the main program will continue to handle all command of the reader
            if (!flagnewver1time)
            {
                if (msgChanges != null) msgChanges = msgChanges.Replace("\\n", "\n");

                // The box runs on the window's thread, whose loop goes on handling the reader.
                Invoke((MethodInvoker)(() => MessageBox.Show(this, msgNewVerReader + "\n" + msgChanges, "", MessageBoxButtons.OK, MessageBoxIcon.Warning)));
                // Invoke blocks this thread until the box is closed, so the switch to page 6 only
                // happens after OK.
                Menu_item = 6;
                Invoke((MethodInvoker)Menu_Format);
                flagnewver1time = true;
            }
        }
        #endregion

        #region Manual and Software UPGRADE
        private void manualsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Application.StartupPath + "\\" + Userguide);
        }

        private void checkForUpgradeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Runs on the window's thread, so the window does not respond until the download of
            // the version file ends or fails.
            LatestVersion();
            if (Lastsoft == -1)
            {
                    MessageBox.Show(this, msgunableOnline, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Compares only the digit after the dot on both sides: a feed of "4.12.0" gives 1,
                // and against a program version "4.11.3" (also 1) this reports up to date.
                if (Lastsoft > Convert.ToInt16(configStr.SOFTWARE_VERSION.Substring(2, 1)))
                {
                    if (msgnamesoft != null) msgnamesoft = msgnamesoft.Replace("\\n", "\n");

                    if (MessageBox.Show(this, msgNewVerMan + "\n"+ msgnamesoft, "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Refresh paints the panel at once, because the window's thread is still
                        // busy inside this handler.
                        panel2.Visible = true;
                        panel2.Refresh();
                        // The download runs on a worker thread so the panel stays shown while the
                        // file arrives.
                        Thread th2 = new Thread(WaitDownload);
                        th2.Start();
                    }
                }
                else
                {
                    MessageBox.Show(this, msgUpToDate, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }


        private void WaitDownload()
        {
            try
            {
                WebClient client = new WebClient();
                // The installer is kept in the program's folder under its own file name.
                string installer = Application.StartupPath + "\\" + System.IO.Path.GetFileName(filenamesoft);
                // DownloadFile blocks this worker until the whole installer is written or the
                // transfer fails.
                client.DownloadFile("http://www.reader-vendor.example/software/" + filenamesoft, installer);
                Process.Start(installer);
                // The window is closed through Invoke because this method runs off the window's
                // thread; it only happens after the installer has been started.
                Invoke((MethodInvoker)Close);
            }
            catch
            {
                // Any failure, in the download or in the start, ends in this message instead of
                // the installer running.
                MessageBox.Show("The Upgrade could not start, Goto www.reader-vendor.example to download the installer.");
            }
        }
        #endregion
    }
}
