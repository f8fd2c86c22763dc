/// <summary>
/// Supplies the English interface text as public const strings: window title, menu and side-menu
/// entries, field captions, column headers, tooltips, file-dialog filters and message-box prompts.
/// Each value is a compile-time literal, so code that reads Language_English.Name has the text
/// copied in when it is compiled, and an edited value reaches that code only after a rebuild. Every
/// name here has a same-named counterpart in Language_Spanish, and that shared name is what pairs a
/// label with its translation. The class has no state and no methods, and it formats, checks and
/// selects nothing.
/// </summary>
public class Language_English
{
    /// <summary>
    /// The version digits in this title are typed as a literal, not built from
    /// configStr.SOFTWARE_VERSION, so a version change has to be made in this title, in the Spanish
    /// title and in that constant together, or they will disagree.
    /// </summary>
    public const string Title = "Telnobex Manager V4.1.6, Developed by ALBETEC-RS";

    // Menu
    public const string Menu_File_1 = "File";
    /// <summary>
    /// Suffix numbers only keep names apart and say nothing about menu position: Menu_File_2 is
    /// 'Mode' while Menu_File_13 is 'Settings'. A new entry takes the next free number, 14, because
    /// renumbering existing keys would silently send every reference to different text.
    /// </summary>
    public const string Menu_File_2 = "Mode";
    public const string Menu_File_3 = "Save log to file";
    public const string Menu_File_4 = "Exit";
    public const string Menu_File_5 = "General";
    public const string Menu_File_6 = "SIRA";
    public const string Menu_File_7 = "Change Guide Number";
    public const string Menu_File_8 = "Copy selected rows to clipboard";
    public const string Menu_File_9 = "Select all rows";
    public const string Menu_File_10 = "Delete selected rows";
    public const string Menu_File_11 = "Help";
    public const string Menu_File_12 = "Check for upgrade";
    public const string Menu_File_13 = "Settings";
    public const string Menu_Language_1 = "Language";
    public const string Menu_Separator = "List separator .CSV";
    /// <summary>
    /// Menu_CommPortListMode captions a choice whose two option texts follow as
    /// Menu_CommPortListModeNormal and Menu_CommPortListModeAlternate; these three use descriptive
    /// names instead of numbers, so an added option needs a descriptive name too.
    /// </summary>
    public const string Menu_CommPortListMode = "Enumeration mode";
    public const string Menu_CommPortListModeNormal = "Normal";
    public const string Menu_CommPortListModeAlternate = "Windows 8.1 Safe-Mode";

    //Left Side Menu
    public const string Side_Menu_1 = "Information";
    /// <summary>
    /// Side_Menu_2 has the same text as Menu_File_13 and Topic_3_setgen, but each stays a separate
    /// constant; the Spanish class words Topic_3_setgen differently from Side_Menu_2, which is only
    /// possible because the keys are distinct.
    /// </summary>
    public const string Side_Menu_2 = "Settings";
    public const string Side_Menu_3 = "Memory";
    public const string Side_Menu_4 = "Virtual keyboard";
    public const string Side_Menu_5 = "Forms";
    public const string Side_Menu_6 = "Variables";
    public const string Side_Menu_7 = "Manual";
    public const string Side_Menu_8 = "Firmware upgrade";
    public const string Side_Menu_9 = "Contact us";

    //Message Wait
    public const string Msg_Wait_1 = "Downloading...";
    public const string Msg_Wait_2 = "Please wait";
    public const string Msg_Wait_3 = "Program will close";

    //Bottom Connection Section
    public const string Connect_1 = "Communication port:";
    public const string Connect_2 = "Searching...";
    public const string Connect_3 = "Connect on open:";
    public const string Connect_4 = "Connect";
    public const string Connect_5 = "Disconnect";
    public const string Connect_6 = "Search";
    /// <summary>
    /// Connect_8 is declared ahead of Connect_7; a const is looked up by name, so declaration order
    /// inside the class has no effect and suffixes need not run in sequence.
    /// </summary>
    public const string Connect_8 = "Stop Search";
    public const string Connect_7 = "Bluetooth setup";
    /// <summary>
    /// The \r\n pair puts the second sentence on its own line when shown. The word 'Search' inside
    /// is plain text that equals Connect_6, not a reference to it, so changing that caption leaves
    /// this instruction naming the old one.
    /// </summary>
    public const string Connect_9 = "When ask for a security code to pair your reader, enter 'default'.\r\nWhen setup is completed, click the 'Search' button to find the active COM port.";

