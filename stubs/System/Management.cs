// Stand-in for System.Management (WMI), compiled only when not building on Windows: Mono's throws
// NotImplementedException. It answers "SELECT * FROM <class>" on this machine's root\cimv2.
// Win32_PnPEntity lists the serial ports that exist here: each COM<n> entry of the working folder,
// captioned "<description> (COM<n>)" after the devices its chain of links names (rfcomm0 for a
// Bluetooth link, ttyUSB0 for a USB adapter); other classes give no objects.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Management
{
    public enum ImpersonationLevel
    {
        Impersonate = 3
    }

    public enum AuthenticationLevel
    {
        Default = 0
    }

    public class ConnectionOptions
    {
        public ImpersonationLevel Impersonation { get; set; }

        public AuthenticationLevel Authentication { get; set; }

        public bool EnablePrivileges { get; set; }
    }

    public class ManagementPath
    {
        public ManagementPath(string path)
        {
            Path = path;
        }

        public string Path { get; set; }
    }

    public class ManagementScope
    {
        public ManagementScope()
        {
            Path = new ManagementPath("root\\cimv2");
        }

        public ManagementScope(string path)
        {
            Path = new ManagementPath(path);
        }

        public ManagementPath Path { get; set; }

        public ConnectionOptions Options { get; set; }

        // "\\server\namespace" or "namespace"; only this machine and root\cimv2 are served.
        public void Connect()
        {
            string path = Path.Path.Replace('/', '\\');
            string server = ".";
            if (path.StartsWith("\\\\"))
            {
                int end = path.IndexOf('\\', 2);
                server = end < 0 ? path.Substring(2) : path.Substring(2, end - 2);
                path = end < 0 ? "" : path.Substring(end);
            }

            // Any machine other than this one fails here with the RPC-unavailable COMException,
            // where Windows WMI would try the remote connection. The scope's Options are never
            // read.
            if (server != "." && !server.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                && !server.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase))
            {
                throw new COMException("The RPC server is unavailable.", unchecked((int)0x800706BA));
            }
            if (!path.Trim('\\').Equals("root\\cimv2", StringComparison.OrdinalIgnoreCase))
            {
                throw new ManagementException("Invalid namespace ");
            }
        }
    }

    public class ObjectQuery
    {
        public ObjectQuery(string query)
        {
            QueryString = query;
        }

        public string QueryString { get; set; }
    }

    public class ManagementObjectSearcher
    {
        private readonly ManagementScope scope;
        private readonly ObjectQuery query;

        public ManagementObjectSearcher(string scope, string queryString)
            : this(new ManagementScope(scope), new ObjectQuery(queryString))
        {
        }

        public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query)
        {
            this.scope = scope;
            this.query = query;
        }

        public ManagementObjectCollection Get()
        {
            scope.Connect();

            // Only the bare "SELECT * FROM <class>" form passes. Property lists, WHERE clauses and
            // other WQL that Windows accepts throw NotSupportedException here.
            Match select = Regex.Match(query.QueryString, @"^\s*SELECT\s+\*\s+FROM\s+(\w+)\s*$", RegexOptions.IgnoreCase);
            if (!select.Success)
            {
                throw new NotSupportedException("Only \"SELECT * FROM <class>\" is served here: " + query.QueryString);
            }

            List<ManagementObject> found = new List<ManagementObject>();
            // Win32_PnPEntity gives only serial ports here, not every Plug and Play device as on
            // Windows. Any other class name, valid or not, gives an empty collection, where
            // Windows returns that class's instances or reports an invalid class.
            if (select.Groups[1].Value.Equals("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase))
            {
                found.AddRange(SerialPorts());
            }
            return new ManagementObjectCollection(found);
        }

        private static IEnumerable<ManagementObject> SerialPorts()
        {
            List<ManagementObject> ports = new List<ManagementObject>();
            foreach (string entry in Directory.GetFileSystemEntries(Directory.GetCurrentDirectory()))
            {
                string name = System.IO.Path.GetFileName(entry);
                if (!Regex.IsMatch(name, "^COM[0-9]+$"))
                {
                    continue;
                }
                // A link to nothing is a device that is no longer there.
                if (Resolve(entry) == null)
                {
                    continue;
                }

                string description = "Communications Port";
                foreach (string device in Targets(entry))
                {
                    if (device.StartsWith("ttyUSB") || device.StartsWith("ttyACM"))
                    {
                        description = "USB Serial Device";
                    }
                    else if (device.StartsWith("rfcomm"))
                    {
                        description = "Standard Serial over Bluetooth link";
                    }
                }

                Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                // Caption is the only property set, so reading Name, DeviceID or any other
                // Win32_PnPEntity property throws ManagementException here, unlike Windows.
                properties["Caption"] = description + " (" + name + ")";
                ports.Add(new ManagementObject(properties));
            }
            return ports;
        }

        // The final target of a link (the path itself for a plain file), or null if there is none.
        private static string Resolve(string path)
        {
            byte[] resolved = new byte[4096];
            if (realpath(path, resolved) == IntPtr.Zero)
            {
                return null;
            }
            return Encoding.UTF8.GetString(resolved, 0, Array.IndexOf(resolved, (byte)0));
        }

        // The names of what each link of a chain points at, the final target last.
        private static List<string> Targets(string path)
        {
            List<string> names = new List<string>();
            byte[] target = new byte[4096];
            long length;
            while (names.Count < 40 && (length = (long)readlink(path, target, (IntPtr)target.Length)) > 0)
            {
                path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), Encoding.UTF8.GetString(target, 0, (int)length));
                names.Add(System.IO.Path.GetFileName(path));
            }
            return names;
        }

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr realpath(string path, byte[] resolved);

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr readlink(string path, byte[] target, IntPtr size);
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            get
            {
                object value;
                if (!properties.TryGetValue(propertyName, out value))
                {
                    throw new ManagementException("Not found ");
                }
                return value;
            }
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message)
            : base(message)
        {
        }
    }
}
