using SyneTia.Properties;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace SyneTia.Model
{
    /// <summary>
    /// Switches the UI culture and re-applies a form's resources in that culture.
    /// </summary>
    public static class MultiLanguage
    {
        /// <summary>
        /// Sets the UI culture ("zh-CN" or "en-US") and keeps it as the language for the next start.
        /// </summary>
        public static void SetDefaultLanguage(string culture)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            Settings.Default.DefaultLanguage = culture;
            Settings.Default.Save();
        }

        /// <summary>
        /// Re-applies every resource of the form ("$this", each control and each menu item by
        /// Name), sizes and positions included. A form not created yet (null) is skipped.
        /// </summary>
        public static void LoadLanguage(Form form, Type formType)
        {
            if (form == null)
            {
                return;
            }
            ComponentResourceManager resources = new ComponentResourceManager(formType);
            resources.ApplyResources(form, "$this");
            ApplyControls(form.Controls, resources);
        }

        private static void ApplyControls(Control.ControlCollection controls, ComponentResourceManager resources)
        {
            foreach (Control control in controls)
            {
                // A page docked inside the main window has its own resources and its own call.
                if (control is Form)
                {
                    continue;
                }
                // Controls without a name (made at run time) have no resources.
                if (!string.IsNullOrEmpty(control.Name))
                {
                    resources.ApplyResources(control, control.Name);
                }
                if (control is ToolStrip toolStrip)
                {
                    ApplyItems(toolStrip.Items, resources);
                }
                // List entries come from "<name>.Items", "<name>.Items1", ... and keep their selection.
                if (control is ComboBox comboBox && resources.GetString(control.Name + ".Items") != null)
                {
                    int index = comboBox.SelectedIndex;
                    for (int i = 0; i < comboBox.Items.Count; i++)
                    {
                        comboBox.Items[i] = resources.GetString(control.Name + ".Items" + (i == 0 ? "" : i.ToString())) ?? comboBox.Items[i];
                    }
                    comboBox.SelectedIndex = index;
                }
                ApplyControls(control.Controls, resources);
            }
        }

        private static void ApplyItems(ToolStripItemCollection items, ComponentResourceManager resources)
        {
            foreach (ToolStripItem item in items)
            {
                if (!string.IsNullOrEmpty(item.Name))
                {
                    resources.ApplyResources(item, item.Name);
                }
                if (item is ToolStripDropDownItem dropDown)
                {
                    ApplyItems(dropDown.DropDownItems, resources);
                }
            }
        }
    }
}