    //Information
    public const string Information_1 = "Serial number:";
    /// <summary>
    /// Field captions end with a colon, as Information_1 to Information_5 and Information_7 do,
    /// while the button caption Information_6 and the status words Information_8 to Information_11
    /// have none; new keys should follow the same pattern.
    /// </summary>
    public const string Information_2 = "Firmware:";
    public const string Information_3 = "Battery:";
    public const string Information_4 = "Date:";
    public const string Information_5 = "Time:";
    public const string Information_6 = "Synchronize";
    public const string Information_7 = "Reader register to:";
    public const string Information_8 = "Unregistered";
    public const string Information_9 = "Verification failed";
    public const string Information_10 = "Charging";
    public const string Information_11 = "Full";

    //Settings
    public const string Settings_1 = "Language:";
    public const string Settings_2 = "Site number:";
    public const string Settings_3 = "Read mode:";
    public const string Settings_4 = "Allow duplicates:";
    public const string Settings_5 = "Vibrator:";
    public const string Settings_6 = "Buzzer:";
    public const string Settings_7 = "Code/Weight:";
    public const string Settings_8 = "Continuous";
    public const string Settings_9 = "Single";
    public const string Settings_10 = "Code:";
    public const string Settings_11 = "Weight:";
    public const string Settings_12 = "Animal ID:";
    public const string Settings_13 = "Variables:";
    public const string Settings_14 = "Save settings to file";
    public const string Settings_15 = "Restore settings from file";
    /// <summary>
    /// Apply, like Open further down, has no group prefix or number; being public, it can be
    /// referenced as a shared caption from anywhere, so changing it changes every place that uses
    /// it.
    /// </summary>
    public const string Apply = "Apply";

    //Bluetooth page
    public const string Bluemode_1 = "Bluetooth mode:";
    public const string Bluemode_2 = "Master pairing device ID:";
    public const string Bluemode_3 = "Use local ID";
    public const string Bluemode_4 = "Change PIN to:";
    public const string Bluemode_5 = "The reader need to be connected with bluetooth.";
    public const string Bluemode_6 = "Done";

    public const string Delays_1 = "Bluetooth turn off delay:";
    public const string Delays_2 = "Antenna turn off delay:";
    public const string Delays_3 = "Reader turn off delay:";

    public const string Format_1 = "String format:";
    public const string Format_2 = "End with:";
    public const string Format_3 = "Type";
    public const string Format_4 = "ID";
    public const string Format_5 = "Scan time";
    public const string Format_6 = "Scan site";

    public const string Brightness = "Brightness";

    public const string Reset_1 = "Reset to Default Settings:";
    public const string Reset_2 = "Reset";

    /// <summary>
    /// Memory_8 holds the same text as Reset_2 yet stays its own key, so the two captions can be
    /// changed independently.
    /// </summary>
    public const string Memory_1 = "Tags in memory:";
    public const string Memory_2 = "Tag counter:";
    public const string Memory_3 = "Tags in the list:";
    public const string Memory_4 = "Remove Duplicates in List:";
    public const string Memory_5 = "Save list:";
    public const string Memory_6 = "Download";
    public const string Memory_7 = "Erase";
    public const string Memory_8 = "Reset";
    public const string Memory_9 = "Clear list";
    public const string Memory_10 = "Save";

    /// <summary>
    /// Read_Log_1 to Read_Log_8 are eight column headers; Read_Log_1 repeats Format_3 while
    /// Read_Log_2 differs from Format_4, so matching meanings are not tied to matching text.
    /// </summary>
    public const string Read_Log_1 = "Type";
    public const string Read_Log_2 = "Tag ID";
    public const string Read_Log_3 = "Date";
    public const string Read_Log_4 = "Time";
    public const string Read_Log_5 = "Site #";
    public const string Read_Log_6 = "Guide #";
    public const string Read_Log_7 = "Code";
    public const string Read_Log_8 = "Weight";

    public const string Keyboard_1 = "This function will insert the Tag ID # at the keyboard cursor position.";
    public const string Keyboard_2 = "Activate Virtual Keyboard";
    public const string Keyboard_3 = "End with CR";
    public const string Keyboard_4 = "End with LF";

    public const string Forms_1 = "Customized forms:";
    public const string Open = "Open";

