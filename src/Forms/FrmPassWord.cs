/*
 * Compares the typed text with two passwords held in vmStaticData and records which one matched in
 * shared flags that other pages read. The form keeps no state of its own, and it only ever sets
 * those flags to true.
 */
using SyneTia.ViewModel;
using System;
using System.Windows.Forms;

namespace SyneTia.Forms
{
    /// <summary>
    /// Asks for a password. The first password unlocks the write and upgrade pages (vmIsPwdOk),
    /// the second one the protected settings of the test page (vmSetPwdOk). A wrong entry changes
    /// nothing. Closing the window allows the test page to open it again (vmSetShowOk).
    /// </summary>
    public class FrmPassWord : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelPassWord;
        private TextBox textBoxPassWord;
        private Button btnOk;

        public FrmPassWord()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, with no trimming. This password is
            // checked first, so an entry that matches both passwords sets only vmIsPwdOk.
            if (textBoxPassWord.Text == vmStaticData.vmStaticPassword)
            {
                vmStaticData.vmIsPwdOk = true;
                Close();
            }
            else if (textBoxPassWord.Text == vmStaticData.vmStaticPassword2)
            {
                vmStaticData.vmSetPwdOk = true;
                Close();
            }
            else
            {
                // The field is cleared before the message appears, so it is empty for the next
                // try; the dialog stays open.
                textBoxPassWord.Clear();
                MessageBox.Show(vmStaticData.CheckLangIsChinese() ? "密码错误" : "Wrong password");
            }
        }

        private void FrmPassWord_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close, whether a password matched or not.
            vmStaticData.vmSetShowOk = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton makes Enter run btnOk_Click, and the text box hides what is typed behind
        /// the system password character.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPassWord));
            this.labelPassWord = new System.Windows.Forms.Label();
            this.textBoxPassWord = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPassWord
            // 
            resources.ApplyResources(this.labelPassWord, "labelPassWord");
            this.labelPassWord.Name = "labelPassWord";
            // 
            // textBoxPassWord
            // 
            resources.ApplyResources(this.textBoxPassWord, "textBoxPassWord");
            this.textBoxPassWord.Name = "textBoxPassWord";
            this.textBoxPassWord.UseSystemPasswordChar = true;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // FrmPassWord
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.textBoxPassWord);
            this.Controls.Add(this.labelPassWord);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPassWord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPassWord_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
