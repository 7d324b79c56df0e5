// Stand-in for the event thread of Windows' serial driver: Mono never raises SerialPort.DataReceived.
// Built as SyneTiaLauncher.exe beside SyneTia.exe, it runs SyneTia.exe (in a domain that reads
// SyneTia.exe.config) and, every few ms, raises DataReceived on a worker thread for each open SerialPort
// that an open form (or a form held in one of its fields) holds, when bytes wait to be read.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

static class SyneTiaLauncher
{
    const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    [STAThread]
    static int Main(string[] args)
    {
        string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SyneTia.exe");
        var setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = exe + ".config" };
        AppDomain domain = AppDomain.CreateDomain("SyneTia", null, setup);
        domain.DoCallBack(Start);
        return domain.ExecuteAssembly(exe, args);
    }

    static void Start() { new Thread(RaiseDataReceived) { IsBackground = true }.Start(); }

    static void RaiseDataReceived()
    {
        MethodInfo raise = typeof(SerialPort).GetMethod("OnDataReceived", Fields, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
        object e = typeof(SerialDataReceivedEventArgs).GetConstructor(Fields, null, new[] { typeof(SerialData) }, null).Invoke(new object[] { SerialData.Chars });
        var ports = new HashSet<SerialPort>();
        for (int tick = 0; ; tick++)
        {
            Thread.Sleep(5);
            if (tick % 20 == 0) try { foreach (Form f in Application.OpenForms) Find(f, ports, 2); } catch (InvalidOperationException) { }
            foreach (SerialPort p in ports)
            {
                try { if (p.IsOpen && p.BytesToRead > 0) raise.Invoke(p, new[] { e }); }
                catch (Exception ex) { Console.WriteLine("DataReceived: " + ex.GetBaseException().Message); }
            }
        }
    }

    static void Find(Form f, HashSet<SerialPort> ports, int depth)
    {
        for (Type t = f.GetType(); t != typeof(Form); t = t.BaseType)
            foreach (FieldInfo fi in t.GetFields(Fields | BindingFlags.DeclaredOnly))
            {
                object v = fi.GetValue(f);
                if (v is SerialPort) ports.Add((SerialPort)v);
                else if (v is Form && depth > 1) Find((Form)v, ports, depth - 1);
            }
    }
}