    public const string Manuals_1 = "Telnobex Reader Manual:";
    /// <summary>
    /// Unlike the labels around it, this value is a file name with a .chm extension, and the
    /// Spanish class gives a different name, so each language carries its own file name.
    /// </summary>
    public const string Manuals_2 = "Telnobex Reader Manual.chm";

    public const string Upgrade_1 = "Reader's actual version:";
    public const string Upgrade_2 = "Upgrade";
    public const string Upgrade_3 = "Latest version available:";
    public const string Upgrade_4 = "* Upgrade will only work with a serial cable connection.";
    public const string Upgrade_5 = "Upgrade in progress...";
    public const string Upgrade_6 = "Upgrade successful";
    public const string Upgrade_7 = "Don't check for upgrade";

    /// <summary>
    /// Topic_ keys join a number and a short tag, as in Topic_6_setconst; references use the whole
    /// name, so renaming only the tag breaks them just as renaming the number would.
    /// </summary>
    public const string Topic_1_com = "Connection";
    public const string Topic_2_info = "Information";
    public const string Topic_3_setgen = "Settings";
    public const string Topic_4_setblue = "Bluetooth setting";
    public const string Topic_5_setdelays = "Turn off delays";
    public const string Topic_6_setconst = "String format";
    public const string Topic_7_setreset = "Reset to default settings";
    public const string Topic_8_mem = "Memory";
    public const string Topic_9_keyboard = "Virtual keyboard";
    public const string Topic_10_forms = "Forms";
    public const string Topic_11_saveset = "Save settings to file";
    public const string Topic_12_Variables = "Variables";

    //Contact
    public const string Contact_1 = "Web site:";
    public const string Contact_2 = "www.readervendor.example";
    public const string Contact_3 = "Blog:";
    public const string Contact_4 = "Email:";

    //Registration Form
    public const string Registration_1 = "Product registration";
    public const string Registration_2 = "Name:";
    public const string Registration_3 = "Address:";
    public const string Registration_4 = "Street:";
    public const string Registration_5 = "City:";
    public const string Registration_6 = "Stat/Prov:";
    public const string Registration_7 = "Country";
    public const string Registration_8 = "Zip code:";
    public const string Registration_9 = "Phone #:";
    public const string Registration_10 = "Date of purchase:";
    public const string Registration_11 = "Purchase from:";
    public const string Registration_12 = "Reader's serial number:";
    public const string Registration_13 = "Reader's firmware:";
    public const string Registration_14 = "Receive news from Albetec RS:";
    public const string Registration_15 = "Send";
    public const string Registration_16 = "Please fill in all the fields mark with an '*'.";
    public const string Registration_17 = "Thank you for registering.";
    public const string Registration_18 = "The registration has failed. Please verify that you are connected to the Internet.";
    public const string Registration_19 = "The reader is already registered. Do you want to continue and update registration informations?";

    //Messages
    public const string Message_Bluemode = "Modifying the Bluetooth mode on the reader will change the communication port.";
    public const string Message_Erase = "This will erase all tags in the memory of the reader.";
    public const string Message_Notfound = "No Telnobex reader has been found. ";
    public const string Message_Timeout = "Connection has timed out.\r\nCommunication port is now closed.";
    public const string Message_Reset = "This will reset settings to default values.";
    public const string Message_CopyDone = "Selection copied to clipboard.";
    public const string Message_Savelog = "Save As";
	/// <summary>
	/// Message_Savelog_txt and Message_Savelog_csv follow the Windows Forms file-dialog filter
	/// layout: description, then '|', then pattern, e.g. 'Text files (*.txt)' is shown and '*.txt'
	/// matches files. A translation changes only the description, and joining both with another '|'
	/// offers both choices in one dialog.
	/// </summary>
	public const string Message_Savelog_txt = "Text files (*.txt)|*.txt";
    public const string Message_Savelog_csv = "Comma Separated Value (*.csv)|*.csv";
    public const string Message_BluetoothErr = "The device ID is a 12 digits hexadecimal number.\n\rOnly numbers from 0 to 9 and letters from A to F will be accepted.";
    public const string Message_UnableOnline = "Unable to check for upgrade online.";
    public const string Message_NewVerMan = "There is a new version of Telnobex Manager.\n\rDo you want to download the new version now?";
    public const string Message_UpToDate = "The Telnobex Manager software is up to date.";
    public const string Message_NewVerReader = "There is a new firmware version for your reader.\n\rGo to 'Firmware upgrade' section to install.";
    public const string Message_Wrongport = "Impossible to open COM port.";
    public const string Message_ErrComPort = "COM port error.";
    public const string Message_DownloadStop = "The download could not finish.";
    public const string Message_BeforeDownload = "Upgrading the firmware might erase all tags in memory. Make sure you have downloaded and saved any important information.";
    public const string Message_RegisterFirst = "Please register your reader in order to have access to upgrades.";

