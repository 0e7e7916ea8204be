// Stand-in for WMI's System.Management (Mono's throws NotImplementedException): a query of
// Win32_PnPEntity lists the "pnp=" lines of the virtual-device file named by TAX_DEVICE_FILE.
// Without the file, nothing is plugged in. Dispose releases nothing: the stand-in holds no WMI handles.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObject : IDisposable
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string name)
        {
            properties["Name"] = name;
        }

        public object this[string propertyName]
        {
            // An unknown property gives null here, unlike System.Management, which throws a
            // ManagementException.
            get { object value; return properties.TryGetValue(propertyName, out value) ? value : null; }
        }

        public void Dispose() { }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose() { }
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string query;

        public ManagementObjectSearcher(string queryString)
        {
            query = queryString;
        }

        public ManagementObjectCollection Get()
        {
            List<ManagementObject> items = new List<ManagementObject>();
            string file = Environment.GetEnvironmentVariable("TAX_DEVICE_FILE");
            // Any WHERE clause or property list in the query is ignored, so every listed device
            // comes back, unlike WMI, which filters them.
            if (query.IndexOf("Win32_PnPEntity", StringComparison.OrdinalIgnoreCase) >= 0 && !string.IsNullOrEmpty(file) && File.Exists(file))
            {
                foreach (string line in File.ReadAllLines(file))
                {
                    if (line.StartsWith("pnp="))
                        items.Add(new ManagementObject(line.Substring(4).Trim()));
                }
            }
            return new ManagementObjectCollection(items);
        }

        public void Dispose() { }
    }
}
