/// <summary>
/// Holds fixed settings as compile-time string constants: the software version, a registry subkey
/// path, update file names with their web folder, and two mode codes.
/// </summary>
public class configStr
{
    public const string SOFTWARE_VERSION = "4.1.6";
    // Registry Key
    public const string REG_KEY = "Software\\Telnobex Manager V4.0";
    // XML Link
    public const string XMLURLLINK = "Telnobex_Versions415.xml";
    public const string REGISTEREDLINK = "Registration.xml";
    // Reader XML link
    public const string URLSYSCAN = "http://www.readervendor.example/software/";
    public const string Mode_Prog = "1";
    public const string Mode_Enercon = "0";
}
