/*
 * Shows a help window whose three links open a web page, a download page and a parameter
 * spreadsheet from the Help folder beside the executable. Closing the window calls Dispose, which
 * this class overrides to only hide the form, so the instance and its controls stay alive and can
 * be shown again.
 */
using SyneTia.ViewModel;
using System;
using System.Diagnostics;


namespace SyneTia.Forms
{
    public class FrmHelp : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.LinkLabel linkCompanyIp;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel linkParameter;
        private System.Windows.Forms.LinkLabel linkHelpDocument;

        public FrmHelp()
        {
            InitializeComponent();
        }

        private void FrmHelp_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.Dispose();
        }

        private void linkCompanyIp_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Process.Start("https://vendor.example");
        }

        private void linkParameter_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The sheet is resolved against the executable's folder, wherever the program was
            // started from.
            string path = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\');
            path += "\\Help\\均衡宝R24TV参数配置表-231030.xlsx";
            // The path is quoted so that spaces in the install folder don't split it, and explorer
            // opens the file with its associated program.
            Process.Start("explorer", "\"" + path + "\"");
        }

        private void linkHelpDocument_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Process.Start("https://vendor.example/download.asp");
        }

        protected override void Dispose(bool disposing)
        {
            this.Hide();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHelp));
            this.linkCompanyIp = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.linkParameter = new System.Windows.Forms.LinkLabel();
            this.linkHelpDocument = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // linkCompanyIp
            // 
            resources.ApplyResources(this.linkCompanyIp, "linkCompanyIp");
            this.linkCompanyIp.Name = "linkCompanyIp";
            this.linkCompanyIp.TabStop = true;
            this.linkCompanyIp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.linkCompanyIp_MouseClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.label2.Name = "label2";
            // 
            // linkParameter
            // 
            resources.ApplyResources(this.linkParameter, "linkParameter");
            this.linkParameter.Name = "linkParameter";
            this.linkParameter.TabStop = true;
            this.linkParameter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.linkParameter_MouseClick);
            // 
            // linkHelpDocument
            // 
            resources.ApplyResources(this.linkHelpDocument, "linkHelpDocument");
            this.linkHelpDocument.Name = "linkHelpDocument";
            this.linkHelpDocument.TabStop = true;
            this.linkHelpDocument.MouseClick += new System.Windows.Forms.MouseEventHandler(this.linkHelpDocument_MouseClick);
            // 
            // FrmHelp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkHelpDocument);
            this.Controls.Add(this.linkParameter);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.linkCompanyIp);
            this.Name = "FrmHelp";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHelp_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
