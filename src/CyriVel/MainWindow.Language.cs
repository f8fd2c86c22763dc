/*
 * Translates the main window's interface into one language. It rewrites, in place, the text of
 * menus, tool-strip buttons, labels, buttons, combo-box items and list-view column headers, and it
 * fills string fields that hold prompts and messages for later use. A single method does all of
 * it: it records the requested index, runs one switch branch of fixed assignments for index 0, 1
 * or 2, and then saves the index in the current user's registry hive. Several texts are worked out
 * from the controls' current state (the connect button's Tag, the SIRA menu check, AlphaSite and
 * Version). Calling the method again after that state changes rebuilds those texts from the new
 * state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceProcess;
using System.IO;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Management;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Xml.Serialization;

namespace CyriVel
{
    public partial class MainWindow : Form
    {
        #region switch language
        /// <summary>
        /// Sets every translatable text on the window for the language with index `language`: 0 is
        /// English, 1 is French and 2 is Spanish. This matches the item order of cboLanguage. The
        /// old language is never read or compared, so calling this twice with the same value
        /// rewrites the same texts and nothing else. A value other than 0, 1 or 2 matches no case.
        /// No text changes, but Language_selected is still set and the value is still written to
        /// the registry.
        /// </summary>
        void switchInterfaceTo(int language)
        {
            // Set first and unconditionally, so the field holds the requested index even when no
            // case below matches.
            Language_selected = language;
            // Scratch holders for the selected indexes of cboLanguage and cboBlueMode. Each case
            // uses them to carry a selection across an Items.Clear() call, which would otherwise
            // lose it.
            int cLanguage, bMode;
            // The three cases assign largely the same members in the same group order. A member
            // added to one case has to be added to each of them. Any member a case leaves out
            // keeps the text that the previously applied language put there.
            switch (language)
            {
                case 0:     // English

                    // The window title is written in full in each case, so the version number
                    // inside it appears separately in all three cases and must be changed in each
                    // one.
                    this.Text = "Telnobex Manager V4.1.6, Developed by ALBETEC-RS";

                    // Menu 
                    fileToolStripMenuItem.Text = "File";
                    settingsToolStripMenuItem.Text = "Settings";
                    ModeToolStripMenuItem.Text = "Mode";
                    saveLogToFileToolStripMenuItem.Text = "Save log to file";
                    exitToolStripMenuItem.Text = "Exit";
                    // Only the captions of the two mode items change here, never their Checked
                    // state. The Checked state of modsiraToolStripMenuItem is read further down to
                    // choose the fifth list column.
                    modgeneralToolStripMenuItem.Text = "General";
                    modsiraToolStripMenuItem.Text = "SIRA";
                    lblSIRA.Text = "SIRA";
                    changeGuideNumberToolStripMenuItem.Text = "Change Guide Number";
                    // The menu item and the selected-rows item for the guide number get the same
                    // caption in every language.
                    changeGuideNumberOnSelectedItemsToolStripMenuItem.Text = "Change Guide Number";
                    copyToClipboardToolStripMenuItem.Text = "Copy selected rows to clipboard";
                    selectAllToolStripMenuItem.Text = "Select all rows";
                    deleteSelectedRowsToolStripMenuItem.Text = "Delete selected rows";
                    manualsToolStripMenuItem.Text = "Manual";
                    helpToolStripMenuItem.Text = "Help";
                    checkForUpgradeToolStripMenuItem.Text = "Check for upgrade";
                    languageToolStripMenuItem.Text = "Language";
                    listSeparatorToolStripMenuItem.Text = "List separator .CSV";
                    enumerationModeToolStripMenuItem.Text = "Enumeration mode";
                    normalEnumModeToolStripMenuItem.Text = "Normal";
                    // Only the caption of the alternate enumeration item changes. This method
                    // never touches its Checked state or the normal item's Checked state.
                    alternateEnumModeToolStripMenuItem.Text = "Windows 8.1 Safe-Mode";
                    // All three wait labels are rewritten whether or not they are visible right
                    // now, so they already hold the current language whenever they are shown.
                    lblWait_1.Text = "Downloading...";
                    lblWait_2.Text = "Please wait";
                    lblWait_3.Text = "Program will close";

                    // The nine tool-strip buttons are identified in code only by their number.
                    // Giving a caption to a different numbered button in one case but not in the
                    // others would mislabel that button in just that language.
                    toolStripButton1.Text = "Information";
                    toolStripButton2.Text = "Settings";
                    toolStripButton3.Text = "Memory";
                    toolStripButton4.Text = "Virtual keyboard";
                    toolStripButton5.Text = "Forms";
                    toolStripButton6.Text = "Firmware upgrade";
                    toolStripButton7.Text = "Variables";
                    toolStripButton8.Text = "Contact us";
                    toolStripButton9.Text = "Manual";

                    // Connection Group
                    lblPort.Text = "Communication port:";
                    lblSearch.Text = "Searching...";
                    lblConnectonOpen.Text = "Connect on open:";
                    // Both connect-button captions are kept in fields, not only the one shown, so
                    // the caption not currently displayed also exists in the current language.
                    btconnect_text = "Connect";
                    btdisconnect_text = "Disconnect";
                    // The button's Tag records which action the button offers. The (string) cast
                    // turns a null Tag into null, and == then compares strings by value. A Tag of
                    // "connect" gives the Connect caption, while null or any other string gives
                    // Disconnect. A Tag holding a non-string object would make the cast throw
                    // InvalidCastException.
                    if ((string)btnConnect.Tag == "connect")
                    {
                        btnConnect.Text = btconnect_text;
                    }
                    else
                    {
                        btnConnect.Text = btdisconnect_text;
                    }
                    // btnSearch always gets the idle caption here, whatever its Tag or state,
                    // unlike btnConnect. The two search captions are also kept in fields, like the
                    // connect pair.
                    btnSearch.Text = "Search";
                    searchbt = "Search";
                    stopsearch = "Stop Search";

                    //Configuration Group

                    // Bluetooth Configuration
                    btnBlueSetup.Text = "Bluetooth setup";

                    // Information sub-group
                    lblID.Text = "Serial number:";
                    lblFirmware.Text = "Firmware:";
                    lblBattery.Text = "Battery:";
                    lblDate.Text = "Date:";
                    lblTime.Text = "Time:";
                    // Only the button caption is translated in this group. The serial number,
                    // firmware, battery, date and time values beside these labels are not touched
                    // by this method.
                    btnSyncTimeDate.Text = "Synchronize";
                    lblregistered.Text = "Reader register to:";
                    // Only stored in a field. This method places it in no control, so a control
                    // already showing the unregistered text is not refreshed by this call.
                    msgRegisteredName = "Unregistered";
                    btnRegister.Text = "Registration";
                    // The two battery-state words are likewise kept in fields and not written to
                    // any label here.
                    lbcharging = "Charging";
                    lbfullcharge = "Full";

                    // Settings sub-group
                    lblLanguage.Text = "Language:";
                    lblSiteNumber.Text = "Site number:";
                    lblContinuous.Text = "Read mode:";
                    lblAllow_Duplicates.Text = "Allow duplicates:";
                    lblVibrator.Text = "Vibrator:";
                    lblBuzzer.Text = "Buzzer:";
                    // AlphaSite chooses the caption of the code field: when true the caption is
                    // only "Code:", otherwise "Code/Weight:". The same test appears in each case,
                    // so after AlphaSite changes, calling this method again brings the caption
                    // back in line with the flag.
                    if (AlphaSite) { lblCode.Text = "Code:"; }
                    else { lblCode.Text = "Code/Weight:"; }
                    lblWeight.Text = "Weight:";
                    lblAnimalID.Text = "Animal ID:";
                    lblVariables.Text = "Variables:";
                    radioContinuous.Text = "Continuous";
                    radioSingle.Text = "Single";
                    btnSiteNumber.Text = "Apply";

                    // The language combo is refilled in the new language. Items.Clear() drops the
                    // selection to -1, so the index is saved before and put back after. Item order
                    // is the same in all cases (English, French, Spanish, German), and it matches
                    // the case numbers of this switch. So a restored index keeps its meaning:
                    // index 1 is French whether the list reads "French", "Francais" or "Francés".
                    cLanguage = cboLanguage.SelectedIndex;
                    cboLanguage.Items.Clear();
                    cboLanguage.Items.AddRange(new object[] { "English", "French", "Spanish", "German" });
                    // Assigning the saved index back is a change from -1, so it can raise the
                    // combo box's SelectedIndexChanged event, and any handler attached to it runs
                    // during this method. A saved value of -1 just keeps the list with no
                    // selection.
                    cboLanguage.SelectedIndex = cLanguage;

                    // Bluetooth Configuration
                    btnSaveSet.Text = "Save settings to file";
                    btnRestoreSet.Text = "Restore settings from file";
                    lblBlueMode.Text = "Bluetooth mode:";
                    lblMasterID.Text = "Master pairing device ID:";
                    btnApplyBlueMode.Text = "Apply";

                    // Same save, clear and restore steps as the language combo. Index 0 is the
                    // slave mode and index 1 the master mode in every language, so the selection
                    // stays on the same mode across the rebuild.
                    bMode = cboBlueMode.SelectedIndex;
                    cboBlueMode.Items.Clear();
                    cboBlueMode.Items.AddRange(new object[] { "Slave", "Master" });
                    cboBlueMode.SelectedIndex = bMode;
                    btnLocalID.Text = "Use local ID";
                    lblPIN.Text = "Change PIN to:";
                    btnApplyPIN.Text = "Apply";
                    // A general completion word kept for later messages. Nothing in this method
                    // displays it.
                    msgDone = "Done";

                    // Turn off delays sub-group
                    lblBluetoothDelay.Text = "Bluetooth turn off delay:";
                    // Only the three delay captions and their Apply button change here. No delay
                    // value is read or written.
                    lblAntennaDelay.Text = "Antenna turn off delay:";
                    lblReaderDelay.Text = "Reader turn off delay:";
                    btnSaveDelays.Text = "Apply";

                    // String format sub-group
                    lblString.Text = "String format:";
                    // Captions for the string-format options: the ending plus four parts (type,
                    // ID, scan time, scan site). Only texts change, never the checked or entered
                    // option values.
                    lblEndWith.Text = "End with:";
                    lblTagType.Text = "Type";
                    lblTagID.Text = "ID";
                    lblScanTime.Text = "Scan time";
                    lblScanSite.Text = "Scan site";
                    btnConfigureTagFormat.Text = "Apply";

                    // Brightness sub-group
                    lblBrightness.Text = "Brightness";
                    btnSaveBrightness.Text = "Apply";

                    // Reset to Default sub-group
                    lblDefaultSettings.Text = "Reset to Default Settings:";
                    // As in the other groups, only the caption changes here. msgResetDefault, set
                    // further down, holds the confirmation text for this action.
                    btnDefaultSettings.Text = "Reset";

                    //Memory Group
                    lblNbTags.Text = "Tags in memory:";
                    lblCounter.Text = "Tag counter:";
                    lblListCounter.Text = "Tags in the list:";
                    lblRemoveDupl.Text = "Remove Duplicates in List:";
                    lblSaveList.Text = "Save list:";
                    // The download, erase, reset, clear and save buttons of the memory page.
                    // msgEraseConfirm, set further down, holds the text about erasing all tags in
                    // the reader.
                    btnDownload.Text = "Download";
                    btnErase.Text = "Erase";
                    btnReset.Text = "Reset";
                    btnClearLog.Text = "Clear list";
                    btnSaveLog.Text = "Save";
                    // The header set is rebuilt from scratch on every call. This is also how the
                    // SIRA menu state and Version reach the headers. Columns.Clear() removes only
                    // the headers, not the rows, so existing rows keep their sub-items and line
                    // them up by position with the rebuilt headers.
                    lstvTags.Columns.Clear();
                    lstvTags.Columns.Add("Type", 50);
                    lstvTags.Columns.Add("Tag ID", 125);
                    lstvTags.Columns.Add("Date", 80);
                    lstvTags.Columns.Add("Time", 60);
                    // With SIRA checked, the fifth column is "Guide #" at 60 pixels, otherwise
                    // "Site #" at 85. The fixed widths add up to 50+125+80+60 = 315. With code and
                    // weight that gives 315+60+75+60 = 510 in SIRA mode and 535 otherwise.
                    if (modsiraToolStripMenuItem.Checked)
                    {
                        lstvTags.Columns.Add("Guide #", 60);
                    }
                    else
                    {
                        lstvTags.Columns.Add("Site #", 85);
                    }
                    lstvTags.Columns.Add("Code", 75);
                    lstvTags.Columns.Add("Weight", 60);
                    // The eighth column exists only when Version equals 8 exactly. Then the totals
                    // become 590 (SIRA) or 615 (general), and for any other Version the rows show
                    // seven columns.
                    if (Version == 8) { lstvTags.Columns.Add("Animal ID", 80); }

                    // Virtual Keyboard Group
                    lblVirtualKeyInfo.Text = "This function will insert the Tag ID # at the keyboard cursor position.";
                    lblActivateKeyboard.Text = "Activate Virtual Keyboard";
                    lblEndCR.Text = "End with CR";
                    // CR and LF are carriage return and line feed, the two line endings these
                    // options name for the inserted tag ID.
                    lblEndLF.Text = "End with LF";

                    // Forms Group
                    lblForms.Text = "Customized forms:";
                    btnOpenForms.Text = "Open";

                    // Manual group
                    Userguide = "Telnobex Reader Manual.chm";
                    lblSoftManual.Text = "Telnobex Reader Manual:";
                    btnOpenSoftManual.Text = "Open";

                    // Upgrade Group
                    btnUpgrade.Text = "Upgrade";
                    // label1 to label3 are the upgrade page captions. label3 gets the same
                    // sentence that is also stored in msgSerOnly, so the two strings have to be
                    // edited together in each case.
                    label1.Text = "Reader's actual version:";
                    label2.Text = "Latest version available:";
                    label3.Text = "* Upgrade will only work with a serial cable connection.";
                    msgSerOnly = "* Upgrade will only work with a serial cable connection.";
                    msgNewVerReader = "There is a new firmware version for your reader.\n\rGo to 'Firmware upgrade' section to install.";
                    msgUploadprog = "Upgrade in progress...";
                    msgUploadDone = "Upgrade successful";
                    // Stored only, as are the other upgrade messages. Whichever code shows these
                    // texts gets the language that was applied most recently.
                    msgBeforeDownload = "Upgrading the firmware might erase all tags in memory. Make sure you have downloaded and saved any important information.";
                    lblUpgrade.Text = "Don't check for upgrade";

                    // Variable Group
                    btnVariablesRead.Text = "Read from Reader";
                    btnVariablesWrite.Text = "Write to Reader";
                    btnClearReaderVar.Text = "Clear Reader";
                    btnVartofile.Text = "Save to File";
                    btnVarfromFile.Text = "Load from File";
                    btnClearVartable.Text = "Clear Table";

                    // The variable messages from here to titleopenfile are only stored in fields.
                    // Any code reading them before this method has run gets the previous
                    // language's text, or whatever the fields held before.
                    msgmax30 = "The maximum of 30 characters is exceeded";
                    msgwritevar = "Writing new variables in the reader will erase the reader's memory.\r\nWriting new variables will take 15-20 seconds.";
                    msgerasevar = "Erase all Variables in reader?";
                    // msgtt1 to msgtt9 describe, in order, the use checkbox, name, format, length
                    // and the five list items of a variable. Every case keeps that order, so
                    // msgtt9 always belongs to item 5.
                    msgtt1 = "Check to use that variable in the reader.";
                    msgtt2 = "Name of the variable, maximum 16 characters.";
                    msgtt3 = "Select the format of the variable:\r\nAlphanumeric: A-Z and 0-9\r\nHexadecimal: 0-F\r\nList: Input your own 5 items\r\nNumeric: 0-9\r\nYes/No: Yes or No choice";
                    msgtt4 = "Number of digit for the variable.\r\n\r\n* For list: length is 6";
                    msgtt5 = "Item 1 to be display, maximum 6 characters.";
                    msgtt6 = "Item 2 to be display, maximum 6 characters.";
                    msgtt7 = "Item 3 to be display, maximum 6 characters.";
                    msgtt8 = "Item 4 to be display, maximum 6 characters.";
                    msgtt9 = "Item 5 to be display, maximum 6 characters.";
                    titleopenfile = "Open File";

                    //Animal ID Group
                    btnReadAnimalID.Text = "Read from Reader";
                    btnWriteAnimalID.Text = "Write to Reader";
                    btnSaveAnimalID.Text = "Save to File";
                    btnLoadAnimalID.Text = "Load from File";
                    btnClearAID.Text = "Clear Table";
                    btnReaderClearAID.Text = "Clear Reader";
                    msgEIDlength = "All EID must have 15 digits.";
                    msgEraseAID = "Erase all AID in reader?";

                    // Contact Us Group
                    lblWebSite.Text = "Web site:";
                    // The link label's text is the same in all three cases. Only the captions
                    // around it are translated.
                    lblWebLink.Text = "www.reader-vendor.example";
                    lblBlog.Text = "Blog:";
                    lblEmail.Text = "Email:";

                    // Registration Group
                    lblRegistration.Text = "Product registration";
                    // Captions of the registration form, followed by its four result texts:
                    // missing field, success, failure and already registered. The values typed
                    // into the form are not touched.
                    lblRegName.Text = "Name:";
                    lblRegEmail.Text = "Email:";
                    lblRegAddress.Text = "Address:";
                    lblRegAddLine1.Text = "Street:";
                    lblRegAddLine2.Text = "City:";
                    lblRegAddLine3.Text = "Stat/Prov:";
                    lblRegAddLine4.Text = "Country";
                    lblRegAddLine5.Text = "Zip code:";
                    lblRegPhone.Text = "Phone #:";
                    lblRegDate.Text = "Date of purchase:";
                    lblRegFrom.Text = "Purchase from:";
                    lblRegSerial.Text = "Reader's serial number:";
                    lblRegFirmware.Text = "Reader's firmware:";
                    lblRegNews.Text = "Receive news from Albetec RS:";
                    btnSendRegistration.Text = "Send";
                    msgMissingField = "Please fill in all the fields mark with an '*'.";
                    msgRegOK = "Thank you for registering.";
                    msgRegFail = "The registration has failed. Please verify that you are connected to the Internet.";
                    msgRegDupl = "The reader is already registered. Do you want to continue and update registration informations?";

                    // The topic fields form a numbered list of section titles whose numbers keep
                    // the same meaning in every case. For example, topic4 is always the Bluetooth
                    // section and topic11 the settings export, so the numbering has to match
                    // across cases.
                    topic1 = "Connection";
                    topic2 = "Information";
                    topic3 = "Settings";
                    topic4 = "Bluetooth setting";
                    topic5 = "Turn off delays";
                    topic6 = "String format";
                    topic7 = "Reset to default settings";
                    topic8 = "Memory";
                    topic9 = "Virtual keyboard";
                    topic10 = "Forms";
                    topic11 = "Save settings to file";
                    topic12 = "Variables";

                    msgEraseConfirm = "This will erase all tags in the memory of the reader.";
                    msgResetDefault = "This will reset settings to default values.";
                    msgSaveLogTitle = "Save As";
                    // Dialog filters use the "description|pattern" format of the file dialogs.
                    // Only the description is translated, and the part after "|" stays *.txt or
                    // *.csv in every case so the dialog lists the same files in each language.
                    msgSaveLogTextFilter = "Text files (*.txt)|*.txt";
                    msgSaveLogExcelFilter = "Comma Separated Value (*.csv)|*.csv";
                    // The quoted button name in this message matches the caption btnSearch gets in
                    // the same case: "Search", "Chercher" or "Buscar". A change to one needs the
                    // same change to the other.
                    msgBluetoothConfig = "When ask for a security code to pair your reader, enter 'default'.\r\nWhen setup is completed, click the 'Search' button to find the active COM port.";
                    msgunableOnline = "Unable to check for upgrade online.";
                    msgNewVerMan = "There is a new version of Telnobex Manager.\n\rDo you want to download the new version now?";
                    msgUpToDate = "The Telnobex Manager software is up to date.";
                    msgWrongCOMPort = "Impossible to open COM port.";
                    msgCOMPortError = "COM port error.";
                    msgDownloadCanNotFinish = "The download could not finish.";
                    msgnotfound = "No Telnobex reader has been found. ";
                    msgConnectionTimeout = "Connection has timed out.\r\nCommunication port is now closed.";
                    msgCopyDone = "Selection copied to clipboard.";
                    // Holds the text for the 12-hex-digit rule of the master pairing device ID
                    // entered next to lblMasterID.
                    msgBTMasterError1 = "The device ID is a 12 digits hexadecimal number.\n\rOnly numbers from 0 to 9 and letters from A to F will be accepted.";
                    msgBTMasterError3 = "Modifying the Bluetooth mode on the reader will change the communication port.";
                    msgRegisterFirst = "Please register your reader in order to have access to upgrades.";

                    // Exactly one language item is checked in each case. The German item is
                    // unchecked in all three.
                    francaisToolStripMenuItem.Checked = false;
                    englishToolStripMenuItem.Checked = true;
                    spanishToolStripMenuItem.Checked = false;
                    germanToolStripMenuItem.Checked = false;
                    break;

                case 1:     // Français

                    // Follows the same group order as case 0 with French text. Some assignments
                    // sit elsewhere (Userguide right after the title, most messages after the
                    // topics), which does not change the end state.
                    this.Text = "Telnobex Manager V4.1.6, développé par ALBETEC-RS";
                    Userguide = "Manuel Lecteur Telnobex.chm";

                    // Menu 
                    fileToolStripMenuItem.Text = "Fichier";
                    settingsToolStripMenuItem.Text = "Configurations";
                    ModeToolStripMenuItem.Text = "Mode";
                    saveLogToFileToolStripMenuItem.Text = "Enregistrer la liste";
                    exitToolStripMenuItem.Text = "Quitter";
                    modgeneralToolStripMenuItem.Text = "Général";
                    modsiraToolStripMenuItem.Text = "SIRA";
                    lblSIRA.Text = "SIRA";
                    changeGuideNumberToolStripMenuItem.Text = "Changer le Numéro Guide";
                    changeGuideNumberOnSelectedItemsToolStripMenuItem.Text = "Changer le Numéro Guide";
                    copyToClipboardToolStripMenuItem.Text = "Copier les lignes sélectionnées dans le presse-papier";
                    selectAllToolStripMenuItem.Text = "Sélectionner toutes les lignes";
                    deleteSelectedRowsToolStripMenuItem.Text = "Effacer les lignes sélectionnées";
                    manualsToolStripMenuItem.Text = "Manuel";
                    helpToolStripMenuItem.Text = "Aide";
                    checkForUpgradeToolStripMenuItem.Text = "Vérifier mise à jour";
                    languageToolStripMenuItem.Text = "Langue";
                    listSeparatorToolStripMenuItem.Text = "Séparateur de liste .CSV";
                    enumerationModeToolStripMenuItem.Text = "Mode d'énumération";
                    normalEnumModeToolStripMenuItem.Text = "Normal";
                    alternateEnumModeToolStripMenuItem.Text = "Windows 8.1 (Mode Sans-Échec)";
                    lblWait_1.Text = "Téléchargement...";
                    lblWait_2.Text = "Attendre";
                    lblWait_3.Text = "Le programme va fermer";

                    toolStripButton1.Text = "Information";
                    toolStripButton2.Text = "Configurations";
                    toolStripButton3.Text = "Mémoire";
                    toolStripButton4.Text = "Clavier virtuel";
                    toolStripButton5.Text = "Formulaires";
                    toolStripButton6.Text = "Mise à jour";
                    toolStripButton7.Text = "Variables";
                    toolStripButton8.Text = "Contactez-nous";
                    toolStripButton9.Text = "Manuel";

                    // Connection Group
                    lblPort.Text = "Port de communication:";
                    lblSearch.Text = "Recherche...";
                    lblConnectonOpen.Text = "Connexion à l'ouverture:";
                    btconnect_text = "Connecter";
                    btdisconnect_text = "Déconnecter";
                    // Same Tag test as case 0: a Tag of "connect" gives "Connecter", and null or
                    // any other string gives "Déconnecter".
                    if ((string)btnConnect.Tag == "connect")
                    {
                        btnConnect.Text = btconnect_text;
                    }
                    else
                    {
                        btnConnect.Text = btdisconnect_text;
                    }
                    btnSearch.Text = "Chercher";
                    searchbt = "Chercher";
                    stopsearch = "Arrêter recherche";

                    //Configuration Group

                    // Bluetooth Configuration
                    btnBlueSetup.Text = "Bluetooth";

                    // Information sub-group
                    lblID.Text = "Numéro de série:";
                    lblFirmware.Text = "Micrologiciel:";
                    lblBattery.Text = "Batterie:";
                    lblDate.Text = "Date:";
                    lblTime.Text = "Heure:";
                    btnSyncTimeDate.Text = "Synchroniser";
                    lblregistered.Text = "Lecteur enregistré à:";
                    msgRegisteredName = "Non enregistré";
                    btnRegister.Text = "Enregistrement";
                    lbcharging = "En charge";
                    lbfullcharge = "Pleine";

                    // Settings sub-group
                    lblLanguage.Text = "Langue:";
                    lblSiteNumber.Text = "Numéro de site:";
                    lblContinuous.Text = "Mode de lecture:";
                    lblAllow_Duplicates.Text = "Permettre les doublons:";
                    lblVibrator.Text = "Vibration:";
                    lblBuzzer.Text = "Signal sonore:";
                    if (AlphaSite) { lblCode.Text = "Code:"; }
                    else { lblCode.Text = "Code/Poids:"; }
                    lblWeight.Text = "Poids:";
                    lblAnimalID.Text = "ID Animal:";
                    lblVariables.Text = "Variables:";
                    radioContinuous.Text = "Continu";
                    radioSingle.Text = "Simple";
                    btnSiteNumber.Text = "Appliquer";

                    // French item texts in the same order as case 0, from index 0 "Anglais" to
                    // index 3 "Allemand", so the saved index lands on the same language.
                    cLanguage = cboLanguage.SelectedIndex;
                    cboLanguage.Items.Clear();
                    cboLanguage.Items.AddRange(new object[] { "Anglais", "Francais", "Espagnol", "Allemand" });
                    cboLanguage.SelectedIndex = cLanguage;

                    // Bluetooth Configuration
                    btnSaveSet.Text = "Exporter les configurations";
                    btnRestoreSet.Text = "Importer les configurations";
                    lblBlueMode.Text = "Mode Bluetooth:";
                    lblMasterID.Text = "ID du dispositif partenaire:";
                    btnApplyBlueMode.Text = "Appliquer";

                    // Index 0 is "Esclave" (slave) and index 1 "Maître" (master), keeping the mode
                    // order used in case 0.
                    bMode = cboBlueMode.SelectedIndex;
                    cboBlueMode.Items.Clear();
                    cboBlueMode.Items.AddRange(new object[] { "Esclave", "Maître" });
                    cboBlueMode.SelectedIndex = bMode;
                    btnLocalID.Text = "ID du PC";
                    lblPIN.Text = "Changer le PIN pour:";
                    btnApplyPIN.Text = "Appliquer";
                    msgDone = "Terminé";

                    // Turn off delays sub-group
                    lblBluetoothDelay.Text = "Délai d'arrêt Bluetooth:";
                    lblAntennaDelay.Text = "Délai d'arrêt Antenne:";
                    lblReaderDelay.Text = "Délai d'arrêt Lecteur:";
                    btnSaveDelays.Text = "Appliquer";

                    // String format sub-group
                    lblString.Text = "Format de la chaîne:";
                    lblEndWith.Text = "Se termine avec:";
                    lblTagType.Text = "Type";
                    lblTagID.Text = "ID";
                    lblScanTime.Text = "Temps";
                    lblScanSite.Text = "Site";
                    btnConfigureTagFormat.Text = "Appliquer";

                    // Brightness sub-group
                    lblBrightness.Text = "Luminosité";
                    btnSaveBrightness.Text = "Appliquer";

                    // Reset to Default sub-group
                    lblDefaultSettings.Text = "Réglages par défaut:";
                    btnDefaultSettings.Text = "Réinitialiser";

                    //Memory Group
                    lblNbTags.Text = "Puces en mémoire:";
                    lblCounter.Text = "Compteur de puces:";
                    lblListCounter.Text = "Puces dans la liste:";
                    lblRemoveDupl.Text = "Enlever les doublons de la liste:";
                    lblSaveList.Text = "Enregistrer la liste:";
                    btnDownload.Text = "Télécharger";
                    btnErase.Text = "Effacer";
                    btnReset.Text = "Réinitialiser";
                    btnClearLog.Text = "Vider la liste";
                    btnSaveLog.Text = "Enregistrer";
                    // Same rebuild as case 0 with French headers and identical widths, so the
                    // totals of 510 or 535 pixels, plus 80 when Version is 8, hold here too.
                    lstvTags.Columns.Clear();
                    lstvTags.Columns.Add("Type", 50);
                    lstvTags.Columns.Add("ID", 125);
                    lstvTags.Columns.Add("Date", 80);
                    lstvTags.Columns.Add("Heure", 60);
                    if (modsiraToolStripMenuItem.Checked)
                    {
                        lstvTags.Columns.Add("Guide #", 60);
                    }
                    else
                    {
                        lstvTags.Columns.Add("Site #", 85);
                    }
                    lstvTags.Columns.Add("Code", 75);
                    lstvTags.Columns.Add("Poids", 60);
                    if (Version == 8) { lstvTags.Columns.Add("Animal ID", 80); }

                    // Virtual Keyboard Group
                    lblVirtualKeyInfo.Text = "Cette fonction insert le # de puce à la position du curseur du clavier.";
                    lblActivateKeyboard.Text = "Activer le Clavier Virtuel";
                    lblEndCR.Text = "Se termine avec CR";
                    lblEndLF.Text = "Se termine avec LF";

                    // Forms Group
                    lblForms.Text = "Formulaires:";
                    btnOpenForms.Text = "Ouvrir";

                    // Manual group
                    lblSoftManual.Text = "Manuel Lecteur Telnobex:";
                    btnOpenSoftManual.Text = "Ouvrir";

                    // Upgrade Group
                    btnUpgrade.Text = "Mise à jour";
                    label1.Text = "Version actuel du lecteur:";
                    label2.Text = "Dernière version disponible:";
                    label3.Text = "* La mise à jour fonctionne avec une connexion par câble série seulement.";
                    msgSerOnly = "* La mise à jour fonctionne avec une connexion par câble série seulement.";
                    msgNewVerReader = "Il y a une nouvelle version disponible pour le micrologiciel de votre lecteur.\n\rAllez à la section 'Mise à jour' pour l'installer.";
                    msgUploadprog = "Mise à jour en cours...";
                    msgUploadDone = "Mise à jour réussie";
                    // In this case the assignment order of lblUpgrade and msgBeforeDownload is the
                    // reverse of case 0. Order among these plain assignments has no effect.
                    lblUpgrade.Text = "Ne pas surveiller les mises à jour";
                    msgBeforeDownload = "La mise à jour pourrait effacer toutes les puces en mémoire. Assurez-vous d'avoir télécharger et sauvegarder les informations importantes.";

                    // Variable Group
                    btnVariablesRead.Text = "Lire Lecteur";
                    btnVariablesWrite.Text = "Écrire Lecteur";
                    btnClearReaderVar.Text = "Vider Lecteur";
                    btnVartofile.Text = "Créer Fichier";
                    btnVarfromFile.Text = "Importer Fichier";
                    btnClearVartable.Text = "Vider Tableau";

                    msgmax30 = "Le maximum de 30 caractères est dépassé";
                    msgwritevar = "Écrire les nouvelles variables effacera les puces en mémoire dans le lecteur et prendra 15-20 secondes.";
                    msgerasevar = "Effacer toutes les variables dans le lecteur?";
                    msgtt1 = "Cocher pour utiliser la variable dans le lecteur.";
                    msgtt2 = "Nom de la variable, maximum 16 caractères.";
                    msgtt3 = "Choisir le format de la variable:\r\nAlphanumérique: A-Z et 0-9\r\nHexadécimal: 0-F\r\nListe: 5 choix de réponse\r\nNumérique: 0-9\r\nOui/Non: Choix Oui ou Non";
                    msgtt4 = "Nombre de caractères pour la variable.\r\n\r\n* Pour une liste le nombre est 6.";
                    msgtt5 = "Choix 1 à afficher, maximum 6 caractères.";
                    msgtt6 = "Choix 2 à afficher, maximum 6 caractères.";
                    msgtt7 = "Choix 3 à afficher, maximum 6 caractères.";
                    msgtt8 = "Choix 4 à afficher, maximum 6 caractères.";
                    msgtt9 = "Choix 5 à afficher, maximum 6 caractères.";
                    titleopenfile = "Ouvrir Fichier";

                    //Animal ID Group
                    btnReadAnimalID.Text = "Lire Lecteur";
                    btnWriteAnimalID.Text = "Écrire Lecteur";
                    btnSaveAnimalID.Text = "Créer Fichier";
                    btnLoadAnimalID.Text = "Importer Fichier";
                    btnClearAID.Text = "Vider Tableau";
                    btnReaderClearAID.Text = "Vider Lecteur";
                    msgEIDlength = "Les EID doivent avoir 15 chiffres.";
                    msgEraseAID = "Effacer les AID dans le lecteur?";

                    // Contact Us Group
                    lblWebSite.Text = "Site web:";
                    lblWebLink.Text = "www.reader-vendor.example";
                    lblBlog.Text = "Blog:";
                    lblEmail.Text = "Courriel:";

                    // Registration Group
                    lblRegistration.Text = "Enregistrement";
                    lblRegName.Text = "Nom:";
                    lblRegEmail.Text = "Courriel:";
                    lblRegAddress.Text = "Adresse:";
                    lblRegAddLine1.Text = "Rue:";
                    lblRegAddLine2.Text = "Ville:";
                    lblRegAddLine3.Text = "État/Prov:";
                    lblRegAddLine4.Text = "Pays:";
                    lblRegAddLine5.Text = "Code postal:";
                    lblRegPhone.Text = "Téléphone:";
                    lblRegDate.Text = "Date d'achat:";
                    lblRegFrom.Text = "Acheté de:";
                    lblRegSerial.Text = "Numéro de série du lecteur:";
                    lblRegFirmware.Text = "Micrologiciel du lecteur:";
                    lblRegNews.Text = "Recevoir des nouvelles de Albetec RS:";
                    btnSendRegistration.Text = "Envoyer";
                    msgMissingField = "Veuillez remplir tous les champs marqués d'un '*'.";
                    msgRegOK = "Merci de vous avoir enregistré.";
                    msgRegFail = "L'enregistrement à échouée. Veuillez vérifier que vous êtes bien connecté à Internet.";
                    msgRegDupl = "Le lecteur est déjà enregistré. Voulez-vous continuer et mettre à jour les informations?";

                    // Same numbering as case 0. topic10 is set to an empty string in this case, so
                    // anything that displays it in French shows nothing.
                    topic1 = "Connexion";
                    topic2 = "Information";
                    topic3 = "Configurations";
                    topic4 = "Configuration Bluetooth";
                    topic5 = "Délais d'arrêt";
                    topic6 = "Format de la chaîne";
                    topic7 = "Réglages par défaut";
                    topic8 = "Mémoire";
                    topic9 = "Clavier virtuel";
                    topic10 = "";
                    topic11 = "Exporter les configurations";
                    topic12 = "Variables";
                    msgBluetoothConfig = "Quand un code de sécurité vous sera demandé pour le lecteur,entrez 'default'.\r\nLorsque l'installation est terminée, cliquez sur le bouton 'Chercher' pour trouver le port COM actif.";
                    msgResetDefault = "Ceci remettra les réglages à leur valeur par défaut.";
                    msgEraseConfirm = "Ceci effacera tous les puces en mémoire du lecteur.";
                    msgnotfound = "Aucun lecteur Telnobex n'a été trouvé.";
                    msgCopyDone = "La sélection a été copiée dans le presse-papier.";
                    msgSaveLogTextFilter = "Fichiers de type texte (*.txt)|*.txt";
                    msgSaveLogExcelFilter = "Valeurs séparées par une virgule (*.csv)|*.csv";
                    msgSaveLogTitle = "Enregistrer sous";
                    msgunableOnline = "La vérification en ligne pour une mise à jour a échoué.";
                    msgNewVerMan = "Il y a une nouvelle version du logiciel Telnobex Manager.\n\rVoulez-vous la télécharger maintenant?";
                    msgUpToDate = "Le logiciel Telnobex Manager est à jour";
                    msgWrongCOMPort = "Impossible d’ouvrir le port COM.";
                    msgCOMPortError = "Erreur port COM.";
                    msgDownloadCanNotFinish = "Le téléchargement n’a pu être complété.";
                    msgBTMasterError1 = "L'ID du dispositif doit-être composé de 12 chiffres hexadecimaux.\n\rSeulement les chiffres de 0 à 9 et les lettres de A à F sont acceptés.";
                    msgBTMasterError3 = "En modifiant le mode Bluetooth sur le lecteur, le port de communication sera changé.";
                    msgConnectionTimeout = "Le délai de connexion est expiré.\r\nLa connexion est maintenant fermée.";
                    msgRegisterFirst = "Veuillez enregistrer votre lecteur afin d'avoir accès aux mises à jour.";

                    // French item checked, the other three unchecked.
                    francaisToolStripMenuItem.Checked = true;
                    englishToolStripMenuItem.Checked = false;
                    spanishToolStripMenuItem.Checked = false;
                    germanToolStripMenuItem.Checked = false;
                    break;

                case 2:     // Español

                    // Third and last case. The language combo lists four languages, but only
                    // indexes 0 to 2 reach a branch of this switch.
                    this.Text = "Telnobex Manager V4.1.6, desarrollado por ALBETEC-RS";

                    // Menu 
                    fileToolStripMenuItem.Text = "Archivo";
                    settingsToolStripMenuItem.Text = "Configuración";
                    ModeToolStripMenuItem.Text = "Mode";
                    saveLogToFileToolStripMenuItem.Text = "Guardar lista";
                    exitToolStripMenuItem.Text = "Salir";
                    modgeneralToolStripMenuItem.Text = "General";
                    modsiraToolStripMenuItem.Text = "SIRA";
                    lblSIRA.Text = "SIRA";
                    changeGuideNumberToolStripMenuItem.Text = "Cambiar número de guía";
                    changeGuideNumberOnSelectedItemsToolStripMenuItem.Text = "Cambiar número de guía";
                    copyToClipboardToolStripMenuItem.Text = "Copiar texto seleccionado al portapapele";
                    selectAllToolStripMenuItem.Text = "Seleccionar todas las filas";
                    deleteSelectedRowsToolStripMenuItem.Text = "Eliminar filas seleccionado";
                    manualsToolStripMenuItem.Text = "Manual";
                    helpToolStripMenuItem.Text = "Ayuda";
                    checkForUpgradeToolStripMenuItem.Text = "Buscar actualizaciones";
                    languageToolStripMenuItem.Text = "Idioma";
                    listSeparatorToolStripMenuItem.Text = "Separador de lista .CSV";
                    enumerationModeToolStripMenuItem.Text = "Mode d'enumeración";
                    normalEnumModeToolStripMenuItem.Text = "Normal";
                    alternateEnumModeToolStripMenuItem.Text = "Windows 8.1 (Modo Seguro)";
                    lblWait_1.Text = "Descargar...";
                    lblWait_2.Text = "Espere por favor";
                    lblWait_3.Text = "El programa se cierre";

                    toolStripButton1.Text = "Información";
                    toolStripButton2.Text = "Configuración";
                    toolStripButton3.Text = "Memoria";
                    toolStripButton4.Text = "Teclado virtual";
                    toolStripButton5.Text = "Formulario";
                    toolStripButton6.Text = "Actualizar";
                    toolStripButton7.Text = "Variables";
                    toolStripButton8.Text = "Contacto";
                    toolStripButton9.Text = "Manual";

                    // Connection Group
                    lblPort.Text = "Puerto de comunicaciones:";
                    lblSearch.Text = "Buscar ...";
                    lblConnectonOpen.Text = "Conexión para iniciar:";
                    btconnect_text = "Conectar";
                    btdisconnect_text = "Desconectar";
                    // Same Tag test again: "connect" gives "Conectar", and anything else gives
                    // "Desconectar".
                    if ((string)btnConnect.Tag == "connect")
                    {
                        btnConnect.Text = btconnect_text;
                    }
                    else
                    {
                        btnConnect.Text = btdisconnect_text;
                    }
                    btnSearch.Text = "Buscar";
                    searchbt = "Buscar";
                    stopsearch = "Detener buscar";

                    //Configuration Group

                    // Bluetooth Configuration
                    btnBlueSetup.Text = "Config Bluetooth";

                    // Information sub-group
                    lblID.Text = "Número de serie:";
                    lblFirmware.Text = "Firmware:";
                    lblBattery.Text = "Batería:";
                    lblDate.Text = "Fecha:";
                    lblTime.Text = "Hora:";
                    btnSyncTimeDate.Text = "Sincronizar";
                    lblregistered.Text = "Lector registrado a:";
                    msgRegisteredName = "No registrado";
                    btnRegister.Text = "Registro";
                    lbcharging = "De carga";
                    lbfullcharge = "Completo";

                    // Settings Group
                    lblLanguage.Text = "Idioma:";
                    lblSiteNumber.Text = "Número de sitio:";
                    lblContinuous.Text = "Modo de lectura:";
                    lblAllow_Duplicates.Text = "Permitir duplicados:";
                    lblVibrator.Text = "Vibrador:";
                    lblBuzzer.Text = "Sonido:";
                    if (AlphaSite) { lblCode.Text = "Código:"; }
                    else { lblCode.Text = "Código/Peso:"; }
                    lblWeight.Text = "Peso:";
                    lblAnimalID.Text = "ID Animal:";
                    lblVariables.Text = "Variables:";
                    radioContinuous.Text = "Continua";
                    radioSingle.Text = "Unica";
                    btnSiteNumber.Text = "Aplicar";

                    // Spanish item texts keep the order English, French, Spanish, German, matching
                    // the case numbers.
                    cLanguage = cboLanguage.SelectedIndex;
                    cboLanguage.Items.Clear();
                    cboLanguage.Items.AddRange(new object[] { "Ingles", "Francés", "Español", "Alemán" });
                    cboLanguage.SelectedIndex = cLanguage;

                    // Bluetooth Configuration
                    btnSaveSet.Text = "Exportar configuración";
                    btnRestoreSet.Text = "Importar configuración";
                    lblBlueMode.Text = "Bluetooth modo:";
                    lblMasterID.Text = "ID del dispositivo asociado:";
                    btnApplyBlueMode.Text = "Aplicar";

                    // Slave and master stay at indexes 0 and 1 in Spanish as well.
                    bMode = cboBlueMode.SelectedIndex;
                    cboBlueMode.Items.Clear();
                    cboBlueMode.Items.AddRange(new object[] { "Esclavo", "Master" });
                    cboBlueMode.SelectedIndex = bMode;
                    btnLocalID.Text = "ID del equipo";
                    lblPIN.Text = "Cambiar PIN para:";
                    btnApplyPIN.Text = "Aplicar";
                    msgDone = "Terminado";

                    // Turn off delays sub-group
                    lblBluetoothDelay.Text = "Periodo de apagado Bluetooth:";
                    lblAntennaDelay.Text = "Periodo de apagado Antena:";
                    lblReaderDelay.Text = "Periodo de apagado Lector:";
                    btnSaveDelays.Text = "Aplicar";

                    // String format sub-group
                    lblString.Text = "Formato de cadena:";
                    lblEndWith.Text = "Termina con:";
                    lblTagType.Text = "Tipo";
                    lblTagID.Text = "ID";
                    lblScanTime.Text = "Hora";
                    lblScanSite.Text = "Sitio";
                    btnConfigureTagFormat.Text = "Aplicar";

                    // Brightness sub-group
                    lblBrightness.Text = "Brillo";
                    btnSaveBrightness.Text = "Aplicar";

                    // Reset to Default sub-group
                    lblDefaultSettings.Text = "Configuración predeterminada:";
                    btnDefaultSettings.Text = "Reiniciar";

                    //Memory Group
                    lblNbTags.Text = "Caravanas en la memoria:";
                    lblCounter.Text = "Contador de caravanas:";
                    lblListCounter.Text = "Caravanas en la lista:";
                    lblRemoveDupl.Text = "Eliminación de duplicados:";
                    lblSaveList.Text = "Guardar lista:";
                    btnDownload.Text = "Descargar";
                    btnErase.Text = "Borrar";
                    btnReset.Text = "Reiniciar";
                    btnClearLog.Text = "Vaciar lista";
                    btnSaveLog.Text = "Guardar";
                    // Only the header texts differ from the other cases, including the fifth
                    // column ("# Guía" or "# Sitio"). The widths are the same, so the totals
                    // traced in case 0 apply.
                    lstvTags.Columns.Clear();
                    lstvTags.Columns.Add("Tipo", 50);
                    lstvTags.Columns.Add("ID", 125);
                    lstvTags.Columns.Add("Fecha", 80);
                    lstvTags.Columns.Add("Hora", 60);
                    if (modsiraToolStripMenuItem.Checked)
                    {
                        lstvTags.Columns.Add("# Guía", 60);
                    }
                    else
                    {
                        lstvTags.Columns.Add("# Sitio", 85);
                    }
                    lstvTags.Columns.Add("Código", 75);
                    lstvTags.Columns.Add("Peso", 60);
                    if (Version == 8) { lstvTags.Columns.Add("Animal ID", 80); }

                    // Virtual Keyboard Group
                    lblVirtualKeyInfo.Text = "Esta función de insertar el caravana ID de la posición del cursor.";
                    lblActivateKeyboard.Text = "Iniciar el teclado virtual:";
                    lblEndCR.Text = "Termina con CR:";
                    lblEndLF.Text = "Termina con LF:";

                    // Forms Group
                    lblForms.Text = "Formulario:";
                    btnOpenForms.Text = "Abrir";

                    // Manual group
                    Userguide = "Lector Telnobex Manual.chm";
                    lblSoftManual.Text = "Manual del Lector Telnobex:";
                    btnOpenSoftManual.Text = "Abrir";

                    // Upgrade Group
                    btnUpgrade.Text = "Actualización";
                    label1.Text = "La versión actual del lector:";
                    label2.Text = "Última versión disponible:";
                    // label3 and msgSerOnly again get one shared sentence and must change
                    // together.
                    label3.Text = "* La actualización funciona con un cable serie única.";
                    msgSerOnly = "* La actualización funciona con un cable serie única.";
                    msgNewVerReader = "Hay una nueva versión de firmware disponible para su lector.\r\nIr a la sección 'Actualizar' a instalar.";
                    msgUploadprog = "Actualización en el progreso...";
                    msgUploadDone = "Actualización correcta";
                    lblUpgrade.Text = "No verifica para la actualización";
                    msgBeforeDownload = "La actualización puede borrar todos los caravanas en la memoria. Asegúrese de que tiene descargar y guardar información importante.";

                    // Variable Group
                    btnVariablesRead.Text = "Leer lector";
                    btnVariablesWrite.Text = "Escribir lector";
                    btnClearReaderVar.Text = "Borrar lector";
                    btnVartofile.Text = "Guardar";
                    btnVarfromFile.Text = "Abrir";
                    btnClearVartable.Text = "Borrar tabla";

                    msgmax30 = "El máximo de 30 caracteres se supera";
                    msgwritevar = "Escribir nuevas variables en el lector, se borrará la memoria del lector.\r\nWriting nuevas variables se llevará a 15-20 segundos.";
                    msgerasevar = "Borrar todas las variables de lector?";
                    msgtt1 = "Comprobar para utilizar esa variable en lector.";
                    msgtt2 = "Nombre de la variable, con un máximo de 16 caracteres.";
                    msgtt3 = "Seleccione el formato de la variable:\r\nAlphanumeric: AZ y 0-9\r\nHexadecimal: 0-F\r\nlist: Entrada de sus propios eleccións 5\r\nNumeric: 0-9 \r\nYes/No: Sí o No";
                    msgtt4 = "Número de dígitos de la variable\r\n\r\n* Para la lista: longitud es de 6";
                    msgtt5 = "Artículo 1 que se muestra, un máximo de 6 caracteres.";
                    msgtt6 = "Artículo 2 que se muestra, un máximo de 6 caracteres.";
                    msgtt7 = "Artículo 3 que se muestra, un máximo de 6 caracteres.";
                    msgtt8 = "Artículo 4 que se muestra, un máximo de 6 caracteres.";
                    msgtt9 = "Artículo 5 que se muestra, un máximo de 6 caracteres.";
                    titleopenfile = "Abrir";

                    //Animal ID Group
                    btnReadAnimalID.Text = "Leer lector";
                    btnWriteAnimalID.Text = "Escribir lector";
                    btnSaveAnimalID.Text = "Guardar";
                    btnLoadAnimalID.Text = "Abrir";
                    btnClearAID.Text = "Borrar tabla";
                    btnReaderClearAID.Text = "Borrar lector";
                    msgEIDlength = "Todos los EID debe tener 15 dígitos.";
                    msgEraseAID = "Borrar toda EID en lector?";

                    // Contact Us Group
                    lblWebSite.Text = "Sitio web:";
                    lblWebLink.Text = "www.reader-vendor.example";
                    lblBlog.Text = "Blog:";
                    lblEmail.Text = "Correo electrónico:";

                    // Registration Group
                    lblRegistration.Text = "Registro";
                    lblRegName.Text = "Nombre:";
                    lblRegEmail.Text = "Correo electrónico:";
                    lblRegAddress.Text = "Dirección:";
                    lblRegAddLine1.Text = "Calle:";
                    lblRegAddLine2.Text = "Ciudad:";
                    lblRegAddLine3.Text = "Estado:";
                    lblRegAddLine4.Text = "País:";
                    lblRegAddLine5.Text = "Código postal:";
                    lblRegPhone.Text = "Teléfono:";
                    lblRegDate.Text = "Fecha de compra:";
                    lblRegFrom.Text = "Compra de:";
                    lblRegSerial.Text = "Número de serie del lector:";
                    lblRegFirmware.Text = "Firmware del lector:";
                    lblRegNews.Text = "Recibir noticias de Albetec RS:";
                    btnSendRegistration.Text = "Enviar";
                    msgMissingField = "Complete todos los campos marcados con un '*'.";
                    msgRegOK = "La registro se ha enviado correctamente.";
                    msgRegFail = "El registro ha fallado. Por favor, compruebe que está conectado a Internet.";
                    msgRegDupl = "El lector ya se ha registrado. ¿Desea continuar y actualizar la información?";
                    // Here msgRegisterFirst sits with the registration texts instead of among the
                    // error messages. The position has no effect on the result.
                    msgRegisterFirst = "Registre su lector para tener acceso a las actualizaciones.";

                    topic1 = "Conexión";
                    topic2 = "Información";
                    topic3 = "Configuración - General";
                    topic4 = "Bluetooth - Configuración";
                    topic5 = "Periodo de apagado";
                    topic6 = "Formato de cadena";
                    topic7 = "Reiniciar configuración";
                    topic8 = "Memoria";
                    topic9 = "Teclado virtual";
                    topic10 = "Forms";
                    topic11 = "Exportar configuración";
                    topic12 = "Variables";

                    msgEraseConfirm = "Esto borrará todos los caravanas de memoria en el lector";
                    msgResetDefault = "Esto restaurará la configuración a sus valores predeterminados..";
                    msgSaveLogTitle = "Guardar";
                    msgSaveLogTextFilter = "Archivos de tipo texto (*.txt)|*.txt";
                    msgSaveLogExcelFilter = "Valores separados por comas (*.csv)|*.csv";
                    // The quoted button name "Buscar" matches btnSearch's caption set in this
                    // case.
                    msgBluetoothConfig = "Cuando un código de seguridad se le pedirá para el lector, entrar en 'default'.\r\nCuando finalizada la instalación, 'Buscar' para localizar el activo puerto COM.";
                    msgunableOnline = "Comprobar en línea para una actualización ha fallado.";
                    msgNewVerMan = "Hay una nueva versión del software Telnobex Manager.\n\rNo descargarlo ahora?";
                    msgUpToDate = "Telnobex Manager está al día.";
                    msgWrongCOMPort = "Imposible de abrir el puerto de comunicaciones.";
                    msgCOMPortError = "Puerto de comunicaciones error.";
                    msgDownloadCanNotFinish = "La descarga no pudo finalizar.";
                    msgnotfound = "No hay Telnobex lector ha sido encontrado.";
                    msgConnectionTimeout = "El tiempo de conexión ha expirado.\r\nLa conexión está cerrada";
                    msgCopyDone = "La selección ha sido copiado al portapapeles.";
                    msgBTMasterError1 = "El ID del dispositivo debe estar compuesto por 12 dígitos hexadecimales.\r\n Sólo los números 0-9 y letras de la A a la F se aceptarán.";
                    msgBTMasterError3 = "Al modificar el Bluetooth modo, el puerto de comunicación se puede cambiar";

                    // Spanish item checked, the other three unchecked.
                    francaisToolStripMenuItem.Checked = false;
                    englishToolStripMenuItem.Checked = false;
                    spanishToolStripMenuItem.Checked = true;
                    germanToolStripMenuItem.Checked = false;
                    break;

            }

            // Runs after the switch for every input, including an index that matched no case. The
            // hive is chosen by passing the HKEY_CURRENT_USER member of RegistryTable as an int,
            // so the preference is stored per Windows user under configStr.REG_KEY with the value
            // name InterfaceLanguage. The int is cast to uint, so 2 is stored as 2, while a
            // negative index such as -1 would be stored as 4294967295.
            RegistryManager.SaveParameter((int)RegistryManager.RegistryTable.HKEY_CURRENT_USER, configStr.REG_KEY, "InterfaceLanguage", (uint)language);

        }

        #endregion
    }
}
