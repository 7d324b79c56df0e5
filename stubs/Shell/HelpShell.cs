// Stand-in for the Windows shell that opens what the help window asks for (FrmHelp's Process.Start
// calls resolve to this class, which sits in their namespace); compiled only off Windows (see
// src/SyneTia.csproj); on Windows Process.Start is used as it is. Mono 6.8's shell-execute throws for a
// web address before any program runs (mono/mono#19836), so here the web address goes to xdg-open, the desktop's opener (stubs/help/xdg-open shows the address);
// the parameter sheet still goes to "explorer" (stubs/help/explorer). stubs/help must be on PATH.
namespace SyneTia.Forms
{
    internal static class Process
    {
        public static void Start(string fileName)
        {
            System.Diagnostics.Process.Start("xdg-open", "\"" + fileName + "\"");
        }

        public static void Start(string fileName, string arguments)
        {
            System.Diagnostics.Process.Start(fileName, arguments);
        }
    }
}
