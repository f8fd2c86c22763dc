/// <summary>
/// Holds the French user-interface text as public string constants with no state or logic, grouped
/// by name prefix for the screen or feature they label: menus, side menu, connection, reader
/// information, settings, Bluetooth, delays, output format, memory and log columns, virtual
/// keyboard, forms, manuals, updates, registration, messages, guide number, variables and animal
/// IDs. Because every member is const, C# copies its text into each caller when that caller is
/// compiled, so editing a value only takes effect once the referencing code is rebuilt. Callers
/// reach each text by member name, so renaming a member breaks every reference to it. Several texts
/// appear under more than one name, and numbered suffixes do not line up between groups that share
/// wording.
/// </summary>
public class Language_French
{
    /// <summary>
    /// Window caption; it embeds the program version and the developer name, so it must be edited
    /// whenever either of them changes.
    /// </summary>
    public const string Title = "Telnobex Manager V4.1.6, développé par ALBETEC-RS";

    /// <summary>
    /// Menu_File_1 through Menu_File_13 mix top-level menu titles (File, Mode, Help) with the items
    /// under them, so a suffix number alone does not show where a text sits in the menu.
    /// </summary>
    public const string Menu_File_1 = "Fichier";
    public const string Menu_File_2 = "Mode";
    public const string Menu_File_3 = "Enregistrer la liste";
    public const string Menu_File_4 = "Quitter";
    public const string Menu_File_5 = "Général";
    public const string Menu_File_6 = "SIRA";
    public const string Menu_File_7 = "Changer le Numéro Guide";
    public const string Menu_File_8 = "Copier les lignes sélectionnées dans le presse-papier";
    public const string Menu_File_9 = "Sélectionner toutes les lignes";
    public const string Menu_File_10 = "Effacer les lignes sélectionnées";
    public const string Menu_File_11 = "Aide";
    public const string Menu_File_12 = "Vérifier mise à jour";
    public const string Menu_File_13 = "Configurations";

    public const string Menu_Language_1 = "Langue";
    /// <summary>
    /// Label for choosing which character separates fields in .CSV output.
    /// </summary>
    public const string Menu_Separator = "Séparateur de liste .CSV";
    public const string Menu_CommPortListMode = "Mode d'énumération";
    public const string Menu_CommPortListModeNormal = "Normal";
    /// <summary>
    /// Label for the alternate port-enumeration choice, meant for Windows 8.1 in safe mode, next to
    /// the Normal choice above.
    /// </summary>
    public const string Menu_CommPortListModeAlternate = "Windows 8.1 (Mode Sans-Échec)";

    /// <summary>
    /// Labels for the nine side-menu panels; Side_Menu_2 repeats Menu_File_13, and several of them
    /// match the Topic_ titles further down.
    /// </summary>
    public const string Side_Menu_1 = "Information";
    public const string Side_Menu_2 = "Configurations";
    public const string Side_Menu_3 = "Mémoire";
    public const string Side_Menu_4 = "Clavier virtuel";
    public const string Side_Menu_5 = "Formulaires";
    public const string Side_Menu_6 = "Variables";
    public const string Side_Menu_7 = "Manuel";
    public const string Side_Menu_8 = "Mise à jour";
    public const string Side_Menu_9 = "Contactez-nous";

    /// <summary>
    /// Short status texts for a download in progress, a request to wait, and notice that the
    /// program will close.
    /// </summary>
    public const string Msg_Wait_1 = "Téléchargement...";
    public const string Msg_Wait_2 = "Attendre";
    public const string Msg_Wait_3 = "Le programme va fermer";

    public const string Connect_1 = "Port de communication:";
    public const string Connect_2 = "Recherche...";
    public const string Connect_3 = "Connexion à l'ouverture:";
    public const string Connect_4 = "Connecter";
    public const string Connect_5 = "Déconnecter";
    public const string Connect_6 = "Chercher";
    public const string Connect_7 = "Bluetooth";
    public const string Connect_8 = "Arrêter recherche";
    /// <summary>
    /// Holds "\r\n", so it displays as two lines; it tells the user to enter 'default' as the
    /// security code and names the 'Chercher' button, which is the text of Connect_6, so changing
    /// Connect_6 means updating this sentence as well.
    /// </summary>
    public const string Connect_9 = "Quand un code de sécurité vous sera demandé pour le lecteur,entrez 'default'.\r\nLorsque l'installation est terminée, cliquez sur le bouton 'Chercher' pour trouver le port COM actif.";

