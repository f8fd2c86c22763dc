/*
 * Builds and drives the main window: on load it prepares state, hooks the secondary serial ports,
 * loads saved settings from the current user's registry key, and starts a worker thread that lists
 * the COM ports. That worker fills the port combo on the window's thread and then sets Port_ok,
 * which tmrPortok polls to auto-connect when that option is on. Connecting opens the chosen port
 * through the shared telnobex instance at 9600 baud, attaches its data and error handlers and
 * sends start-up commands. Disconnecting closes the port and resets the controls. Closing saves
 * the settings back to the registry. Mode and language changes chain switchModeTo, then
 * RefreshLanguageInterface, then Menu_Format.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Threading;
using TelnobexManager;
using TelnobexManager.classes;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Windows.Forms;
using System.Linq;
using System.Management;

namespace CyriVel
{
    public partial class MainWindow : Form
    {
        public int DELAY_DOWNLOAD = 40;
        public int Menu_item = 1;
        public int Lastsoft = -1;
        public int Lastver4 = -1;
        public int Lastver5 = -1;
        public int Lastver6 = -1;
        public int Lastver7 = -1;
        public int Lastver8 = -1;
        public int Lastver9 = -1;
        public string msgChanges = "";
        public string UpVer = "";
        public System.IO.Ports.SerialPort comport = new System.IO.Ports.SerialPort();
        public System.IO.Ports.SerialPort comport2 = new System.IO.Ports.SerialPort();
        public System.IO.Ports.SerialPort comport3 = new System.IO.Ports.SerialPort();
        private bool b_download_timeout = true;
        /// <summary>
        /// Parallel to iHexaNumeric: the letter at index i of cHexa has the value at index i there,
        /// so 'C' (index 2) maps to 12. BaseToDecimal uses the pair.
        /// </summary>
        private char[] cHexa = new char[] { 'A', 'B', 'C', 'D', 'E', 'F' };
        private int[] iHexaNumeric = new int[] { 10, 11, 12, 13, 14, 15 };
        private int[] iHexaIndices = new int[] { 0, 1, 2, 3, 4, 5 };
        public bool flagCounter = true;
        private char[] readChaine = new char[300];
        private String inputBuffer = String.Empty;
        /// <summary>
        /// When false, Form1_FormClosing cancels the close and skips saving settings.
        /// </summary>
        public bool permit_close = true;
        public String answer = "";
        /// <summary>
        /// After Load_registry this holds only "," or ";"; any other stored value is replaced by
        /// ",". It is written back to the registry on close.
        /// </summary>
        public String Sep = ",";
        /// <summary>
        /// In findport, mode 1 queries WMI Win32_PnPEntity and mode 2 uses
        /// COMPortInfo.GetCOMPortsInfo. Load_registry turns any stored value other than 2 into 1.
        /// </summary>
        public uint commListMode = 1; ///< 1 for normal mode, 2 for mono/multi threaded mode
        public String Textfrom = "";
        public String[] VarIndent = new String[] { "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q" };
        /// <summary>
        /// 0x20000 entries (131072 uints); flashPageTab below holds 0x100 (256) bytes.
        /// </summary>
        public uint[] flashTab = new uint[0x20000];
        public byte[] flashPageTab = new byte[0x100];
        public byte[] bb = new byte[2];
        private List<Staff> p1 = new List<Staff>();
        string userid = "DB_USER_ID_PLACEHOLDER";
        string password = "DB_PASSWORD_PLACEHOLDER";

        public MainWindow()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // connAlive starts at DELAY_CONN and is reset to it after each successful connect in
            // btnConnect_Click.
            DELAY_CONN = 25;
            connAlive = DELAY_CONN;

            lblMasterSlave.Tag = 0;

            progressBar1.Visible = false;

            // Some worker threads, such as LatestVersion, write to controls directly. This setting
            // stops Windows Forms from throwing on those cross-thread calls.
            Control.CheckForIllegalCrossThreadCalls = false;

            //Initialisation des delegate telnobex
            telnobex = Telnobex.getInstance();

            MyDataGridViewInitializationMethod();

            panelVersion8.Visible = false;
            panelWeight.Visible = false;

            // Stays disabled while findport rebuilds the list. findport turns it back on from
            // inside its Invoke block, so the user cannot pick from a half-filled combo.
            cboComPort.Enabled = false;

            GuideSira = new TelnobexManager.GuideSira();

            // Only comport2 and comport3 are hooked here. The handlers for the telnobex port are
            // added in ConnectSerial, once that port has been opened.
            comport2.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.port_DataReceived2);
            comport3.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.port_DataReceived3);

            LoadCustomerTable();

            programmerToolStripMenuItem.Visible = true;

            // Menu_item is still 1 here, so the Information panel is shown and its button is set
            // in bold.
            Menu_Format();

            // Must run before the findport thread starts, because findport selects the entry at
            // Port_use and that value comes from the registry here.
            Load_registry();

            // Port listing runs off the UI thread because the WMI query can be slow. findport
            // passes every combo change through Invoke and signals completion through Port_ok.
            Thread findport = new Thread(this.findport);
            findport.Start();
        }

        private void MainWindow_Shown(object sender, EventArgs e)
        {
            // The version check starts only once the window is on screen. It runs on its own
            // thread and writes to controls directly, which works only because cross-thread checks
            // were turned off in Form1_Load.
            Thread LastestVersion = new Thread(LatestVersion);
            LastestVersion.Start();
        }

        private void tmrPortok_Tick(object sender, EventArgs e)
        {
            // Port_ok is set at the end of findport, after the combo has been filled. The timer
            // turns itself off at that point, so the auto-connect click happens at most once each
            // time the timer is enabled.
            if (Port_ok)
            {
                tmrPortok.Enabled = false;
                // checkBox3 is the auto-connect option loaded from the "auto" registry value.
                // PerformClick runs the normal connect path in btnConnect_Click.
                if (checkBox3.Checked)
                {
                    btnConnect.PerformClick();
                }
            }
        }

        //Lors du click des different bouton de menu
        private void Menu_Format()
        {
            // Hides all twelve panels and sets every button to regular first, so that exactly one
            // panel and one bold button remain after the switch. A Menu_item outside 1..12 leaves
            // every panel hidden.
            Panel_Information.Visible = false;
            Panel_Settings.Visible = false;
            Panel_Memory.Visible = false;
            Panel_Keyboard.Visible = false;
            Panel_Forms.Visible = false;
            Panel_Upgrade.Visible = false;
            Panel_Variables.Visible = false;
            Panel_Contact.Visible = false;
            Panel_Manuals.Visible = false;
            Panel_AnimalID.Visible = false;
            Panel_Registered.Visible = false;
            Panel_Programming.Visible = false;

            toolStripButton1.Font = new System.Drawing.Font(toolStripButton1.Font, System.Drawing.FontStyle.Regular);
            toolStripButton2.Font = new System.Drawing.Font(toolStripButton2.Font, System.Drawing.FontStyle.Regular);
            toolStripButton3.Font = new System.Drawing.Font(toolStripButton3.Font, System.Drawing.FontStyle.Regular);
            toolStripButton4.Font = new System.Drawing.Font(toolStripButton4.Font, System.Drawing.FontStyle.Regular);
            toolStripButton5.Font = new System.Drawing.Font(toolStripButton5.Font, System.Drawing.FontStyle.Regular);
            toolStripButton6.Font = new System.Drawing.Font(toolStripButton6.Font, System.Drawing.FontStyle.Regular);
            toolStripButton7.Font = new System.Drawing.Font(toolStripButton7.Font, System.Drawing.FontStyle.Regular);
            toolStripButton8.Font = new System.Drawing.Font(toolStripButton8.Font, System.Drawing.FontStyle.Regular);
            toolStripButton9.Font = new System.Drawing.Font(toolStripButton9.Font, System.Drawing.FontStyle.Regular);
            toolStripButton10.Font = new System.Drawing.Font(toolStripButton10.Font, System.Drawing.FontStyle.Regular);
            toolStripButton11.Font = new System.Drawing.Font(toolStripButton11.Font, System.Drawing.FontStyle.Regular);
            toolStripButton12.Font = new System.Drawing.Font(toolStripButton12.Font, System.Drawing.FontStyle.Regular);

            // Each case pairs toolStripButtonN with one panel and marks it italic and bold. A new
            // Font object is built for each button on every call.
            switch (Menu_item)
            {
                case 1:
                    Panel_Information.Visible = true;
                    toolStripButton1.Font = new System.Drawing.Font(toolStripButton1.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    break;
                case 2:
                    toolStripButton2.Font = new System.Drawing.Font(toolStripButton2.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_Settings.Visible = true;
                    break;
                case 3:
                    toolStripButton3.Font = new System.Drawing.Font(toolStripButton3.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_Memory.Visible = true;
                    break;
                case 4:
                    toolStripButton4.Font = new System.Drawing.Font(toolStripButton4.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_Keyboard.Visible = true;
                    break;
                case 5:
                    toolStripButton5.Font = new System.Drawing.Font(toolStripButton5.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_Forms.Visible = true;
                    break;
                case 6:
                    toolStripButton6.Font = new System.Drawing.Font(toolStripButton6.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_Upgrade.Visible = true;
                    break;
                case 7:
                    toolStripButton7.Font = new System.Drawing.Font(toolStripButton7.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_Variables.Visible = true;
                    break;
                case 8:
                    toolStripButton8.Font = new System.Drawing.Font(toolStripButton8.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_Contact.Visible = true;
                    break;
                case 9:
                    toolStripButton9.Font = new System.Drawing.Font(toolStripButton9.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_Manuals.Visible = true;
                    break;
                case 10:
                    toolStripButton10.Font = new System.Drawing.Font(toolStripButton10.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_AnimalID.Visible = true;
                    break;
                case 11:
                    toolStripButton11.Font = new System.Drawing.Font(toolStripButton11.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_Registered.Visible = true;
                    break;
                case 12:
                    toolStripButton12.Font = new System.Drawing.Font(toolStripButton12.Font, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Bold);
                    Panel_Programming.Visible = true;
                    break;
            }
        }

        //Recherche des port com
        private void findport()
        {
            string PortName;
            string cType = "";

            List<String> cPortList = new List<String>();

            // Invoke is synchronous, so the combo is empty before the enumeration below begins.
            Invoke((MethodInvoker)(() => cboComPort.Items.Clear()));

            // In mode 1, any exception during the WMI query is swallowed. The ports gathered up to
            // that point are kept, so the list may be partial or empty.
            if (commListMode == 1)
            {
                try
                {
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity");
                    foreach (ManagementObject item in searcher.Get())
                    {
                        // Only PnP entities whose caption contains "(COM" are treated as serial
                        // ports.
                        if (Convert.ToString(item["Caption"]).Contains("(COM"))
                        {
                            PortName = item["Caption"].ToString();

                            if (PortName.ToLower().Contains("bluetooth"))
                            {
                                // Each type suffix is exactly 7 characters: " (BLUE)", " (USB )"
                                // or " (SER )". reorderCOMPort and ReturnPort strip it by that
                                // fixed length, so any new suffix must keep the same width.
                                cType = " (BLUE)";
                            }
                            else if (PortName.ToLower().Contains("usb"))
                            {
                                cType = " (USB )";
                            }
                            else
                            {
                                cType = " (SER )";
                            }
                            // Keeps the text from the last "(COM" and drops the parentheses. For
                            // example, "USB Serial Device (COM4)" becomes "COM4" and, with its
                            // suffix, "COM4 (USB )".
                            PortName = PortName.Substring(PortName.LastIndexOf("(COM")).Replace("(", string.Empty).Replace(")", string.Empty);

                            cPortList.Add(PortName + cType);
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
            else if (commListMode == 2)
            {
                // In mode 2 the port name comes straight from item.Name and only the description
                // is examined to choose the suffix.
                foreach (COMPortInfo item in COMPortInfo.GetCOMPortsInfo())
                {
                    PortName = item.Name;

                    string ports = item.Description.ToLower();

                    if (ports.Contains("bluetooth"))
                    {
                        cType = " (BLUE)";
                    }
                    else if (ports.Contains("usb"))
                    {
                        cType = " (USB )";
                    }
                    else
                    {
                        cType = " (SER )";
                    }
                    cPortList.Add(PortName + cType);
                }
            }

            // The combo belongs to the window's thread, so it is filled there.
            Invoke((MethodInvoker)(() =>
            {
                // With no port found, the combo (cleared at the start) is filled with COM1 to
                // COM20, which carry no type suffix. Setting SelectedIndex to a saved index
                // outside the list throws, and the catch falls back to the first entry.
                if (cPortList.Count == 0)
                {
                    if (cboComPort.Items.Count == 0)
                    {
                        cboComPort.Items.Clear();
                        for (int comPort = 1; comPort < 21; comPort++)
                        {
                            cboComPort.Items.Add("COM" + comPort);
                        }
                    }
                    try
                    {
                        cboComPort.SelectedIndex = Port_use;
                    }
                    catch
                    {
                        cboComPort.SelectedIndex = 0;
                    }
                }
                else
                {
                    // Ports that were found are sorted by their number before display, so COM10
                    // comes after COM9 rather than after COM1.
                    string[] cOrderedComPortList = reorderCOMPort(cPortList.ToArray());

                    cboComPort.Items.Clear();
                    for (int i = 0; i < cOrderedComPortList.Length; i++)
                    {
                        cboComPort.Items.Add(cOrderedComPortList[i]);
                    }
                    try
                    {
                        cboComPort.SelectedIndex = Port_use;
                    }
                    catch
                    {
                        cboComPort.SelectedIndex = 0;
                    }
                }

                cboComPort.Enabled = true;
            }));
            // Set after the synchronous Invoke returns, so tmrPortok never sees Port_ok true
            // before the combo is filled and enabled.
            Port_ok = true;
        }

        /// <summary>
        /// Expects entries shaped "COMn" plus a 7-character suffix. The number is parsed out and
        /// sorted, and each entry is rebuilt with its suffix looked up by number. For example,
        /// ["COM10 (USB )", "COM3 (SER )"] gives numbers [10, 3], sorted to [3, 10], and returns
        /// "COM3 (SER )" then "COM10 (USB )".
        /// </summary>
        private string[] reorderCOMPort(string[] listOfPort)
        {
            int[] cNumber = new int[listOfPort.Length];
            string[] cOrder = new string[listOfPort.Length];
            // Indexed by port number, so a suffix can be kept only for ports numbered 0 to 98. Two
            // entries with the same number share one slot, so both come back with the suffix
            // stored last.
            string[] PortName = new string[99];
            for (int i = 0; i < listOfPort.Length; i++)
            {
                try
                {
                    // Length minus 10 is the digit count: 3 for "COM" plus 7 for the suffix. For
                    // "COM12 (USB )" (length 12) this is Substring(3, 2), which gives "12".
                    cNumber[i] = int.Parse(listOfPort[i].Substring(3, listOfPort[i].Length - 10));
                    PortName[cNumber[i]] = listOfPort[i].Substring(listOfPort[i].Length - 7, 7);
                }
                catch (Exception)
                {

                }
            }

            // Sorts only the numbers in place. The suffixes are joined back afterwards through
            // PortName, so their link to the numbers survives the sort.
            q_sort(cNumber, 0, cNumber.Length - 1);

            for (int i = 0; i < listOfPort.Length; i++)
            {
                try
                {
                    cOrder[i] = "COM" + Convert.ToString(cNumber[i]) + PortName[cNumber[i]];
                }
                catch (Exception)
                {
                    
                }
            }
            return cOrder;
        }

        /// <summary>
        /// Recursive in-place quicksort over numbers[left..right]. The first element is the pivot,
        /// and values are moved into the free slot alternately from the right and the left until
        /// the two indices meet, where the pivot is placed. For example, [10, 3, 7] puts 10 at
        /// index 2, then sorts [7, 3] into [3, 7], giving [3, 7, 10]. The caller passes a non-empty
        /// range.
        /// </summary>
        private void q_sort(int[] numbers, int left, int right)
        {
            int pivot, l_hold, r_hold;
            l_hold = left;
            r_hold = right;
            pivot = numbers[left];
            while (left < right)
            {
                // Scans right-to-left for a value below the pivot and moves it into the free slot
                // at left, which then leaves a free slot at right.
                while ((numbers[right] >= pivot) && (left < right))
                    right--;
                if (left != right)
                {
                    numbers[left] = numbers[right];
                    left++;
                }
                // Scans left-to-right for a value above the pivot and moves it into the free slot
                // at right.
                while ((numbers[left] <= pivot) && (left < right))
                    left++;
                if (left != right)
                {
                    numbers[right] = numbers[left];
                    right--;
                }
            }
            // left equals right here, and that slot is the pivot's final position. Everything
            // before it is no greater and everything after it is no less.
            numbers[left] = pivot;
            pivot = left;
            left = l_hold;
            right = r_hold;
            if (left < pivot)
                q_sort(numbers, left, pivot - 1);
            if (right > pivot)
                q_sort(numbers, pivot + 1, right);
        }

        //On charge les parametres de la base de registre si existants
        private void Load_registry()
        {
            // Only stored here. findport applies it to the combo once the port list exists.
            Port_use = (int)RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "SerialPort");
            cboProgPort.SelectedIndex = (int)RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "ProgPort");
            txbProgFile.Text = RegistryManager.LoadStringParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "ProgFile");

			// An empty stored path is shown as "No file".
			if (txbProgFile.Text.Length == 0)
			{
                txbProgFile.Text = "No file";
			}

            // Must be loaded before the Mode handling at the end, because switchModeTo calls
            // RefreshLanguageInterface, which reads IntLanguage.
            IntLanguage = RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "InterfaceLanguage");

            Sep = RegistryManager.LoadStringParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Separator");
            if (Sep == ",")
            {
                toolStripMenuItem2.Checked = true;
                toolStripMenuItem3.Checked = false;
            }
            else if (Sep == ";")
            {
                toolStripMenuItem2.Checked = false;
                toolStripMenuItem3.Checked = true;
            }
            else
            {
                Sep = ",";
                toolStripMenuItem2.Checked = true;
                toolStripMenuItem3.Checked = false;
            }

            commListMode = RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "CommListMode");
            if (commListMode == 2)
            {
                normalEnumModeToolStripMenuItem.Checked = false;
                alternateEnumModeToolStripMenuItem.Checked = true;
            }
            else
            {
                commListMode = 1;
                normalEnumModeToolStripMenuItem.Checked = true;
                alternateEnumModeToolStripMenuItem.Checked = false;
            }

            // Each option has an on image and an off image, and exactly one of the pair is made
            // visible to match the checkbox. Any stored value other than 1 counts as off.
            if (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "RemoveDuplicates") == 1)
            {
                chkbRemoveDuplicates.Checked = true;
                Switch_remove_on.Visible = true;
                Switch_remove_off.Visible = false;
            }
            else
            {
                chkbRemoveDuplicates.Checked = false;
                Switch_remove_on.Visible = false;
                Switch_remove_off.Visible = true;
            }

            if (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LogFormatTxt") == 1)
            {
                radiobTxt.Checked = true;
            }
            else
            {
                radiobTxt.Checked = false;
            }

            if (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Wedge_on") == 1)
            {
                chkBox_wedge.Checked = true;
                Switch_virtualkey_on.Visible = true;
                Switch_virtualkey_off.Visible = false;
            }
            else
            {
                chkBox_wedge.Checked = false;
                Switch_virtualkey_on.Visible = false;
                Switch_virtualkey_off.Visible = true;
            }

            if (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "CR") == 1)
            {
                checkBox1.Checked = true;
                Switch_cr_on.Visible = true;
                Switch_cr_off.Visible = false;
            }
            else
            {
                checkBox1.Checked = false;
                Switch_cr_on.Visible = false;
                Switch_cr_off.Visible = true;
            }

            if (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LF") == 1)
            {
                checkBox2.Checked = true;
                Switch_lf_on.Visible = true;
                Switch_lf_off.Visible = false;
            }
            else
            {
                checkBox2.Checked = false;
                Switch_lf_on.Visible = false;
                Switch_lf_off.Visible = true;
            }

            if (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "auto") == 1)
            {
                checkBox3.Checked = true;
                Switch_autoconnect_on.Visible = true;
                Switch_autoconnect_off.Visible = false;
            }
            else
            {
                checkBox3.Checked = false;
                Switch_autoconnect_on.Visible = false;
                Switch_autoconnect_off.Visible = true;
            }

            if (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Upgrade") == 1)
            {
                chkbUpgrade.Checked = true;
            }
            else
            {
                chkbUpgrade.Checked = false;
            }

            // Stored values 0, 1 and 2 pick that mode, and anything else falls back to 0.
            // switchModeTo also writes the mode back to the registry and refreshes the language
            // and menu.
            if (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Mode") == 0)
            {
                switchModeTo(0);
            }
            else if (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Mode") == 1)
            {
                switchModeTo(1);
            }
            else if (RegistryManager.LoadIntParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Mode") == 2)
            {
                switchModeTo(2);
            }
            else
            {
                switchModeTo(0);
            }
        }

        //Bouton connect
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The button's Tag holds its state. "connect" means the next click connects, and any
            // other value means it disconnects.
            if ((string)btnConnect.Tag == "connect")	//connecter l'appareil
            {

                Refresh();
                // Connect_ok is set only on the path that opens the port. If the port was already
                // open, the check below uses whatever value Connect_ok already had.
                ConnectSerial();

                if (Connect_ok)
                {
                    flagMakeQuickDisconnect = false;
                    flagCounter = true;
                    Refresh();
                    btnConnect.Tag = "disconnect";
                    btnConnect.Text = btdisconnect_text;
                    btnConnect.Refresh();
                    btnSearch.Enabled = false;
                    cboComPort.Enabled = false;
                    FirstConnect = true;
                    // The refresh timer is not started for Bluetooth ports, which are recognised
                    // by the "BLUE" suffix kept in the combo text.
                    if (!cboComPort.Text.Contains("BLUE"))
                    {
                        tmrRefresh.Enabled = true;
                    }
                    connAlive = DELAY_CONN;
                }

                // Waits one second with events pumped before and after, so the window redraws
                // while the device settles. The commands follow that pause.
                Application.DoEvents();
                Thread.Sleep(1000);
                Application.DoEvents();

                // Command 113 is sent with "1" here and with "0" in DisconnectSerial, so the two
                // paths form a pair.
                SendCommand(113, "1");
                SendCommand(7);
                SendCommand(82);

                return;
            }

            //"Deconnect" sinon
            DisconnectSerial();
        }

        /// <summary>
        /// Returns false only when OpenComPort fails. It returns true when the port was already
        /// open and also when an exception is swallowed, so callers cannot tell those cases apart
        /// from a fresh connection.
        /// </summary>
        public bool ConnectSerial()
        {
            const int BAUDRATE = 9600;

            try
            {
                if (!telnobex.IsConnected())
                {
                    if (!telnobex.OpenComPort(ReturnPort(), BAUDRATE))
                    {
                        // The warning appears only when btnSearch's Tag is "A". Auto-connect is
                        // then turned off, and because checkBox3 is saved as "auto" on close, the
                        // next start will not try again.
                        if ((string)btnSearch.Tag == "A")
                        {
                            MessageBox.Show(this, msgWrongCOMPort, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            checkBox3.Checked = false;
                            Switch_autoconnect_on.Visible = false;
                            Switch_autoconnect_off.Visible = true;
                        }

                        return false; 
                    }
                    //Gestion des evenement avec le telnobex
                    telnobex.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
                    telnobex.serialPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort_ErrorReceived);
                    Connect_ok = true;

                    return true;
                }
            }
            catch (Exception)
            {

            }

            return true;
        }

        /// <summary>
        /// Removes the 7-character type suffix when the text is at least 11 characters, the length
        /// of "COMn" plus a suffix. "COM4 (USB )" gives "COM4", "COM12 (SER )" gives "COM12", and
        /// fallback names such as "COM20" are kept whole. The result is also stored in retPort.
        /// </summary>
        private string ReturnPort()
        {
            //Si present, supprime le (xxxx) derriere le port de l'appareil
            int eraser;
            if (cboComPort.Text.Length >= (5 + 6))
            {
                eraser = cboComPort.Text.Length - (5 + 2);
            }
            else
            {
                eraser = cboComPort.Text.Length;
            }

            retPort = cboComPort.Text.Substring(0, eraser);
            return retPort;
        }

        //Activation de tout les controles lorsque l'appareil est connecte
        private void Active_control(int Varactive)
        {
            bool isActive;

            // 1 enables the controls, and 0 or any other value disables them.
            switch (Varactive)
            {
                case 0:
                    isActive = false;
                    break;
                case 1:
                    isActive = true;
                    break;

                default:
                    isActive = false;
                    break;
            }

            lblReaderName.Enabled = isActive;
            lblReaderFirmware.Enabled = isActive;
            lblReaderBattery.Enabled = isActive;
            lblCharging.Enabled = isActive;
            lblReaderDate.Enabled = isActive;
            lblReaderTime.Enabled = isActive;
            lblRegisteredName.Enabled = isActive;
            btnRegister.Enabled = isActive;
            btnSyncTimeDate.Enabled = isActive;
            cboLanguage.Enabled = isActive;

            txtSiteNumber.Enabled = isActive;
            btnSiteNumber.Enabled = isActive;

            radioContinuous.Enabled = isActive;
            radioSingle.Enabled = isActive;
            Switch_Dupli_off.Enabled = isActive;
            Switch_Vibr_off.Enabled = isActive;
            Switch_Buzz_off.Enabled = isActive;
            Switch_CodeW_off.Enabled = isActive;

            cboBlueMode.Enabled = isActive;
            txtMasterAddress.Enabled = isActive;

            // PIN controls are changed only for Bluetooth ports, and each call resets the PIN
            // selection to its first entry.
            if (cboComPort.Text.Contains("BLUE"))
            {
                cboPIN.Enabled = isActive;
                btnApplyPIN.Enabled = isActive;
                cboPIN.SelectedIndex = 0;
            }

            btnLocalID.Enabled = isActive;
            btnApplyBlueMode.Enabled = isActive;

            numericUpDown1.Enabled = isActive;
            numericUpDown2.Enabled = isActive;
            numericUpDown3.Enabled = isActive;
            btnSaveDelays.Enabled = isActive;

            radioCR.Enabled = isActive;
            radioCRLF.Enabled = isActive;
            btnConfigureTagFormat.Enabled = isActive;
            
            brightnessBar.Enabled = isActive;
            btnSaveBrightness.Enabled = isActive;
            
            btnDefaultSettings.Enabled = isActive;
            btnSaveSet.Enabled = isActive;
            btnRestoreSet.Enabled = isActive;
            
            btnDownload.Enabled = isActive;
            btnErase.Enabled = isActive;
            btnReset.Enabled = isActive;

            btnVariablesRead.Enabled = isActive;
            btnVariablesWrite.Enabled = isActive;
            btnClearReaderVar.Enabled = isActive;

            btnReadAnimalID.Enabled = isActive;
            btnWriteAnimalID.Enabled = isActive;
            btnReaderClearAID.Enabled = isActive;

            btnRFIDoff.Enabled = isActive;
            btnContrast.Enabled = isActive;
            btnSetVoltage.Enabled = isActive;
            btnSetSerial.Enabled = isActive;
            
            btnSyncProg.Enabled = isActive;
            // These four buttons take the opposite state, so they are usable only while no device
            // is connected.
            btnSetBluetooth.Enabled = !isActive;
            btnResetDefault.Enabled = !isActive;
            btnProg128.Enabled = !isActive;
            btnProg064.Enabled = !isActive;
        }
        
        //Bouton deconnect
        public bool DisconnectSerial()
        {
            // Set for a quick disconnect. It skips sending command 113 "0" before the port is
            // closed.
            if (!flagMakeQuickDisconnect)
            {
                SendCommand(113, "0");
            }

			// The controls are reset only when the close succeeds. On failure the method returns
			// false and leaves the button, timers and flags as they were.
			if (telnobex.CloseComPort())
            {
                btnConnect.Tag = "connect";
                btnConnect.Text = btconnect_text;
                btnConnect.Refresh();
                btnSearch.Enabled = true;
                cboComPort.Enabled = true;
                btnUpgrade.Enabled = false;

                Active_control(0);

                flagWaitingBTLQ = false;
                flagCounter = false;
                tmrRefresh.Enabled = false;
                
                pictureBox1.Visible = true;
                
                FirstConnect = false;
                // Clears the per-connection state, so the next connect starts again with
                // FirstConnect false, Version 0 and Connect_ok false.
                Version = 0;
                Connect_ok = false;

                return true;
            }
		    else
            {
                return false;
            }
		}

        //Sauvegarde des Parametres en base de registre lors de la fermeture du programme + sécurité si appareil connecté
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (permit_close)
            {
                e.Cancel = false;
                //Sauvegarde de paramètres
                RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "SerialPort", (uint)cboComPort.SelectedIndex);
                RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "ProgPort", (uint)cboProgPort.SelectedIndex);
                RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Separator", Sep);
                RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "ProgFile", txbProgFile.Text);

                if (chkBox_wedge.Checked)
                {
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Wedge_on", 1u);
                }
                else
                {
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Wedge_on", 0u);
                }
                if (checkBox1.Checked)
                {
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "CR", 1u);
                }
                else
                {
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "CR", 0u);
                }
                if (checkBox2.Checked)
                {
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LF", 1u);
                }
                else
                {
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LF", 0u);
                }
                if (checkBox3.Checked)
                {
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "auto", 1u);
                }
                else
                {
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "auto", 0u);
                }
                if (chkbUpgrade.Checked)
                {
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Upgrade", 1u);
                }
                else
                {
                    RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Upgrade", 0u);
                }

                // If still connected, the device is disconnected first, which also sends command
                // 113 "0" unless a quick disconnect was requested.
                if ((string)btnConnect.Tag != "connect")
                {
                    DisconnectSerial();
                }

                // Any exception from closing tw is ignored, so the window still closes.
                try
                {
                    tw.Close();
                }
                catch (Exception)
                {

                }
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Converts sBase[startAt..EndAt] (inclusive) from base numbase to an int. It reads from
        /// the rightmost character, multiplying each value by a place weight that grows by numbase
        /// per step. Only uppercase 'A' to 'F' are treated as letters, and every other character
        /// goes through the ASCII path. When numbase is above base10, "AB" in base 16 gives 11×1 +
        /// 10×16 = 171.
        /// </summary>
        private int BaseToDecimal(string sBase, int numbase, int startAt, int EndAt)
        {
            int iNDec = 0;
            int iBaseVal;
            int iMultiply = 1;
            string sRange = "";

            // sRange is filled with "ABCDEF" only for bases above base10. For smaller bases it
            // stays empty, so a letter there makes IndexOf return -1 and the array lookup throws.
            if (numbase > base10)
            {
                for (int i = 0; i < cHexa.Length; i++)
                {
                    sRange += cHexa.GetValue(i).ToString();
                }
            }

            for (int i = EndAt; i >= startAt; i--)
            {
                if (sBase[i].ToString().IndexOfAny(cHexa) >= 0)
                {
                    iBaseVal = iHexaNumeric[sRange.IndexOf(sBase[i])];
                }
                else
                {
                    // Non-letters are converted by their character code minus asciiDiff.
                    iBaseVal = System.Convert.ToInt32(sBase[i]) - asciiDiff;
                }
                iNDec += iBaseVal * iMultiply;
                iMultiply *= numbase;
            }

            return iNDec;
        }

        private void spanishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntLanguage = 2;
            RefreshLanguageInterface();
        }

        private void francaisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntLanguage = 1;
            RefreshLanguageInterface();
        }

        private void englishToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntLanguage = 0;
            RefreshLanguageInterface();
        }

        private void germanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntLanguage = 3;
            RefreshLanguageInterface();
        }

        /// <summary>
        /// Checks exactly one language entry and applies that interface. Values other than 0 to 3
        /// show English without changing IntLanguage. Menu_Format then re-applies the current panel
        /// and bold button.
        /// </summary>
        private void RefreshLanguageInterface()
        {
            switch (IntLanguage)
            {
                case 0:
                    francaisToolStripMenuItem.Checked = false;
                    englishToolStripMenuItem.Checked = true;
                    spanishToolStripMenuItem.Checked = false;
                    germanToolStripMenuItem.Checked = false;
                    
                    switchInterfaceTo(0);
                    
                    break;

                case 1:
                    francaisToolStripMenuItem.Checked = true;
                    englishToolStripMenuItem.Checked = false;
                    spanishToolStripMenuItem.Checked = false;
                    germanToolStripMenuItem.Checked = false;
                    
                    switchInterfaceTo(1);
                    
                    break;

                case 2:
                    francaisToolStripMenuItem.Checked = false;
                    englishToolStripMenuItem.Checked = false;
                    spanishToolStripMenuItem.Checked = true;
                    germanToolStripMenuItem.Checked = false;
                    
                    switchInterfaceTo(2);
                    
                    break;

                case 3:
                    francaisToolStripMenuItem.Checked = false;
                    englishToolStripMenuItem.Checked = false;
                    spanishToolStripMenuItem.Checked = false;
                    germanToolStripMenuItem.Checked = true;
                    
                    switchInterfaceTo(3);
                    
                    break;

                default:
                    francaisToolStripMenuItem.Checked = false;
                    englishToolStripMenuItem.Checked = true;
                    spanishToolStripMenuItem.Checked = false;
                    germanToolStripMenuItem.Checked = false;
                    
                    switchInterfaceTo(0);
                    
                    break;
            }
            
            Menu_Format();
        }

        /// <summary>
        /// Mode 0 is normal, 1 is SIRA and 2 is programmer, with the menu checks showing which one
        /// is active. Every call saves the mode to the registry and refreshes the language, so
        /// Load_registry rewrites the stored mode at each start.
        /// </summary>
        private void switchModeTo(int mode)
        {
            switch (mode)
            {
                //Normal mode
                case 0:
                    modgeneralToolStripMenuItem.Checked = true;
                    modsiraToolStripMenuItem.Checked = false;
                    programmerToolStripMenuItem.Checked = false;
                    changeGuideNumberOnSelectedItemsToolStripMenuItem.Enabled = false;
                    changeGuideNumberToolStripMenuItem.Visible = false;
                    lblSIRA.Visible = false;
                    radiobXls.Visible = true;

                    lstvTags.Visible = true;

                    lstvTags.ForeColor = System.Drawing.Color.Black;

                    ProgMode = false;
                    // With Version 8, buttons 10 and 7 keep their current visibility in every
                    // mode. Otherwise they are shown only in programmer mode.
                    if (Version != 8)
                    {
                        toolStripButton10.Visible = false;
                        toolStripButton7.Visible = false;
                    }
                    toolStripButton11.Visible = false;
                    toolStripButton12.Visible = false;
                    break;

                //SIRA Mode
                case 1:

                    // The first time SIRA mode is used, a "LastGuideNumber" value of "0000000" is
                    // created.
                    if (RegistryManager.LoadStringParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LastGuideNumber") == "")
                    {
                        RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "LastGuideNumber", "0000000");
                    }

                    modgeneralToolStripMenuItem.Checked = false;
                    modsiraToolStripMenuItem.Checked = true;
                    programmerToolStripMenuItem.Checked = false;
                    changeGuideNumberToolStripMenuItem.Visible = true;
                    changeGuideNumberOnSelectedItemsToolStripMenuItem.Enabled = true;
                    lblSIRA.Visible = true;
                    // SIRA mode forces the text log format and hides the xls choice. It does not
                    // change lstvTags.Visible, which keeps its previous state.
                    radiobTxt.Checked = true;
                    radiobXls.Visible = false;

                    lstvTags.ForeColor = System.Drawing.Color.Black;

                    ProgMode = false;
                    if (Version != 8)
                    {
                        toolStripButton10.Visible = false;
                        toolStripButton7.Visible = false;
                    }
                    toolStripButton11.Visible = false;
                    toolStripButton12.Visible = false;

                    break;

                //ProgMode
                case 2:
                    modgeneralToolStripMenuItem.Checked = false;
                    modsiraToolStripMenuItem.Checked = false;
                    programmerToolStripMenuItem.Checked = true;
                    changeGuideNumberOnSelectedItemsToolStripMenuItem.Enabled = false;
                    changeGuideNumberToolStripMenuItem.Visible = false;
                    lblSIRA.Visible = false;
                    radiobXls.Visible = true;

                    lstvTags.Visible = true;

                    lstvTags.ForeColor = System.Drawing.Color.Black;

                    ProgMode = true;
                    if (Version != 8)
                    {
                        toolStripButton10.Visible = true;
                        toolStripButton7.Visible = true;
                    }
                    // Buttons 11 and 12 are shown only in programmer mode and hidden in the other
                    // two.
                    toolStripButton11.Visible = true;
                    toolStripButton12.Visible = true;
                    break;
            }

            // A mode outside 0 to 2 matches no case, but it is still saved here and the language
            // refresh still runs.
            RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "Mode", (uint)mode);

            RefreshLanguageInterface();
        }
    }
}
