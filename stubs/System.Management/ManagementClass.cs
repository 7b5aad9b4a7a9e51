// Replacement System.Management, used off Windows only: WMI is a Windows service that can't be had
// here, and Mono's own System.Management throws NotImplementedException. Only what the program
// calls. Win32_NetworkAdapterConfiguration is read from this machine's adapters through
// System.Net.NetworkInformation, one instance per adapter other than loopback.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace System.Management
{
    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            var instances = new List<ManagementObject>();
            // This stub returns no instances for any other class, where WMI throws
            // ManagementException.
            if (path != "Win32_NetworkAdapterConfiguration")
            {
                return new ManagementObjectCollection(instances);
            }
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                {
                    continue;
                }
                // IPv4 addresses first, as WMI lists them.
                string[] addresses = adapter.GetIPProperties().UnicastAddresses
                    .Select(a => a.Address)
                    .OrderBy(a => a.AddressFamily == AddressFamily.InterNetwork ? 0 : 1)
                    .Select(a => a.ToString())
                    .ToArray();
                var properties = new Dictionary<string, object>();
                properties["IPEnabled"] = adapter.OperationalStatus == OperationalStatus.Up && addresses.Length > 0;
                properties["IPAddress"] = addresses;
                properties["MacAddress"] = string.Join(":", adapter.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")));
                instances.Add(new ManagementObject(properties));
            }
            return new ManagementObjectCollection(instances);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> instances;

        internal ManagementObjectCollection(List<ManagementObject> instances)
        {
            this.instances = instances;
        }

        public IEnumerator GetEnumerator()
        {
            return instances.GetEnumerator();
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties;

        internal ManagementObject(Dictionary<string, object> properties)
        {
            this.properties = properties;
        }

        public object this[string propertyName]
        {
            // A missing name throws KeyNotFoundException here, not ManagementException as in WMI.
            get { return properties[propertyName]; }
        }

        public void Dispose()
        {
        }
    }
}