    /// <summary>
    /// Labels for the reader information panel; Information_10 and Information_11 are battery
    /// states (charging, full) rather than labels.
    /// </summary>
    public const string Information_1 = "Numéro de série:";
    public const string Information_2 = "Micrologiciel:";
    public const string Information_3 = "Batterie:";
    public const string Information_4 = "Date:";
    public const string Information_5 = "Heure:";
    public const string Information_6 = "Synchroniser";
    /// <summary>
    /// Information_7 to Information_9 report whether the reader is registered: registered at, not
    /// registered, or verification failed.
    /// </summary>
    public const string Information_7 = "Lecteur enregistré à:";
    public const string Information_8 = "Non enregistré";
    public const string Information_9 = "La vérification a échoué";
    public const string Information_10 = "En charge";
    public const string Information_11 = "Pleine";

    /// <summary>
    /// Settings labels end with a colon; Settings_8 and Settings_9 are the values 'continuous' and
    /// 'single' that go with the reading-mode label Settings_3.
    /// </summary>
    public const string Settings_1 = "Langue:";
    public const string Settings_2 = "Numéro de site:";
    public const string Settings_3 = "Mode de lecture:";
    public const string Settings_4 = "Permettre les doublons:";
    public const string Settings_5 = "Vibration:";
    public const string Settings_6 = "Signal sonore:";
    public const string Settings_7 = "Code/Poids:";
    public const string Settings_8 = "Continu";
    public const string Settings_9 = "Simple";
    public const string Settings_10 = "Code:";
    public const string Settings_11 = "Poids:";
    public const string Settings_12 = "ID Animal:";
    public const string Settings_13 = "Variables:";
    public const string Settings_14 = "Exporter les configurations";
    public const string Settings_15 = "Importer les configurations";

    public const string Apply = "Appliquer";

    public const string Bluemode_1 = "Mode Bluetooth:";
    public const string Bluemode_2 = "ID du dispositif partenaire:";
    public const string Bluemode_3 = "ID du PC";
    public const string Bluemode_4 = "Changer le PIN pour:";
    /// <summary>
    /// Bluemode_5 states that the reader must be connected over Bluetooth; Bluemode_6 is the word
    /// 'done'.
    /// </summary>
    public const string Bluemode_5 = "Le lecteur doit-être connecté en bluetooth.";
    public const string Bluemode_6 = "Terminé";

    /// <summary>
    /// Labels for three shutdown delays, for Bluetooth, the antenna and the reader.
    /// </summary>
    public const string Delays_1 = "Délai d'arrêt Bluetooth:";
    public const string Delays_2 = "Délai d'arrêt Antenne:";
    public const string Delays_3 = "Délai d'arrêt Lecteur:";

    /// <summary>
    /// Format_3 to Format_6 name the fields that can make up the output string: type, ID, time and
    /// site.
    /// </summary>
    public const string Format_1 = "Format de la chaîne:";
    public const string Format_2 = "Se termine avec:";
    public const string Format_3 = "Type";
    public const string Format_4 = "ID";
    public const string Format_5 = "Temps";
    public const string Format_6 = "Site";

    public const string Brightness = "Luminosité";

    public const string Reset_1 = "Réglages par défaut:";
    /// <summary>
    /// Same text as Memory_8, so changing one wording does not change the other.
    /// </summary>
    public const string Reset_2 = "Réinitialiser";

