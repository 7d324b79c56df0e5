namespace SyneTia.ViewModel
{
    using System;
    using System.Windows.Forms;

    public static class Win32API
    {
        /// <summary>
        /// Queues msg for the window hWnd and returns at once, like user32's PostMessage. The
        /// message is handed to the window's own message handling (WndProc, then DefWndProc) on its
        /// UI thread, so it can be posted from any thread. This goes through WinForms instead of
        /// user32, which Mono does not have. Returns false when hWnd is no window of this program.
        /// </summary>
        public static bool PostMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            Control c = Control.FromHandle(hWnd);
            if (c == null)
            {
                return false;
            }
            c.BeginInvoke((MethodInvoker)delegate
            {
                Message m = Message.Create(hWnd, msg, (IntPtr)wParam, (IntPtr)lParam);
                c.WindowTarget.OnMessage(ref m);
            });
            return true;
        }
    }
}
