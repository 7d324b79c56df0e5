using System.Drawing;
using System.Windows.Forms;

namespace SyneTia.Model
{
    /// <summary>
    /// Side-menu highlighting and placing a page inside the main window.
    /// </summary>
    public static class FormUtility
    {
        /// <summary>
        /// The selected tab gets the blue background with white text, every other button in the
        /// menu white with black text. Labels and panels in the menu are left alone.
        /// </summary>
        public static void BtnFormUpdata(Panel sideMenu, Button selected)
        {
            foreach (Control control in sideMenu.Controls)
            {
                if (control is Button button)
                {
                    button.BackColor = Color.White;
                    button.ForeColor = Color.Black;
                }
            }
            selected.BackColor = Color.FromArgb(0, 120, 240);
            selected.ForeColor = Color.White;
        }

        /// <summary>
        /// Replaces the page shown in the host panel. The same page instances are added again each
        /// time their tab is clicked, so they are only removed here, never disposed.
        /// </summary>
        public static void AddPanelForm(Panel host, Form child)
        {
            host.Controls.Clear();
            child.TopLevel = false;
            child.FormBorderStyle = FormBorderStyle.None;
            child.Dock = DockStyle.Fill;
            host.Controls.Add(child);
            child.Show();
            child.BringToFront();
        }
    }
}