    /// <summary>
    /// Memory panel labels and buttons: chips in memory, chip counter, chips in the list, duplicate
    /// removal, saving, download, erase, reset, empty list and save.
    /// </summary>
    public const string Memory_1 = "Puces en mémoire:";
    public const string Memory_2 = "Compteur de puces:";
    public const string Memory_3 = "Puces dans la liste:";
    public const string Memory_4 = "Enlever les doublons de la liste:";
    public const string Memory_5 = "Enregistrer la liste:";
    public const string Memory_6 = "Télécharger";
    public const string Memory_7 = "Effacer";
    public const string Memory_8 = "Réinitialiser";
    public const string Memory_9 = "Vider la liste";
    public const string Memory_10 = "Enregistrer";
    /// <summary>
    /// Column headings for the read log; Read_Log_3 and Read_Log_4 repeat the Information_4 and
    /// Information_5 words without the trailing colon.
    /// </summary>
    public const string Read_Log_1 = "Type";
    public const string Read_Log_2 = "ID";
    public const string Read_Log_3 = "Date";
    public const string Read_Log_4 = "Heure";
    public const string Read_Log_5 = "Site #";
    public const string Read_Log_6 = "Guide #";
    public const string Read_Log_7 = "Code";
    public const string Read_Log_8 = "Poids";

    /// <summary>
    /// Explains that the virtual keyboard types the chip number at the keyboard cursor; Keyboard_3
    /// and Keyboard_4 choose a carriage-return or a line-feed ending.
    /// </summary>
    public const string Keyboard_1 = "Cette fonction insert le # de puce à la position du curseur du clavier.";
    public const string Keyboard_2 = "Activer le Clavier Virtuel";
    public const string Keyboard_3 = "Se termine avec CR";
    public const string Keyboard_4 = "Se termine avec LF";

    public const string Forms_1 = "Formulaires:";
    /// <summary>
    /// Shared 'Open' button text, not tied to a single panel by its name.
    /// </summary>
    public const string Open = "Ouvrir";

    public const string Manuals_1 = "Manuel Lecteur Telnobex:";
    /// <summary>
    /// Holds a help-file name with its .chm extension rather than a sentence.
    /// </summary>
    public const string Manuals_2 = "Manuel Lecteur Telnobex.chm";

    public const string Upgrade_1 = "Version actuel du lecteur:";
    public const string Upgrade_2 = "Mise à jour";
    public const string Upgrade_3 = "Dernière version disponible:";
    /// <summary>
    /// Notes that a firmware update works only over a serial cable connection.
    /// </summary>
    public const string Upgrade_4 = "* La mise à jour fonctionne avec une connexion par câble série seulement.";
    public const string Upgrade_5 = "Mise à jour en cours...";
    public const string Upgrade_6 = "Mise à jour réussie";
    public const string Upgrade_7 = "Ne pas surveiller les mises à jour";

    /// <summary>
    /// Each Topic_ name carries a sequence number and a short tag for the section it titles.
    /// </summary>
    public const string Topic_1_com = "Connexion";
    public const string Topic_2_info = "Information";
    public const string Topic_3_setgen = "Configurations";
    public const string Topic_4_setblue = "Configuration Bluetooth";
    public const string Topic_5_setdelays = "Délais d'arrêt";
    public const string Topic_6_setconst = "Format de la chaîne";
    public const string Topic_7_setreset = "Réglages par défaut";
    public const string Topic_8_mem = "Mémoire";
    public const string Topic_9_keyboard = "Clavier virtuel";
    public const string Topic_10_forms = "";
    public const string Topic_11_saveset = "Exporter les configurations";
    public const string Topic_12_Variables = "Variables";

    /// <summary>
    /// Contact labels; Contact_2 holds the web address itself rather than a label.
    /// </summary>
    public const string Contact_1 = "Site web:";
    public const string Contact_2 = "www.syscanrs.com";
    public const string Contact_3 = "Blog:";
    public const string Contact_4 = "Courriel:";

    /// <summary>
    /// Registration form labels; Registration_16 asks the user to fill every field marked with '*'.
    /// </summary>
    public const string Registration_1 = "Enregistrement";
    public const string Registration_2 = "Nom:";
    public const string Registration_3 = "Adresse:";
    public const string Registration_4 = "Rue:";
    public const string Registration_5 = "Ville:";
    public const string Registration_6 = "État/Prov:";
    public const string Registration_7 = "Pays:";
    public const string Registration_8 = "Code postal:";
    public const string Registration_9 = "Téléphone:";
    public const string Registration_10 = "Date d'achat:";
    public const string Registration_11 = "Acheté de:";
    public const string Registration_12 = "Numéro de série du lecteur:";
    public const string Registration_13 = "Micrologiciel du lecteur:";
    public const string Registration_14 = "Recevoir des nouvelles de Albetec RS:";
    public const string Registration_15 = "Envoyer";
    public const string Registration_16 = "Veuillez remplir tous les champs marqués d'un '*'.";
    public const string Registration_17 = "Merci de vous avoir enregistré.";
    /// <summary>
    /// Failure message that asks the user to check the Internet connection.
    /// </summary>
    public const string Registration_18 = "L'enregistrement à échouée. Veuillez vérifier que vous êtes bien connecté à Internet.";
    /// <summary>
    /// Phrased as a yes/no question: continue and update the details of a reader that is already
    /// registered.
    /// </summary>
    public const string Registration_19 = "Le lecteur est déjà enregistré. Voulez-vous continuer et mettre à jour les informations?";

