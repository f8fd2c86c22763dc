/*
 * Holds the MainWindow form's port-search and first-connection flags, plus one field for every
 * Windows Forms control and component on the window. These include the serial port and COM port
 * picker, the tag list and reader information labels, on/off switch images, variable and animal ID
 * grids, registration inputs, programming controls, menus, the tool strip and several timers.
 * Nothing is created here, so each control field stays null until something assigns it. Every type
 * is written with its full namespace, which also keeps Timer unambiguous, since
 * System.Windows.Forms, System.Threading and System.Timers each define one.
 */
using System.Windows.Forms;
using System.Net.Mail;
using System.Threading;
using System.Timers;

using System.Management;

namespace CyriVel
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Starts at 0 and is public, so any code holding a reference to the form can read or
        /// change it; 0 is its value until something assigns it.
        /// </summary>
        public int regPort = 0;

        /// <summary>
        /// Like titleopenfile below, this string is null until assigned. Calling Length or any
        /// method on it before then throws NullReferenceException, while concatenating it just
        /// yields the other operand.
        /// </summary>
        private string stopsearch;

        private string titleopenfile;

        /// <summary>
        /// A plain int field, so it keeps its value across method calls and timer ticks; it starts
        /// at 0 and is public.
        /// </summary>
        public int timeoutReadAID;

        /// <summary>
        /// Both flags start false, so no search counts as finished and no first connection counts
        /// as made until code sets them.
        /// </summary>
        bool SearchDone = false;  //for COM Port auto-discovery
        bool FirstConnect = false;

        /// <summary>
        /// An IContainer owns the components added to it, and disposing the container disposes each
        /// of them, so components registered here are released together when it is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnConnect;
        /// <summary>
        /// A separate picker, cboProgPort, is declared further down, so the connection port and the
        /// programming port can be chosen independently.
        /// </summary>
        private System.Windows.Forms.ComboBox cboComPort;
        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread rather than the UI thread, so a
        /// handler that updates this form's controls has to go through Invoke or BeginInvoke. Open
        /// throws UnauthorizedAccessException when another handle already holds the same COM port.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.ComboBox cboLanguage;
        /// <summary>
        /// ShowDialog returns DialogResult.OK only when the user confirms, and FileName is only
        /// meaningful in that case; openFileDialog1 below behaves the same way.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.Button btnClearLog;
        private System.Windows.Forms.Label lblLanguage;
        private System.Windows.Forms.TextBox txtSiteNumber;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Button btnErase;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLogToFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.GroupBox grpbMemory;
        /// <summary>
        /// ColumnHeader fields columnHeader1 to columnHeader7 are ListView columns. They only
        /// appear when a ListView's View is Details, and an item's SubItems line up with them by
        /// position, not by name.
        /// </summary>
        private System.Windows.Forms.ListView lstvTags;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        /// <summary>
        /// A ServiceController caches the service's Status when it is read, and only Refresh
        /// updates it, so a value read earlier can be stale.
        /// </summary>
        private System.ServiceProcess.ServiceController serviceController1;
        private System.Windows.Forms.Button btnSaveLog;
        /// <summary>
        /// Labels are declared in pairs: lblReaderFirmware with lblFirmware, lblReaderName with
        /// lblID, lblReaderTime with lblTime, and likewise for date, battery, tag count, delay and
        /// counter.
        /// </summary>
        private System.Windows.Forms.Label lblReaderFirmware;
        private System.Windows.Forms.Label lblFirmware;
        private System.Windows.Forms.Label lblReaderName;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblReaderTime;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblReaderDate;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblReaderBattery;
        private System.Windows.Forms.Label lblBattery;
        private System.Windows.Forms.Button btnSyncTimeDate;
        private System.Windows.Forms.Label lblReaderNbTags;
        private System.Windows.Forms.Label lblNbTags;
        /// <summary>
        /// Checked is a plain bool. CheckState only differs from it when ThreeState is enabled, in
        /// which case Indeterminate also reports Checked as true.
        /// </summary>
        private System.Windows.Forms.CheckBox chkbRemoveDuplicates;
        private System.Windows.Forms.Label lblReaderDelay;
        private System.Windows.Forms.Label lblBluetoothDelay;
        private System.Windows.Forms.Label lblAntennaDelay;
        private System.Windows.Forms.Button btnSaveDelays;
        private System.Windows.Forms.Button btnSiteNumber;
        private System.Windows.Forms.Label lblSiteNumber;
        private System.Windows.Forms.Button btnDefaultSettings;
        /// <summary>
        /// Radio buttons exclude each other only when they share a parent container. This pair,
        /// radioSingle and radioContinuous, radioCRLF and radioCR, and radioLBS and radioKg each
        /// act as one choice only if both buttons sit in the same container.
        /// </summary>
        private System.Windows.Forms.RadioButton radiobTxt;
        private System.Windows.Forms.RadioButton radiobXls;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop. Tick
        /// handlers can therefore touch controls directly, ticks never overlap, and a slow handler
        /// freezes the window. It does nothing until Start is called or Enabled is set true.
        /// tmrconnect, tmrSearchDone, timer1, tmrPortok, tmrAniID, tmrVar and tmrReadAnimal are the
        /// same type.
        /// </summary>
        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.Label lblReaderCounter;
        private System.Windows.Forms.Label lblCounter;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label lblCharging;
        private System.Windows.Forms.RadioButton radioSingle;
        private System.Windows.Forms.RadioButton radioContinuous;
        /// <summary>
        /// Setting a ProgressBar's Value outside Minimum to Maximum throws
        /// ArgumentOutOfRangeException. With the default range of 0 to 100, assigning 101 throws,
        /// so any computed progress has to be clamped first. progressBar1, progressBar2 and
        /// proBarAnimalID follow the same rule.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressbDownload;
        private System.Windows.Forms.GroupBox grpbReadLog;
        private System.Windows.Forms.Label lblListNbTags;
        private System.Windows.Forms.TextBox txtMasterAddress;
        /// <summary>
        /// A top-level menu whose two child items follow it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modgeneralToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem modsiraToolStripMenuItem;
        private System.Windows.Forms.Label lblSIRA;
        /// <summary>
        /// Two menu items with nearly the same name are declared, this one and
        /// changeGuideNumberToolStripMenuItem, which is declared after contextMenuStrip1.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem changeGuideNumberOnSelectedItemsToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem changeGuideNumberToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.Button btnOpenForms;
        private System.Windows.Forms.CheckBox chkBox_wedge;
        private System.Windows.Forms.Label lblEndCR;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Four direction buttons declared together.
        /// </summary>
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.CheckBox checkBox3;
        /// <summary>
        /// Unlike the other timers, tmrconnect is public, so code outside the form can start, stop
        /// or reconfigure it.
        /// </summary>
        public System.Windows.Forms.Timer tmrconnect;
        /// <summary>
        /// Panel_Information to Panel_Keyboard here, and Panel_Forms, Panel_Upgrade,
        /// Panel_Variables, Panel_Contact, Panel_Manuals, Panel_AnimalID, Panel_Registered and
        /// Panel_Programming further down, are Panel containers. Setting a panel's Visible to false
        /// hides every control inside it, whatever those controls' own Visible values are.
        /// </summary>
        private System.Windows.Forms.Panel Panel_Information;
        private System.Windows.Forms.Panel Panel_Settings;
        private System.Windows.Forms.Panel Panel_Memory;
        private System.Windows.Forms.Panel Panel_Keyboard;
        private System.Windows.Forms.Label lblAllow_Duplicates;
        private System.Windows.Forms.Label lblContinuous;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.Label lblBuzzer;
        private System.Windows.Forms.Label lblVibrator;
        /// <summary>
        /// One ToolTip component serves many controls: each control's text is set with SetToolTip
        /// on this single instance.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblBlueMode;
        /// <summary>
        /// With DropDownStyle set to DropDownList, SelectedIndex is -1 until an item is chosen.
        /// Code reading SelectedItem at that point gets null.
        /// </summary>
        private System.Windows.Forms.ComboBox cboBlueMode;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Button btnApplyBlueMode;
        private System.Windows.Forms.Label lblMasterID;
        private System.Windows.Forms.Label lblDefaultSettings;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        /// <summary>
        /// The switch images are declared in on/off pairs for each setting: vibrator, buzzer,
        /// duplicates and code here, then virtual keyboard, LF, CR, site, time, ID, type, remove,
        /// auto-connect, weight, animal ID and variables further down.
        /// </summary>
        private System.Windows.Forms.PictureBox Switch_Vibr_on;
        private System.Windows.Forms.PictureBox Switch_Buzz_on;
        private System.Windows.Forms.PictureBox Switch_Dupli_on;
        private System.Windows.Forms.PictureBox Switch_CodeW_off;
        private System.Windows.Forms.PictureBox Switch_Dupli_off;
        private System.Windows.Forms.PictureBox Switch_CodeW_on;
        private System.Windows.Forms.PictureBox Switch_Buzz_off;
        private System.Windows.Forms.PictureBox Switch_Vibr_off;
        private System.Windows.Forms.Panel Panel_Forms;
        private System.Windows.Forms.Panel Panel_Upgrade;
        private System.Windows.Forms.Panel Panel_Variables;
        private System.Windows.Forms.Panel Panel_Contact;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox Switch_virtualkey_on;
        private System.Windows.Forms.Label lblActivateKeyboard;
        private System.Windows.Forms.PictureBox Switch_virtualkey_off;
        private System.Windows.Forms.PictureBox Switch_lf_off;
        private System.Windows.Forms.PictureBox Switch_cr_off;
        private System.Windows.Forms.PictureBox Switch_lf_on;
        private System.Windows.Forms.PictureBox Switch_cr_on;
        private System.Windows.Forms.Label lblEndLF;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// The write and read buttons for variables, declared as a pair.
        /// </summary>
        private System.Windows.Forms.Button btnVariablesWrite;
        private System.Windows.Forms.Button btnVariablesRead;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Panel Panel_Manuals;
        private System.Windows.Forms.Button btnOpenSoftManual;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lblSoftManual;
        private System.Windows.Forms.GroupBox grpbFormat;
        /// <summary>
        /// A second pair of format radio buttons; see the rule at radiobTxt.
        /// </summary>
        private System.Windows.Forms.RadioButton radioCRLF;
        private System.Windows.Forms.RadioButton radioCR;
        private System.Windows.Forms.Label lblReaderFormat;
        private System.Windows.Forms.Button btnConfigureTagFormat;
        private System.Windows.Forms.Label lblScanTime;
        private System.Windows.Forms.CheckBox chkbScanTime;
        private System.Windows.Forms.Label lblTagType;
        private System.Windows.Forms.CheckBox chkbScanSite;
        private System.Windows.Forms.CheckBox chkbTagID;
        private System.Windows.Forms.Label lblTagID;
        private System.Windows.Forms.Label lblScanSite;
        private System.Windows.Forms.CheckBox chkbTagType;
        private System.Windows.Forms.Label lblString;
        private System.Windows.Forms.Label lblEndWith;
        private System.Windows.Forms.PictureBox Switch_site_on;
        private System.Windows.Forms.PictureBox Switch_time_off;
        private System.Windows.Forms.PictureBox Switch_id_off;
        private System.Windows.Forms.PictureBox Switch_type_off;
        private System.Windows.Forms.PictureBox Switch_site_off;
        private System.Windows.Forms.PictureBox Switch_id_on;
        private System.Windows.Forms.PictureBox Switch_time_on;
        private System.Windows.Forms.PictureBox Switch_type_on;
        private System.Windows.Forms.Label lblListCounter;
        private System.Windows.Forms.Label lblRemoveDupl;
        private System.Windows.Forms.Label lblSaveList;
        private System.Windows.Forms.PictureBox Switch_remove_off;
        private System.Windows.Forms.PictureBox Switch_remove_on;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lblVirtualKeyInfo;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblForms;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lblAddressLine3;
        private System.Windows.Forms.Label lblAddressLine2;
        private System.Windows.Forms.Label lblAddressLine1;
        private System.Windows.Forms.Label lblAlbetecID;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblPhone;
        /// <summary>
        /// A LinkLabel raises LinkClicked when the link is clicked, and its LinkVisited flag
        /// changes only when code sets it. lblEmailLink and lblBlogLink are the same type.
        /// </summary>
        private System.Windows.Forms.LinkLabel lblWebLink;
        private System.Windows.Forms.LinkLabel lblEmailLink;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label lblRegName;
        private System.Windows.Forms.Label lblRegistration;
        /// <summary>
        /// The regtextBox fields are mostly TextBox, but regtextBox8 is a DateTimePicker. Code that
        /// handles every regtextBox field as a TextBox cannot include it, and its date comes from
        /// Value rather than parsed Text.
        /// </summary>
        private System.Windows.Forms.TextBox regtextBox7;
        private System.Windows.Forms.TextBox regtextBox2;
        private System.Windows.Forms.TextBox regtextBox1;
        private System.Windows.Forms.Label lblRegAddress;
        private System.Windows.Forms.Label lblRegPhone;
        private System.Windows.Forms.Label lblRegDate;
        private System.Windows.Forms.Label lblRegSerial;
        private System.Windows.Forms.Button btnSendRegistration;
        private System.Windows.Forms.LinkLabel lblBlogLink;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblBlog;
        private System.Windows.Forms.Label lblWebSite;
        private System.Windows.Forms.Label lblConnectonOpen;
        private System.Windows.Forms.PictureBox Switch_autoconnect_on;
        private System.Windows.Forms.PictureBox Switch_autoconnect_off;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox pictureBox20;
        private System.Windows.Forms.PictureBox pictureBox19;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.TextBox regtextBox11;
        private System.Windows.Forms.Label lblRegFirmware;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.Label lblRegNews;
        /// <summary>
        /// Assigning a NumericUpDown Value outside Minimum to Maximum throws
        /// ArgumentOutOfRangeException, while typed input outside the range is clamped to it. Value
        /// is a decimal, so storing it in an int needs an explicit conversion. numericUpDown2 and
        /// numericUpDown3 follow the same rules.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.TextBox regtextBox3;
        private System.Windows.Forms.TextBox regtextBox5;
        private System.Windows.Forms.TextBox regtextBox4;
        private System.Windows.Forms.TextBox regtextBox9;
        private System.Windows.Forms.Label lblRegFrom;
        private System.Windows.Forms.Label lblRegAddLine2;
        private System.Windows.Forms.Label lblRegAddLine1;
        private System.Windows.Forms.Label lblRegAddLine3;
        private System.Windows.Forms.Label lblRegAddLine5;
        private System.Windows.Forms.Label lblRegAddLine4;
        private System.Windows.Forms.TextBox regtextBox6;
        /// <summary>
        /// A DateTimePicker despite the regtextBox prefix; see regtextBox7.
        /// </summary>
        private System.Windows.Forms.DateTimePicker regtextBox8;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.Button btnAddSerial;
        private System.Windows.Forms.Button btnDeleteSerial;
        private System.Windows.Forms.Button btnHelpCom;
        private System.Windows.Forms.Button btnHelpInfo;
        private System.Windows.Forms.Button button21;
        /// <summary>
        /// The tool strip's labels and buttons are declared before toolStrip1 itself. Declaration
        /// order has no effect; each item appears only once it is added to the strip's Items.
        /// </summary>
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.PictureBox Switch_Weight_off;
        private System.Windows.Forms.PictureBox Switch_Weight_on;
        private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.PictureBox Switch_Animalid_off;
        private System.Windows.Forms.PictureBox Switch_Variables_off;
        private System.Windows.Forms.PictureBox Switch_Animalid_on;
        private System.Windows.Forms.Label lblAnimalID;
        private System.Windows.Forms.Label lblVariables;
        private System.Windows.Forms.PictureBox Switch_Variables_on;
        private System.Windows.Forms.Button btnLocalID;
        private System.Windows.Forms.Button btnHelpBlueMode;
        private System.Windows.Forms.Button btnHelpSettings;
        private System.Windows.Forms.Button btnHelpDelay;
        private System.Windows.Forms.Button btnHelpDefault;
        private System.Windows.Forms.Button btnHelpString;
        private System.Windows.Forms.Button btnHelpMemory;
        private System.Windows.Forms.Button btnHelpKeyboard;
        private System.Windows.Forms.Button btnHelpForms;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button btnHelpVariables;
        private System.Windows.Forms.Button btnBlueSetup;
        private System.Windows.Forms.Timer tmrSearchDone;
        /// <summary>
        /// The DataGridView columns Column3, Name2, Format, Length and Item1 to Item5 are declared
        /// further down; dgvAnimalID and dataGridView2 are separate grids.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvVariables;
        private System.Windows.Forms.RadioButton radioLBS;
        private System.Windows.Forms.RadioButton radioKg;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelVersion8;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.Button btnPDF;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripMenuItem copyToClipboardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteSelectedRowsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem checkForUpgradeToolStripMenuItem;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.Label lblNewVersion;
        private System.Windows.Forms.Label lblActualVer;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblupgrading;
        private System.Windows.Forms.Label lblregistered;
        private System.Windows.Forms.Label lblRegisteredName;
        private System.Windows.Forms.Button btnRegister;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox regtextBox14;
        private System.Windows.Forms.Label lblRegEmail;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Text holds plain text, while Rtf holds the formatted content; setting Rtf to text that
        /// is not valid RTF throws ArgumentException.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtb2;
        private System.Windows.Forms.Button btnReboot;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button btnClearVartable;
        private System.Windows.Forms.Timer tmrPortok;
        private System.Windows.Forms.Button btnVartofile;
        private System.Windows.Forms.Button btnVarfromFile;
        private System.Windows.Forms.ToolStripButton toolStripButton10;
        private System.Windows.Forms.Panel Panel_AnimalID;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Button btnReadAnimalID;
        private System.Windows.Forms.Button btnWriteAnimalID;
        private System.Windows.Forms.Button btnSaveAnimalID;
        private System.Windows.Forms.Button btnLoadAnimalID;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem languageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem francaisToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem spanishToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem germanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listSeparatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.Label lblMasterSlave;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWait_3;
        private System.Windows.Forms.Label lblWait_1;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.Label lblWait_2;
        private System.Windows.Forms.Label lblUsage;
        private System.Windows.Forms.Button btnClearAID;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.ToolStripButton toolStripButton11;
        private System.Windows.Forms.Panel Panel_Registered;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.ToolStripMenuItem programmerToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton12;
        private System.Windows.Forms.Panel Panel_Programming;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// Two programming buttons declared as a pair.
        /// </summary>
        private System.Windows.Forms.Button btnProg064;
        private System.Windows.Forms.Button btnProg128;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button btnContrast;
        private System.Windows.Forms.Button btnRFIDoff;
        private System.Windows.Forms.TextBox txtVoltage;
        private System.Windows.Forms.Button btnSetVoltage;
        private System.Windows.Forms.Label lblVolt;
        private System.Windows.Forms.Button btnSetSerial;
        private System.Windows.Forms.Button btnSyncProg;
        private System.Windows.Forms.Label lblTimeProg;
        private System.Windows.Forms.Label lblDateProg;
        private System.Windows.Forms.TextBox txtSerialProg;
        private System.Windows.Forms.Label lblSerialProg;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Button btnSetBluetooth;
        private System.Windows.Forms.Button btnProcedure;
        private System.Windows.Forms.ProgressBar proBarAnimalID;
        private System.Windows.Forms.Timer tmrAniID;
        /// <summary>
        /// EID and AnimalID, declared right after this grid, are two DataGridViewTextBoxColumn
        /// fields.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvAnimalID;
        private System.Windows.Forms.DataGridViewTextBoxColumn EID;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnimalID;
        private System.Windows.Forms.Timer tmrVar;
        private System.Windows.Forms.Button btnResetDefault;
        private System.Windows.Forms.Timer tmrReadAnimal;
        private System.Windows.Forms.Button btnClearReaderVar;
        private System.Windows.Forms.Button btnReaderClearAID;
        private System.Windows.Forms.Label lblAIDCount;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.CheckBox chkBox_Keypad;
        private System.Windows.Forms.Panel panelWeight;
        private System.Windows.Forms.Button btnRecPrint;
        private System.Windows.Forms.Label lblPIN;
        /// <summary>
        /// The PIN picker and its apply button are declared together.
        /// </summary>
        private System.Windows.Forms.ComboBox cboPIN;
        private System.Windows.Forms.Button btnApplyPIN;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Button btnHelpSaveSet;
        private System.Windows.Forms.Button btnRestoreSet;
        private System.Windows.Forms.Button btnSaveSet;
        private System.Windows.Forms.PictureBox pictureBox28;
        private System.Windows.Forms.CheckBox chkbUpgrade;
        private System.Windows.Forms.Label lblUpgrade;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// A check box column cell's Value is null until set. A direct (bool) cast on an untouched
        /// row therefore throws, and with ThreeState the value is a CheckState instead of a bool.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name2;
        /// <summary>
        /// Each cell of a DataGridViewComboBoxColumn must hold a value found in its Items. A value
        /// outside them raises the grid's DataError event when the cell is formatted.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn Format;
        private System.Windows.Forms.DataGridViewTextBoxColumn Length;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        /// <summary>
        /// A second context menu, whose paste and delete items follow it.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem pasteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        /// <summary>
        /// A second port picker, separate from cboComPort.
        /// </summary>
        private System.Windows.Forms.ComboBox cboProgPort;
        /// <summary>
        /// A Label despite the txb prefix, so it only displays text and takes no input.
        /// </summary>
        private System.Windows.Forms.Label txbProgFile;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnProgFile;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        /// <summary>
        /// Spelled with a lowercase b, unlike the other regtextBox fields, so name-based lookups of
        /// that group must match its exact spelling.
        /// </summary>
        private System.Windows.Forms.TextBox regtextbox20;
        private System.Windows.Forms.ToolStripMenuItem enumerationModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalEnumModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alternateEnumModeToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Button btnSaveBrightness;
        /// <summary>
        /// A TrackBar's Value is an int that must stay within Minimum to Maximum (0 to 10 by
        /// default). Assigning outside that range throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Windows.Forms.TrackBar brightnessBar;
        private System.Windows.Forms.Label lblBrightness;
    }
}
