using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SyneTia.Comm;
using SyneTia.ViewModel;

namespace SyneTia.Tests
{
    /// <summary>What the job tests share: private fields, the message loop and Modbus frames.</summary>
    static class TestSupport
    {
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        /// <summary>Runs the message loop until done (or ms passed); short waits check that nothing changes.</summary>
        public static bool Pump(Func<bool> done, int ms = 3000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            bool ok;
            while (!(ok = done()) && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(2);
            }
            Application.DoEvents();
            return ok;
        }

        public static byte[] Crc(params byte[] f) { return f.Concat(vmUtility.CalcCrc16(f, f.Length)).ToArray(); }

        /// <summary>The next serial frame the program sends (a queued request first, else a periodic read).</summary>
        public static byte[] NextFrame() { return new ModbusRtu().GetBytesToModbusRtuSendBuffer().ToArray(); }
    }
}