    /// <summary>
    /// Warns that changing the reader's Bluetooth mode changes the communication port.
    /// </summary>
    public const string Message_Bluemode = "En modifiant le mode Bluetooth sur le lecteur, le port de communication sera changé.";
    public const string Message_Erase = "Ceci effacera tous les puces en mémoire du lecteur.";
    public const string Message_Notfound = "Aucun lecteur Telnobex n'a été trouvé.";
    public const string Message_Timeout = "Le délai de connexion est expiré.\r\nLa connexion est maintenant fermée."; 
    public const string Message_Reset = "Ceci remettra les réglages à leur valeur par défaut.";
    public const string Message_CopyDone = "La sélection a été copiée dans le presse-papier.";
    public const string Message_Savelog = "Enregistrer sous";
    /// <summary>
    /// Both save filters use the description|pattern form expected by Windows Forms file-dialog
    /// filters, so the part after the pipe must stay a valid file pattern.
    /// </summary>
    public const string Message_Savelog_txt = "Fichiers de type texte (*.txt)|*.txt";
    public const string Message_Savelog_csv = "Valeurs séparées par une virgule (*.csv)|*.csv";
    
    /// <summary>
    /// The text states the rule that a device ID is 12 hexadecimal digits (0-9 and A-F); nothing in
    /// this class checks an ID.
    /// </summary>
    public const string Message_BluetoothErr = "L'ID du dispositif doit-être composé de 12 chiffres hexadecimaux.\n\rSeulement les chiffres de 0 à 9 et les lettres de A à F sont acceptés.";
    public const string Message_UnableOnline = "La vérification en ligne pour une mise à jour a échoué.";
    /// <summary>
    /// Phrased as a yes/no question asking whether to download the new program version now.
    /// </summary>
    public const string Message_NewVerMan = "Il y a une nouvelle version du logiciel Telnobex Manager.\n\rVoulez-vous la télécharger maintenant?";
    public const string Message_UpToDate = "Le logiciel Telnobex Manager est à jour";
    public const string Message_NewVerReader = "Il y a une nouvelle version disponible pour le micrologiciel de votre lecteur.\n\rAllez à la section 'Mise à jour' pour l'installer.";
    public const string Message_Wrongport = "Impossible d’ouvrir le port COM.";
    public const string Message_ErrComPort = "Erreur port COM.";
    public const string Message_DownloadStop = "Le téléchargement n’a pu être complété.";
    /// <summary>
    /// Warns that a firmware update may erase the chips in memory, so they should be downloaded and
    /// saved first.
    /// </summary>
    public const string Message_BeforeDownload = "La mise à jour pourrait effacer toutes les puces en mémoire. Assurez-vous d'avoir télécharger et sauvegarder les informations importantes.";
    public const string Message_RegisterFirst = "Veuillez enregistrer votre lecteur afin d'avoir accès aux mises à jour.";

    /// <summary>
    /// Guide number dialog; GuideSira_6 to GuideSira_8 are input messages requiring at least one
    /// letter and one digit, at least one digit, or at least one letter.
    /// </summary>
    public const string GuideSira_1 = "NUMÉRO GUIDE";
    public const string GuideSira_2 = "Numéro Guide actuel:";
    public const string GuideSira_3 = "Nouveau Numéro Guide:";
    public const string GuideSira_4 = "Ok";
    public const string GuideSira_5 = "Annuler";
    public const string GuideSira_6 = "Vous devez mettre au moins une lettre et un chiffre.";
    public const string GuideSira_7 = "Vous devez mettre au moins un chiffre.";
    public const string GuideSira_8 = "Vous devez mettre au moins une lettre.";

