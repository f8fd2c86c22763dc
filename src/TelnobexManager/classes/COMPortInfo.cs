/*
 * Lists this machine's serial ports by asking WMI, through the scope that ProcessConnection
 * builds, for every Win32_PnPEntity. It keeps only entities whose Caption holds a "(COM" group,
 * and splits each kept caption into the port name inside the parentheses and the text before them
 * as the description.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace TelnobexManager.classes
{
    internal class COMPortInfo
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public static List<COMPortInfo> GetCOMPortsInfo()
        {
            List<COMPortInfo> comPortInfoList = new List<COMPortInfo>();

            ConnectionOptions options = ProcessConnection.ProcessConnectionOptions();
            ManagementScope connectionScope = ProcessConnection.ConnectionScope(Environment.MachineName, options, @"\root\CIMV2");

            ObjectQuery objectQuery = new ObjectQuery("SELECT * FROM Win32_PnPEntity");
            ManagementObjectSearcher comPortSearcher = new ManagementObjectSearcher(connectionScope, objectQuery);

            foreach (ManagementObject obj in comPortSearcher.Get())
            {
                // A serial port's caption ends with its name, e.g. "USB Serial Device (COM3)".
                // Some devices have no caption.
                string caption = obj["Caption"] as string;
                if (caption == null || !caption.Contains("(COM"))
                {
                    continue;
                }

                // LastIndexOf picks the final "(COM" group. For "USB Serial Device (COM3)", start
                // is 18 and the closing parenthesis is at 23, so Name is Substring(19, 4), which
                // is "COM3", and Description is the first 18 characters trimmed, "USB Serial
                // Device".
                int start = caption.LastIndexOf("(COM");
                int end = caption.IndexOf(')', start);
                if (end < 0)
                {
                    continue;
                }

                COMPortInfo comPortInfo = new COMPortInfo();
                comPortInfo.Name = caption.Substring(start + 1, end - start - 1);
                comPortInfo.Description = caption.Substring(0, start).Trim();
                comPortInfoList.Add(comPortInfo);
            }

            return comPortInfoList;
        }
    }
}
