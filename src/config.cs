public class config
{
    // Reader services, read through Convert.ToInt16
    public const string CMD_LT_BEGIN_DOWNLOAD = "50";   // 0x32, download memory begin
    public const string CMD_LT_DOWNLOAD_LATEST = "145"; // 0x91, download the tags not yet downloaded
}
