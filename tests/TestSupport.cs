using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SyneTia.Comm;
using SyneTia.Forms;
using SyneTia.ViewModel;

namespace SyneTia.Tests
{
    /// <summary>What the tests share: private fields, the message loop, Modbus frames and the program's pictures.</summary>
    static class TestSupport
    {
        public const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        /// <summary>Runs a form's event handler as the control would, with no sender.</summary>
        public static void Click(object form, string handler) { form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty }); }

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

        /// <summary>A Modbus 0x03 reply from board 1 carrying the given registers (index, value pairs; others 0).</summary>
        public static byte[] Reply(int registers, params int[] regValue)
        {
            byte[] f = new byte[3 + 2 * registers];
            f[0] = 0x51; f[1] = 3; f[2] = (byte)(2 * registers);
            for (int i = 0; i < regValue.Length; i += 2)
            {
                f[3 + 2 * regValue[i]] = (byte)(regValue[i + 1] >> 8);
                f[4 + 2 * regValue[i]] = (byte)regValue[i + 1];
            }
            return Crc(f);
        }

        /// <summary>A picture of the program's resources (the class is internal).</summary>
        public static Image Res(string name)
        {
            return (Image)typeof(FrmMain).Assembly.GetType("SyneTia.Properties.Resources").GetProperty(name, Any).GetValue(null);
        }

        public static bool Same(Image a, Image b)
        {
            return a != null && ((Bitmap)a).GetPixel(a.Width / 2, a.Height / 2) == ((Bitmap)b).GetPixel(b.Width / 2, b.Height / 2);
        }

        /// <summary>The next serial frame the program sends (a queued request first, else a periodic read).</summary>
        public static byte[] NextFrame() { return new ModbusRtu().GetBytesToModbusRtuSendBuffer().ToArray(); }
    }
}
