namespace CyriVel
{
    partial class MainWindow
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnConnect = new System.Windows.Forms.Button();
            this.cboComPort = new System.Windows.Forms.ComboBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.cboLanguage = new System.Windows.Forms.ComboBox();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.btnClearLog = new System.Windows.Forms.Button();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.txtSiteNumber = new System.Windows.Forms.TextBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.btnErase = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLogToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.grpbMemory = new System.Windows.Forms.GroupBox();
            this.lstvTags = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.serviceController1 = new System.ServiceProcess.ServiceController();
            this.btnSaveLog = new System.Windows.Forms.Button();
            this.lblReaderFirmware = new System.Windows.Forms.Label();
            this.lblFirmware = new System.Windows.Forms.Label();
            this.lblReaderName = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.lblReaderTime = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblReaderDate = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblReaderBattery = new System.Windows.Forms.Label();
            this.lblBattery = new System.Windows.Forms.Label();
            this.btnSyncTimeDate = new System.Windows.Forms.Button();
            this.lblReaderNbTags = new System.Windows.Forms.Label();
            this.lblNbTags = new System.Windows.Forms.Label();
            this.chkbRemoveDuplicates = new System.Windows.Forms.CheckBox();
            this.lblReaderDelay = new System.Windows.Forms.Label();
            this.lblBluetoothDelay = new System.Windows.Forms.Label();
            this.lblAntennaDelay = new System.Windows.Forms.Label();
            this.btnSaveDelays = new System.Windows.Forms.Button();
            this.btnSiteNumber = new System.Windows.Forms.Button();
            this.lblSiteNumber = new System.Windows.Forms.Label();
            this.btnDefaultSettings = new System.Windows.Forms.Button();
            this.radiobTxt = new System.Windows.Forms.RadioButton();
            this.radiobXls = new System.Windows.Forms.RadioButton();
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.lblReaderCounter = new System.Windows.Forms.Label();
            this.lblCounter = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.lblCharging = new System.Windows.Forms.Label();
            this.radioSingle = new System.Windows.Forms.RadioButton();
            this.radioContinuous = new System.Windows.Forms.RadioButton();
            this.progressbDownload = new System.Windows.Forms.ProgressBar();
            this.grpbReadLog = new System.Windows.Forms.GroupBox();
            this.lblListNbTags = new System.Windows.Forms.Label();
            this.txtMasterAddress = new System.Windows.Forms.TextBox();
            this.ModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modgeneralToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modsiraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblSIRA = new System.Windows.Forms.Label();
            this.changeGuideNumberOnSelectedItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.changeGuideNumberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lblSearch = new System.Windows.Forms.Label();
            this.btnOpenForms = new System.Windows.Forms.Button();
            this.chkBox_wedge = new System.Windows.Forms.CheckBox();
            this.lblEndCR = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.btnRight = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnUp = new System.Windows.Forms.Button();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.tmrconnect = new System.Windows.Forms.Timer(this.components);
            this.Panel_Information = new System.Windows.Forms.Panel();
            this.Panel_Settings = new System.Windows.Forms.Panel();
            this.Panel_Memory = new System.Windows.Forms.Panel();
            this.Panel_Keyboard = new System.Windows.Forms.Panel();
            this.lblAllow_Duplicates = new System.Windows.Forms.Label();
            this.lblContinuous = new System.Windows.Forms.Label();
            this.lblCode = new System.Windows.Forms.Label();
            this.lblBuzzer = new System.Windows.Forms.Label();
            this.lblVibrator = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblBlueMode = new System.Windows.Forms.Label();
            this.cboBlueMode = new System.Windows.Forms.ComboBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.btnApplyBlueMode = new System.Windows.Forms.Button();
            this.lblMasterID = new System.Windows.Forms.Label();
            this.lblDefaultSettings = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.Switch_Vibr_on = new System.Windows.Forms.PictureBox();
            this.Switch_Buzz_on = new System.Windows.Forms.PictureBox();
            this.Switch_Dupli_on = new System.Windows.Forms.PictureBox();
            this.Switch_CodeW_off = new System.Windows.Forms.PictureBox();
            this.Switch_Dupli_off = new System.Windows.Forms.PictureBox();
            this.Switch_CodeW_on = new System.Windows.Forms.PictureBox();
            this.Switch_Buzz_off = new System.Windows.Forms.PictureBox();
            this.Switch_Vibr_off = new System.Windows.Forms.PictureBox();
            this.Panel_Forms = new System.Windows.Forms.Panel();
            this.Panel_Upgrade = new System.Windows.Forms.Panel();
            this.Panel_Variables = new System.Windows.Forms.Panel();
            this.Panel_Contact = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.Switch_virtualkey_on = new System.Windows.Forms.PictureBox();
            this.lblActivateKeyboard = new System.Windows.Forms.Label();
            this.Switch_virtualkey_off = new System.Windows.Forms.PictureBox();
            this.Switch_lf_off = new System.Windows.Forms.PictureBox();
            this.Switch_cr_off = new System.Windows.Forms.PictureBox();
            this.Switch_lf_on = new System.Windows.Forms.PictureBox();
            this.Switch_cr_on = new System.Windows.Forms.PictureBox();
            this.lblEndLF = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.btnVariablesWrite = new System.Windows.Forms.Button();
            this.btnVariablesRead = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.Panel_Manuals = new System.Windows.Forms.Panel();
            this.btnOpenSoftManual = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblSoftManual = new System.Windows.Forms.Label();
            this.grpbFormat = new System.Windows.Forms.GroupBox();
            this.radioCRLF = new System.Windows.Forms.RadioButton();
            this.radioCR = new System.Windows.Forms.RadioButton();
            this.lblReaderFormat = new System.Windows.Forms.Label();
            this.btnConfigureTagFormat = new System.Windows.Forms.Button();
            this.lblScanTime = new System.Windows.Forms.Label();
            this.chkbScanTime = new System.Windows.Forms.CheckBox();
            this.lblTagType = new System.Windows.Forms.Label();
            this.chkbScanSite = new System.Windows.Forms.CheckBox();
            this.chkbTagID = new System.Windows.Forms.CheckBox();
            this.lblTagID = new System.Windows.Forms.Label();
            this.lblScanSite = new System.Windows.Forms.Label();
            this.chkbTagType = new System.Windows.Forms.CheckBox();
            this.lblString = new System.Windows.Forms.Label();
            this.lblEndWith = new System.Windows.Forms.Label();
            this.Switch_site_on = new System.Windows.Forms.PictureBox();
            this.Switch_time_off = new System.Windows.Forms.PictureBox();
            this.Switch_id_off = new System.Windows.Forms.PictureBox();
            this.Switch_type_off = new System.Windows.Forms.PictureBox();
            this.Switch_site_off = new System.Windows.Forms.PictureBox();
            this.Switch_id_on = new System.Windows.Forms.PictureBox();
            this.Switch_time_on = new System.Windows.Forms.PictureBox();
            this.Switch_type_on = new System.Windows.Forms.PictureBox();
            this.lblListCounter = new System.Windows.Forms.Label();
            this.lblRemoveDupl = new System.Windows.Forms.Label();
            this.lblSaveList = new System.Windows.Forms.Label();
            this.Switch_remove_off = new System.Windows.Forms.PictureBox();
            this.Switch_remove_on = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblVirtualKeyInfo = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblForms = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblAddressLine3 = new System.Windows.Forms.Label();
            this.lblAddressLine2 = new System.Windows.Forms.Label();
            this.lblAddressLine1 = new System.Windows.Forms.Label();
            this.lblAlbetecID = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblWebLink = new System.Windows.Forms.LinkLabel();
            this.lblEmailLink = new System.Windows.Forms.LinkLabel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lblRegName = new System.Windows.Forms.Label();
            this.lblRegistration = new System.Windows.Forms.Label();
            this.regtextBox7 = new System.Windows.Forms.TextBox();
            this.regtextBox2 = new System.Windows.Forms.TextBox();
            this.regtextBox1 = new System.Windows.Forms.TextBox();
            this.lblRegAddress = new System.Windows.Forms.Label();
            this.lblRegPhone = new System.Windows.Forms.Label();
            this.lblRegDate = new System.Windows.Forms.Label();
            this.lblRegSerial = new System.Windows.Forms.Label();
            this.btnSendRegistration = new System.Windows.Forms.Button();
            this.lblBlogLink = new System.Windows.Forms.LinkLabel();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblBlog = new System.Windows.Forms.Label();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.lblConnectonOpen = new System.Windows.Forms.Label();
            this.Switch_autoconnect_on = new System.Windows.Forms.PictureBox();
            this.Switch_autoconnect_off = new System.Windows.Forms.PictureBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.regtextBox11 = new System.Windows.Forms.TextBox();
            this.lblRegFirmware = new System.Windows.Forms.Label();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.lblRegNews = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.regtextBox3 = new System.Windows.Forms.TextBox();
            this.regtextBox5 = new System.Windows.Forms.TextBox();
            this.regtextBox4 = new System.Windows.Forms.TextBox();
            this.regtextBox9 = new System.Windows.Forms.TextBox();
            this.lblRegFrom = new System.Windows.Forms.Label();
            this.lblRegAddLine2 = new System.Windows.Forms.Label();
            this.lblRegAddLine1 = new System.Windows.Forms.Label();
            this.lblRegAddLine3 = new System.Windows.Forms.Label();
            this.lblRegAddLine5 = new System.Windows.Forms.Label();
            this.lblRegAddLine4 = new System.Windows.Forms.Label();
            this.regtextBox6 = new System.Windows.Forms.TextBox();
            this.regtextBox8 = new System.Windows.Forms.DateTimePicker();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.btnAddSerial = new System.Windows.Forms.Button();
            this.btnDeleteSerial = new System.Windows.Forms.Button();
            this.btnHelpCom = new System.Windows.Forms.Button();
            this.btnHelpInfo = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Switch_Weight_off = new System.Windows.Forms.PictureBox();
            this.Switch_Weight_on = new System.Windows.Forms.PictureBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.Switch_Animalid_off = new System.Windows.Forms.PictureBox();
            this.Switch_Variables_off = new System.Windows.Forms.PictureBox();
            this.Switch_Animalid_on = new System.Windows.Forms.PictureBox();
            this.lblAnimalID = new System.Windows.Forms.Label();
            this.lblVariables = new System.Windows.Forms.Label();
            this.Switch_Variables_on = new System.Windows.Forms.PictureBox();
            this.btnLocalID = new System.Windows.Forms.Button();
            this.btnHelpBlueMode = new System.Windows.Forms.Button();
            this.btnHelpSettings = new System.Windows.Forms.Button();
            this.btnHelpDelay = new System.Windows.Forms.Button();
            this.btnHelpDefault = new System.Windows.Forms.Button();
            this.btnHelpString = new System.Windows.Forms.Button();
            this.btnHelpMemory = new System.Windows.Forms.Button();
            this.btnHelpKeyboard = new System.Windows.Forms.Button();
            this.btnHelpForms = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.btnHelpVariables = new System.Windows.Forms.Button();
            this.btnBlueSetup = new System.Windows.Forms.Button();
            this.tmrSearchDone = new System.Windows.Forms.Timer(this.components);
            this.dgvVariables = new System.Windows.Forms.DataGridView();
            this.radioLBS = new System.Windows.Forms.RadioButton();
            this.radioKg = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelVersion8 = new System.Windows.Forms.Panel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.btnPDF = new System.Windows.Forms.Button();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.copyToClipboardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteSelectedRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.checkForUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.lblNewVersion = new System.Windows.Forms.Label();
            this.lblActualVer = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.lblupgrading = new System.Windows.Forms.Label();
            this.lblregistered = new System.Windows.Forms.Label();
            this.lblRegisteredName = new System.Windows.Forms.Label();
            this.btnRegister = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.regtextBox14 = new System.Windows.Forms.TextBox();
            this.lblRegEmail = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.rtb2 = new System.Windows.Forms.RichTextBox();
            this.btnReboot = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnClearVartable = new System.Windows.Forms.Button();
            this.tmrPortok = new System.Windows.Forms.Timer(this.components);
            this.btnVartofile = new System.Windows.Forms.Button();
            this.btnVarfromFile = new System.Windows.Forms.Button();
            this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
            this.Panel_AnimalID = new System.Windows.Forms.Panel();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.btnReadAnimalID = new System.Windows.Forms.Button();
            this.btnWriteAnimalID = new System.Windows.Forms.Button();
            this.btnSaveAnimalID = new System.Windows.Forms.Button();
            this.btnLoadAnimalID = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.francaisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.spanishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.germanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.listSeparatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMasterSlave = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWait_3 = new System.Windows.Forms.Label();
            this.lblWait_1 = new System.Windows.Forms.Label();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.lblWait_2 = new System.Windows.Forms.Label();
            this.lblUsage = new System.Windows.Forms.Label();
            this.btnClearAID = new System.Windows.Forms.Button();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.toolStripButton11 = new System.Windows.Forms.ToolStripButton();
            this.Panel_Registered = new System.Windows.Forms.Panel();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.programmerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton12 = new System.Windows.Forms.ToolStripButton();
            this.Panel_Programming = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.btnProg064 = new System.Windows.Forms.Button();
            this.btnProg128 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.btnContrast = new System.Windows.Forms.Button();
            this.btnRFIDoff = new System.Windows.Forms.Button();
            this.txtVoltage = new System.Windows.Forms.TextBox();
            this.btnSetVoltage = new System.Windows.Forms.Button();
            this.lblVolt = new System.Windows.Forms.Label();
            this.btnSetSerial = new System.Windows.Forms.Button();
            this.btnSyncProg = new System.Windows.Forms.Button();
            this.lblTimeProg = new System.Windows.Forms.Label();
            this.lblDateProg = new System.Windows.Forms.Label();
            this.txtSerialProg = new System.Windows.Forms.TextBox();
            this.lblSerialProg = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.btnSetBluetooth = new System.Windows.Forms.Button();
            this.btnProcedure = new System.Windows.Forms.Button();
            this.proBarAnimalID = new System.Windows.Forms.ProgressBar();
            this.tmrAniID = new System.Windows.Forms.Timer(this.components);
            this.dgvAnimalID = new System.Windows.Forms.DataGridView();
            this.EID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnimalID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmrVar = new System.Windows.Forms.Timer(this.components);
            this.btnResetDefault = new System.Windows.Forms.Button();
            this.tmrReadAnimal = new System.Windows.Forms.Timer(this.components);
            this.btnClearReaderVar = new System.Windows.Forms.Button();
            this.btnReaderClearAID = new System.Windows.Forms.Button();
            this.lblAIDCount = new System.Windows.Forms.Label();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.chkBox_Keypad = new System.Windows.Forms.CheckBox();
            this.panelWeight = new System.Windows.Forms.Panel();
            this.btnRecPrint = new System.Windows.Forms.Button();
            this.lblPIN = new System.Windows.Forms.Label();
            this.cboPIN = new System.Windows.Forms.ComboBox();
            this.btnApplyPIN = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.btnHelpSaveSet = new System.Windows.Forms.Button();
            this.btnRestoreSet = new System.Windows.Forms.Button();
            this.btnSaveSet = new System.Windows.Forms.Button();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.chkbUpgrade = new System.Windows.Forms.CheckBox();
            this.lblUpgrade = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Name2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Format = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Length = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Item5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pasteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cboProgPort = new System.Windows.Forms.ComboBox();
            this.txbProgFile = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.btnProgFile = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.regtextbox20 = new System.Windows.Forms.TextBox();
            this.enumerationModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalEnumModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alternateEnumModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.btnSaveBrightness = new System.Windows.Forms.Button();
            this.brightnessBar = new System.Windows.Forms.TrackBar();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Panel_Information.SuspendLayout();
            this.Panel_Settings.SuspendLayout();
            this.Panel_Memory.SuspendLayout();
            this.Panel_Keyboard.SuspendLayout();
            this.Panel_Forms.SuspendLayout();
            this.Panel_Upgrade.SuspendLayout();
            this.Panel_Variables.SuspendLayout();
            this.Panel_Contact.SuspendLayout();
            this.Panel_Manuals.SuspendLayout();
            this.Panel_AnimalID.SuspendLayout();
            this.Panel_Registered.SuspendLayout();
            this.Panel_Programming.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelWeight.SuspendLayout();
            this.panelVersion8.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpbFormat.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.grpbMemory.SuspendLayout();
            this.grpbReadLog.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_autoconnect_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_autoconnect_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Dupli_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Dupli_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Vibr_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Vibr_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Buzz_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Buzz_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_CodeW_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_CodeW_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Weight_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Weight_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Animalid_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Animalid_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Variables_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Variables_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_type_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_type_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_id_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_id_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_time_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_time_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_site_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_site_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_remove_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_remove_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_virtualkey_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_virtualkey_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_cr_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_cr_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_lf_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_lf_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariables)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnimalID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.ModeToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(984, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveLogToFileToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // saveLogToFileToolStripMenuItem
            // 
            this.saveLogToFileToolStripMenuItem.Name = "saveLogToFileToolStripMenuItem";
            this.saveLogToFileToolStripMenuItem.Text = "Save log to file";
            this.saveLogToFileToolStripMenuItem.Click += new System.EventHandler(this.saveLogToFileToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // ModeToolStripMenuItem
            // 
            this.ModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.modgeneralToolStripMenuItem,
            this.modsiraToolStripMenuItem,
            this.programmerToolStripMenuItem,
            this.changeGuideNumberToolStripMenuItem});
            this.ModeToolStripMenuItem.Name = "ModeToolStripMenuItem";
            this.ModeToolStripMenuItem.Text = "Mode";
            // 
            // modgeneralToolStripMenuItem
            // 
            this.modgeneralToolStripMenuItem.Name = "modgeneralToolStripMenuItem";
            this.modgeneralToolStripMenuItem.Text = "General";
            this.modgeneralToolStripMenuItem.Checked = true;
            this.modgeneralToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.modgeneralToolStripMenuItem.Click += new System.EventHandler(this.modgeneralToolStripMenuItem_Click);
            // 
            // modsiraToolStripMenuItem
            // 
            this.modsiraToolStripMenuItem.Name = "modsiraToolStripMenuItem";
            this.modsiraToolStripMenuItem.Text = "SIRA";
            this.modsiraToolStripMenuItem.Click += new System.EventHandler(this.modsiraToolStripMenuItem_Click);
            // 
            // programmerToolStripMenuItem
            // 
            this.programmerToolStripMenuItem.Name = "programmerToolStripMenuItem";
            this.programmerToolStripMenuItem.Text = "Programmer";
            this.programmerToolStripMenuItem.Click += new System.EventHandler(this.programmerToolStripMenuItem_Click);
            // 
            // changeGuideNumberToolStripMenuItem
            // 
            this.changeGuideNumberToolStripMenuItem.Name = "changeGuideNumberToolStripMenuItem";
            this.changeGuideNumberToolStripMenuItem.Text = "Change Guide Number";
            this.changeGuideNumberToolStripMenuItem.Visible = false;
            this.changeGuideNumberToolStripMenuItem.Click += new System.EventHandler(this.changeGuideNumberToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageToolStripMenuItem,
            this.listSeparatorToolStripMenuItem,
            this.enumerationModeToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // languageToolStripMenuItem
            // 
            this.languageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.englishToolStripMenuItem,
            this.francaisToolStripMenuItem,
            this.spanishToolStripMenuItem,
            this.germanToolStripMenuItem});
            this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
            this.languageToolStripMenuItem.Text = "Language";
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Checked = true;
            this.englishToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.englishToolStripMenuItem_Click);
            // 
            // francaisToolStripMenuItem
            // 
            this.francaisToolStripMenuItem.Name = "francaisToolStripMenuItem";
            this.francaisToolStripMenuItem.Text = "Français";
            this.francaisToolStripMenuItem.Click += new System.EventHandler(this.francaisToolStripMenuItem_Click);
            // 
            // spanishToolStripMenuItem
            // 
            this.spanishToolStripMenuItem.Name = "spanishToolStripMenuItem";
            this.spanishToolStripMenuItem.Text = "Español";
            this.spanishToolStripMenuItem.Click += new System.EventHandler(this.spanishToolStripMenuItem_Click);
            // 
            // germanToolStripMenuItem
            // 
            this.germanToolStripMenuItem.Name = "germanToolStripMenuItem";
            this.germanToolStripMenuItem.Text = "Deutsch";
            this.germanToolStripMenuItem.Visible = false;
            this.germanToolStripMenuItem.Click += new System.EventHandler(this.germanToolStripMenuItem_Click);
            // 
            // listSeparatorToolStripMenuItem
            // 
            this.listSeparatorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.listSeparatorToolStripMenuItem.Name = "listSeparatorToolStripMenuItem";
            this.listSeparatorToolStripMenuItem.Text = "List separator .CSV";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Text = ",";
            this.toolStripMenuItem2.Checked = true;
            this.toolStripMenuItem2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Text = ";";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // enumerationModeToolStripMenuItem
            // 
            this.enumerationModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalEnumModeToolStripMenuItem,
            this.alternateEnumModeToolStripMenuItem});
            this.enumerationModeToolStripMenuItem.Name = "enumerationModeToolStripMenuItem";
            this.enumerationModeToolStripMenuItem.Text = "Enumeration mode";
            // 
            // normalEnumModeToolStripMenuItem
            // 
            this.normalEnumModeToolStripMenuItem.Name = "normalEnumModeToolStripMenuItem";
            this.normalEnumModeToolStripMenuItem.Text = "Normal";
            this.normalEnumModeToolStripMenuItem.Checked = true;
            this.normalEnumModeToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.normalEnumModeToolStripMenuItem.Click += new System.EventHandler(this.normalEnumModeToolStripMenuItem_Click);
            // 
            // alternateEnumModeToolStripMenuItem
            // 
            this.alternateEnumModeToolStripMenuItem.Name = "alternateEnumModeToolStripMenuItem";
            this.alternateEnumModeToolStripMenuItem.Text = "Windows 8.1 Safe-Mode";
            this.alternateEnumModeToolStripMenuItem.Click += new System.EventHandler(this.alternateEnumModeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualsToolStripMenuItem,
            this.toolStripSeparator1,
            this.checkForUpgradeToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // manualsToolStripMenuItem
            // 
            this.manualsToolStripMenuItem.Name = "manualsToolStripMenuItem";
            this.manualsToolStripMenuItem.Text = "Manual";
            this.manualsToolStripMenuItem.Click += new System.EventHandler(this.manualsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // checkForUpgradeToolStripMenuItem
            // 
            this.checkForUpgradeToolStripMenuItem.Name = "checkForUpgradeToolStripMenuItem";
            this.checkForUpgradeToolStripMenuItem.Text = "Check for upgrade";
            this.checkForUpgradeToolStripMenuItem.Click += new System.EventHandler(this.checkForUpgradeToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripLabel6,
            this.toolStripButton5,
            this.toolStripButton7,
            this.toolStripButton10,
            this.toolStripLabel1,
            this.toolStripButton6,
            this.toolStripButton8,
            this.toolStripButton9,
            this.toolStripLabel3,
            this.toolStripButton11,
            this.toolStripButton12,
            this.toolStripLabel4});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ShowItemToolTips = false;
            this.toolStrip1.Size = new System.Drawing.Size(140, 637);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.AutoSize = false;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(138, 12);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton1.Text = "Information";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton2.Text = "Settings";
            this.toolStripButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.AutoSize = false;
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton3.Text = "Memory";
            this.toolStripButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.AutoSize = false;
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton4.Text = "Virtual keyboard";
            this.toolStripButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.AutoSize = false;
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(138, 12);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.AutoSize = false;
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton5.Text = "Forms";
            this.toolStripButton5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoSize = false;
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton7.Text = "Variables";
            this.toolStripButton7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton7.Visible = false;
            this.toolStripButton7.Click += new System.EventHandler(this.toolStripButton7_Click);
            // 
            // toolStripButton10
            // 
            this.toolStripButton10.AutoSize = false;
            this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton10.Name = "toolStripButton10";
            this.toolStripButton10.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton10.Text = "Animal ID";
            this.toolStripButton10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton10.Visible = false;
            this.toolStripButton10.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.AutoSize = false;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(138, 12);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton6.Text = "Firmware upgrade";
            this.toolStripButton6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoSize = false;
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton8.Text = "Contact us";
            this.toolStripButton8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton8.Click += new System.EventHandler(this.toolStripButton8_Click);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.AutoSize = false;
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton9.Text = "Manual";
            this.toolStripButton9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton9.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.AutoSize = false;
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(138, 12);
            // 
            // toolStripButton11
            // 
            this.toolStripButton11.AutoSize = false;
            this.toolStripButton11.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton11.Name = "toolStripButton11";
            this.toolStripButton11.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton11.Text = "Registered";
            this.toolStripButton11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton11.Visible = false;
            this.toolStripButton11.Click += new System.EventHandler(this.toolStripButton11_Click);
            // 
            // toolStripButton12
            // 
            this.toolStripButton12.AutoSize = false;
            this.toolStripButton12.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton12.Name = "toolStripButton12";
            this.toolStripButton12.Size = new System.Drawing.Size(138, 30);
            this.toolStripButton12.Text = "Programming";
            this.toolStripButton12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolStripButton12.Visible = false;
            this.toolStripButton12.Click += new System.EventHandler(this.toolStripButton12_Click);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.AutoSize = false;
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(138, 12);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox24);
            this.panel2.Controls.Add(this.lblWait_1);
            this.panel2.Controls.Add(this.lblWait_2);
            this.panel2.Controls.Add(this.lblWait_3);
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Location = new System.Drawing.Point(340, 250);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(320, 120);
            this.panel2.TabIndex = 2;
            this.panel2.Visible = false;
            // 
            // pictureBox24
            // 
            this.pictureBox24.Location = new System.Drawing.Point(10, 10);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(48, 48);
            this.pictureBox24.TabIndex = 0;
            this.pictureBox24.TabStop = false;
            // 
            // lblWait_1
            // 
            this.lblWait_1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.lblWait_1.Location = new System.Drawing.Point(70, 12);
            this.lblWait_1.Name = "lblWait_1";
            this.lblWait_1.Size = new System.Drawing.Size(235, 20);
            this.lblWait_1.TabIndex = 1;
            this.lblWait_1.Text = "Downloading...";
            this.lblWait_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWait_2
            // 
            this.lblWait_2.Location = new System.Drawing.Point(70, 45);
            this.lblWait_2.Name = "lblWait_2";
            this.lblWait_2.Size = new System.Drawing.Size(235, 20);
            this.lblWait_2.TabIndex = 2;
            this.lblWait_2.Text = "Please wait";
            this.lblWait_2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWait_3
            // 
            this.lblWait_3.Location = new System.Drawing.Point(70, 78);
            this.lblWait_3.Name = "lblWait_3";
            this.lblWait_3.Size = new System.Drawing.Size(235, 20);
            this.lblWait_3.TabIndex = 3;
            this.lblWait_3.Text = "Program will close";
            this.lblWait_3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Panel_Information
            // 
            this.Panel_Information.Controls.Add(this.groupBox11);
            this.Panel_Information.Controls.Add(this.groupBox12);
            this.Panel_Information.Controls.Add(this.pictureBox2);
            this.Panel_Information.Location = new System.Drawing.Point(148, 30);
            this.Panel_Information.Name = "Panel_Information";
            this.Panel_Information.Size = new System.Drawing.Size(800, 482);
            this.Panel_Information.TabIndex = 3;
            // 
            // Panel_Settings
            // 
            this.Panel_Settings.Controls.Add(this.groupBox1);
            this.Panel_Settings.Controls.Add(this.groupBox2);
            this.Panel_Settings.Controls.Add(this.groupBox3);
            this.Panel_Settings.Controls.Add(this.grpbFormat);
            this.Panel_Settings.Controls.Add(this.groupBox22);
            this.Panel_Settings.Controls.Add(this.groupBox4);
            this.Panel_Settings.Controls.Add(this.groupBox21);
            this.Panel_Settings.AutoScroll = true;
            this.Panel_Settings.Location = new System.Drawing.Point(148, 30);
            this.Panel_Settings.Name = "Panel_Settings";
            this.Panel_Settings.Size = new System.Drawing.Size(800, 488);
            this.Panel_Settings.TabIndex = 4;
            this.Panel_Settings.Visible = false;
            // 
            // Panel_Memory
            // 
            this.Panel_Memory.Controls.Add(this.grpbMemory);
            this.Panel_Memory.Controls.Add(this.grpbReadLog);
            this.Panel_Memory.Controls.Add(this.lstvTags);
            this.Panel_Memory.Location = new System.Drawing.Point(148, 30);
            this.Panel_Memory.Name = "Panel_Memory";
            this.Panel_Memory.Size = new System.Drawing.Size(800, 482);
            this.Panel_Memory.TabIndex = 5;
            this.Panel_Memory.Visible = false;
            // 
            // Panel_Keyboard
            // 
            this.Panel_Keyboard.Controls.Add(this.groupBox7);
            this.Panel_Keyboard.Controls.Add(this.groupBox5);
            this.Panel_Keyboard.Location = new System.Drawing.Point(148, 30);
            this.Panel_Keyboard.Name = "Panel_Keyboard";
            this.Panel_Keyboard.Size = new System.Drawing.Size(800, 482);
            this.Panel_Keyboard.TabIndex = 6;
            this.Panel_Keyboard.Visible = false;
            // 
            // Panel_Forms
            // 
            this.Panel_Forms.Controls.Add(this.groupBox8);
            this.Panel_Forms.Location = new System.Drawing.Point(148, 30);
            this.Panel_Forms.Name = "Panel_Forms";
            this.Panel_Forms.Size = new System.Drawing.Size(800, 482);
            this.Panel_Forms.TabIndex = 7;
            this.Panel_Forms.Visible = false;
            // 
            // Panel_Upgrade
            // 
            this.Panel_Upgrade.Controls.Add(this.groupBox14);
            this.Panel_Upgrade.Controls.Add(this.groupBox15);
            this.Panel_Upgrade.Location = new System.Drawing.Point(148, 30);
            this.Panel_Upgrade.Name = "Panel_Upgrade";
            this.Panel_Upgrade.Size = new System.Drawing.Size(800, 482);
            this.Panel_Upgrade.TabIndex = 8;
            this.Panel_Upgrade.Visible = false;
            // 
            // Panel_Variables
            // 
            this.Panel_Variables.Controls.Add(this.groupBox13);
            this.Panel_Variables.Location = new System.Drawing.Point(148, 30);
            this.Panel_Variables.Name = "Panel_Variables";
            this.Panel_Variables.Size = new System.Drawing.Size(800, 482);
            this.Panel_Variables.TabIndex = 9;
            this.Panel_Variables.Visible = false;
            // 
            // Panel_Contact
            // 
            this.Panel_Contact.Controls.Add(this.groupBox9);
            this.Panel_Contact.Controls.Add(this.groupBox10);
            this.Panel_Contact.AutoScroll = true;
            this.Panel_Contact.Location = new System.Drawing.Point(148, 30);
            this.Panel_Contact.Name = "Panel_Contact";
            this.Panel_Contact.Size = new System.Drawing.Size(800, 488);
            this.Panel_Contact.TabIndex = 10;
            this.Panel_Contact.Visible = false;
            // 
            // Panel_Manuals
            // 
            this.Panel_Manuals.Controls.Add(this.groupBox6);
            this.Panel_Manuals.Location = new System.Drawing.Point(148, 30);
            this.Panel_Manuals.Name = "Panel_Manuals";
            this.Panel_Manuals.Size = new System.Drawing.Size(800, 482);
            this.Panel_Manuals.TabIndex = 11;
            this.Panel_Manuals.Visible = false;
            // 
            // Panel_AnimalID
            // 
            this.Panel_AnimalID.Controls.Add(this.groupBox16);
            this.Panel_AnimalID.Location = new System.Drawing.Point(148, 30);
            this.Panel_AnimalID.Name = "Panel_AnimalID";
            this.Panel_AnimalID.Size = new System.Drawing.Size(800, 482);
            this.Panel_AnimalID.TabIndex = 12;
            this.Panel_AnimalID.Visible = false;
            // 
            // Panel_Registered
            // 
            this.Panel_Registered.Controls.Add(this.dataGridView2);
            this.Panel_Registered.Controls.Add(this.button3);
            this.Panel_Registered.Location = new System.Drawing.Point(148, 30);
            this.Panel_Registered.Name = "Panel_Registered";
            this.Panel_Registered.Size = new System.Drawing.Size(800, 482);
            this.Panel_Registered.TabIndex = 13;
            this.Panel_Registered.Visible = false;
            // 
            // Panel_Programming
            // 
            this.Panel_Programming.Controls.Add(this.groupBox17);
            this.Panel_Programming.Controls.Add(this.groupBox20);
            this.Panel_Programming.Controls.Add(this.groupBox18);
            this.Panel_Programming.Controls.Add(this.groupBox19);
            this.Panel_Programming.Location = new System.Drawing.Point(148, 30);
            this.Panel_Programming.Name = "Panel_Programming";
            this.Panel_Programming.Size = new System.Drawing.Size(800, 482);
            this.Panel_Programming.TabIndex = 14;
            this.Panel_Programming.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lblPort);
            this.groupBox11.Controls.Add(this.cboComPort);
            this.groupBox11.Controls.Add(this.btnConnect);
            this.groupBox11.Controls.Add(this.btnSearch);
            this.groupBox11.Controls.Add(this.lblSearch);
            this.groupBox11.Controls.Add(this.btnHelpCom);
            this.groupBox11.Controls.Add(this.lblConnectonOpen);
            this.groupBox11.Controls.Add(this.Switch_autoconnect_on);
            this.groupBox11.Controls.Add(this.Switch_autoconnect_off);
            this.groupBox11.Controls.Add(this.checkBox3);
            this.groupBox11.Controls.Add(this.pictureBox1);
            this.groupBox11.Controls.Add(this.pictureBox4);
            this.groupBox11.Location = new System.Drawing.Point(10, 10);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(780, 105);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.Text = "";
            // 
            // lblPort
            // 
            this.lblPort.Location = new System.Drawing.Point(15, 26);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(140, 20);
            this.lblPort.TabIndex = 0;
            this.lblPort.Text = "Communication port:";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboComPort
            // 
            this.cboComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboComPort.Enabled = false;
            this.cboComPort.FormattingEnabled = true;
            this.cboComPort.Location = new System.Drawing.Point(160, 26);
            this.cboComPort.Name = "cboComPort";
            this.cboComPort.Size = new System.Drawing.Size(190, 21);
            this.cboComPort.TabIndex = 1;
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(365, 23);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(110, 25);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Tag = "connect";
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(485, 23);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(110, 25);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "A";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lblSearch
            // 
            this.lblSearch.ForeColor = System.Drawing.Color.Red;
            this.lblSearch.Location = new System.Drawing.Point(605, 26);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(110, 20);
            this.lblSearch.TabIndex = 4;
            this.lblSearch.Text = "Searching...";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSearch.Visible = false;
            // 
            // btnHelpCom
            // 
            this.btnHelpCom.Location = new System.Drawing.Point(740, 23);
            this.btnHelpCom.Name = "btnHelpCom";
            this.btnHelpCom.Size = new System.Drawing.Size(25, 25);
            this.btnHelpCom.TabIndex = 5;
            this.btnHelpCom.Text = "?";
            this.btnHelpCom.UseVisualStyleBackColor = true;
            this.btnHelpCom.Click += new System.EventHandler(this.button19_Click);
            // 
            // lblConnectonOpen
            // 
            this.lblConnectonOpen.Location = new System.Drawing.Point(15, 66);
            this.lblConnectonOpen.Name = "lblConnectonOpen";
            this.lblConnectonOpen.Size = new System.Drawing.Size(140, 20);
            this.lblConnectonOpen.TabIndex = 6;
            this.lblConnectonOpen.Text = "Connect on open:";
            this.lblConnectonOpen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_autoconnect_on
            // 
            this.Switch_autoconnect_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_autoconnect_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_autoconnect_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_autoconnect_on.Location = new System.Drawing.Point(160, 66);
            this.Switch_autoconnect_on.Name = "Switch_autoconnect_on";
            this.Switch_autoconnect_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_autoconnect_on.TabIndex = 7;
            this.Switch_autoconnect_on.TabStop = false;
            this.Switch_autoconnect_on.Visible = false;
            this.Switch_autoconnect_on.Click += new System.EventHandler(this.Switch_autoconnect_on_Click);
            // 
            // Switch_autoconnect_off
            // 
            this.Switch_autoconnect_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_autoconnect_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_autoconnect_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_autoconnect_off.Location = new System.Drawing.Point(160, 66);
            this.Switch_autoconnect_off.Name = "Switch_autoconnect_off";
            this.Switch_autoconnect_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_autoconnect_off.TabIndex = 8;
            this.Switch_autoconnect_off.TabStop = false;
            this.Switch_autoconnect_off.Click += new System.EventHandler(this.Switch_autoconnect_off_Click);
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(210, 66);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(20, 20);
            this.checkBox3.TabIndex = 9;
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(365, 60);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Location = new System.Drawing.Point(740, 60);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(25, 25);
            this.pictureBox4.TabIndex = 11;
            this.pictureBox4.TabStop = false;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.lblID);
            this.groupBox12.Controls.Add(this.lblReaderName);
            this.groupBox12.Controls.Add(this.lblFirmware);
            this.groupBox12.Controls.Add(this.lblReaderFirmware);
            this.groupBox12.Controls.Add(this.lblBattery);
            this.groupBox12.Controls.Add(this.lblReaderBattery);
            this.groupBox12.Controls.Add(this.lblDate);
            this.groupBox12.Controls.Add(this.lblReaderDate);
            this.groupBox12.Controls.Add(this.lblTime);
            this.groupBox12.Controls.Add(this.lblReaderTime);
            this.groupBox12.Controls.Add(this.lblregistered);
            this.groupBox12.Controls.Add(this.lblRegisteredName);
            this.groupBox12.Controls.Add(this.progressBar1);
            this.groupBox12.Controls.Add(this.lblCharging);
            this.groupBox12.Controls.Add(this.btnSyncTimeDate);
            this.groupBox12.Controls.Add(this.btnRegister);
            this.groupBox12.Controls.Add(this.btnHelpInfo);
            this.groupBox12.Controls.Add(this.pictureBox5);
            this.groupBox12.Location = new System.Drawing.Point(10, 125);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(780, 215);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.Text = "";
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(15, 25);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(140, 20);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "Serial number:";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReaderName
            // 
            this.lblReaderName.Enabled = false;
            this.lblReaderName.Location = new System.Drawing.Point(160, 25);
            this.lblReaderName.Name = "lblReaderName";
            this.lblReaderName.Size = new System.Drawing.Size(300, 20);
            this.lblReaderName.TabIndex = 1;
            this.lblReaderName.Text = "";
            this.lblReaderName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFirmware
            // 
            this.lblFirmware.Location = new System.Drawing.Point(15, 55);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(140, 20);
            this.lblFirmware.TabIndex = 2;
            this.lblFirmware.Text = "Firmware:";
            this.lblFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReaderFirmware
            // 
            this.lblReaderFirmware.Enabled = false;
            this.lblReaderFirmware.Location = new System.Drawing.Point(160, 55);
            this.lblReaderFirmware.Name = "lblReaderFirmware";
            this.lblReaderFirmware.Size = new System.Drawing.Size(300, 20);
            this.lblReaderFirmware.TabIndex = 3;
            this.lblReaderFirmware.Text = "";
            this.lblReaderFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBattery
            // 
            this.lblBattery.Location = new System.Drawing.Point(15, 85);
            this.lblBattery.Name = "lblBattery";
            this.lblBattery.Size = new System.Drawing.Size(140, 20);
            this.lblBattery.TabIndex = 4;
            this.lblBattery.Text = "Battery:";
            this.lblBattery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReaderBattery
            // 
            this.lblReaderBattery.Enabled = false;
            this.lblReaderBattery.Location = new System.Drawing.Point(160, 85);
            this.lblReaderBattery.Name = "lblReaderBattery";
            this.lblReaderBattery.Size = new System.Drawing.Size(100, 20);
            this.lblReaderBattery.TabIndex = 5;
            this.lblReaderBattery.Text = "";
            this.lblReaderBattery.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(15, 115);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(140, 20);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "Date:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReaderDate
            // 
            this.lblReaderDate.Enabled = false;
            this.lblReaderDate.Location = new System.Drawing.Point(160, 115);
            this.lblReaderDate.Name = "lblReaderDate";
            this.lblReaderDate.Size = new System.Drawing.Size(100, 20);
            this.lblReaderDate.TabIndex = 7;
            this.lblReaderDate.Text = "";
            this.lblReaderDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTime
            // 
            this.lblTime.Location = new System.Drawing.Point(15, 145);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(140, 20);
            this.lblTime.TabIndex = 8;
            this.lblTime.Text = "Time:";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReaderTime
            // 
            this.lblReaderTime.Enabled = false;
            this.lblReaderTime.Location = new System.Drawing.Point(160, 145);
            this.lblReaderTime.Name = "lblReaderTime";
            this.lblReaderTime.Size = new System.Drawing.Size(100, 20);
            this.lblReaderTime.TabIndex = 9;
            this.lblReaderTime.Text = "";
            this.lblReaderTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblregistered
            // 
            this.lblregistered.Location = new System.Drawing.Point(15, 175);
            this.lblregistered.Name = "lblregistered";
            this.lblregistered.Size = new System.Drawing.Size(140, 20);
            this.lblregistered.TabIndex = 10;
            this.lblregistered.Text = "Reader register to:";
            this.lblregistered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegisteredName
            // 
            this.lblRegisteredName.Enabled = false;
            this.lblRegisteredName.Location = new System.Drawing.Point(160, 175);
            this.lblRegisteredName.Name = "lblRegisteredName";
            this.lblRegisteredName.Size = new System.Drawing.Size(250, 20);
            this.lblRegisteredName.TabIndex = 11;
            this.lblRegisteredName.Text = "";
            this.lblRegisteredName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(270, 87);
            this.progressBar1.Maximum = 840;
            this.progressBar1.Minimum = 700;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(150, 16);
            this.progressBar1.TabIndex = 12;
            this.progressBar1.Value = 700;
            this.progressBar1.Visible = false;
            // 
            // lblCharging
            // 
            this.lblCharging.Enabled = false;
            this.lblCharging.Location = new System.Drawing.Point(430, 85);
            this.lblCharging.Name = "lblCharging";
            this.lblCharging.Size = new System.Drawing.Size(120, 20);
            this.lblCharging.TabIndex = 13;
            this.lblCharging.Text = "";
            this.lblCharging.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSyncTimeDate
            // 
            this.btnSyncTimeDate.Enabled = false;
            this.btnSyncTimeDate.Location = new System.Drawing.Point(270, 142);
            this.btnSyncTimeDate.Name = "btnSyncTimeDate";
            this.btnSyncTimeDate.Size = new System.Drawing.Size(110, 25);
            this.btnSyncTimeDate.TabIndex = 14;
            this.btnSyncTimeDate.Text = "Synchronize";
            this.btnSyncTimeDate.UseVisualStyleBackColor = true;
            this.btnSyncTimeDate.Click += new System.EventHandler(this.btnSyncTimeDate_Click);
            // 
            // btnRegister
            // 
            this.btnRegister.Enabled = false;
            this.btnRegister.Location = new System.Drawing.Point(420, 172);
            this.btnRegister.Name = "btnRegister";
            this.btnRegister.Size = new System.Drawing.Size(110, 25);
            this.btnRegister.TabIndex = 15;
            this.btnRegister.Text = "Registration";
            this.btnRegister.UseVisualStyleBackColor = true;
            this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
            // 
            // btnHelpInfo
            // 
            this.btnHelpInfo.Location = new System.Drawing.Point(740, 20);
            this.btnHelpInfo.Name = "btnHelpInfo";
            this.btnHelpInfo.Size = new System.Drawing.Size(25, 25);
            this.btnHelpInfo.TabIndex = 16;
            this.btnHelpInfo.Text = "?";
            this.btnHelpInfo.UseVisualStyleBackColor = true;
            this.btnHelpInfo.Click += new System.EventHandler(this.button20_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(740, 170);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(25, 25);
            this.pictureBox5.TabIndex = 17;
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(10, 350);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(150, 60);
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnHelpSettings);
            this.groupBox1.Controls.Add(this.lblLanguage);
            this.groupBox1.Controls.Add(this.cboLanguage);
            this.groupBox1.Controls.Add(this.lblSiteNumber);
            this.groupBox1.Controls.Add(this.txtSiteNumber);
            this.groupBox1.Controls.Add(this.btnSiteNumber);
            this.groupBox1.Controls.Add(this.lblContinuous);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.lblAllow_Duplicates);
            this.groupBox1.Controls.Add(this.Switch_Dupli_on);
            this.groupBox1.Controls.Add(this.Switch_Dupli_off);
            this.groupBox1.Controls.Add(this.lblVibrator);
            this.groupBox1.Controls.Add(this.Switch_Vibr_on);
            this.groupBox1.Controls.Add(this.Switch_Vibr_off);
            this.groupBox1.Controls.Add(this.lblBuzzer);
            this.groupBox1.Controls.Add(this.Switch_Buzz_on);
            this.groupBox1.Controls.Add(this.Switch_Buzz_off);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Controls.Add(this.Switch_CodeW_on);
            this.groupBox1.Controls.Add(this.Switch_CodeW_off);
            this.groupBox1.Controls.Add(this.pictureBox6);
            this.groupBox1.Controls.Add(this.panelWeight);
            this.groupBox1.Controls.Add(this.panelVersion8);
            this.groupBox1.Location = new System.Drawing.Point(10, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(375, 335);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "";
            // 
            // btnHelpSettings
            // 
            this.btnHelpSettings.Location = new System.Drawing.Point(342, 12);
            this.btnHelpSettings.Name = "btnHelpSettings";
            this.btnHelpSettings.Size = new System.Drawing.Size(25, 25);
            this.btnHelpSettings.TabIndex = 0;
            this.btnHelpSettings.Text = "?";
            this.btnHelpSettings.UseVisualStyleBackColor = true;
            this.btnHelpSettings.Click += new System.EventHandler(this.button25_Click_1);
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(10, 40);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(150, 20);
            this.lblLanguage.TabIndex = 1;
            this.lblLanguage.Text = "Language:";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboLanguage
            // 
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.Enabled = false;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.Items.AddRange(new object[] { "English", "French", "Spanish", "German" });
            this.cboLanguage.Location = new System.Drawing.Point(165, 40);
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.Size = new System.Drawing.Size(150, 21);
            this.cboLanguage.TabIndex = 2;
            this.cboLanguage.SelectionChangeCommitted += new System.EventHandler(this.cboLanguage_SelectionChangeCommitted);
            // 
            // lblSiteNumber
            // 
            this.lblSiteNumber.Location = new System.Drawing.Point(10, 70);
            this.lblSiteNumber.Name = "lblSiteNumber";
            this.lblSiteNumber.Size = new System.Drawing.Size(150, 20);
            this.lblSiteNumber.TabIndex = 3;
            this.lblSiteNumber.Text = "Site number:";
            this.lblSiteNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSiteNumber
            // 
            this.txtSiteNumber.Enabled = false;
            this.txtSiteNumber.Location = new System.Drawing.Point(165, 70);
            this.txtSiteNumber.MaxLength = 7;
            this.txtSiteNumber.Name = "txtSiteNumber";
            this.txtSiteNumber.Size = new System.Drawing.Size(110, 20);
            this.txtSiteNumber.TabIndex = 4;
            this.txtSiteNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSiteNumber_KeyPress);
            // 
            // btnSiteNumber
            // 
            this.btnSiteNumber.Enabled = false;
            this.btnSiteNumber.Location = new System.Drawing.Point(280, 67);
            this.btnSiteNumber.Name = "btnSiteNumber";
            this.btnSiteNumber.Size = new System.Drawing.Size(75, 25);
            this.btnSiteNumber.TabIndex = 5;
            this.btnSiteNumber.Text = "Apply";
            this.btnSiteNumber.UseVisualStyleBackColor = true;
            this.btnSiteNumber.Click += new System.EventHandler(this.btnSiteNumber_Click);
            // 
            // lblContinuous
            // 
            this.lblContinuous.Location = new System.Drawing.Point(10, 100);
            this.lblContinuous.Name = "lblContinuous";
            this.lblContinuous.Size = new System.Drawing.Size(150, 20);
            this.lblContinuous.TabIndex = 6;
            this.lblContinuous.Text = "Read mode:";
            this.lblContinuous.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioContinuous);
            this.panel1.Controls.Add(this.radioSingle);
            this.panel1.Location = new System.Drawing.Point(165, 98);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 24);
            this.panel1.TabIndex = 7;
            // 
            // radioContinuous
            // 
            this.radioContinuous.Enabled = false;
            this.radioContinuous.Location = new System.Drawing.Point(0, 2);
            this.radioContinuous.Name = "radioContinuous";
            this.radioContinuous.Size = new System.Drawing.Size(105, 20);
            this.radioContinuous.TabIndex = 0;
            this.radioContinuous.Text = "Continuous";
            this.radioContinuous.UseVisualStyleBackColor = true;
            this.radioContinuous.Click += new System.EventHandler(this.radioContinuous_Click);
            // 
            // radioSingle
            // 
            this.radioSingle.Enabled = false;
            this.radioSingle.Location = new System.Drawing.Point(110, 2);
            this.radioSingle.Name = "radioSingle";
            this.radioSingle.Size = new System.Drawing.Size(85, 20);
            this.radioSingle.TabIndex = 1;
            this.radioSingle.Text = "Single";
            this.radioSingle.UseVisualStyleBackColor = true;
            this.radioSingle.Click += new System.EventHandler(this.radioSingle_Click);
            // 
            // lblAllow_Duplicates
            // 
            this.lblAllow_Duplicates.Location = new System.Drawing.Point(10, 130);
            this.lblAllow_Duplicates.Name = "lblAllow_Duplicates";
            this.lblAllow_Duplicates.Size = new System.Drawing.Size(150, 20);
            this.lblAllow_Duplicates.TabIndex = 8;
            this.lblAllow_Duplicates.Text = "Allow duplicates:";
            this.lblAllow_Duplicates.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_Dupli_on
            // 
            this.Switch_Dupli_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_Dupli_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Dupli_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Dupli_on.Location = new System.Drawing.Point(165, 130);
            this.Switch_Dupli_on.Name = "Switch_Dupli_on";
            this.Switch_Dupli_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_Dupli_on.TabIndex = 9;
            this.Switch_Dupli_on.TabStop = false;
            this.Switch_Dupli_on.Visible = false;
            this.Switch_Dupli_on.Click += new System.EventHandler(this.Switch_Dupli_on_Click);
            // 
            // Switch_Dupli_off
            // 
            this.Switch_Dupli_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_Dupli_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Dupli_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Dupli_off.Enabled = false;
            this.Switch_Dupli_off.Location = new System.Drawing.Point(165, 130);
            this.Switch_Dupli_off.Name = "Switch_Dupli_off";
            this.Switch_Dupli_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_Dupli_off.TabIndex = 10;
            this.Switch_Dupli_off.TabStop = false;
            this.Switch_Dupli_off.Click += new System.EventHandler(this.Switch_Dupli_off_Click);
            // 
            // lblVibrator
            // 
            this.lblVibrator.Location = new System.Drawing.Point(10, 160);
            this.lblVibrator.Name = "lblVibrator";
            this.lblVibrator.Size = new System.Drawing.Size(150, 20);
            this.lblVibrator.TabIndex = 11;
            this.lblVibrator.Text = "Vibrator:";
            this.lblVibrator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_Vibr_on
            // 
            this.Switch_Vibr_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_Vibr_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Vibr_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Vibr_on.Location = new System.Drawing.Point(165, 160);
            this.Switch_Vibr_on.Name = "Switch_Vibr_on";
            this.Switch_Vibr_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_Vibr_on.TabIndex = 12;
            this.Switch_Vibr_on.TabStop = false;
            this.Switch_Vibr_on.Visible = false;
            this.Switch_Vibr_on.Click += new System.EventHandler(this.Switch_Vibr_on_Click);
            // 
            // Switch_Vibr_off
            // 
            this.Switch_Vibr_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_Vibr_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Vibr_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Vibr_off.Enabled = false;
            this.Switch_Vibr_off.Location = new System.Drawing.Point(165, 160);
            this.Switch_Vibr_off.Name = "Switch_Vibr_off";
            this.Switch_Vibr_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_Vibr_off.TabIndex = 13;
            this.Switch_Vibr_off.TabStop = false;
            this.Switch_Vibr_off.Click += new System.EventHandler(this.Switch_Vibr_off_Click);
            // 
            // lblBuzzer
            // 
            this.lblBuzzer.Location = new System.Drawing.Point(10, 190);
            this.lblBuzzer.Name = "lblBuzzer";
            this.lblBuzzer.Size = new System.Drawing.Size(150, 20);
            this.lblBuzzer.TabIndex = 14;
            this.lblBuzzer.Text = "Buzzer:";
            this.lblBuzzer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_Buzz_on
            // 
            this.Switch_Buzz_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_Buzz_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Buzz_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Buzz_on.Location = new System.Drawing.Point(165, 190);
            this.Switch_Buzz_on.Name = "Switch_Buzz_on";
            this.Switch_Buzz_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_Buzz_on.TabIndex = 15;
            this.Switch_Buzz_on.TabStop = false;
            this.Switch_Buzz_on.Visible = false;
            this.Switch_Buzz_on.Click += new System.EventHandler(this.Switch_Buzz_on_Click);
            // 
            // Switch_Buzz_off
            // 
            this.Switch_Buzz_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_Buzz_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Buzz_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Buzz_off.Enabled = false;
            this.Switch_Buzz_off.Location = new System.Drawing.Point(165, 190);
            this.Switch_Buzz_off.Name = "Switch_Buzz_off";
            this.Switch_Buzz_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_Buzz_off.TabIndex = 16;
            this.Switch_Buzz_off.TabStop = false;
            this.Switch_Buzz_off.Click += new System.EventHandler(this.Switch_Buzz_off_Click);
            // 
            // lblCode
            // 
            this.lblCode.Location = new System.Drawing.Point(10, 220);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(150, 20);
            this.lblCode.TabIndex = 17;
            this.lblCode.Text = "Code/Weight:";
            this.lblCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_CodeW_on
            // 
            this.Switch_CodeW_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_CodeW_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_CodeW_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_CodeW_on.Location = new System.Drawing.Point(165, 220);
            this.Switch_CodeW_on.Name = "Switch_CodeW_on";
            this.Switch_CodeW_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_CodeW_on.TabIndex = 18;
            this.Switch_CodeW_on.TabStop = false;
            this.Switch_CodeW_on.Visible = false;
            this.Switch_CodeW_on.Click += new System.EventHandler(this.Switch_CodeW_on_Click);
            // 
            // Switch_CodeW_off
            // 
            this.Switch_CodeW_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_CodeW_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_CodeW_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_CodeW_off.Enabled = false;
            this.Switch_CodeW_off.Location = new System.Drawing.Point(165, 220);
            this.Switch_CodeW_off.Name = "Switch_CodeW_off";
            this.Switch_CodeW_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_CodeW_off.TabIndex = 19;
            this.Switch_CodeW_off.TabStop = false;
            this.Switch_CodeW_off.Click += new System.EventHandler(this.Switch_CodeW_off_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(300, 140);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(32, 32);
            this.pictureBox6.TabIndex = 20;
            this.pictureBox6.TabStop = false;
            // 
            // panelWeight
            // 
            this.panelWeight.Controls.Add(this.lblWeight);
            this.panelWeight.Controls.Add(this.Switch_Weight_on);
            this.panelWeight.Controls.Add(this.Switch_Weight_off);
            this.panelWeight.Controls.Add(this.radioLBS);
            this.panelWeight.Controls.Add(this.radioKg);
            this.panelWeight.Location = new System.Drawing.Point(5, 248);
            this.panelWeight.Name = "panelWeight";
            this.panelWeight.Size = new System.Drawing.Size(360, 26);
            this.panelWeight.TabIndex = 21;
            this.panelWeight.Visible = false;
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(5, 3);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(150, 20);
            this.lblWeight.TabIndex = 0;
            this.lblWeight.Text = "Weight:";
            this.lblWeight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_Weight_on
            // 
            this.Switch_Weight_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_Weight_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Weight_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Weight_on.Location = new System.Drawing.Point(160, 3);
            this.Switch_Weight_on.Name = "Switch_Weight_on";
            this.Switch_Weight_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_Weight_on.TabIndex = 1;
            this.Switch_Weight_on.TabStop = false;
            this.Switch_Weight_on.Visible = false;
            this.Switch_Weight_on.Click += new System.EventHandler(this.Switch_Weight_on_Click);
            // 
            // Switch_Weight_off
            // 
            this.Switch_Weight_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_Weight_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Weight_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Weight_off.Location = new System.Drawing.Point(160, 3);
            this.Switch_Weight_off.Name = "Switch_Weight_off";
            this.Switch_Weight_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_Weight_off.TabIndex = 2;
            this.Switch_Weight_off.TabStop = false;
            this.Switch_Weight_off.Click += new System.EventHandler(this.Switch_Weight_off_Click);
            // 
            // radioLBS
            // 
            this.radioLBS.Checked = true;
            this.radioLBS.Location = new System.Drawing.Point(210, 3);
            this.radioLBS.Name = "radioLBS";
            this.radioLBS.Size = new System.Drawing.Size(70, 20);
            this.radioLBS.TabIndex = 3;
            this.radioLBS.TabStop = true;
            this.radioLBS.Text = "lbs";
            this.radioLBS.UseVisualStyleBackColor = true;
            this.radioLBS.Click += new System.EventHandler(this.radioLBS_Click);
            // 
            // radioKg
            // 
            this.radioKg.Location = new System.Drawing.Point(285, 3);
            this.radioKg.Name = "radioKg";
            this.radioKg.Size = new System.Drawing.Size(70, 20);
            this.radioKg.TabIndex = 4;
            this.radioKg.Text = "kg";
            this.radioKg.UseVisualStyleBackColor = true;
            this.radioKg.Click += new System.EventHandler(this.radioKg_Click);
            // 
            // panelVersion8
            // 
            this.panelVersion8.Controls.Add(this.lblAnimalID);
            this.panelVersion8.Controls.Add(this.Switch_Animalid_on);
            this.panelVersion8.Controls.Add(this.Switch_Animalid_off);
            this.panelVersion8.Controls.Add(this.lblVariables);
            this.panelVersion8.Controls.Add(this.Switch_Variables_on);
            this.panelVersion8.Controls.Add(this.Switch_Variables_off);
            this.panelVersion8.Location = new System.Drawing.Point(5, 276);
            this.panelVersion8.Name = "panelVersion8";
            this.panelVersion8.Size = new System.Drawing.Size(360, 54);
            this.panelVersion8.TabIndex = 22;
            this.panelVersion8.Visible = false;
            // 
            // lblAnimalID
            // 
            this.lblAnimalID.Location = new System.Drawing.Point(5, 3);
            this.lblAnimalID.Name = "lblAnimalID";
            this.lblAnimalID.Size = new System.Drawing.Size(150, 20);
            this.lblAnimalID.TabIndex = 0;
            this.lblAnimalID.Text = "Animal ID:";
            this.lblAnimalID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_Animalid_on
            // 
            this.Switch_Animalid_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_Animalid_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Animalid_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Animalid_on.Location = new System.Drawing.Point(160, 3);
            this.Switch_Animalid_on.Name = "Switch_Animalid_on";
            this.Switch_Animalid_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_Animalid_on.TabIndex = 1;
            this.Switch_Animalid_on.TabStop = false;
            this.Switch_Animalid_on.Visible = false;
            this.Switch_Animalid_on.Click += new System.EventHandler(this.Switch_Animalid_on_Click);
            // 
            // Switch_Animalid_off
            // 
            this.Switch_Animalid_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_Animalid_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Animalid_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Animalid_off.Location = new System.Drawing.Point(160, 3);
            this.Switch_Animalid_off.Name = "Switch_Animalid_off";
            this.Switch_Animalid_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_Animalid_off.TabIndex = 2;
            this.Switch_Animalid_off.TabStop = false;
            this.Switch_Animalid_off.Click += new System.EventHandler(this.Switch_Animalid_off_Click);
            // 
            // lblVariables
            // 
            this.lblVariables.Location = new System.Drawing.Point(5, 30);
            this.lblVariables.Name = "lblVariables";
            this.lblVariables.Size = new System.Drawing.Size(150, 20);
            this.lblVariables.TabIndex = 3;
            this.lblVariables.Text = "Variables:";
            this.lblVariables.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_Variables_on
            // 
            this.Switch_Variables_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_Variables_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Variables_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Variables_on.Location = new System.Drawing.Point(160, 30);
            this.Switch_Variables_on.Name = "Switch_Variables_on";
            this.Switch_Variables_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_Variables_on.TabIndex = 4;
            this.Switch_Variables_on.TabStop = false;
            this.Switch_Variables_on.Visible = false;
            this.Switch_Variables_on.Click += new System.EventHandler(this.Switch_Variables_on_Click);
            // 
            // Switch_Variables_off
            // 
            this.Switch_Variables_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_Variables_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_Variables_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_Variables_off.Location = new System.Drawing.Point(160, 30);
            this.Switch_Variables_off.Name = "Switch_Variables_off";
            this.Switch_Variables_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_Variables_off.TabIndex = 5;
            this.Switch_Variables_off.TabStop = false;
            this.Switch_Variables_off.Click += new System.EventHandler(this.Switch_Variables_off_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnHelpBlueMode);
            this.groupBox2.Controls.Add(this.lblBlueMode);
            this.groupBox2.Controls.Add(this.cboBlueMode);
            this.groupBox2.Controls.Add(this.btnApplyBlueMode);
            this.groupBox2.Controls.Add(this.lblMasterID);
            this.groupBox2.Controls.Add(this.txtMasterAddress);
            this.groupBox2.Controls.Add(this.btnLocalID);
            this.groupBox2.Controls.Add(this.lblPIN);
            this.groupBox2.Controls.Add(this.cboPIN);
            this.groupBox2.Controls.Add(this.btnApplyPIN);
            this.groupBox2.Controls.Add(this.btnBlueSetup);
            this.groupBox2.Controls.Add(this.lblMasterSlave);
            this.groupBox2.Controls.Add(this.pictureBox7);
            this.groupBox2.Location = new System.Drawing.Point(395, 5);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(375, 185);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "";
            // 
            // btnHelpBlueMode
            // 
            this.btnHelpBlueMode.Location = new System.Drawing.Point(342, 12);
            this.btnHelpBlueMode.Name = "btnHelpBlueMode";
            this.btnHelpBlueMode.Size = new System.Drawing.Size(25, 25);
            this.btnHelpBlueMode.TabIndex = 0;
            this.btnHelpBlueMode.Text = "?";
            this.btnHelpBlueMode.UseVisualStyleBackColor = true;
            this.btnHelpBlueMode.Click += new System.EventHandler(this.button26_Click);
            // 
            // lblBlueMode
            // 
            this.lblBlueMode.Location = new System.Drawing.Point(10, 40);
            this.lblBlueMode.Name = "lblBlueMode";
            this.lblBlueMode.Size = new System.Drawing.Size(140, 20);
            this.lblBlueMode.TabIndex = 1;
            this.lblBlueMode.Text = "Bluetooth mode:";
            this.lblBlueMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBlueMode
            // 
            this.cboBlueMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBlueMode.Enabled = false;
            this.cboBlueMode.FormattingEnabled = true;
            this.cboBlueMode.Items.AddRange(new object[] { "Slave", "Master" });
            this.cboBlueMode.Location = new System.Drawing.Point(155, 40);
            this.cboBlueMode.Name = "cboBlueMode";
            this.cboBlueMode.Size = new System.Drawing.Size(100, 21);
            this.cboBlueMode.TabIndex = 2;
            this.cboBlueMode.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged_1);
            // 
            // btnApplyBlueMode
            // 
            this.btnApplyBlueMode.Enabled = false;
            this.btnApplyBlueMode.Location = new System.Drawing.Point(262, 38);
            this.btnApplyBlueMode.Name = "btnApplyBlueMode";
            this.btnApplyBlueMode.Size = new System.Drawing.Size(75, 25);
            this.btnApplyBlueMode.TabIndex = 3;
            this.btnApplyBlueMode.Text = "Apply";
            this.btnApplyBlueMode.UseVisualStyleBackColor = true;
            this.btnApplyBlueMode.Click += new System.EventHandler(this.button9_Click);
            // 
            // lblMasterID
            // 
            this.lblMasterID.Location = new System.Drawing.Point(10, 70);
            this.lblMasterID.Name = "lblMasterID";
            this.lblMasterID.Size = new System.Drawing.Size(140, 20);
            this.lblMasterID.TabIndex = 4;
            this.lblMasterID.Text = "Master pairing device ID:";
            this.lblMasterID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMasterID.Visible = false;
            // 
            // txtMasterAddress
            // 
            this.txtMasterAddress.Enabled = false;
            this.txtMasterAddress.Location = new System.Drawing.Point(155, 70);
            this.txtMasterAddress.MaxLength = 12;
            this.txtMasterAddress.Name = "txtMasterAddress";
            this.txtMasterAddress.Size = new System.Drawing.Size(100, 20);
            this.txtMasterAddress.TabIndex = 5;
            this.txtMasterAddress.Visible = false;
            this.txtMasterAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMasterAddress_KeyPress);
            // 
            // btnLocalID
            // 
            this.btnLocalID.Enabled = false;
            this.btnLocalID.Location = new System.Drawing.Point(262, 67);
            this.btnLocalID.Name = "btnLocalID";
            this.btnLocalID.Size = new System.Drawing.Size(105, 25);
            this.btnLocalID.TabIndex = 6;
            this.btnLocalID.Text = "Use local ID";
            this.btnLocalID.UseVisualStyleBackColor = true;
            this.btnLocalID.Visible = false;
            this.btnLocalID.Click += new System.EventHandler(this.button24_Click);
            // 
            // lblPIN
            // 
            this.lblPIN.Location = new System.Drawing.Point(10, 100);
            this.lblPIN.Name = "lblPIN";
            this.lblPIN.Size = new System.Drawing.Size(140, 20);
            this.lblPIN.TabIndex = 7;
            this.lblPIN.Text = "Change PIN to:";
            this.lblPIN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPIN
            // 
            this.cboPIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPIN.Enabled = false;
            this.cboPIN.FormattingEnabled = true;
            this.cboPIN.Items.AddRange(new object[] { "default", "1234" });
            this.cboPIN.Location = new System.Drawing.Point(155, 100);
            this.cboPIN.Name = "cboPIN";
            this.cboPIN.Size = new System.Drawing.Size(100, 21);
            this.cboPIN.TabIndex = 8;
            // 
            // btnApplyPIN
            // 
            this.btnApplyPIN.Enabled = false;
            this.btnApplyPIN.Location = new System.Drawing.Point(262, 98);
            this.btnApplyPIN.Name = "btnApplyPIN";
            this.btnApplyPIN.Size = new System.Drawing.Size(75, 25);
            this.btnApplyPIN.TabIndex = 9;
            this.btnApplyPIN.Text = "Apply";
            this.btnApplyPIN.UseVisualStyleBackColor = true;
            this.btnApplyPIN.Click += new System.EventHandler(this.btnApplyPIN_Click);
            // 
            // btnBlueSetup
            // 
            this.btnBlueSetup.Location = new System.Drawing.Point(10, 135);
            this.btnBlueSetup.Name = "btnBlueSetup";
            this.btnBlueSetup.Size = new System.Drawing.Size(140, 25);
            this.btnBlueSetup.TabIndex = 10;
            this.btnBlueSetup.Text = "Bluetooth setup";
            this.btnBlueSetup.UseVisualStyleBackColor = true;
            this.btnBlueSetup.Click += new System.EventHandler(this.button33_Click);
            // 
            // lblMasterSlave
            // 
            this.lblMasterSlave.Location = new System.Drawing.Point(160, 138);
            this.lblMasterSlave.Name = "lblMasterSlave";
            this.lblMasterSlave.Size = new System.Drawing.Size(110, 20);
            this.lblMasterSlave.TabIndex = 11;
            this.lblMasterSlave.Text = "";
            this.lblMasterSlave.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Location = new System.Drawing.Point(335, 140);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(25, 25);
            this.pictureBox7.TabIndex = 12;
            this.pictureBox7.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnHelpDelay);
            this.groupBox3.Controls.Add(this.lblReaderDelay);
            this.groupBox3.Controls.Add(this.numericUpDown3);
            this.groupBox3.Controls.Add(this.lblBluetoothDelay);
            this.groupBox3.Controls.Add(this.numericUpDown1);
            this.groupBox3.Controls.Add(this.lblAntennaDelay);
            this.groupBox3.Controls.Add(this.numericUpDown2);
            this.groupBox3.Controls.Add(this.btnSaveDelays);
            this.groupBox3.Controls.Add(this.pictureBox9);
            this.groupBox3.Location = new System.Drawing.Point(395, 195);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(375, 145);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "";
            // 
            // btnHelpDelay
            // 
            this.btnHelpDelay.Location = new System.Drawing.Point(342, 12);
            this.btnHelpDelay.Name = "btnHelpDelay";
            this.btnHelpDelay.Size = new System.Drawing.Size(25, 25);
            this.btnHelpDelay.TabIndex = 0;
            this.btnHelpDelay.Text = "?";
            this.btnHelpDelay.UseVisualStyleBackColor = true;
            this.btnHelpDelay.Click += new System.EventHandler(this.button27_Click);
            // 
            // lblReaderDelay
            // 
            this.lblReaderDelay.Location = new System.Drawing.Point(10, 40);
            this.lblReaderDelay.Name = "lblReaderDelay";
            this.lblReaderDelay.Size = new System.Drawing.Size(180, 20);
            this.lblReaderDelay.TabIndex = 1;
            this.lblReaderDelay.Text = "Reader turn off delay:";
            this.lblReaderDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Enabled = false;
            this.numericUpDown3.Location = new System.Drawing.Point(195, 40);
            this.numericUpDown3.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            this.numericUpDown3.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown3.TabIndex = 2;
            this.numericUpDown3.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblBluetoothDelay
            // 
            this.lblBluetoothDelay.Location = new System.Drawing.Point(10, 70);
            this.lblBluetoothDelay.Name = "lblBluetoothDelay";
            this.lblBluetoothDelay.Size = new System.Drawing.Size(180, 20);
            this.lblBluetoothDelay.TabIndex = 3;
            this.lblBluetoothDelay.Text = "Bluetooth turn off delay:";
            this.lblBluetoothDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Enabled = false;
            this.numericUpDown1.Location = new System.Drawing.Point(195, 70);
            this.numericUpDown1.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            this.numericUpDown1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown1.TabIndex = 4;
            this.numericUpDown1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblAntennaDelay
            // 
            this.lblAntennaDelay.Location = new System.Drawing.Point(10, 100);
            this.lblAntennaDelay.Name = "lblAntennaDelay";
            this.lblAntennaDelay.Size = new System.Drawing.Size(180, 20);
            this.lblAntennaDelay.TabIndex = 5;
            this.lblAntennaDelay.Text = "Antenna turn off delay:";
            this.lblAntennaDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Enabled = false;
            this.numericUpDown2.Location = new System.Drawing.Point(195, 100);
            this.numericUpDown2.Maximum = new decimal(new int[] { 150, 0, 0, 0 });
            this.numericUpDown2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown2.TabIndex = 6;
            this.numericUpDown2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnSaveDelays
            // 
            this.btnSaveDelays.Enabled = false;
            this.btnSaveDelays.Location = new System.Drawing.Point(265, 97);
            this.btnSaveDelays.Name = "btnSaveDelays";
            this.btnSaveDelays.Size = new System.Drawing.Size(75, 25);
            this.btnSaveDelays.TabIndex = 7;
            this.btnSaveDelays.Text = "Apply";
            this.btnSaveDelays.UseVisualStyleBackColor = true;
            this.btnSaveDelays.Click += new System.EventHandler(this.btnSaveDelays_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.Location = new System.Drawing.Point(265, 40);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(25, 25);
            this.pictureBox9.TabIndex = 8;
            this.pictureBox9.TabStop = false;
            // 
            // grpbFormat
            // 
            this.grpbFormat.Controls.Add(this.btnHelpString);
            this.grpbFormat.Controls.Add(this.lblString);
            this.grpbFormat.Controls.Add(this.lblTagType);
            this.grpbFormat.Controls.Add(this.Switch_type_on);
            this.grpbFormat.Controls.Add(this.Switch_type_off);
            this.grpbFormat.Controls.Add(this.chkbTagType);
            this.grpbFormat.Controls.Add(this.lblTagID);
            this.grpbFormat.Controls.Add(this.Switch_id_on);
            this.grpbFormat.Controls.Add(this.Switch_id_off);
            this.grpbFormat.Controls.Add(this.chkbTagID);
            this.grpbFormat.Controls.Add(this.lblScanTime);
            this.grpbFormat.Controls.Add(this.Switch_time_on);
            this.grpbFormat.Controls.Add(this.Switch_time_off);
            this.grpbFormat.Controls.Add(this.chkbScanTime);
            this.grpbFormat.Controls.Add(this.lblScanSite);
            this.grpbFormat.Controls.Add(this.Switch_site_on);
            this.grpbFormat.Controls.Add(this.Switch_site_off);
            this.grpbFormat.Controls.Add(this.chkbScanSite);
            this.grpbFormat.Controls.Add(this.pictureBox8);
            this.grpbFormat.Controls.Add(this.lblEndWith);
            this.grpbFormat.Controls.Add(this.radioCR);
            this.grpbFormat.Controls.Add(this.radioCRLF);
            this.grpbFormat.Controls.Add(this.lblReaderFormat);
            this.grpbFormat.Controls.Add(this.btnConfigureTagFormat);
            this.grpbFormat.Location = new System.Drawing.Point(10, 345);
            this.grpbFormat.Name = "grpbFormat";
            this.grpbFormat.Size = new System.Drawing.Size(375, 240);
            this.grpbFormat.TabIndex = 3;
            this.grpbFormat.Text = "";
            // 
            // btnHelpString
            // 
            this.btnHelpString.Location = new System.Drawing.Point(342, 12);
            this.btnHelpString.Name = "btnHelpString";
            this.btnHelpString.Size = new System.Drawing.Size(25, 25);
            this.btnHelpString.TabIndex = 0;
            this.btnHelpString.Text = "?";
            this.btnHelpString.UseVisualStyleBackColor = true;
            this.btnHelpString.Click += new System.EventHandler(this.button15_Click_1);
            // 
            // lblString
            // 
            this.lblString.Location = new System.Drawing.Point(10, 20);
            this.lblString.Name = "lblString";
            this.lblString.Size = new System.Drawing.Size(200, 20);
            this.lblString.TabIndex = 1;
            this.lblString.Text = "String format:";
            this.lblString.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTagType
            // 
            this.lblTagType.Location = new System.Drawing.Point(20, 45);
            this.lblTagType.Name = "lblTagType";
            this.lblTagType.Size = new System.Drawing.Size(120, 20);
            this.lblTagType.TabIndex = 2;
            this.lblTagType.Text = "Type";
            this.lblTagType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_type_on
            // 
            this.Switch_type_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_type_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_type_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_type_on.Location = new System.Drawing.Point(150, 45);
            this.Switch_type_on.Name = "Switch_type_on";
            this.Switch_type_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_type_on.TabIndex = 3;
            this.Switch_type_on.TabStop = false;
            this.Switch_type_on.Visible = false;
            this.Switch_type_on.Click += new System.EventHandler(this.Switch_type_on_Click);
            // 
            // Switch_type_off
            // 
            this.Switch_type_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_type_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_type_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_type_off.Location = new System.Drawing.Point(150, 45);
            this.Switch_type_off.Name = "Switch_type_off";
            this.Switch_type_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_type_off.TabIndex = 4;
            this.Switch_type_off.TabStop = false;
            this.Switch_type_off.Click += new System.EventHandler(this.Switch_type_off_Click);
            // 
            // chkbTagType
            // 
            this.chkbTagType.Location = new System.Drawing.Point(200, 45);
            this.chkbTagType.Name = "chkbTagType";
            this.chkbTagType.Size = new System.Drawing.Size(20, 20);
            this.chkbTagType.TabIndex = 5;
            this.chkbTagType.UseVisualStyleBackColor = true;
            this.chkbTagType.Visible = false;
            this.chkbTagType.CheckedChanged += new System.EventHandler(this.chkbTagType_CheckedChanged);
            // 
            // lblTagID
            // 
            this.lblTagID.Location = new System.Drawing.Point(20, 70);
            this.lblTagID.Name = "lblTagID";
            this.lblTagID.Size = new System.Drawing.Size(120, 20);
            this.lblTagID.TabIndex = 6;
            this.lblTagID.Text = "ID";
            this.lblTagID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_id_on
            // 
            this.Switch_id_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_id_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_id_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_id_on.Location = new System.Drawing.Point(150, 70);
            this.Switch_id_on.Name = "Switch_id_on";
            this.Switch_id_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_id_on.TabIndex = 7;
            this.Switch_id_on.TabStop = false;
            this.Switch_id_on.Visible = false;
            this.Switch_id_on.Click += new System.EventHandler(this.Switch_id_on_Click);
            // 
            // Switch_id_off
            // 
            this.Switch_id_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_id_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_id_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_id_off.Location = new System.Drawing.Point(150, 70);
            this.Switch_id_off.Name = "Switch_id_off";
            this.Switch_id_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_id_off.TabIndex = 8;
            this.Switch_id_off.TabStop = false;
            this.Switch_id_off.Click += new System.EventHandler(this.Switch_id_off_Click);
            // 
            // chkbTagID
            // 
            this.chkbTagID.Location = new System.Drawing.Point(200, 70);
            this.chkbTagID.Name = "chkbTagID";
            this.chkbTagID.Size = new System.Drawing.Size(20, 20);
            this.chkbTagID.TabIndex = 9;
            this.chkbTagID.UseVisualStyleBackColor = true;
            this.chkbTagID.Visible = false;
            this.chkbTagID.CheckedChanged += new System.EventHandler(this.chkbTagID_CheckedChanged_2);
            // 
            // lblScanTime
            // 
            this.lblScanTime.Location = new System.Drawing.Point(20, 95);
            this.lblScanTime.Name = "lblScanTime";
            this.lblScanTime.Size = new System.Drawing.Size(120, 20);
            this.lblScanTime.TabIndex = 10;
            this.lblScanTime.Text = "Scan time";
            this.lblScanTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_time_on
            // 
            this.Switch_time_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_time_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_time_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_time_on.Location = new System.Drawing.Point(150, 95);
            this.Switch_time_on.Name = "Switch_time_on";
            this.Switch_time_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_time_on.TabIndex = 11;
            this.Switch_time_on.TabStop = false;
            this.Switch_time_on.Visible = false;
            this.Switch_time_on.Click += new System.EventHandler(this.Switch_time_on_Click);
            // 
            // Switch_time_off
            // 
            this.Switch_time_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_time_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_time_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_time_off.Location = new System.Drawing.Point(150, 95);
            this.Switch_time_off.Name = "Switch_time_off";
            this.Switch_time_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_time_off.TabIndex = 12;
            this.Switch_time_off.TabStop = false;
            this.Switch_time_off.Click += new System.EventHandler(this.Switch_time_off_Click);
            // 
            // chkbScanTime
            // 
            this.chkbScanTime.Location = new System.Drawing.Point(200, 95);
            this.chkbScanTime.Name = "chkbScanTime";
            this.chkbScanTime.Size = new System.Drawing.Size(20, 20);
            this.chkbScanTime.TabIndex = 13;
            this.chkbScanTime.UseVisualStyleBackColor = true;
            this.chkbScanTime.Visible = false;
            this.chkbScanTime.CheckedChanged += new System.EventHandler(this.chkbScanTime_CheckedChanged_1);
            // 
            // lblScanSite
            // 
            this.lblScanSite.Location = new System.Drawing.Point(20, 120);
            this.lblScanSite.Name = "lblScanSite";
            this.lblScanSite.Size = new System.Drawing.Size(120, 20);
            this.lblScanSite.TabIndex = 14;
            this.lblScanSite.Text = "Scan site";
            this.lblScanSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_site_on
            // 
            this.Switch_site_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_site_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_site_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_site_on.Location = new System.Drawing.Point(150, 120);
            this.Switch_site_on.Name = "Switch_site_on";
            this.Switch_site_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_site_on.TabIndex = 15;
            this.Switch_site_on.TabStop = false;
            this.Switch_site_on.Visible = false;
            this.Switch_site_on.Click += new System.EventHandler(this.Switch_site_on_Click_1);
            // 
            // Switch_site_off
            // 
            this.Switch_site_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_site_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_site_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_site_off.Location = new System.Drawing.Point(150, 120);
            this.Switch_site_off.Name = "Switch_site_off";
            this.Switch_site_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_site_off.TabIndex = 16;
            this.Switch_site_off.TabStop = false;
            this.Switch_site_off.Click += new System.EventHandler(this.Switch_site_off_Click);
            // 
            // chkbScanSite
            // 
            this.chkbScanSite.Location = new System.Drawing.Point(200, 120);
            this.chkbScanSite.Name = "chkbScanSite";
            this.chkbScanSite.Size = new System.Drawing.Size(20, 20);
            this.chkbScanSite.TabIndex = 17;
            this.chkbScanSite.UseVisualStyleBackColor = true;
            this.chkbScanSite.Visible = false;
            this.chkbScanSite.CheckedChanged += new System.EventHandler(this.chkbScanSite_CheckedChanged_1);
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(300, 50);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(32, 32);
            this.pictureBox8.TabIndex = 18;
            this.pictureBox8.TabStop = false;
            // 
            // lblEndWith
            // 
            this.lblEndWith.Location = new System.Drawing.Point(10, 150);
            this.lblEndWith.Name = "lblEndWith";
            this.lblEndWith.Size = new System.Drawing.Size(90, 20);
            this.lblEndWith.TabIndex = 19;
            this.lblEndWith.Text = "End with:";
            this.lblEndWith.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioCR
            // 
            this.radioCR.Enabled = false;
            this.radioCR.Location = new System.Drawing.Point(105, 150);
            this.radioCR.Name = "radioCR";
            this.radioCR.Size = new System.Drawing.Size(60, 20);
            this.radioCR.TabIndex = 20;
            this.radioCR.Text = "CR";
            this.radioCR.UseVisualStyleBackColor = true;
            this.radioCR.Click += new System.EventHandler(this.radioCR_Click);
            // 
            // radioCRLF
            // 
            this.radioCRLF.Enabled = false;
            this.radioCRLF.Location = new System.Drawing.Point(170, 150);
            this.radioCRLF.Name = "radioCRLF";
            this.radioCRLF.Size = new System.Drawing.Size(75, 20);
            this.radioCRLF.TabIndex = 21;
            this.radioCRLF.Text = "CR/LF";
            this.radioCRLF.UseVisualStyleBackColor = true;
            this.radioCRLF.Click += new System.EventHandler(this.radioCRLF_Click);
            // 
            // lblReaderFormat
            // 
            this.lblReaderFormat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblReaderFormat.Location = new System.Drawing.Point(10, 178);
            this.lblReaderFormat.Name = "lblReaderFormat";
            this.lblReaderFormat.Size = new System.Drawing.Size(355, 20);
            this.lblReaderFormat.TabIndex = 22;
            this.lblReaderFormat.Text = "";
            this.lblReaderFormat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnConfigureTagFormat
            // 
            this.btnConfigureTagFormat.Enabled = false;
            this.btnConfigureTagFormat.Location = new System.Drawing.Point(10, 205);
            this.btnConfigureTagFormat.Name = "btnConfigureTagFormat";
            this.btnConfigureTagFormat.Size = new System.Drawing.Size(75, 25);
            this.btnConfigureTagFormat.TabIndex = 23;
            this.btnConfigureTagFormat.Text = "Apply";
            this.btnConfigureTagFormat.UseVisualStyleBackColor = true;
            this.btnConfigureTagFormat.Click += new System.EventHandler(this.btnConfigureTagFormat_Click);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.lblBrightness);
            this.groupBox22.Controls.Add(this.brightnessBar);
            this.groupBox22.Controls.Add(this.btnSaveBrightness);
            this.groupBox22.Location = new System.Drawing.Point(395, 345);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(375, 75);
            this.groupBox22.TabIndex = 4;
            this.groupBox22.Text = "";
            // 
            // lblBrightness
            // 
            this.lblBrightness.Location = new System.Drawing.Point(10, 30);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(80, 20);
            this.lblBrightness.TabIndex = 0;
            this.lblBrightness.Text = "Brightness";
            this.lblBrightness.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // brightnessBar
            // 
            this.brightnessBar.Enabled = false;
            this.brightnessBar.LargeChange = 10;
            this.brightnessBar.Location = new System.Drawing.Point(95, 20);
            this.brightnessBar.Maximum = 99;
            this.brightnessBar.Minimum = 0;
            this.brightnessBar.Name = "brightnessBar";
            this.brightnessBar.Size = new System.Drawing.Size(180, 45);
            this.brightnessBar.TabIndex = 1;
            this.brightnessBar.TickFrequency = 10;
            // 
            // btnSaveBrightness
            // 
            this.btnSaveBrightness.Enabled = false;
            this.btnSaveBrightness.Location = new System.Drawing.Point(285, 27);
            this.btnSaveBrightness.Name = "btnSaveBrightness";
            this.btnSaveBrightness.Size = new System.Drawing.Size(75, 25);
            this.btnSaveBrightness.TabIndex = 2;
            this.btnSaveBrightness.Text = "Apply";
            this.btnSaveBrightness.UseVisualStyleBackColor = true;
            this.btnSaveBrightness.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblDefaultSettings);
            this.groupBox4.Controls.Add(this.btnDefaultSettings);
            this.groupBox4.Controls.Add(this.pictureBox10);
            this.groupBox4.Controls.Add(this.btnHelpDefault);
            this.groupBox4.Location = new System.Drawing.Point(395, 425);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(375, 60);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.Text = "";
            // 
            // lblDefaultSettings
            // 
            this.lblDefaultSettings.Location = new System.Drawing.Point(10, 25);
            this.lblDefaultSettings.Name = "lblDefaultSettings";
            this.lblDefaultSettings.Size = new System.Drawing.Size(200, 20);
            this.lblDefaultSettings.TabIndex = 0;
            this.lblDefaultSettings.Text = "Reset to Default Settings:";
            this.lblDefaultSettings.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDefaultSettings
            // 
            this.btnDefaultSettings.Enabled = false;
            this.btnDefaultSettings.Location = new System.Drawing.Point(215, 22);
            this.btnDefaultSettings.Name = "btnDefaultSettings";
            this.btnDefaultSettings.Size = new System.Drawing.Size(80, 25);
            this.btnDefaultSettings.TabIndex = 1;
            this.btnDefaultSettings.Text = "Reset";
            this.btnDefaultSettings.UseVisualStyleBackColor = true;
            this.btnDefaultSettings.Click += new System.EventHandler(this.btnDefaultSettings_Click);
            // 
            // pictureBox10
            // 
            this.pictureBox10.Location = new System.Drawing.Point(305, 22);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(25, 25);
            this.pictureBox10.TabIndex = 2;
            this.pictureBox10.TabStop = false;
            // 
            // btnHelpDefault
            // 
            this.btnHelpDefault.Location = new System.Drawing.Point(342, 22);
            this.btnHelpDefault.Name = "btnHelpDefault";
            this.btnHelpDefault.Size = new System.Drawing.Size(25, 25);
            this.btnHelpDefault.TabIndex = 3;
            this.btnHelpDefault.Text = "?";
            this.btnHelpDefault.UseVisualStyleBackColor = true;
            this.btnHelpDefault.Click += new System.EventHandler(this.button28_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.btnSaveSet);
            this.groupBox21.Controls.Add(this.btnRestoreSet);
            this.groupBox21.Controls.Add(this.btnHelpSaveSet);
            this.groupBox21.Controls.Add(this.pictureBox28);
            this.groupBox21.Controls.Add(this.pictureBox11);
            this.groupBox21.Controls.Add(this.pictureBox12);
            this.groupBox21.Location = new System.Drawing.Point(395, 490);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(375, 95);
            this.groupBox21.TabIndex = 6;
            this.groupBox21.Text = "";
            // 
            // btnSaveSet
            // 
            this.btnSaveSet.Enabled = false;
            this.btnSaveSet.Location = new System.Drawing.Point(10, 22);
            this.btnSaveSet.Name = "btnSaveSet";
            this.btnSaveSet.Size = new System.Drawing.Size(150, 25);
            this.btnSaveSet.TabIndex = 0;
            this.btnSaveSet.Text = "Save settings to file";
            this.btnSaveSet.UseVisualStyleBackColor = true;
            this.btnSaveSet.Click += new System.EventHandler(this.btnSaveSet_Click);
            // 
            // btnRestoreSet
            // 
            this.btnRestoreSet.Enabled = false;
            this.btnRestoreSet.Location = new System.Drawing.Point(165, 22);
            this.btnRestoreSet.Name = "btnRestoreSet";
            this.btnRestoreSet.Size = new System.Drawing.Size(170, 25);
            this.btnRestoreSet.TabIndex = 1;
            this.btnRestoreSet.Text = "Restore settings from file";
            this.btnRestoreSet.UseVisualStyleBackColor = true;
            this.btnRestoreSet.Click += new System.EventHandler(this.btnRestoreSet_Click);
            // 
            // btnHelpSaveSet
            // 
            this.btnHelpSaveSet.Location = new System.Drawing.Point(342, 22);
            this.btnHelpSaveSet.Name = "btnHelpSaveSet";
            this.btnHelpSaveSet.Size = new System.Drawing.Size(25, 25);
            this.btnHelpSaveSet.TabIndex = 2;
            this.btnHelpSaveSet.Text = "?";
            this.btnHelpSaveSet.UseVisualStyleBackColor = true;
            this.btnHelpSaveSet.Click += new System.EventHandler(this.btnHelpSaveSet_Click);
            // 
            // pictureBox28
            // 
            this.pictureBox28.Location = new System.Drawing.Point(10, 55);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(25, 25);
            this.pictureBox28.TabIndex = 3;
            this.pictureBox28.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.Location = new System.Drawing.Point(45, 55);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(25, 25);
            this.pictureBox11.TabIndex = 4;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.Location = new System.Drawing.Point(80, 55);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(25, 25);
            this.pictureBox12.TabIndex = 5;
            this.pictureBox12.TabStop = false;
            // 
            // grpbMemory
            // 
            this.grpbMemory.Controls.Add(this.lblNbTags);
            this.grpbMemory.Controls.Add(this.lblReaderNbTags);
            this.grpbMemory.Controls.Add(this.btnDownload);
            this.grpbMemory.Controls.Add(this.checkBox4);
            this.grpbMemory.Controls.Add(this.btnErase);
            this.grpbMemory.Controls.Add(this.btnHelpMemory);
            this.grpbMemory.Controls.Add(this.lblCounter);
            this.grpbMemory.Controls.Add(this.lblReaderCounter);
            this.grpbMemory.Controls.Add(this.btnReset);
            this.grpbMemory.Controls.Add(this.progressbDownload);
            this.grpbMemory.Controls.Add(this.button21);
            this.grpbMemory.Controls.Add(this.pictureBox21);
            this.grpbMemory.Location = new System.Drawing.Point(10, 5);
            this.grpbMemory.Name = "grpbMemory";
            this.grpbMemory.Size = new System.Drawing.Size(770, 115);
            this.grpbMemory.TabIndex = 0;
            this.grpbMemory.Text = "";
            // 
            // lblNbTags
            // 
            this.lblNbTags.Location = new System.Drawing.Point(10, 22);
            this.lblNbTags.Name = "lblNbTags";
            this.lblNbTags.Size = new System.Drawing.Size(140, 20);
            this.lblNbTags.TabIndex = 0;
            this.lblNbTags.Text = "Tags in memory:";
            this.lblNbTags.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReaderNbTags
            // 
            this.lblReaderNbTags.Location = new System.Drawing.Point(155, 22);
            this.lblReaderNbTags.Name = "lblReaderNbTags";
            this.lblReaderNbTags.Size = new System.Drawing.Size(60, 20);
            this.lblReaderNbTags.TabIndex = 1;
            this.lblReaderNbTags.Text = "00000";
            this.lblReaderNbTags.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDownload
            // 
            this.btnDownload.Enabled = false;
            this.btnDownload.Location = new System.Drawing.Point(225, 19);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(100, 25);
            this.btnDownload.TabIndex = 2;
            this.btnDownload.Text = "Download";
            this.btnDownload.UseVisualStyleBackColor = true;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(335, 21);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(130, 20);
            this.checkBox4.TabIndex = 3;
            this.checkBox4.Text = "Latest only";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // btnErase
            // 
            this.btnErase.Enabled = false;
            this.btnErase.Location = new System.Drawing.Point(475, 19);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(90, 25);
            this.btnErase.TabIndex = 4;
            this.btnErase.Text = "Erase";
            this.btnErase.UseVisualStyleBackColor = true;
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // btnHelpMemory
            // 
            this.btnHelpMemory.Location = new System.Drawing.Point(735, 15);
            this.btnHelpMemory.Name = "btnHelpMemory";
            this.btnHelpMemory.Size = new System.Drawing.Size(25, 25);
            this.btnHelpMemory.TabIndex = 5;
            this.btnHelpMemory.Text = "?";
            this.btnHelpMemory.UseVisualStyleBackColor = true;
            this.btnHelpMemory.Click += new System.EventHandler(this.button29_Click);
            // 
            // lblCounter
            // 
            this.lblCounter.Location = new System.Drawing.Point(10, 52);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(140, 20);
            this.lblCounter.TabIndex = 6;
            this.lblCounter.Text = "Tag counter:";
            this.lblCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReaderCounter
            // 
            this.lblReaderCounter.Location = new System.Drawing.Point(155, 52);
            this.lblReaderCounter.Name = "lblReaderCounter";
            this.lblReaderCounter.Size = new System.Drawing.Size(60, 20);
            this.lblReaderCounter.TabIndex = 7;
            this.lblReaderCounter.Text = "00000";
            this.lblReaderCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnReset
            // 
            this.btnReset.Enabled = false;
            this.btnReset.Location = new System.Drawing.Point(225, 49);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 25);
            this.btnReset.TabIndex = 8;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // progressbDownload
            // 
            this.progressbDownload.Location = new System.Drawing.Point(10, 85);
            this.progressbDownload.Name = "progressbDownload";
            this.progressbDownload.Size = new System.Drawing.Size(600, 18);
            this.progressbDownload.TabIndex = 9;
            // 
            // button21
            // 
            this.button21.Location = new System.Drawing.Point(620, 81);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(100, 25);
            this.button21.TabIndex = 10;
            this.button21.Text = "V8 sample";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            // 
            // pictureBox21
            // 
            this.pictureBox21.Location = new System.Drawing.Point(735, 50);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(25, 25);
            this.pictureBox21.TabIndex = 11;
            this.pictureBox21.TabStop = false;
            // 
            // grpbReadLog
            // 
            this.grpbReadLog.Controls.Add(this.lblListCounter);
            this.grpbReadLog.Controls.Add(this.lblListNbTags);
            this.grpbReadLog.Controls.Add(this.lblSIRA);
            this.grpbReadLog.Controls.Add(this.lblRemoveDupl);
            this.grpbReadLog.Controls.Add(this.Switch_remove_on);
            this.grpbReadLog.Controls.Add(this.Switch_remove_off);
            this.grpbReadLog.Controls.Add(this.chkbRemoveDuplicates);
            this.grpbReadLog.Controls.Add(this.lblSaveList);
            this.grpbReadLog.Controls.Add(this.radiobTxt);
            this.grpbReadLog.Controls.Add(this.radiobXls);
            this.grpbReadLog.Controls.Add(this.btnSaveLog);
            this.grpbReadLog.Controls.Add(this.btnClearLog);
            this.grpbReadLog.Controls.Add(this.pictureBox22);
            this.grpbReadLog.Location = new System.Drawing.Point(10, 125);
            this.grpbReadLog.Name = "grpbReadLog";
            this.grpbReadLog.Size = new System.Drawing.Size(770, 95);
            this.grpbReadLog.TabIndex = 1;
            this.grpbReadLog.Text = "";
            // 
            // lblListCounter
            // 
            this.lblListCounter.Location = new System.Drawing.Point(10, 22);
            this.lblListCounter.Name = "lblListCounter";
            this.lblListCounter.Size = new System.Drawing.Size(125, 20);
            this.lblListCounter.TabIndex = 0;
            this.lblListCounter.Text = "Tags in the list:";
            this.lblListCounter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblListNbTags
            // 
            this.lblListNbTags.Location = new System.Drawing.Point(140, 22);
            this.lblListNbTags.Name = "lblListNbTags";
            this.lblListNbTags.Size = new System.Drawing.Size(60, 20);
            this.lblListNbTags.TabIndex = 1;
            this.lblListNbTags.Text = "00000";
            this.lblListNbTags.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSIRA
            // 
            this.lblSIRA.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.lblSIRA.ForeColor = System.Drawing.Color.Red;
            this.lblSIRA.Location = new System.Drawing.Point(210, 22);
            this.lblSIRA.Name = "lblSIRA";
            this.lblSIRA.Size = new System.Drawing.Size(60, 20);
            this.lblSIRA.TabIndex = 2;
            this.lblSIRA.Text = "SIRA";
            this.lblSIRA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblSIRA.Visible = false;
            // 
            // lblRemoveDupl
            // 
            this.lblRemoveDupl.Location = new System.Drawing.Point(280, 22);
            this.lblRemoveDupl.Name = "lblRemoveDupl";
            this.lblRemoveDupl.Size = new System.Drawing.Size(180, 20);
            this.lblRemoveDupl.TabIndex = 3;
            this.lblRemoveDupl.Text = "Remove Duplicates in List:";
            this.lblRemoveDupl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_remove_on
            // 
            this.Switch_remove_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_remove_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_remove_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_remove_on.Location = new System.Drawing.Point(465, 22);
            this.Switch_remove_on.Name = "Switch_remove_on";
            this.Switch_remove_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_remove_on.TabIndex = 4;
            this.Switch_remove_on.TabStop = false;
            this.Switch_remove_on.Visible = false;
            this.Switch_remove_on.Click += new System.EventHandler(this.Switch_remove_on_Click);
            // 
            // Switch_remove_off
            // 
            this.Switch_remove_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_remove_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_remove_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_remove_off.Location = new System.Drawing.Point(465, 22);
            this.Switch_remove_off.Name = "Switch_remove_off";
            this.Switch_remove_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_remove_off.TabIndex = 5;
            this.Switch_remove_off.TabStop = false;
            this.Switch_remove_off.Click += new System.EventHandler(this.Switch_remove_off_Click);
            // 
            // chkbRemoveDuplicates
            // 
            this.chkbRemoveDuplicates.Location = new System.Drawing.Point(515, 22);
            this.chkbRemoveDuplicates.Name = "chkbRemoveDuplicates";
            this.chkbRemoveDuplicates.Size = new System.Drawing.Size(20, 20);
            this.chkbRemoveDuplicates.TabIndex = 6;
            this.chkbRemoveDuplicates.UseVisualStyleBackColor = true;
            this.chkbRemoveDuplicates.Visible = false;
            this.chkbRemoveDuplicates.CheckedChanged += new System.EventHandler(this.chkbRemoveDuplicates_CheckedChanged);
            // 
            // lblSaveList
            // 
            this.lblSaveList.Location = new System.Drawing.Point(10, 57);
            this.lblSaveList.Name = "lblSaveList";
            this.lblSaveList.Size = new System.Drawing.Size(80, 20);
            this.lblSaveList.TabIndex = 7;
            this.lblSaveList.Text = "Save list:";
            this.lblSaveList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radiobTxt
            // 
            this.radiobTxt.Location = new System.Drawing.Point(95, 57);
            this.radiobTxt.Name = "radiobTxt";
            this.radiobTxt.Size = new System.Drawing.Size(95, 20);
            this.radiobTxt.TabIndex = 8;
            this.radiobTxt.Text = "Text (.txt)";
            this.radiobTxt.UseVisualStyleBackColor = true;
            this.radiobTxt.CheckedChanged += new System.EventHandler(this.radiobTxt_CheckedChanged);
            // 
            // radiobXls
            // 
            this.radiobXls.Checked = true;
            this.radiobXls.Location = new System.Drawing.Point(195, 57);
            this.radiobXls.Name = "radiobXls";
            this.radiobXls.Size = new System.Drawing.Size(105, 20);
            this.radiobXls.TabIndex = 9;
            this.radiobXls.TabStop = true;
            this.radiobXls.Text = "Excel (.csv)";
            this.radiobXls.UseVisualStyleBackColor = true;
            // 
            // btnSaveLog
            // 
            this.btnSaveLog.Location = new System.Drawing.Point(305, 54);
            this.btnSaveLog.Name = "btnSaveLog";
            this.btnSaveLog.Size = new System.Drawing.Size(80, 25);
            this.btnSaveLog.TabIndex = 10;
            this.btnSaveLog.Text = "Save";
            this.btnSaveLog.UseVisualStyleBackColor = true;
            this.btnSaveLog.Click += new System.EventHandler(this.btnSaveLog_Click);
            // 
            // btnClearLog
            // 
            this.btnClearLog.Location = new System.Drawing.Point(395, 54);
            this.btnClearLog.Name = "btnClearLog";
            this.btnClearLog.Size = new System.Drawing.Size(90, 25);
            this.btnClearLog.TabIndex = 11;
            this.btnClearLog.Text = "Clear list";
            this.btnClearLog.UseVisualStyleBackColor = true;
            this.btnClearLog.Click += new System.EventHandler(this.btnClearLog_Click);
            // 
            // pictureBox22
            // 
            this.pictureBox22.Location = new System.Drawing.Point(735, 20);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(25, 25);
            this.pictureBox22.TabIndex = 12;
            this.pictureBox22.TabStop = false;
            // 
            // lstvTags
            // 
            this.lstvTags.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstvTags.ContextMenuStrip = this.contextMenuStrip1;
            this.lstvTags.FullRowSelect = true;
            this.lstvTags.GridLines = true;
            this.lstvTags.HideSelection = false;
            this.lstvTags.Location = new System.Drawing.Point(25, 230);
            this.lstvTags.MultiSelect = true;
            this.lstvTags.Name = "lstvTags";
            this.lstvTags.Size = new System.Drawing.Size(750, 173);
            this.lstvTags.TabIndex = 2;
            this.lstvTags.UseCompatibleStateImageBehavior = false;
            this.lstvTags.View = System.Windows.Forms.View.Details;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblVirtualKeyInfo);
            this.groupBox7.Controls.Add(this.btnHelpKeyboard);
            this.groupBox7.Controls.Add(this.lblActivateKeyboard);
            this.groupBox7.Controls.Add(this.Switch_virtualkey_on);
            this.groupBox7.Controls.Add(this.Switch_virtualkey_off);
            this.groupBox7.Controls.Add(this.chkBox_wedge);
            this.groupBox7.Controls.Add(this.lblEndCR);
            this.groupBox7.Controls.Add(this.Switch_cr_on);
            this.groupBox7.Controls.Add(this.Switch_cr_off);
            this.groupBox7.Controls.Add(this.checkBox1);
            this.groupBox7.Controls.Add(this.lblEndLF);
            this.groupBox7.Controls.Add(this.Switch_lf_on);
            this.groupBox7.Controls.Add(this.Switch_lf_off);
            this.groupBox7.Controls.Add(this.checkBox2);
            this.groupBox7.Controls.Add(this.pictureBox13);
            this.groupBox7.Location = new System.Drawing.Point(10, 10);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(500, 160);
            this.groupBox7.TabIndex = 0;
            this.groupBox7.Text = "";
            // 
            // lblVirtualKeyInfo
            // 
            this.lblVirtualKeyInfo.Location = new System.Drawing.Point(10, 20);
            this.lblVirtualKeyInfo.Name = "lblVirtualKeyInfo";
            this.lblVirtualKeyInfo.Size = new System.Drawing.Size(420, 32);
            this.lblVirtualKeyInfo.TabIndex = 0;
            this.lblVirtualKeyInfo.Text = "This function will insert the Tag ID # at the keyboard cursor position.";
            this.lblVirtualKeyInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnHelpKeyboard
            // 
            this.btnHelpKeyboard.Location = new System.Drawing.Point(465, 15);
            this.btnHelpKeyboard.Name = "btnHelpKeyboard";
            this.btnHelpKeyboard.Size = new System.Drawing.Size(25, 25);
            this.btnHelpKeyboard.TabIndex = 1;
            this.btnHelpKeyboard.Text = "?";
            this.btnHelpKeyboard.UseVisualStyleBackColor = true;
            this.btnHelpKeyboard.Click += new System.EventHandler(this.button31_Click);
            // 
            // lblActivateKeyboard
            // 
            this.lblActivateKeyboard.Location = new System.Drawing.Point(10, 62);
            this.lblActivateKeyboard.Name = "lblActivateKeyboard";
            this.lblActivateKeyboard.Size = new System.Drawing.Size(200, 20);
            this.lblActivateKeyboard.TabIndex = 2;
            this.lblActivateKeyboard.Text = "Activate Virtual Keyboard";
            this.lblActivateKeyboard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_virtualkey_on
            // 
            this.Switch_virtualkey_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_virtualkey_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_virtualkey_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_virtualkey_on.Location = new System.Drawing.Point(215, 62);
            this.Switch_virtualkey_on.Name = "Switch_virtualkey_on";
            this.Switch_virtualkey_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_virtualkey_on.TabIndex = 3;
            this.Switch_virtualkey_on.TabStop = false;
            this.Switch_virtualkey_on.Visible = false;
            this.Switch_virtualkey_on.Click += new System.EventHandler(this.Switch_virtualkey_on_Click);
            // 
            // Switch_virtualkey_off
            // 
            this.Switch_virtualkey_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_virtualkey_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_virtualkey_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_virtualkey_off.Location = new System.Drawing.Point(215, 62);
            this.Switch_virtualkey_off.Name = "Switch_virtualkey_off";
            this.Switch_virtualkey_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_virtualkey_off.TabIndex = 4;
            this.Switch_virtualkey_off.TabStop = false;
            this.Switch_virtualkey_off.Click += new System.EventHandler(this.Switch_virtualkey_off_Click);
            // 
            // chkBox_wedge
            // 
            this.chkBox_wedge.Location = new System.Drawing.Point(265, 62);
            this.chkBox_wedge.Name = "chkBox_wedge";
            this.chkBox_wedge.Size = new System.Drawing.Size(20, 20);
            this.chkBox_wedge.TabIndex = 5;
            this.chkBox_wedge.UseVisualStyleBackColor = true;
            this.chkBox_wedge.Visible = false;
            // 
            // lblEndCR
            // 
            this.lblEndCR.Location = new System.Drawing.Point(10, 92);
            this.lblEndCR.Name = "lblEndCR";
            this.lblEndCR.Size = new System.Drawing.Size(200, 20);
            this.lblEndCR.TabIndex = 6;
            this.lblEndCR.Text = "End with CR";
            this.lblEndCR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_cr_on
            // 
            this.Switch_cr_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_cr_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_cr_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_cr_on.Location = new System.Drawing.Point(215, 92);
            this.Switch_cr_on.Name = "Switch_cr_on";
            this.Switch_cr_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_cr_on.TabIndex = 7;
            this.Switch_cr_on.TabStop = false;
            this.Switch_cr_on.Visible = false;
            this.Switch_cr_on.Click += new System.EventHandler(this.Switch_cr_on_Click);
            // 
            // Switch_cr_off
            // 
            this.Switch_cr_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_cr_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_cr_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_cr_off.Location = new System.Drawing.Point(215, 92);
            this.Switch_cr_off.Name = "Switch_cr_off";
            this.Switch_cr_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_cr_off.TabIndex = 8;
            this.Switch_cr_off.TabStop = false;
            this.Switch_cr_off.Click += new System.EventHandler(this.Switch_cr_off_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(265, 92);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(20, 20);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // lblEndLF
            // 
            this.lblEndLF.Location = new System.Drawing.Point(10, 122);
            this.lblEndLF.Name = "lblEndLF";
            this.lblEndLF.Size = new System.Drawing.Size(200, 20);
            this.lblEndLF.TabIndex = 10;
            this.lblEndLF.Text = "End with LF";
            this.lblEndLF.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Switch_lf_on
            // 
            this.Switch_lf_on.BackColor = System.Drawing.Color.LightGreen;
            this.Switch_lf_on.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_lf_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_lf_on.Location = new System.Drawing.Point(215, 122);
            this.Switch_lf_on.Name = "Switch_lf_on";
            this.Switch_lf_on.Size = new System.Drawing.Size(40, 20);
            this.Switch_lf_on.TabIndex = 11;
            this.Switch_lf_on.TabStop = false;
            this.Switch_lf_on.Visible = false;
            this.Switch_lf_on.Click += new System.EventHandler(this.Switch_lf_on_Click);
            // 
            // Switch_lf_off
            // 
            this.Switch_lf_off.BackColor = System.Drawing.Color.LightGray;
            this.Switch_lf_off.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Switch_lf_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Switch_lf_off.Location = new System.Drawing.Point(215, 122);
            this.Switch_lf_off.Name = "Switch_lf_off";
            this.Switch_lf_off.Size = new System.Drawing.Size(40, 20);
            this.Switch_lf_off.TabIndex = 12;
            this.Switch_lf_off.TabStop = false;
            this.Switch_lf_off.Click += new System.EventHandler(this.Switch_lf_off_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(265, 122);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(20, 20);
            this.checkBox2.TabIndex = 13;
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.Location = new System.Drawing.Point(440, 100);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(32, 32);
            this.pictureBox13.TabIndex = 14;
            this.pictureBox13.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnUp);
            this.groupBox5.Controls.Add(this.btnLeft);
            this.groupBox5.Controls.Add(this.btnRight);
            this.groupBox5.Controls.Add(this.btnDown);
            this.groupBox5.Controls.Add(this.pictureBox14);
            this.groupBox5.Location = new System.Drawing.Point(520, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(270, 160);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.Text = "";
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(105, 22);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(60, 30);
            this.btnUp.TabIndex = 0;
            this.btnUp.Text = "Up";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.button7_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Location = new System.Drawing.Point(35, 57);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(60, 30);
            this.btnLeft.TabIndex = 1;
            this.btnLeft.Text = "Left";
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnRight
            // 
            this.btnRight.Location = new System.Drawing.Point(175, 57);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(60, 30);
            this.btnRight.TabIndex = 2;
            this.btnRight.Text = "Right";
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // btnDown
            // 
            this.btnDown.Location = new System.Drawing.Point(105, 92);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(60, 30);
            this.btnDown.TabIndex = 3;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.button6_Click);
            // 
            // pictureBox14
            // 
            this.pictureBox14.Location = new System.Drawing.Point(10, 127);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(25, 25);
            this.pictureBox14.TabIndex = 4;
            this.pictureBox14.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.lblForms);
            this.groupBox8.Controls.Add(this.btnOpenForms);
            this.groupBox8.Controls.Add(this.btnHelpForms);
            this.groupBox8.Controls.Add(this.pictureBox15);
            this.groupBox8.Location = new System.Drawing.Point(10, 10);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(500, 70);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.Text = "";
            // 
            // lblForms
            // 
            this.lblForms.Location = new System.Drawing.Point(10, 28);
            this.lblForms.Name = "lblForms";
            this.lblForms.Size = new System.Drawing.Size(200, 20);
            this.lblForms.TabIndex = 0;
            this.lblForms.Text = "Customized forms:";
            this.lblForms.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOpenForms
            // 
            this.btnOpenForms.Location = new System.Drawing.Point(215, 25);
            this.btnOpenForms.Name = "btnOpenForms";
            this.btnOpenForms.Size = new System.Drawing.Size(80, 25);
            this.btnOpenForms.TabIndex = 1;
            this.btnOpenForms.Text = "Open";
            this.btnOpenForms.UseVisualStyleBackColor = true;
            this.btnOpenForms.Click += new System.EventHandler(this.toolStripButton5_Click);
            // 
            // btnHelpForms
            // 
            this.btnHelpForms.Location = new System.Drawing.Point(305, 25);
            this.btnHelpForms.Name = "btnHelpForms";
            this.btnHelpForms.Size = new System.Drawing.Size(25, 25);
            this.btnHelpForms.TabIndex = 2;
            this.btnHelpForms.Text = "?";
            this.btnHelpForms.UseVisualStyleBackColor = true;
            this.btnHelpForms.Click += new System.EventHandler(this.button13_Click);
            // 
            // pictureBox15
            // 
            this.pictureBox15.Location = new System.Drawing.Point(460, 25);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(25, 25);
            this.pictureBox15.TabIndex = 3;
            this.pictureBox15.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblSoftManual);
            this.groupBox6.Controls.Add(this.btnOpenSoftManual);
            this.groupBox6.Controls.Add(this.btnPDF);
            this.groupBox6.Controls.Add(this.pictureBox16);
            this.groupBox6.Location = new System.Drawing.Point(10, 10);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(500, 70);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "";
            // 
            // lblSoftManual
            // 
            this.lblSoftManual.Location = new System.Drawing.Point(10, 28);
            this.lblSoftManual.Name = "lblSoftManual";
            this.lblSoftManual.Size = new System.Drawing.Size(200, 20);
            this.lblSoftManual.TabIndex = 0;
            this.lblSoftManual.Text = "Telnobex Reader Manual:";
            this.lblSoftManual.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOpenSoftManual
            // 
            this.btnOpenSoftManual.Location = new System.Drawing.Point(215, 25);
            this.btnOpenSoftManual.Name = "btnOpenSoftManual";
            this.btnOpenSoftManual.Size = new System.Drawing.Size(80, 25);
            this.btnOpenSoftManual.TabIndex = 1;
            this.btnOpenSoftManual.Text = "Open";
            this.btnOpenSoftManual.UseVisualStyleBackColor = true;
            this.btnOpenSoftManual.Click += new System.EventHandler(this.button12_Click);
            // 
            // btnPDF
            // 
            this.btnPDF.Location = new System.Drawing.Point(305, 25);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(80, 25);
            this.btnPDF.TabIndex = 2;
            this.btnPDF.Text = "PDF";
            this.btnPDF.UseVisualStyleBackColor = true;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // pictureBox16
            // 
            this.pictureBox16.Location = new System.Drawing.Point(460, 25);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(25, 25);
            this.pictureBox16.TabIndex = 3;
            this.pictureBox16.TabStop = false;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label1);
            this.groupBox14.Controls.Add(this.lblActualVer);
            this.groupBox14.Controls.Add(this.label2);
            this.groupBox14.Controls.Add(this.lblNewVersion);
            this.groupBox14.Controls.Add(this.btnUpgrade);
            this.groupBox14.Controls.Add(this.btnReboot);
            this.groupBox14.Controls.Add(this.progressBar2);
            this.groupBox14.Controls.Add(this.lblupgrading);
            this.groupBox14.Controls.Add(this.label3);
            this.groupBox14.Controls.Add(this.chkbUpgrade);
            this.groupBox14.Controls.Add(this.lblUpgrade);
            this.groupBox14.Controls.Add(this.pictureBox3);
            this.groupBox14.Controls.Add(this.pictureBox23);
            this.groupBox14.Location = new System.Drawing.Point(10, 5);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(780, 170);
            this.groupBox14.TabIndex = 0;
            this.groupBox14.Text = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Reader's actual version:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblActualVer
            // 
            this.lblActualVer.Location = new System.Drawing.Point(195, 22);
            this.lblActualVer.Name = "lblActualVer";
            this.lblActualVer.Size = new System.Drawing.Size(80, 20);
            this.lblActualVer.TabIndex = 1;
            this.lblActualVer.Text = "";
            this.lblActualVer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblActualVer.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Latest version available:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNewVersion
            // 
            this.lblNewVersion.Location = new System.Drawing.Point(195, 47);
            this.lblNewVersion.Name = "lblNewVersion";
            this.lblNewVersion.Size = new System.Drawing.Size(80, 20);
            this.lblNewVersion.TabIndex = 3;
            this.lblNewVersion.Text = "";
            this.lblNewVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblNewVersion.Visible = false;
            // 
            // btnUpgrade
            // 
            this.btnUpgrade.Enabled = false;
            this.btnUpgrade.Location = new System.Drawing.Point(300, 19);
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.Size = new System.Drawing.Size(110, 25);
            this.btnUpgrade.TabIndex = 4;
            this.btnUpgrade.Text = "Upgrade";
            this.btnUpgrade.UseVisualStyleBackColor = true;
            this.btnUpgrade.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnReboot
            // 
            this.btnReboot.Location = new System.Drawing.Point(420, 19);
            this.btnReboot.Name = "btnReboot";
            this.btnReboot.Size = new System.Drawing.Size(90, 25);
            this.btnReboot.TabIndex = 5;
            this.btnReboot.Text = "Reboot";
            this.btnReboot.UseVisualStyleBackColor = true;
            this.btnReboot.Click += new System.EventHandler(this.btnReboot_Click);
            // 
            // progressBar2
            // 
            this.progressBar2.Location = new System.Drawing.Point(300, 50);
            this.progressBar2.Maximum = 100;
            this.progressBar2.Minimum = 0;
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(300, 18);
            this.progressBar2.TabIndex = 6;
            // 
            // lblupgrading
            // 
            this.lblupgrading.Location = new System.Drawing.Point(300, 75);
            this.lblupgrading.Name = "lblupgrading";
            this.lblupgrading.Size = new System.Drawing.Size(300, 20);
            this.lblupgrading.TabIndex = 7;
            this.lblupgrading.Text = "";
            this.lblupgrading.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblupgrading.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(600, 20);
            this.label3.TabIndex = 8;
            this.label3.Text = "* Upgrade will only work with a serial cable connection.";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkbUpgrade
            // 
            this.chkbUpgrade.Location = new System.Drawing.Point(10, 135);
            this.chkbUpgrade.Name = "chkbUpgrade";
            this.chkbUpgrade.Size = new System.Drawing.Size(20, 20);
            this.chkbUpgrade.TabIndex = 9;
            this.chkbUpgrade.UseVisualStyleBackColor = true;
            // 
            // lblUpgrade
            // 
            this.lblUpgrade.Location = new System.Drawing.Point(35, 135);
            this.lblUpgrade.Name = "lblUpgrade";
            this.lblUpgrade.Size = new System.Drawing.Size(300, 20);
            this.lblUpgrade.TabIndex = 10;
            this.lblUpgrade.Text = "Don't check for upgrade";
            this.lblUpgrade.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(690, 20);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(32, 32);
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.Location = new System.Drawing.Point(735, 20);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(32, 32);
            this.pictureBox23.TabIndex = 12;
            this.pictureBox23.TabStop = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label17);
            this.groupBox15.Controls.Add(this.rtb2);
            this.groupBox15.Location = new System.Drawing.Point(10, 180);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(780, 295);
            this.groupBox15.TabIndex = 1;
            this.groupBox15.Text = "";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(300, 20);
            this.label17.TabIndex = 0;
            this.label17.Text = "Latest news:";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rtb2
            // 
            this.rtb2.BackColor = System.Drawing.SystemColors.Window;
            this.rtb2.DetectUrls = true;
            this.rtb2.Location = new System.Drawing.Point(10, 40);
            this.rtb2.Name = "rtb2";
            this.rtb2.ReadOnly = true;
            this.rtb2.Size = new System.Drawing.Size(760, 245);
            this.rtb2.TabIndex = 1;
            this.rtb2.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.rtb2_LinkClicked);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label16);
            this.groupBox13.Controls.Add(this.btnHelpVariables);
            this.groupBox13.Controls.Add(this.dgvVariables);
            this.groupBox13.Controls.Add(this.btnVariablesRead);
            this.groupBox13.Controls.Add(this.btnVariablesWrite);
            this.groupBox13.Controls.Add(this.btnClearReaderVar);
            this.groupBox13.Controls.Add(this.btnVartofile);
            this.groupBox13.Controls.Add(this.btnVarfromFile);
            this.groupBox13.Controls.Add(this.btnClearVartable);
            this.groupBox13.Controls.Add(this.label27);
            this.groupBox13.Controls.Add(this.label4);
            this.groupBox13.Controls.Add(this.label8);
            this.groupBox13.Controls.Add(this.label9);
            this.groupBox13.Controls.Add(this.textBox1);
            this.groupBox13.Location = new System.Drawing.Point(25, 5);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(750, 470);
            this.groupBox13.TabIndex = 0;
            this.groupBox13.Text = "";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(6, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(600, 20);
            this.label16.TabIndex = 0;
            this.label16.Text = "Variables are used by V8 readers. Up to 10 variables.";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnHelpVariables
            // 
            this.btnHelpVariables.Location = new System.Drawing.Point(715, 14);
            this.btnHelpVariables.Name = "btnHelpVariables";
            this.btnHelpVariables.Size = new System.Drawing.Size(25, 25);
            this.btnHelpVariables.TabIndex = 1;
            this.btnHelpVariables.Text = "?";
            this.btnHelpVariables.UseVisualStyleBackColor = true;
            this.btnHelpVariables.Click += new System.EventHandler(this.btnHelpVariables_Click);
            // 
            // dgvVariables
            // 
            this.dgvVariables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVariables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Name2,
            this.Format,
            this.Length,
            this.Item1,
            this.Item2,
            this.Item3,
            this.Item4,
            this.Item5});
            this.dgvVariables.Location = new System.Drawing.Point(6, 42);
            this.dgvVariables.Name = "dgvVariables";
            this.dgvVariables.Size = new System.Drawing.Size(738, 300);
            this.dgvVariables.TabIndex = 2;
            this.dgvVariables.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVariables_CellContentClick);
            this.dgvVariables.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVariables_CellLeave);
            this.dgvVariables.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVariables_CellMouseEnter);
            this.dgvVariables.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvVariables_CellValueChanged);
            this.dgvVariables.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvVariables_RowPostPaint);
            this.dgvVariables.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.dgvVariables_RowPrePaint);
            this.dgvVariables.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvVariables_RowsRemoved);
            // 
            // btnVariablesRead
            // 
            this.btnVariablesRead.Enabled = false;
            this.btnVariablesRead.Location = new System.Drawing.Point(6, 352);
            this.btnVariablesRead.Name = "btnVariablesRead";
            this.btnVariablesRead.Size = new System.Drawing.Size(120, 25);
            this.btnVariablesRead.TabIndex = 3;
            this.btnVariablesRead.Text = "Read from Reader";
            this.btnVariablesRead.UseVisualStyleBackColor = true;
            this.btnVariablesRead.Click += new System.EventHandler(this.btnVariablesRead_Click);
            // 
            // btnVariablesWrite
            // 
            this.btnVariablesWrite.Enabled = false;
            this.btnVariablesWrite.Location = new System.Drawing.Point(132, 352);
            this.btnVariablesWrite.Name = "btnVariablesWrite";
            this.btnVariablesWrite.Size = new System.Drawing.Size(120, 25);
            this.btnVariablesWrite.TabIndex = 4;
            this.btnVariablesWrite.Text = "Write to Reader";
            this.btnVariablesWrite.UseVisualStyleBackColor = true;
            this.btnVariablesWrite.Click += new System.EventHandler(this.btnVariablesWrite_Click);
            // 
            // btnClearReaderVar
            // 
            this.btnClearReaderVar.Enabled = false;
            this.btnClearReaderVar.Location = new System.Drawing.Point(258, 352);
            this.btnClearReaderVar.Name = "btnClearReaderVar";
            this.btnClearReaderVar.Size = new System.Drawing.Size(110, 25);
            this.btnClearReaderVar.TabIndex = 5;
            this.btnClearReaderVar.Text = "Clear Reader";
            this.btnClearReaderVar.UseVisualStyleBackColor = true;
            this.btnClearReaderVar.Click += new System.EventHandler(this.btnClearReaderVar_Click);
            // 
            // btnVartofile
            // 
            this.btnVartofile.Location = new System.Drawing.Point(374, 352);
            this.btnVartofile.Name = "btnVartofile";
            this.btnVartofile.Size = new System.Drawing.Size(100, 25);
            this.btnVartofile.TabIndex = 6;
            this.btnVartofile.Text = "Save to File";
            this.btnVartofile.UseVisualStyleBackColor = true;
            this.btnVartofile.Click += new System.EventHandler(this.btnVartofile_Click);
            // 
            // btnVarfromFile
            // 
            this.btnVarfromFile.Location = new System.Drawing.Point(480, 352);
            this.btnVarfromFile.Name = "btnVarfromFile";
            this.btnVarfromFile.Size = new System.Drawing.Size(110, 25);
            this.btnVarfromFile.TabIndex = 7;
            this.btnVarfromFile.Text = "Load from File";
            this.btnVarfromFile.UseVisualStyleBackColor = true;
            this.btnVarfromFile.Click += new System.EventHandler(this.btnVarfromFile_Click);
            // 
            // btnClearVartable
            // 
            this.btnClearVartable.Location = new System.Drawing.Point(596, 352);
            this.btnClearVartable.Name = "btnClearVartable";
            this.btnClearVartable.Size = new System.Drawing.Size(100, 25);
            this.btnClearVartable.TabIndex = 8;
            this.btnClearVartable.Text = "Clear Table";
            this.btnClearVartable.UseVisualStyleBackColor = true;
            this.btnClearVartable.Click += new System.EventHandler(this.btnClearVartable_Click);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(6, 392);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(90, 20);
            this.label27.TabIndex = 9;
            this.label27.Text = "Total length:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(100, 392);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 20);
            this.label4.TabIndex = 10;
            this.label4.Text = "0";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(135, 392);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 20);
            this.label8.TabIndex = 11;
            this.label8.Text = "/ 30";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(185, 392);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(400, 20);
            this.label9.TabIndex = 12;
            this.label9.Text = "List items: up to 6 characters; names: up to 16 characters.";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(6, 420);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(300, 40);
            this.textBox1.TabIndex = 13;
            this.textBox1.Visible = false;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.dgvAnimalID);
            this.groupBox16.Controls.Add(this.btnReadAnimalID);
            this.groupBox16.Controls.Add(this.btnWriteAnimalID);
            this.groupBox16.Controls.Add(this.btnReaderClearAID);
            this.groupBox16.Controls.Add(this.btnSaveAnimalID);
            this.groupBox16.Controls.Add(this.btnLoadAnimalID);
            this.groupBox16.Controls.Add(this.btnClearAID);
            this.groupBox16.Controls.Add(this.lblAIDCount);
            this.groupBox16.Controls.Add(this.proBarAnimalID);
            this.groupBox16.Controls.Add(this.lblUsage);
            this.groupBox16.Controls.Add(this.pictureBox26);
            this.groupBox16.Controls.Add(this.pictureBox27);
            this.groupBox16.Location = new System.Drawing.Point(10, 5);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(780, 470);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.Text = "";
            // 
            // dgvAnimalID
            // 
            this.dgvAnimalID.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAnimalID.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EID,
            this.AnimalID});
            this.dgvAnimalID.ContextMenuStrip = this.contextMenuStrip2;
            this.dgvAnimalID.Location = new System.Drawing.Point(10, 20);
            this.dgvAnimalID.Name = "dgvAnimalID";
            this.dgvAnimalID.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAnimalID.Size = new System.Drawing.Size(400, 440);
            this.dgvAnimalID.TabIndex = 0;
            this.dgvAnimalID.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnimalID_CellEndEdit);
            this.dgvAnimalID.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvAnimalID_RowsAdded);
            this.dgvAnimalID.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvAnimalID_RowsRemoved);
            this.dgvAnimalID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvAnimalID_KeyPress);
            // 
            // btnReadAnimalID
            // 
            this.btnReadAnimalID.Enabled = false;
            this.btnReadAnimalID.Location = new System.Drawing.Point(425, 20);
            this.btnReadAnimalID.Name = "btnReadAnimalID";
            this.btnReadAnimalID.Size = new System.Drawing.Size(150, 25);
            this.btnReadAnimalID.TabIndex = 1;
            this.btnReadAnimalID.Text = "Read from Reader";
            this.btnReadAnimalID.UseVisualStyleBackColor = true;
            this.btnReadAnimalID.Click += new System.EventHandler(this.btnReadAnimalID_Click);
            // 
            // btnWriteAnimalID
            // 
            this.btnWriteAnimalID.Enabled = false;
            this.btnWriteAnimalID.Location = new System.Drawing.Point(425, 55);
            this.btnWriteAnimalID.Name = "btnWriteAnimalID";
            this.btnWriteAnimalID.Size = new System.Drawing.Size(150, 25);
            this.btnWriteAnimalID.TabIndex = 2;
            this.btnWriteAnimalID.Text = "Write to Reader";
            this.btnWriteAnimalID.UseVisualStyleBackColor = true;
            this.btnWriteAnimalID.Click += new System.EventHandler(this.btnWriteAnimalID_Click);
            // 
            // btnReaderClearAID
            // 
            this.btnReaderClearAID.Enabled = false;
            this.btnReaderClearAID.Location = new System.Drawing.Point(425, 90);
            this.btnReaderClearAID.Name = "btnReaderClearAID";
            this.btnReaderClearAID.Size = new System.Drawing.Size(150, 25);
            this.btnReaderClearAID.TabIndex = 3;
            this.btnReaderClearAID.Text = "Clear Reader";
            this.btnReaderClearAID.UseVisualStyleBackColor = true;
            this.btnReaderClearAID.Click += new System.EventHandler(this.btnReaderClearAID_Click);
            // 
            // btnSaveAnimalID
            // 
            this.btnSaveAnimalID.Location = new System.Drawing.Point(425, 135);
            this.btnSaveAnimalID.Name = "btnSaveAnimalID";
            this.btnSaveAnimalID.Size = new System.Drawing.Size(150, 25);
            this.btnSaveAnimalID.TabIndex = 4;
            this.btnSaveAnimalID.Text = "Save to File";
            this.btnSaveAnimalID.UseVisualStyleBackColor = true;
            this.btnSaveAnimalID.Click += new System.EventHandler(this.btnSaveAnimalID_Click);
            // 
            // btnLoadAnimalID
            // 
            this.btnLoadAnimalID.Location = new System.Drawing.Point(425, 170);
            this.btnLoadAnimalID.Name = "btnLoadAnimalID";
            this.btnLoadAnimalID.Size = new System.Drawing.Size(150, 25);
            this.btnLoadAnimalID.TabIndex = 5;
            this.btnLoadAnimalID.Text = "Load from File";
            this.btnLoadAnimalID.UseVisualStyleBackColor = true;
            this.btnLoadAnimalID.Click += new System.EventHandler(this.btnLoadAnimalID_Click);
            // 
            // btnClearAID
            // 
            this.btnClearAID.Location = new System.Drawing.Point(425, 205);
            this.btnClearAID.Name = "btnClearAID";
            this.btnClearAID.Size = new System.Drawing.Size(150, 25);
            this.btnClearAID.TabIndex = 6;
            this.btnClearAID.Text = "Clear Table";
            this.btnClearAID.UseVisualStyleBackColor = true;
            this.btnClearAID.Click += new System.EventHandler(this.btnClearAID_Click);
            // 
            // lblAIDCount
            // 
            this.lblAIDCount.Location = new System.Drawing.Point(425, 250);
            this.lblAIDCount.Name = "lblAIDCount";
            this.lblAIDCount.Size = new System.Drawing.Size(80, 20);
            this.lblAIDCount.TabIndex = 7;
            this.lblAIDCount.Text = "00000";
            this.lblAIDCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // proBarAnimalID
            // 
            this.proBarAnimalID.Location = new System.Drawing.Point(425, 280);
            this.proBarAnimalID.Name = "proBarAnimalID";
            this.proBarAnimalID.Size = new System.Drawing.Size(300, 18);
            this.proBarAnimalID.TabIndex = 8;
            // 
            // lblUsage
            // 
            this.lblUsage.Location = new System.Drawing.Point(425, 310);
            this.lblUsage.Name = "lblUsage";
            this.lblUsage.Size = new System.Drawing.Size(340, 70);
            this.lblUsage.TabIndex = 9;
            this.lblUsage.Text = "Right-click the table to paste rows copied from a spreadsheet or to delete the selected rows. EID: 15 digits; Animal ID: up to 5 characters.";
            this.lblUsage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox26
            // 
            this.pictureBox26.Location = new System.Drawing.Point(600, 20);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(32, 32);
            this.pictureBox26.TabIndex = 10;
            this.pictureBox26.TabStop = false;
            // 
            // pictureBox27
            // 
            this.pictureBox27.Location = new System.Drawing.Point(600, 60);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(32, 32);
            this.pictureBox27.TabIndex = 11;
            this.pictureBox27.TabStop = false;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblAlbetecID);
            this.groupBox9.Controls.Add(this.lblAddressLine1);
            this.groupBox9.Controls.Add(this.lblAddressLine2);
            this.groupBox9.Controls.Add(this.lblAddressLine3);
            this.groupBox9.Controls.Add(this.lblPhone);
            this.groupBox9.Controls.Add(this.lblFax);
            this.groupBox9.Controls.Add(this.lblWebSite);
            this.groupBox9.Controls.Add(this.lblWebLink);
            this.groupBox9.Controls.Add(this.lblEmail);
            this.groupBox9.Controls.Add(this.lblEmailLink);
            this.groupBox9.Controls.Add(this.lblBlog);
            this.groupBox9.Controls.Add(this.lblBlogLink);
            this.groupBox9.Controls.Add(this.pictureBox17);
            this.groupBox9.Controls.Add(this.pictureBox18);
            this.groupBox9.Location = new System.Drawing.Point(10, 5);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(300, 300);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.Text = "";
            // 
            // lblAlbetecID
            // 
            this.lblAlbetecID.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.lblAlbetecID.Location = new System.Drawing.Point(10, 20);
            this.lblAlbetecID.Name = "lblAlbetecID";
            this.lblAlbetecID.Size = new System.Drawing.Size(280, 20);
            this.lblAlbetecID.TabIndex = 0;
            this.lblAlbetecID.Text = "ALBETEC-RS";
            this.lblAlbetecID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddressLine1
            // 
            this.lblAddressLine1.Location = new System.Drawing.Point(10, 42);
            this.lblAddressLine1.Name = "lblAddressLine1";
            this.lblAddressLine1.Size = new System.Drawing.Size(280, 20);
            this.lblAddressLine1.TabIndex = 1;
            this.lblAddressLine1.Text = "";
            this.lblAddressLine1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddressLine2
            // 
            this.lblAddressLine2.Location = new System.Drawing.Point(10, 62);
            this.lblAddressLine2.Name = "lblAddressLine2";
            this.lblAddressLine2.Size = new System.Drawing.Size(280, 20);
            this.lblAddressLine2.TabIndex = 2;
            this.lblAddressLine2.Text = "";
            this.lblAddressLine2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAddressLine3
            // 
            this.lblAddressLine3.Location = new System.Drawing.Point(10, 82);
            this.lblAddressLine3.Name = "lblAddressLine3";
            this.lblAddressLine3.Size = new System.Drawing.Size(280, 20);
            this.lblAddressLine3.TabIndex = 3;
            this.lblAddressLine3.Text = "";
            this.lblAddressLine3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPhone
            // 
            this.lblPhone.Location = new System.Drawing.Point(10, 110);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(280, 20);
            this.lblPhone.TabIndex = 4;
            this.lblPhone.Text = "Phone:";
            this.lblPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(10, 130);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(280, 20);
            this.lblFax.TabIndex = 5;
            this.lblFax.Text = "Fax:";
            this.lblFax.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWebSite
            // 
            this.lblWebSite.Location = new System.Drawing.Point(10, 160);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(80, 20);
            this.lblWebSite.TabIndex = 6;
            this.lblWebSite.Text = "Web site:";
            this.lblWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWebLink
            // 
            this.lblWebLink.Location = new System.Drawing.Point(95, 160);
            this.lblWebLink.Name = "lblWebLink";
            this.lblWebLink.Size = new System.Drawing.Size(195, 20);
            this.lblWebLink.TabIndex = 7;
            this.lblWebLink.TabStop = true;
            this.lblWebLink.Text = "www.reader-vendor.example";
            this.lblWebLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblWebLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Web_site_LinkClicked);
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(10, 185);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(80, 20);
            this.lblEmail.TabIndex = 8;
            this.lblEmail.Text = "Email:";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmailLink
            // 
            this.lblEmailLink.Location = new System.Drawing.Point(95, 185);
            this.lblEmailLink.Name = "lblEmailLink";
            this.lblEmailLink.Size = new System.Drawing.Size(195, 20);
            this.lblEmailLink.TabIndex = 9;
            this.lblEmailLink.TabStop = true;
            this.lblEmailLink.Text = "info@reader-vendor.example";
            this.lblEmailLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEmailLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Email_LinkClicked);
            // 
            // lblBlog
            // 
            this.lblBlog.Location = new System.Drawing.Point(10, 210);
            this.lblBlog.Name = "lblBlog";
            this.lblBlog.Size = new System.Drawing.Size(80, 20);
            this.lblBlog.TabIndex = 10;
            this.lblBlog.Text = "Blog:";
            this.lblBlog.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBlogLink
            // 
            this.lblBlogLink.Location = new System.Drawing.Point(95, 210);
            this.lblBlogLink.Name = "lblBlogLink";
            this.lblBlogLink.Size = new System.Drawing.Size(195, 20);
            this.lblBlogLink.TabIndex = 11;
            this.lblBlogLink.TabStop = true;
            this.lblBlogLink.Text = "blog.reader-vendor.example";
            this.lblBlogLink.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblBlogLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.Blog_LinkClicked);
            // 
            // pictureBox17
            // 
            this.pictureBox17.Location = new System.Drawing.Point(10, 245);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(40, 40);
            this.pictureBox17.TabIndex = 12;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.Location = new System.Drawing.Point(60, 245);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(40, 40);
            this.pictureBox18.TabIndex = 13;
            this.pictureBox18.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.lblRegistration);
            this.groupBox10.Controls.Add(this.lblRegName);
            this.groupBox10.Controls.Add(this.regtextBox1);
            this.groupBox10.Controls.Add(this.lblRegEmail);
            this.groupBox10.Controls.Add(this.regtextBox14);
            this.groupBox10.Controls.Add(this.lblRegAddress);
            this.groupBox10.Controls.Add(this.lblRegAddLine1);
            this.groupBox10.Controls.Add(this.regtextBox2);
            this.groupBox10.Controls.Add(this.lblRegAddLine2);
            this.groupBox10.Controls.Add(this.regtextBox3);
            this.groupBox10.Controls.Add(this.lblRegAddLine3);
            this.groupBox10.Controls.Add(this.regtextBox4);
            this.groupBox10.Controls.Add(this.lblRegAddLine4);
            this.groupBox10.Controls.Add(this.regtextBox5);
            this.groupBox10.Controls.Add(this.lblRegAddLine5);
            this.groupBox10.Controls.Add(this.regtextBox6);
            this.groupBox10.Controls.Add(this.lblRegPhone);
            this.groupBox10.Controls.Add(this.regtextBox7);
            this.groupBox10.Controls.Add(this.lblRegDate);
            this.groupBox10.Controls.Add(this.regtextBox8);
            this.groupBox10.Controls.Add(this.lblRegFrom);
            this.groupBox10.Controls.Add(this.regtextBox9);
            this.groupBox10.Controls.Add(this.lblRegSerial);
            this.groupBox10.Controls.Add(this.regtextbox20);
            this.groupBox10.Controls.Add(this.comboBox12);
            this.groupBox10.Controls.Add(this.btnAddSerial);
            this.groupBox10.Controls.Add(this.btnDeleteSerial);
            this.groupBox10.Controls.Add(this.lblRegFirmware);
            this.groupBox10.Controls.Add(this.regtextBox11);
            this.groupBox10.Controls.Add(this.lblRegNews);
            this.groupBox10.Controls.Add(this.checkBox13);
            this.groupBox10.Controls.Add(this.btnSendRegistration);
            this.groupBox10.Controls.Add(this.button4);
            this.groupBox10.Controls.Add(this.pictureBox19);
            this.groupBox10.Controls.Add(this.pictureBox20);
            this.groupBox10.Location = new System.Drawing.Point(320, 5);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(455, 470);
            this.groupBox10.TabIndex = 1;
            this.groupBox10.Text = "";
            // 
            // lblRegistration
            // 
            this.lblRegistration.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont, System.Drawing.FontStyle.Bold);
            this.lblRegistration.Location = new System.Drawing.Point(10, 18);
            this.lblRegistration.Name = "lblRegistration";
            this.lblRegistration.Size = new System.Drawing.Size(300, 20);
            this.lblRegistration.TabIndex = 0;
            this.lblRegistration.Text = "Product registration";
            this.lblRegistration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegName
            // 
            this.lblRegName.Location = new System.Drawing.Point(10, 45);
            this.lblRegName.Name = "lblRegName";
            this.lblRegName.Size = new System.Drawing.Size(175, 20);
            this.lblRegName.TabIndex = 1;
            this.lblRegName.Text = "Name:";
            this.lblRegName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox1
            // 
            this.regtextBox1.Location = new System.Drawing.Point(190, 45);
            this.regtextBox1.Name = "regtextBox1";
            this.regtextBox1.Size = new System.Drawing.Size(200, 20);
            this.regtextBox1.TabIndex = 2;
            // 
            // lblRegEmail
            // 
            this.lblRegEmail.Location = new System.Drawing.Point(10, 71);
            this.lblRegEmail.Name = "lblRegEmail";
            this.lblRegEmail.Size = new System.Drawing.Size(175, 20);
            this.lblRegEmail.TabIndex = 3;
            this.lblRegEmail.Text = "Email:";
            this.lblRegEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox14
            // 
            this.regtextBox14.Location = new System.Drawing.Point(190, 71);
            this.regtextBox14.Name = "regtextBox14";
            this.regtextBox14.Size = new System.Drawing.Size(200, 20);
            this.regtextBox14.TabIndex = 4;
            // 
            // lblRegAddress
            // 
            this.lblRegAddress.Location = new System.Drawing.Point(10, 97);
            this.lblRegAddress.Name = "lblRegAddress";
            this.lblRegAddress.Size = new System.Drawing.Size(175, 20);
            this.lblRegAddress.TabIndex = 5;
            this.lblRegAddress.Text = "Address:";
            this.lblRegAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegAddLine1
            // 
            this.lblRegAddLine1.Location = new System.Drawing.Point(10, 123);
            this.lblRegAddLine1.Name = "lblRegAddLine1";
            this.lblRegAddLine1.Size = new System.Drawing.Size(175, 20);
            this.lblRegAddLine1.TabIndex = 6;
            this.lblRegAddLine1.Text = "Street:";
            this.lblRegAddLine1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox2
            // 
            this.regtextBox2.Location = new System.Drawing.Point(190, 123);
            this.regtextBox2.Name = "regtextBox2";
            this.regtextBox2.Size = new System.Drawing.Size(200, 20);
            this.regtextBox2.TabIndex = 7;
            // 
            // lblRegAddLine2
            // 
            this.lblRegAddLine2.Location = new System.Drawing.Point(10, 149);
            this.lblRegAddLine2.Name = "lblRegAddLine2";
            this.lblRegAddLine2.Size = new System.Drawing.Size(175, 20);
            this.lblRegAddLine2.TabIndex = 8;
            this.lblRegAddLine2.Text = "City:";
            this.lblRegAddLine2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox3
            // 
            this.regtextBox3.Location = new System.Drawing.Point(190, 149);
            this.regtextBox3.Name = "regtextBox3";
            this.regtextBox3.Size = new System.Drawing.Size(200, 20);
            this.regtextBox3.TabIndex = 9;
            // 
            // lblRegAddLine3
            // 
            this.lblRegAddLine3.Location = new System.Drawing.Point(10, 175);
            this.lblRegAddLine3.Name = "lblRegAddLine3";
            this.lblRegAddLine3.Size = new System.Drawing.Size(175, 20);
            this.lblRegAddLine3.TabIndex = 10;
            this.lblRegAddLine3.Text = "Stat/Prov:";
            this.lblRegAddLine3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox4
            // 
            this.regtextBox4.Location = new System.Drawing.Point(190, 175);
            this.regtextBox4.Name = "regtextBox4";
            this.regtextBox4.Size = new System.Drawing.Size(200, 20);
            this.regtextBox4.TabIndex = 11;
            // 
            // lblRegAddLine4
            // 
            this.lblRegAddLine4.Location = new System.Drawing.Point(10, 201);
            this.lblRegAddLine4.Name = "lblRegAddLine4";
            this.lblRegAddLine4.Size = new System.Drawing.Size(175, 20);
            this.lblRegAddLine4.TabIndex = 12;
            this.lblRegAddLine4.Text = "Country";
            this.lblRegAddLine4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox5
            // 
            this.regtextBox5.Location = new System.Drawing.Point(190, 201);
            this.regtextBox5.Name = "regtextBox5";
            this.regtextBox5.Size = new System.Drawing.Size(200, 20);
            this.regtextBox5.TabIndex = 13;
            // 
            // lblRegAddLine5
            // 
            this.lblRegAddLine5.Location = new System.Drawing.Point(10, 227);
            this.lblRegAddLine5.Name = "lblRegAddLine5";
            this.lblRegAddLine5.Size = new System.Drawing.Size(175, 20);
            this.lblRegAddLine5.TabIndex = 14;
            this.lblRegAddLine5.Text = "Zip code:";
            this.lblRegAddLine5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox6
            // 
            this.regtextBox6.Location = new System.Drawing.Point(190, 227);
            this.regtextBox6.Name = "regtextBox6";
            this.regtextBox6.Size = new System.Drawing.Size(200, 20);
            this.regtextBox6.TabIndex = 15;
            // 
            // lblRegPhone
            // 
            this.lblRegPhone.Location = new System.Drawing.Point(10, 253);
            this.lblRegPhone.Name = "lblRegPhone";
            this.lblRegPhone.Size = new System.Drawing.Size(175, 20);
            this.lblRegPhone.TabIndex = 16;
            this.lblRegPhone.Text = "Phone #:";
            this.lblRegPhone.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox7
            // 
            this.regtextBox7.Location = new System.Drawing.Point(190, 253);
            this.regtextBox7.Name = "regtextBox7";
            this.regtextBox7.Size = new System.Drawing.Size(200, 20);
            this.regtextBox7.TabIndex = 17;
            // 
            // lblRegDate
            // 
            this.lblRegDate.Location = new System.Drawing.Point(10, 279);
            this.lblRegDate.Name = "lblRegDate";
            this.lblRegDate.Size = new System.Drawing.Size(175, 20);
            this.lblRegDate.TabIndex = 18;
            this.lblRegDate.Text = "Date of purchase:";
            this.lblRegDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox8
            // 
            this.regtextBox8.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.regtextBox8.Location = new System.Drawing.Point(190, 279);
            this.regtextBox8.Name = "regtextBox8";
            this.regtextBox8.Size = new System.Drawing.Size(200, 20);
            this.regtextBox8.TabIndex = 19;
            // 
            // lblRegFrom
            // 
            this.lblRegFrom.Location = new System.Drawing.Point(10, 305);
            this.lblRegFrom.Name = "lblRegFrom";
            this.lblRegFrom.Size = new System.Drawing.Size(175, 20);
            this.lblRegFrom.TabIndex = 20;
            this.lblRegFrom.Text = "Purchase from:";
            this.lblRegFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox9
            // 
            this.regtextBox9.Location = new System.Drawing.Point(190, 305);
            this.regtextBox9.Name = "regtextBox9";
            this.regtextBox9.Size = new System.Drawing.Size(200, 20);
            this.regtextBox9.TabIndex = 21;
            // 
            // lblRegSerial
            // 
            this.lblRegSerial.Location = new System.Drawing.Point(10, 331);
            this.lblRegSerial.Name = "lblRegSerial";
            this.lblRegSerial.Size = new System.Drawing.Size(175, 20);
            this.lblRegSerial.TabIndex = 22;
            this.lblRegSerial.Text = "Reader's serial number:";
            this.lblRegSerial.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextbox20
            // 
            this.regtextbox20.Location = new System.Drawing.Point(190, 331);
            this.regtextbox20.Name = "regtextbox20";
            this.regtextbox20.Size = new System.Drawing.Size(200, 20);
            this.regtextbox20.TabIndex = 23;
            // 
            // comboBox12
            // 
            this.comboBox12.FormattingEnabled = true;
            this.comboBox12.Location = new System.Drawing.Point(190, 357);
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(140, 21);
            this.comboBox12.TabIndex = 24;
            // 
            // btnAddSerial
            // 
            this.btnAddSerial.Location = new System.Drawing.Point(335, 356);
            this.btnAddSerial.Name = "btnAddSerial";
            this.btnAddSerial.Size = new System.Drawing.Size(25, 23);
            this.btnAddSerial.TabIndex = 25;
            this.btnAddSerial.Text = "+";
            this.btnAddSerial.UseVisualStyleBackColor = true;
            this.btnAddSerial.Click += new System.EventHandler(this.button17_Click);
            // 
            // btnDeleteSerial
            // 
            this.btnDeleteSerial.Location = new System.Drawing.Point(365, 356);
            this.btnDeleteSerial.Name = "btnDeleteSerial";
            this.btnDeleteSerial.Size = new System.Drawing.Size(25, 23);
            this.btnDeleteSerial.TabIndex = 26;
            this.btnDeleteSerial.Text = "-";
            this.btnDeleteSerial.UseVisualStyleBackColor = true;
            this.btnDeleteSerial.Click += new System.EventHandler(this.button18_Click);
            // 
            // lblRegFirmware
            // 
            this.lblRegFirmware.Location = new System.Drawing.Point(10, 383);
            this.lblRegFirmware.Name = "lblRegFirmware";
            this.lblRegFirmware.Size = new System.Drawing.Size(175, 20);
            this.lblRegFirmware.TabIndex = 27;
            this.lblRegFirmware.Text = "Reader's firmware:";
            this.lblRegFirmware.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // regtextBox11
            // 
            this.regtextBox11.Location = new System.Drawing.Point(190, 383);
            this.regtextBox11.Name = "regtextBox11";
            this.regtextBox11.Size = new System.Drawing.Size(200, 20);
            this.regtextBox11.TabIndex = 28;
            // 
            // lblRegNews
            // 
            this.lblRegNews.Location = new System.Drawing.Point(10, 409);
            this.lblRegNews.Name = "lblRegNews";
            this.lblRegNews.Size = new System.Drawing.Size(175, 20);
            this.lblRegNews.TabIndex = 29;
            this.lblRegNews.Text = "Receive news from Albetec RS:";
            this.lblRegNews.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBox13
            // 
            this.checkBox13.Location = new System.Drawing.Point(190, 409);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(20, 20);
            this.checkBox13.TabIndex = 30;
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // btnSendRegistration
            // 
            this.btnSendRegistration.Location = new System.Drawing.Point(190, 437);
            this.btnSendRegistration.Name = "btnSendRegistration";
            this.btnSendRegistration.Size = new System.Drawing.Size(100, 25);
            this.btnSendRegistration.TabIndex = 31;
            this.btnSendRegistration.Text = "Send";
            this.btnSendRegistration.UseVisualStyleBackColor = true;
            this.btnSendRegistration.Click += new System.EventHandler(this.button14_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(300, 437);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 25);
            this.button4.TabIndex = 32;
            this.button4.Text = "Test data";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click_2);
            // 
            // pictureBox19
            // 
            this.pictureBox19.Location = new System.Drawing.Point(410, 45);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(32, 32);
            this.pictureBox19.TabIndex = 33;
            this.pictureBox19.TabStop = false;
            // 
            // pictureBox20
            // 
            this.pictureBox20.Location = new System.Drawing.Point(410, 85);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(32, 32);
            this.pictureBox20.TabIndex = 34;
            this.pictureBox20.TabStop = false;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = true;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(10, 10);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(780, 420);
            this.dataGridView2.TabIndex = 0;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(10, 440);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(150, 25);
            this.button3.TabIndex = 1;
            this.button3.Text = "Check duplicates";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.label18);
            this.groupBox17.Controls.Add(this.cboProgPort);
            this.groupBox17.Controls.Add(this.label19);
            this.groupBox17.Controls.Add(this.txbProgFile);
            this.groupBox17.Controls.Add(this.btnProgFile);
            this.groupBox17.Controls.Add(this.label14);
            this.groupBox17.Controls.Add(this.btnProg128);
            this.groupBox17.Controls.Add(this.label15);
            this.groupBox17.Controls.Add(this.btnProg064);
            this.groupBox17.Controls.Add(this.pictureBox25);
            this.groupBox17.Location = new System.Drawing.Point(10, 5);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(390, 160);
            this.groupBox17.TabIndex = 0;
            this.groupBox17.Text = "";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(10, 25);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 20);
            this.label18.TabIndex = 0;
            this.label18.Text = "Programming port:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboProgPort
            // 
            this.cboProgPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProgPort.FormattingEnabled = true;
            this.cboProgPort.Items.AddRange(new object[] { "COM1", "COM2", "COM3", "COM4", "COM5", "COM6", "COM7", "COM8", "COM9" });
            this.cboProgPort.Location = new System.Drawing.Point(125, 25);
            this.cboProgPort.Name = "cboProgPort";
            this.cboProgPort.Size = new System.Drawing.Size(100, 21);
            this.cboProgPort.TabIndex = 1;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 55);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(110, 20);
            this.label19.TabIndex = 2;
            this.label19.Text = "Program file:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txbProgFile
            // 
            this.txbProgFile.AutoEllipsis = true;
            this.txbProgFile.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txbProgFile.Location = new System.Drawing.Point(125, 55);
            this.txbProgFile.Name = "txbProgFile";
            this.txbProgFile.Size = new System.Drawing.Size(210, 20);
            this.txbProgFile.TabIndex = 3;
            this.txbProgFile.Text = "No file";
            this.txbProgFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnProgFile
            // 
            this.btnProgFile.Location = new System.Drawing.Point(340, 52);
            this.btnProgFile.Name = "btnProgFile";
            this.btnProgFile.Size = new System.Drawing.Size(40, 25);
            this.btnProgFile.TabIndex = 4;
            this.btnProgFile.Text = "...";
            this.btnProgFile.UseVisualStyleBackColor = true;
            this.btnProgFile.Click += new System.EventHandler(this.btnProgFile_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(200, 20);
            this.label14.TabIndex = 5;
            this.label14.Text = "Main CPU (ATmega128):";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnProg128
            // 
            this.btnProg128.Location = new System.Drawing.Point(215, 87);
            this.btnProg128.Name = "btnProg128";
            this.btnProg128.Size = new System.Drawing.Size(120, 25);
            this.btnProg128.TabIndex = 6;
            this.btnProg128.Text = "Program (F1)";
            this.btnProg128.UseVisualStyleBackColor = true;
            this.btnProg128.Click += new System.EventHandler(this.btnProg128_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 122);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(200, 20);
            this.label15.TabIndex = 7;
            this.label15.Text = "RFID CPU (ATmega64):";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnProg064
            // 
            this.btnProg064.Location = new System.Drawing.Point(215, 119);
            this.btnProg064.Name = "btnProg064";
            this.btnProg064.Size = new System.Drawing.Size(120, 25);
            this.btnProg064.TabIndex = 8;
            this.btnProg064.Text = "Program (F2)";
            this.btnProg064.UseVisualStyleBackColor = true;
            this.btnProg064.Click += new System.EventHandler(this.btnProg064_Click);
            // 
            // pictureBox25
            // 
            this.pictureBox25.Location = new System.Drawing.Point(345, 100);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(32, 32);
            this.pictureBox25.TabIndex = 9;
            this.pictureBox25.TabStop = false;
            this.pictureBox25.Visible = false;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.btnSetBluetooth);
            this.groupBox20.Controls.Add(this.btnResetDefault);
            this.groupBox20.Location = new System.Drawing.Point(10, 170);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(390, 100);
            this.groupBox20.TabIndex = 1;
            this.groupBox20.Text = "";
            // 
            // btnSetBluetooth
            // 
            this.btnSetBluetooth.Location = new System.Drawing.Point(10, 25);
            this.btnSetBluetooth.Name = "btnSetBluetooth";
            this.btnSetBluetooth.Size = new System.Drawing.Size(130, 25);
            this.btnSetBluetooth.TabIndex = 0;
            this.btnSetBluetooth.Text = "Init Bluetooth";
            this.btnSetBluetooth.UseVisualStyleBackColor = true;
            this.btnSetBluetooth.Click += new System.EventHandler(this.btnSetBluetooth_Click);
            // 
            // btnResetDefault
            // 
            this.btnResetDefault.Location = new System.Drawing.Point(150, 25);
            this.btnResetDefault.Name = "btnResetDefault";
            this.btnResetDefault.Size = new System.Drawing.Size(130, 25);
            this.btnResetDefault.TabIndex = 1;
            this.btnResetDefault.Text = "Factory reset";
            this.btnResetDefault.UseVisualStyleBackColor = true;
            this.btnResetDefault.Click += new System.EventHandler(this.btnResetDefault_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label5);
            this.groupBox18.Controls.Add(this.lblVolt);
            this.groupBox18.Controls.Add(this.label11);
            this.groupBox18.Controls.Add(this.txtVoltage);
            this.groupBox18.Controls.Add(this.btnSetVoltage);
            this.groupBox18.Controls.Add(this.label6);
            this.groupBox18.Controls.Add(this.lblDateProg);
            this.groupBox18.Controls.Add(this.label7);
            this.groupBox18.Controls.Add(this.lblTimeProg);
            this.groupBox18.Controls.Add(this.btnSyncProg);
            this.groupBox18.Controls.Add(this.label10);
            this.groupBox18.Controls.Add(this.lblSerialProg);
            this.groupBox18.Controls.Add(this.label12);
            this.groupBox18.Controls.Add(this.txtSerialProg);
            this.groupBox18.Controls.Add(this.btnSetSerial);
            this.groupBox18.Controls.Add(this.btnRFIDoff);
            this.groupBox18.Controls.Add(this.btnContrast);
            this.groupBox18.Location = new System.Drawing.Point(410, 5);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(380, 265);
            this.groupBox18.TabIndex = 2;
            this.groupBox18.Text = "";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "Battery:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVolt
            // 
            this.lblVolt.Location = new System.Drawing.Point(115, 25);
            this.lblVolt.Name = "lblVolt";
            this.lblVolt.Size = new System.Drawing.Size(120, 20);
            this.lblVolt.TabIndex = 1;
            this.lblVolt.Text = "";
            this.lblVolt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 20);
            this.label11.TabIndex = 2;
            this.label11.Text = "Voltage (x.xx):";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVoltage
            // 
            this.txtVoltage.Location = new System.Drawing.Point(115, 52);
            this.txtVoltage.MaxLength = 4;
            this.txtVoltage.Name = "txtVoltage";
            this.txtVoltage.Size = new System.Drawing.Size(50, 20);
            this.txtVoltage.TabIndex = 3;
            // 
            // btnSetVoltage
            // 
            this.btnSetVoltage.Enabled = false;
            this.btnSetVoltage.Location = new System.Drawing.Point(175, 49);
            this.btnSetVoltage.Name = "btnSetVoltage";
            this.btnSetVoltage.Size = new System.Drawing.Size(70, 25);
            this.btnSetVoltage.TabIndex = 4;
            this.btnSetVoltage.Text = "Set";
            this.btnSetVoltage.UseVisualStyleBackColor = true;
            this.btnSetVoltage.Click += new System.EventHandler(this.btnSetVoltage_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 82);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 20);
            this.label6.TabIndex = 5;
            this.label6.Text = "Date:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDateProg
            // 
            this.lblDateProg.Location = new System.Drawing.Point(115, 82);
            this.lblDateProg.Name = "lblDateProg";
            this.lblDateProg.Size = new System.Drawing.Size(100, 20);
            this.lblDateProg.TabIndex = 6;
            this.lblDateProg.Text = "";
            this.lblDateProg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 107);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 20);
            this.label7.TabIndex = 7;
            this.label7.Text = "Time:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTimeProg
            // 
            this.lblTimeProg.Location = new System.Drawing.Point(115, 107);
            this.lblTimeProg.Name = "lblTimeProg";
            this.lblTimeProg.Size = new System.Drawing.Size(100, 20);
            this.lblTimeProg.TabIndex = 8;
            this.lblTimeProg.Text = "";
            this.lblTimeProg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSyncProg
            // 
            this.btnSyncProg.Enabled = false;
            this.btnSyncProg.Location = new System.Drawing.Point(225, 104);
            this.btnSyncProg.Name = "btnSyncProg";
            this.btnSyncProg.Size = new System.Drawing.Size(70, 25);
            this.btnSyncProg.TabIndex = 9;
            this.btnSyncProg.Text = "Sync";
            this.btnSyncProg.UseVisualStyleBackColor = true;
            this.btnSyncProg.Click += new System.EventHandler(this.btnSyncProg_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 137);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 20);
            this.label10.TabIndex = 10;
            this.label10.Text = "Serial #:";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSerialProg
            // 
            this.lblSerialProg.Location = new System.Drawing.Point(115, 137);
            this.lblSerialProg.Name = "lblSerialProg";
            this.lblSerialProg.Size = new System.Drawing.Size(150, 20);
            this.lblSerialProg.TabIndex = 11;
            this.lblSerialProg.Text = "";
            this.lblSerialProg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 164);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 20);
            this.label12.TabIndex = 12;
            this.label12.Text = "New serial #:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSerialProg
            // 
            this.txtSerialProg.Location = new System.Drawing.Point(115, 164);
            this.txtSerialProg.MaxLength = 12;
            this.txtSerialProg.Name = "txtSerialProg";
            this.txtSerialProg.Size = new System.Drawing.Size(120, 20);
            this.txtSerialProg.TabIndex = 13;
            // 
            // btnSetSerial
            // 
            this.btnSetSerial.Enabled = false;
            this.btnSetSerial.Location = new System.Drawing.Point(245, 161);
            this.btnSetSerial.Name = "btnSetSerial";
            this.btnSetSerial.Size = new System.Drawing.Size(90, 25);
            this.btnSetSerial.TabIndex = 14;
            this.btnSetSerial.Text = "Set serial";
            this.btnSetSerial.UseVisualStyleBackColor = true;
            this.btnSetSerial.Click += new System.EventHandler(this.btnSetSerial_Click);
            // 
            // btnRFIDoff
            // 
            this.btnRFIDoff.Enabled = false;
            this.btnRFIDoff.Location = new System.Drawing.Point(10, 200);
            this.btnRFIDoff.Name = "btnRFIDoff";
            this.btnRFIDoff.Size = new System.Drawing.Size(100, 25);
            this.btnRFIDoff.TabIndex = 15;
            this.btnRFIDoff.Text = "RFID off";
            this.btnRFIDoff.UseVisualStyleBackColor = true;
            this.btnRFIDoff.Click += new System.EventHandler(this.btnRFIDoff_Click);
            // 
            // btnContrast
            // 
            this.btnContrast.Enabled = false;
            this.btnContrast.Location = new System.Drawing.Point(120, 200);
            this.btnContrast.Name = "btnContrast";
            this.btnContrast.Size = new System.Drawing.Size(100, 25);
            this.btnContrast.TabIndex = 16;
            this.btnContrast.Text = "Contrast";
            this.btnContrast.UseVisualStyleBackColor = true;
            this.btnContrast.Click += new System.EventHandler(this.btnContrast_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.btnProcedure);
            this.groupBox19.Controls.Add(this.btnRecPrint);
            this.groupBox19.Controls.Add(this.chkBox_Keypad);
            this.groupBox19.Controls.Add(this.label13);
            this.groupBox19.Controls.Add(this.button1);
            this.groupBox19.Controls.Add(this.button2);
            this.groupBox19.Controls.Add(this.textBox3);
            this.groupBox19.Location = new System.Drawing.Point(10, 275);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(780, 200);
            this.groupBox19.TabIndex = 3;
            this.groupBox19.Text = "";
            // 
            // btnProcedure
            // 
            this.btnProcedure.Location = new System.Drawing.Point(10, 20);
            this.btnProcedure.Name = "btnProcedure";
            this.btnProcedure.Size = new System.Drawing.Size(120, 25);
            this.btnProcedure.TabIndex = 0;
            this.btnProcedure.Text = "Test procedure";
            this.btnProcedure.UseVisualStyleBackColor = true;
            this.btnProcedure.Click += new System.EventHandler(this.btnProcedure_Click);
            // 
            // btnRecPrint
            // 
            this.btnRecPrint.Location = new System.Drawing.Point(140, 20);
            this.btnRecPrint.Name = "btnRecPrint";
            this.btnRecPrint.Size = new System.Drawing.Size(120, 25);
            this.btnRecPrint.TabIndex = 1;
            this.btnRecPrint.Text = "Capture printer";
            this.btnRecPrint.UseVisualStyleBackColor = true;
            this.btnRecPrint.Click += new System.EventHandler(this.btnRecPrint_Click);
            // 
            // chkBox_Keypad
            // 
            this.chkBox_Keypad.Location = new System.Drawing.Point(270, 22);
            this.chkBox_Keypad.Name = "chkBox_Keypad";
            this.chkBox_Keypad.Size = new System.Drawing.Size(180, 20);
            this.chkBox_Keypad.TabIndex = 2;
            this.chkBox_Keypad.Text = "Keypad arrows to reader";
            this.chkBox_Keypad.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(460, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 20);
            this.label13.TabIndex = 3;
            this.label13.Text = "Menu macros:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(555, 20);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 25);
            this.button1.TabIndex = 4;
            this.button1.Text = "Macro 1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(655, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(90, 25);
            this.button2.TabIndex = 5;
            this.button2.Text = "Macro 2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(10, 52);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(760, 138);
            this.textBox3.TabIndex = 6;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.Width = 30;
            // 
            // Name2
            // 
            this.Name2.HeaderText = "Name";
            this.Name2.Name = "Name2";
            this.Name2.MaxInputLength = 16;
            this.Name2.Width = 120;
            // 
            // Format
            // 
            this.Format.HeaderText = "Format";
            this.Format.Items.AddRange(new object[] {
            "Numeric",
            "Alphanumeric",
            "Hexadecimal",
            "List",
            "Yes/No"});
            this.Format.Name = "Format";
            this.Format.Width = 110;
            // 
            // Length
            // 
            this.Length.HeaderText = "Length";
            this.Length.Name = "Length";
            this.Length.MaxInputLength = 2;
            this.Length.Width = 60;
            // 
            // Item1
            // 
            this.Item1.HeaderText = "Item 1";
            this.Item1.Name = "Item1";
            this.Item1.MaxInputLength = 6;
            this.Item1.ReadOnly = true;
            this.Item1.Width = 70;
            // 
            // Item2
            // 
            this.Item2.HeaderText = "Item 2";
            this.Item2.Name = "Item2";
            this.Item2.MaxInputLength = 6;
            this.Item2.ReadOnly = true;
            this.Item2.Width = 70;
            // 
            // Item3
            // 
            this.Item3.HeaderText = "Item 3";
            this.Item3.Name = "Item3";
            this.Item3.MaxInputLength = 6;
            this.Item3.ReadOnly = true;
            this.Item3.Width = 70;
            // 
            // Item4
            // 
            this.Item4.HeaderText = "Item 4";
            this.Item4.Name = "Item4";
            this.Item4.MaxInputLength = 6;
            this.Item4.ReadOnly = true;
            this.Item4.Width = 70;
            // 
            // Item5
            // 
            this.Item5.HeaderText = "Item 5";
            this.Item5.Name = "Item5";
            this.Item5.MaxInputLength = 6;
            this.Item5.ReadOnly = true;
            this.Item5.Width = 70;
            // 
            // EID
            // 
            this.EID.HeaderText = "EID";
            this.EID.Name = "EID";
            this.EID.MaxInputLength = 15;
            this.EID.Width = 180;
            // 
            // AnimalID
            // 
            this.AnimalID.HeaderText = "Animal ID";
            this.AnimalID.Name = "AnimalID";
            this.AnimalID.MaxInputLength = 5;
            this.AnimalID.Width = 120;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Type";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Tag ID";
            this.columnHeader2.Width = 125;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Date";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Time";
            this.columnHeader4.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Site #";
            this.columnHeader5.Width = 85;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Code";
            this.columnHeader6.Width = 75;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Weight";
            this.columnHeader7.Width = 60;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToClipboardToolStripMenuItem,
            this.selectAllToolStripMenuItem,
            this.deleteSelectedRowsToolStripMenuItem,
            this.changeGuideNumberOnSelectedItemsToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(260, 92);
            // 
            // copyToClipboardToolStripMenuItem
            // 
            this.copyToClipboardToolStripMenuItem.Name = "copyToClipboardToolStripMenuItem";
            this.copyToClipboardToolStripMenuItem.Text = "Copy selected rows to clipboard";
            this.copyToClipboardToolStripMenuItem.Click += new System.EventHandler(this.copyToClipboardToolStripMenuItem_Click);
            // 
            // selectAllToolStripMenuItem
            // 
            this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
            this.selectAllToolStripMenuItem.Text = "Select all rows";
            this.selectAllToolStripMenuItem.Click += new System.EventHandler(this.selectAllToolStripMenuItem_Click);
            // 
            // deleteSelectedRowsToolStripMenuItem
            // 
            this.deleteSelectedRowsToolStripMenuItem.Name = "deleteSelectedRowsToolStripMenuItem";
            this.deleteSelectedRowsToolStripMenuItem.Text = "Delete selected rows";
            this.deleteSelectedRowsToolStripMenuItem.Click += new System.EventHandler(this.deleteSelectedRowsToolStripMenuItem_Click);
            // 
            // changeGuideNumberOnSelectedItemsToolStripMenuItem
            // 
            this.changeGuideNumberOnSelectedItemsToolStripMenuItem.Name = "changeGuideNumberOnSelectedItemsToolStripMenuItem";
            this.changeGuideNumberOnSelectedItemsToolStripMenuItem.Text = "Change Guide Number";
            this.changeGuideNumberOnSelectedItemsToolStripMenuItem.Enabled = false;
            this.changeGuideNumberOnSelectedItemsToolStripMenuItem.Click += new System.EventHandler(this.changeGuideNumberOnSelectedItemsToolStripMenuItem_Click);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pasteToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(110, 48);
            // 
            // pasteToolStripMenuItem
            // 
            this.pasteToolStripMenuItem.Name = "pasteToolStripMenuItem";
            this.pasteToolStripMenuItem.Text = "Paste";
            this.pasteToolStripMenuItem.Click += new System.EventHandler(this.pasteToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Interval = 1000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // tmrSearchDone
            // 
            this.tmrSearchDone.Interval = 500;
            this.tmrSearchDone.Tick += new System.EventHandler(this.tmrSearchDone_Tick);
            // 
            // tmrconnect
            // 
            this.tmrconnect.Interval = 2000;
            this.tmrconnect.Tick += new System.EventHandler(this.tmrconnect_Tick);
            // 
            // tmrPortok
            // 
            this.tmrPortok.Enabled = true;
            this.tmrPortok.Interval = 500;
            this.tmrPortok.Tick += new System.EventHandler(this.tmrPortok_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmrVar
            // 
            this.tmrVar.Interval = 10;
            this.tmrVar.Tick += new System.EventHandler(this.tmrVar_Tick);
            // 
            // tmrAniID
            // 
            this.tmrAniID.Interval = 10;
            this.tmrAniID.Tick += new System.EventHandler(this.tmrAniID_Tick);
            // 
            // tmrReadAnimal
            // 
            this.tmrReadAnimal.Interval = 100;
            this.tmrReadAnimal.Tick += new System.EventHandler(this.tmrReadAnimal_Tick);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            this.serialPort1.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort_ErrorReceived);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "txt";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // MainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 661);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel_Information);
            this.Controls.Add(this.Panel_Settings);
            this.Controls.Add(this.Panel_Memory);
            this.Controls.Add(this.Panel_Keyboard);
            this.Controls.Add(this.Panel_Forms);
            this.Controls.Add(this.Panel_Upgrade);
            this.Controls.Add(this.Panel_Variables);
            this.Controls.Add(this.Panel_Contact);
            this.Controls.Add(this.Panel_Manuals);
            this.Controls.Add(this.Panel_AnimalID);
            this.Controls.Add(this.Panel_Registered);
            this.Controls.Add(this.Panel_Programming);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "MainWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Telnobex Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.MainWindow_Shown);
            this.Resize += new System.EventHandler(this.MainWindow_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnimalID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVariables)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_lf_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_lf_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_cr_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_cr_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_virtualkey_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_virtualkey_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_remove_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_remove_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brightnessBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_site_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_site_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_time_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_time_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_id_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_id_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_type_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_type_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Variables_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Variables_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Animalid_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Animalid_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Weight_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Weight_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_CodeW_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_CodeW_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Buzz_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Buzz_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Vibr_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Vibr_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Dupli_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_Dupli_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_autoconnect_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Switch_autoconnect_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.grpbReadLog.ResumeLayout(false);
            this.grpbReadLog.PerformLayout();
            this.grpbMemory.ResumeLayout(false);
            this.grpbMemory.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.grpbFormat.ResumeLayout(false);
            this.grpbFormat.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panelVersion8.ResumeLayout(false);
            this.panelVersion8.PerformLayout();
            this.panelWeight.ResumeLayout(false);
            this.panelWeight.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.Panel_Programming.ResumeLayout(false);
            this.Panel_Programming.PerformLayout();
            this.Panel_Registered.ResumeLayout(false);
            this.Panel_Registered.PerformLayout();
            this.Panel_AnimalID.ResumeLayout(false);
            this.Panel_AnimalID.PerformLayout();
            this.Panel_Manuals.ResumeLayout(false);
            this.Panel_Manuals.PerformLayout();
            this.Panel_Contact.ResumeLayout(false);
            this.Panel_Contact.PerformLayout();
            this.Panel_Variables.ResumeLayout(false);
            this.Panel_Variables.PerformLayout();
            this.Panel_Upgrade.ResumeLayout(false);
            this.Panel_Upgrade.PerformLayout();
            this.Panel_Forms.ResumeLayout(false);
            this.Panel_Forms.PerformLayout();
            this.Panel_Keyboard.ResumeLayout(false);
            this.Panel_Keyboard.PerformLayout();
            this.Panel_Memory.ResumeLayout(false);
            this.Panel_Memory.PerformLayout();
            this.Panel_Settings.ResumeLayout(false);
            this.Panel_Settings.PerformLayout();
            this.Panel_Information.ResumeLayout(false);
            this.Panel_Information.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
