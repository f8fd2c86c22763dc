/// <summary>
/// Supplies the Spanish interface text as public const strings whose names match those in
/// Language_English one for one, so for any key the two classes hold two wordings of the same
/// label. Each value is a compile-time literal copied into the code that reads it, so edits reach
/// that code only after a rebuild. The two classes share no base type or interface, so the compiler
/// does not keep their name sets matched; a key added to one must be added to the other by hand.
/// The class has no state or methods.
/// </summary>
public class Language_Spanish
{
    /// <summary>
    /// Accented letters appear throughout this class, as in 'Configuración'; the source file must
    /// stay in an encoding the compiler reads correctly, such as UTF-8, or those letters become
    /// wrong characters in every label. The version in this title is a literal, like the English
    /// one.
    /// </summary>
    public const string Title = "Telnobex Manager V4.1.6, desarrollado por ALBETEC-RS";
    // Menu
    public const string Menu_File_1 = "Archivo";
    public const string Menu_File_2 = "Mode";
    public const string Menu_File_3 = "Guardar lista";
    public const string Menu_File_4 = "Salir";
    public const string Menu_File_5 = "General";
    public const string Menu_File_6 = "SIRA";
    public const string Menu_File_7 = "Cambiar número de guía";
    public const string Menu_File_8 = "Copiar texto seleccionado al portapapele";
    public const string Menu_File_9 = "Seleccionar todas las filas";
    public const string Menu_File_10 = "Eliminar filas seleccionado";
    public const string Menu_File_11 = "Ayuda";
    public const string Menu_File_12 = "Buscar actualizaciones";
    /// <summary>
    /// Menu_File_13 and Side_Menu_2 share the text 'Configuración' while Topic_3_setgen adds ' -
    /// General'; the English class uses 'Settings' for all three, which shows one English text may
    /// need several Spanish wordings and why each keeps its own key.
    /// </summary>
    public const string Menu_File_13 = "Configuración";
    public const string Menu_Language_1 = "Idioma";
    public const string Menu_Separator = "Separador de lista .CSV";
    public const string Menu_CommPortListMode = "Mode d'enumeración";
    public const string Menu_CommPortListModeNormal = "Normal";
    public const string Menu_CommPortListModeAlternate = "Windows 8.1 (Modo Seguro)";
    //Left Side Menu
    public const string Side_Menu_1 = "Información";
    public const string Side_Menu_2 = "Configuración";
    public const string Side_Menu_3 = "Memoria";
    public const string Side_Menu_4 = "Teclado virtual";
    public const string Side_Menu_5 = "Formulario";
    public const string Side_Menu_6 = "Variables";
    public const string Side_Menu_7 = "Manual";
    public const string Side_Menu_8 = "Actualizar";
    public const string Side_Menu_9 = "Contacto";
    //Message Wait
    public const string Msg_Wait_1 = "Descargar...";
    public const string Msg_Wait_2 = "Espere por favor";
    public const string Msg_Wait_3 = "El programa se cierre";
    //Bottom Connection Section
    public const string Connect_1 = "Puerto de comunicaciones:";
    /// <summary>
    /// Connect_2 and Connect_6 share the word 'Buscar' and differ only by the trailing ' ...', so
    /// they remain separate values.
    /// </summary>
    public const string Connect_2 = "Buscar ...";
    public const string Connect_3 = "Conexión para iniciar:";
    public const string Connect_4 = "Conectar";
    public const string Connect_5 = "Desconectar";
    public const string Connect_6 = "Buscar";
    /// <summary>
    /// Connect_8 comes before Connect_7 here too; lookup is by name, so the order has no effect.
    /// </summary>
    public const string Connect_8 = "Detener buscar";
    public const string Connect_7 = "Config Bluetooth";
    /// <summary>
    /// The quoted 'Buscar' is plain text equal to Connect_6, not a reference to it, and \r\n starts
    /// the second sentence on a new line.
    /// </summary>
    public const string Connect_9 = "Cuando un código de seguridad se le pedirá para el lector, entrar en 'default'.\r\nCuando finalizada la instalación, 'Buscar' para localizar el activo puerto COM.";
    //Information
    public const string Information_1 = "Número de serie:";
    public const string Information_2 = "Firmware:";
    public const string Information_3 = "Batería:";
    public const string Information_4 = "Fecha:";
    public const string Information_5 = "Hora:";
    public const string Information_6 = "Sincronizar";
    public const string Information_7 = "Lector registrado a:";
    public const string Information_8 = "No registrado";
    public const string Information_9 = "Error de verificación";
    public const string Information_10 = "De carga";
    public const string Information_11 = "Completo";
    //Settings
    public const string Settings_1 = "Idioma:";
    public const string Settings_2 = "Número de sitio:";
    public const string Settings_3 = "Modo de lectura:";
    public const string Settings_4 = "Permitir duplicados:";
    public const string Settings_5 = "Vibrador:";
    public const string Settings_6 = "Sonido:";
    public const string Settings_7 = "Código/Peso:";
    public const string Settings_8 = "Continua";
    public const string Settings_9 = "Unica";
    public const string Settings_10 = "Código:";
    public const string Settings_11 = "Peso:";
    public const string Settings_12 = "ID Animal:";
    public const string Settings_13 = "Variables:";
    /// <summary>
    /// Settings_14 has the same text as Topic_11_saveset, as the two also match in the English
    /// class; Settings_15 has no Topic_ counterpart.
    /// </summary>
    public const string Settings_14 = "Exportar configuración";
    public const string Settings_15 = "Importar configuración";
    public const string Apply = "Aplicar";
    //Bluetooth page
    public const string Bluemode_1 = "Bluetooth modo:";
    public const string Bluemode_2 = "ID del dispositivo asociado:";
    public const string Bluemode_3 = "ID del equipo";
    public const string Bluemode_4 = "Cambiar PIN para:";
    public const string Bluemode_5 = "El lector necesita estar conectado con bluetooth.";
    public const string Bluemode_6 = "Terminado";
    /// <summary>
    /// Delays_1 to Delays_3 repeat the phrase 'Periodo de apagado' and Topic_5_setdelays holds it
    /// alone; each is typed out in full, so a wording change has to be made in all four.
    /// </summary>
    public const string Delays_1 = "Periodo de apagado Bluetooth:";
    public const string Delays_2 = "Periodo de apagado Antena:";
    public const string Delays_3 = "Periodo de apagado Lector:";
    public const string Format_1 = "Formato de cadena:";
    public const string Format_2 = "Termina con:";
    public const string Format_3 = "Tipo";
    public const string Format_4 = "ID";
    /// <summary>
    /// Format_5 'Hora' is the same word as Read_Log_4, although the English texts differ ('Scan
    /// time' and 'Time'); two English texts can map to one Spanish word without merging keys.
    /// </summary>
    public const string Format_5 = "Hora";
    public const string Format_6 = "Sitio";
    public const string Brightness = "Brillo";
    public const string Reset_1 = "Configuración predeterminada:";
    public const string Reset_2 = "Reiniciar";
    /// <summary>
    /// Memory_1 to Memory_3 speak of 'caravanas' where the English class says tags; the shared key,
    /// not a word-for-word match, pairs each translation with its English text.
    /// </summary>
    public const string Memory_1 = "Caravanas en la memoria:";
    public const string Memory_2 = "Contador de caravanas:";
    public const string Memory_3 = "Caravanas en la lista:";
    public const string Memory_4 = "Eliminación de duplicados:";
    public const string Memory_5 = "Guardar lista:";
    /// <summary>
    /// Memory_10 'Guardar' is the same text as Variables_4 and AnimalID_3, which in English are
    /// 'Save' and 'Save to File'; the shorter Spanish caption stands for both.
    /// </summary>
    public const string Memory_6 = "Descargar";
    public const string Memory_7 = "Borrar";
    public const string Memory_8 = "Reiniciar";
    public const string Memory_9 = "Vaciar lista";
    public const string Memory_10 = "Guardar";
    public const string Read_Log_1 = "Tipo";
    public const string Read_Log_2 = "ID";
    public const string Read_Log_3 = "Fecha";
    public const string Read_Log_4 = "Hora";
    /// <summary>
    /// Read_Log_5 and Read_Log_6 put the '#' before the word, the reverse of the English 'Site #',
    /// because each value is a whole phrase in its own language's word order.
    /// </summary>
    public const string Read_Log_5 = "# Sitio";
    public const string Read_Log_6 = "# Guía";
    public const string Read_Log_7 = "Código";
    public const string Read_Log_8 = "Peso";
    //Keyboard
    public const string Keyboard_1 = "Esta función de insertar el caravana ID de la posición del cursor.";
    public const string Keyboard_2 = "Iniciar el teclado virtual:";
    public const string Keyboard_3 = "Termina con CR:";
    public const string Keyboard_4 = "Termina con LF:";
    //Form
    public const string Forms_1 = "Formulario:";
    public const string Open = "Abrir";
    //Manual
    public const string Manuals_1 = "Manual del Lector Telnobex:";
    /// <summary>
    /// Manuals_2 names a file, and its value here differs from the English value, so each language
    /// carries its own file name.
    /// </summary>
    public const string Manuals_2 = "Lector Telnobex Manual.chm";
    //Upgrade
    public const string Upgrade_1 = "La versión actual del lector:";
    public const string Upgrade_2 = "Actualización";
    public const string Upgrade_3 = "Última versión disponible:";
    public const string Upgrade_4 = "* La actualización funciona con un cable serie única.";
    public const string Upgrade_5 = "Actualización en el progreso...";
    public const string Upgrade_6 = "Actualización correcta";
    public const string Upgrade_7 = "No verifica para la actualización";
    //Help topics
    public const string Topic_1_com = "Conexión";
    public const string Topic_2_info = "Información";
    public const string Topic_3_setgen = "Configuración - General";
    public const string Topic_4_setblue = "Bluetooth - Configuración";
    public const string Topic_5_setdelays = "Periodo de apagado";
    /// <summary>
    /// Topic_6_setconst keeps its 'setconst' tag although its text, 'Formato de cadena', is
    /// Format_1 without the colon; tags inside key names are never translated.
    /// </summary>
    public const string Topic_6_setconst = "Formato de cadena";
    public const string Topic_7_setreset = "Reiniciar configuración";
    public const string Topic_8_mem = "Memoria";
    public const string Topic_9_keyboard = "Teclado virtual";
    public const string Topic_10_forms = "Forms";
    public const string Topic_11_saveset = "Exportar configuración";
    public const string Topic_12_Variables = "Variables";
    //Contact
    public const string Contact_1 = "Sitio web:";
    /// <summary>
    /// Contact_2 is identical in both language classes and is not translated.
    /// </summary>
    public const string Contact_2 = "www.readervendor.example";
    public const string Contact_3 = "Blog:";
    public const string Contact_4 = "Correo electrónico:";
    //Registration Form
    public const string Registration_1 = "Registro";
    public const string Registration_2 = "Nombre:";
    public const string Registration_3 = "Dirección:";
    public const string Registration_4 = "Calle:";
    public const string Registration_5 = "Ciudad:";
    public const string Registration_6 = "Estado:";
    public const string Registration_7 = "País:";
    public const string Registration_8 = "Código postal:";
    public const string Registration_9 = "Teléfono:";
    public const string Registration_10 = "Fecha de compra:";
    public const string Registration_11 = "Compra de:";
    public const string Registration_12 = "Número de serie del lector:";
    public const string Registration_13 = "Firmware del lector:";
    public const string Registration_14 = "Recibir noticias de Albetec RS:";
    public const string Registration_15 = "Enviar";
    public const string Registration_16 = "Complete todos los campos marcados con un '*'.";
    public const string Registration_17 = "La registro se ha enviado correctamente.";
    public const string Registration_18 = "El registro ha fallado. Por favor, compruebe que está conectado a Internet.";
    public const string Registration_19 = "El lector ya se ha registrado. ¿Desea continuar y actualizar la información?";
    //Messages
    public const string Message_Bluemode = "Al modificar el Bluetooth modo, el puerto de comunicación se puede cambiar";
    public const string Message_Erase = "Esto borrará todos los caravanas de memoria en el lector";
    public const string Message_Notfound = "No hay Telnobex lector ha sido encontrado.";
    public const string Message_Timeout = "El tiempo de conexión ha expirado.\r\nLa conexión está cerrada";
    public const string Message_Reset = "Esto restaurará la configuración a sus valores predeterminados..";
    public const string Message_CopyDone = "La selección ha sido copiado al portapapeles.";
    public const string Message_Savelog = "Guardar";
    /// <summary>
    /// Only the description before '|' is translated; the pattern after it, '*.txt' or '*.csv', is
    /// the same as in English and must stay so, since a file dialog matches files with it.
    /// </summary>
    public const string Message_Savelog_txt = "Archivos de tipo texto (*.txt)|*.txt";
    public const string Message_Savelog_csv = "Valores separados por comas (*.csv)|*.csv";
    /// <summary>
    /// The 12-digit hexadecimal limit appears only as wording; this constant checks nothing.
    /// </summary>
    public const string Message_BluetoothErr = "El ID del dispositivo debe estar compuesto por 12 dígitos hexadecimales.\r\n Sólo los números 0-9 y letras de la A a la F se aceptarán.";
    public const string Message_UnableOnline = "Comprobar en línea para una actualización ha fallado.";
    public const string Message_NewVerMan = "Hay una nueva versión del software Telnobex Manager.\n\rNo descargarlo ahora?";
    public const string Message_UpToDate = "Telnobex Manager está al día.";
    public const string Message_NewVerReader = "Hay una nueva versión de firmware disponible para su lector.\r\nIr a la sección 'Actualizar' a instalar.";
    public const string Message_Wrongport = "Imposible de abrir el puerto de comunicaciones.";
    public const string Message_ErrComPort = "Puerto de comunicaciones error.";
    public const string Message_DownloadStop = "La descarga no pudo finalizar.";
    public const string Message_BeforeDownload = "La actualización puede borrar todos los caravanas en la memoria. Asegúrese de que tiene descargar y guardar información importante.";
    public const string Message_RegisterFirst = "Registre su lector para tener acceso a las actualizaciones.";
    //Guide SIRA
    public const string GuideSira_1 = "NÚMERO DE GUÍA";
    public const string GuideSira_2 = "Número de Guía actual:";
    public const string GuideSira_3 = "Nuevo número de Guía:";
    public const string GuideSira_4 = "Acceptar";
    public const string GuideSira_5 = "Cancelar";
    public const string GuideSira_6 = "Necesitas por lo menos una letra y un número.";
    public const string GuideSira_7 = "Necesitas por lo menos una letra.";
    public const string GuideSira_8 = "Necesitas por lo menos un número.";
    //Form
    public const string Forms_2 = "Formulario";
    public const string Forms_3 = "Introduzca una página de encabezado aquí";
    public const string Forms_4 = "Carga de la lista";
    public const string Forms_5 = "Borrar formulario";
    public const string Forms_6 = "Exportar a .CSV";
    public const string Forms_7 = "Desmarcar Todos";
    public const string Forms_8 = "Editar";
    public const string Forms_9 = "Dividir el peso por";
    public const string Forms_Clear = "¿Estás seguro de que desea vaciar el formulario?";
    public const string Forms_Quit = "¿Está seguro que quieres dejar de fumar?";
    //Variables
    public const string Variables_1 = "Leer lector";
    public const string Variables_2 = "Escribir lector";
    public const string Variables_3 = "Borrar lector";
    /// <summary>
    /// Variables_5 and Variables_7 share the text 'Abrir' although the English texts differ ('Load
    /// from File', 'Open File'); the keys stay distinct, so they can be reworded apart later.
    /// </summary>
    public const string Variables_4 = "Guardar";
    public const string Variables_5 = "Abrir";
    public const string Variables_6 = "Borrar tabla";
    public const string Variables_7 = "Abrir";
    /// <summary>
    /// The number 30 is written in both the key name and the sentence; neither enforces a limit.
    /// </summary>
    public const string Variables_msgmax30 = "El máximo de 30 caracteres se supera";
    public const string Variables_msgwritevar = "Escribir nuevas variables en el lector, se borrará la memoria del lector.\r\nWriting nuevas variables se llevará a 15-20 segundos.";
    public const string Variables_msgerasevar = "Borrar todas las variables de lector?";
    public const string Variables_msgtt1 = "Comprobar para utilizar esa variable en lector.";
    public const string Variables_msgtt2 = "Nombre de la variable, con un máximo de 16 caracteres.";
    /// <summary>
    /// Each \r\n starts a new line, giving one format per line in the tooltip.
    /// </summary>
    public const string Variables_msgtt3 = "Seleccione el formato de la variable:\r\nAlphanumeric: AZ y 0-9\r\nHexadecimal: 0-F\r\nlist: Entrada de sus propios eleccións 5\r\nNumeric: 0-9 \r\nYes/No: Sí o No";
    public const string Variables_msgtt4 = "Número de dígitos de la variable\r\n\r\n* Para la lista: longitud es de 6";
    /// <summary>
    /// Variables_msgtt5 to Variables_msgtt9 differ only in the item number, 1 to 5.
    /// </summary>
    public const string Variables_msgtt5 = "Artículo 1 que se muestra, un máximo de 6 caracteres.";
    public const string Variables_msgtt6 = "Artículo 2 que se muestra, un máximo de 6 caracteres.";
    public const string Variables_msgtt7 = "Artículo 3 que se muestra, un máximo de 6 caracteres.";
    public const string Variables_msgtt8 = "Artículo 4 que se muestra, un máximo de 6 caracteres.";
    public const string Variables_msgtt9 = "Artículo 5 que se muestra, un máximo de 6 caracteres.";
    //AnimalID
    public const string AnimalID_1 = "Leer lector";
    public const string AnimalID_2 = "Escribir lector";
    public const string AnimalID_3 = "Guardar";
    public const string AnimalID_4 = "Abrir";
    public const string AnimalID_5 = "Borrar tabla";
    public const string AnimalID_6 = "Borrar lector";
    /// <summary>
    /// The 15-digit length appears only as wording; this constant counts nothing.
    /// </summary>
    public const string AnimalID_msg1 = "Todos los EID debe tener 15 dígitos.";
    public const string AnimalID_msg2 = "Borrar toda EID en lector?";
}
