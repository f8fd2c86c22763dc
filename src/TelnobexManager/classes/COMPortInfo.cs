// PLACEHOLDER
using System.Collections.Generic;
namespace TelnobexManager.classes
{
    internal class COMPortInfo
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public static List<COMPortInfo> GetCOMPortsInfo() { return new List<COMPortInfo>(); }
    }
}
