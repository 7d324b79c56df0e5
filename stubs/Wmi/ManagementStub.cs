// Stand-in for WMI (System.Management), compiled only off Windows (see src/SyneTia.csproj): under Mono,
// ManagementObjectSearcher.Get() throws NotImplementedException, so the comm window could not load.
// It holds only what FrmCommSet.GetPortDeviceName uses, and answers its one query (Win32_PnPEntity whose
// Name contains " (COM") with this machine's serial ports, named as WMI names them: "Serial port (/dev/ttyS0)".
using System.Collections.Generic;
using System.IO.Ports;

namespace System.Management
{
    public class ManagementObjectSearcher : IDisposable
    {
        public ManagementObjectSearcher(string queryString)
        {
        }

        public List<ManagementObject> Get()
        {
            var ports = new List<ManagementObject>();
            foreach (string port in SerialPort.GetPortNames())
            {
                ports.Add(new ManagementObject("Serial port (" + port + ")"));
            }
            return ports;
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject
    {
        public ManagementObject(string name)
        {
            Properties["Name"] = new PropertyData { Value = name };
        }

        public Dictionary<string, PropertyData> Properties { get; } = new Dictionary<string, PropertyData>();
    }

    public class PropertyData
    {
        public object Value { get; set; }
    }
}