    public const string Forms_2 = "Formulaires";
    /// <summary>
    /// Placeholder text inviting the user to type a page header.
    /// </summary>
    public const string Forms_3 = "Entrez un en-tête de page ici";
    public const string Forms_4 = "Importer les puces";
    public const string Forms_5 = "Vider le formulaire";       
    public const string Forms_6 = "Exporter vers .CSV";
    public const string Forms_7 = "Décocher tout";
    public const string Forms_8 = "Editer";
    /// <summary>
    /// Label for dividing the weight by a value the user enters.
    /// </summary>
    public const string Forms_9 = "Diviser le poids par";
    public const string Forms_Clear = "Etes-vous sûr de vouloir vider le formulaire?";
    public const string Forms_Quit = "Etes-vous sûr de vouloir quitter?";


    public const string Variables_1 = "Lire Lecteur";
    public const string Variables_2 = "Écrire Lecteur";
    public const string Variables_3 = "Vider Lecteur";
    public const string Variables_4 = "Créer Fichier";
    public const string Variables_5 = "Importer Fichier";
    public const string Variables_6 = "Vider Tableau";
    public const string Variables_7 = "Ouvrir Fichier";
    public const string Variables_msgmax30 = "Le maximum de 30 caractères est dépassé";
    /// <summary>
    /// Warns that writing new variables erases the chips in the reader and takes 15 to 20 seconds.
    /// </summary>
    public const string Variables_msgwritevar = "Écrire les nouvelles variables effacera les puces en mémoire dans le lecteur et prendra 15-20 secondes.";
    public const string Variables_msgerasevar = "Effacer toutes les variables dans le lecteur?";

    public const string Variables_msgtt1 = "Cocher pour utiliser la variable dans le lecteur.";
    /// <summary>
    /// Tooltip limits: a variable name holds at most 16 characters and each list choice at most 6;
    /// Variables_msgtt4 states that a list always counts 6.
    /// </summary>
    public const string Variables_msgtt2 = "Nom de la variable, maximum 16 caractères.";
    /// <summary>
    /// Describes the five variable formats: alphanumeric, hexadecimal, list of five answers,
    /// numeric and yes/no.
    /// </summary>
    public const string Variables_msgtt3 = "Choisir le format de la variable:\r\nAlphanumérique: A-Z et 0-9\r\nHexadécimal: 0-F\r\nListe: 5 choix de réponse\r\nNumérique: 0-9\r\nOui/Non: Choix Oui ou Non";
    public const string Variables_msgtt4 = "Nombre de caractères pour la variable.\r\n\r\n* Pour une liste le nombre est 6.";
    public const string Variables_msgtt5 = "Choix 1 à afficher, maximum 6 caractères.";
    public const string Variables_msgtt6 = "Choix 2 à afficher, maximum 6 caractères.";
    public const string Variables_msgtt7 = "Choix 3 à afficher, maximum 6 caractères.";
    public const string Variables_msgtt8 = "Choix 4 à afficher, maximum 6 caractères.";
    public const string Variables_msgtt9 = "Choix 5 à afficher, maximum 6 caractères.";

    /// <summary>
    /// AnimalID_1 to AnimalID_6 reuse the Variables_ button texts in a different order, for example
    /// 'Vider Lecteur' is Variables_3 but AnimalID_6, so a matching suffix does not mean matching
    /// text.
    /// </summary>
    public const string AnimalID_1 = "Lire Lecteur";
    public const string AnimalID_2 = "Écrire Lecteur";
    public const string AnimalID_3 = "Créer Fichier";
    public const string AnimalID_4 = "Importer Fichier";
    public const string AnimalID_5 = "Vider Tableau";
    public const string AnimalID_6 = "Vider Lecteur";
    /// <summary>
    /// States that electronic IDs must be 15 digits long.
    /// </summary>
    public const string AnimalID_msg1 = "Les EID doivent avoir 15 chiffres.";
    public const string AnimalID_msg2 = "Effacer les AID dans le lecteur?";     
}