    //SIRA Guide
    public const string GuideSira_1 = "GUIDE NUMBER";
    public const string GuideSira_2 = "Current Guide Number:";
    public const string GuideSira_3 = "New Guide Number:";
    public const string GuideSira_4 = "Ok";
    public const string GuideSira_5 = "Cancel";
    /// <summary>
    /// GuideSira_6 to GuideSira_8 word the three failing cases of needing a letter and a number:
    /// both missing, only a number missing, only a letter missing.
    /// </summary>
    public const string GuideSira_6 = "You must enter at least one letter and one number.";
    public const string GuideSira_7 = "You need at least one number.";
    public const string GuideSira_8 = "You need at least one letter.";

    //Form
    public const string Forms_2  = "Forms";
    /// <summary>
    /// Forms_1 is declared much earlier, and Forms_2 to Forms_9 continue its numbering here, so the
    /// next new key in this group is Forms_10.
    /// </summary>
    public const string Forms_3  = "Enter a page header here";
    public const string Forms_4  = "Load from tag list";
    public const string Forms_5  = "Clear form";
    public const string Forms_6  = "Export to .CSV";
    public const string Forms_7  = "Clear all";
    public const string Forms_8  = "Edit";
    public const string Forms_9  = "Divide weight by";
    public const string Forms_Clear = "Are you sure you want to clear the form?";
    public const string Forms_Quit = "Do you realy want to quit?";

    //Variables
    public const string Variables_1 = "Read from Reader";
    public const string Variables_2 = "Write to Reader";
    public const string Variables_3 = "Clear Reader";
    public const string Variables_4 = "Save to File";
    public const string Variables_5 = "Load from File";
    public const string Variables_6 = "Clear Table";
    public const string Variables_7 = "Open File";
    /// <summary>
    /// The limit 30 appears both in the key name and in the sentence; changing the number in the
    /// text leaves the name still saying 30, and neither enforces any limit.
    /// </summary>
    public const string Variables_msgmax30 = "The maximum of 30 characters is exceeded";
    public const string Variables_msgwritevar = "Writing new variables in the reader will erase the reader's memory.\r\nWriting new variables will take 15-20 seconds.";
    public const string Variables_msgerasevar = "Erase all Variables in reader?";
    public const string Variables_msgtt1 = "Check to use that variable in the reader.";
    public const string Variables_msgtt2 = "Name of the variable, maximum 16 characters.";
    public const string Variables_msgtt3 = "Select the format of the variable:\r\nAlphanumeric: A-Z and 0-9\r\nHexadecimal: 0-F\r\nList: Input your own 5 items\r\nNumeric: 0-9\r\nYes/No: Yes or No choice";
    public const string Variables_msgtt4 = "Number of digit for the variable.\r\n\r\n* For list: length is 6";
    /// <summary>
    /// Variables_msgtt5 to Variables_msgtt9 differ only in the item number, 1 to 5, matching the
    /// five items that Variables_msgtt3 mentions for the list format.
    /// </summary>
    public const string Variables_msgtt5 = "Item 1 to be display, maximum 6 characters.";
    public const string Variables_msgtt6 = "Item 2 to be display, maximum 6 characters.";
    public const string Variables_msgtt7 = "Item 3 to be display, maximum 6 characters.";
    public const string Variables_msgtt8 = "Item 4 to be display, maximum 6 characters.";
    public const string Variables_msgtt9 = "Item 5 to be display, maximum 6 characters.";
    //AnimalID
    public const string AnimalID_1 = "Read from Reader";
    public const string AnimalID_2 = "Write to Reader";
    public const string AnimalID_3 = "Save to File";
    public const string AnimalID_4 = "Load from File";
    public const string AnimalID_5 = "Clear Table";
    public const string AnimalID_6 = "Clear Reader";
    /// <summary>
    /// The 15-digit rule is stated in text only; nothing here counts digits.
    /// </summary>
    public const string AnimalID_msg1 = "All EID must have 15 digits.";
    public const string AnimalID_msg2 = "Erase all AID in reader?";
}
