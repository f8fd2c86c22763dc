// Stand-in for the 32feet.NET (InTheHand) Bluetooth library, which no package registry serves.
// It holds only what the program calls: the primary radio's local address. The radio is this
// machine's first network hardware address, as 12 hex digits; with none, PrimaryRadio is null.
using System.Linq;
using System.Net.NetworkInformation;

namespace InTheHand.Net.Bluetooth
{
    public class BluetoothRadio
    {
        private readonly string address;

        private BluetoothRadio(string address)
        {
            this.address = address;
        }

        public static BluetoothRadio PrimaryRadio
        {
            get
            {
                string address = NetworkInterface.GetAllNetworkInterfaces()
                    .Select(n => n.GetPhysicalAddress().ToString())
                    .FirstOrDefault(a => a.Length == 12 && a != "000000000000");
                return address == null ? null : new BluetoothRadio(address);
            }
        }

        public BluetoothAddress LocalAddress
        {
            get { return new BluetoothAddress(address); }
        }
    }

    public class BluetoothAddress
    {
        private readonly string address;

        public BluetoothAddress(string address)
        {
            this.address = address;
        }

        public override string ToString()
        {
            return address;
        }
    }
}
