namespace SyneTia.Forms
{
    partial class FrmUpgrade
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpgrade));
            this.tablePanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnUpgrade = new System.Windows.Forms.Button();
            this.btnLoadFile = new System.Windows.Forms.Button();
            this.btnProgress = new System.Windows.Forms.Button();
            this.tablePanelChild1 = new System.Windows.Forms.TableLayoutPanel();
            this.listBoxUpgrade = new System.Windows.Forms.ListBox();
            this.tablePanelMain.SuspendLayout();
            this.tablePanelChild2.SuspendLayout();
            this.tablePanelChild1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanelMain
            // 
            resources.ApplyResources(this.tablePanelMain, "tablePanelMain");
            this.tablePanelMain.AllowDrop = true;
            this.tablePanelMain.Controls.Add(this.tablePanelChild2, 1, 0);
            this.tablePanelMain.Controls.Add(this.tablePanelChild1, 0, 0);
            this.tablePanelMain.Name = "tablePanelMain";
            this.tablePanelMain.DragDrop += new System.Windows.Forms.DragEventHandler(this.tablePanelMain_DragDrop);
            this.tablePanelMain.DragEnter += new System.Windows.Forms.DragEventHandler(this.tablePanelMain_DragEnter);
            // 
            // tablePanelChild2
            // 
            resources.ApplyResources(this.tablePanelChild2, "tablePanelChild2");
            this.tablePanelChild2.Controls.Add(this.btnUpgrade, 0, 3);
            this.tablePanelChild2.Controls.Add(this.btnLoadFile, 0, 2);
            this.tablePanelChild2.Controls.Add(this.btnProgress, 0, 5);
            this.tablePanelChild2.Name = "tablePanelChild2";
            // 
            // btnUpgrade
            // 
            resources.ApplyResources(this.btnUpgrade, "btnUpgrade");
            this.btnUpgrade.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.btnUpgrade.FlatAppearance.BorderSize = 0;
            this.btnUpgrade.ForeColor = System.Drawing.Color.White;
            this.btnUpgrade.Name = "btnUpgrade";
            this.btnUpgrade.UseVisualStyleBackColor = false;
            this.btnUpgrade.Click += new System.EventHandler(this.btnUpgrade_Click);
            // 
            // btnLoadFile
            // 
            resources.ApplyResources(this.btnLoadFile, "btnLoadFile");
            this.btnLoadFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.btnLoadFile.FlatAppearance.BorderSize = 0;
            this.btnLoadFile.ForeColor = System.Drawing.Color.White;
            this.btnLoadFile.Name = "btnLoadFile";
            this.btnLoadFile.UseVisualStyleBackColor = false;
            this.btnLoadFile.Click += new System.EventHandler(this.btnLoadFile_Click);
            // 
            // btnProgress
            // 
            resources.ApplyResources(this.btnProgress, "btnProgress");
            this.btnProgress.BackgroundImage = global::SyneTia.Properties.Resources.upgrade;
            this.btnProgress.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnProgress.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnProgress.FlatAppearance.BorderSize = 0;
            this.btnProgress.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnProgress.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnProgress.ForeColor = System.Drawing.Color.White;
            this.btnProgress.Name = "btnProgress";
            this.tablePanelChild2.SetRowSpan(this.btnProgress, 3);
            this.btnProgress.UseVisualStyleBackColor = true;
            // 
            // tablePanelChild1
            // 
            resources.ApplyResources(this.tablePanelChild1, "tablePanelChild1");
            this.tablePanelChild1.BackColor = System.Drawing.Color.White;
            this.tablePanelChild1.Controls.Add(this.listBoxUpgrade, 0, 0);
            this.tablePanelChild1.Name = "tablePanelChild1";
            // 
            // listBoxUpgrade
            // 
            resources.ApplyResources(this.listBoxUpgrade, "listBoxUpgrade");
            this.listBoxUpgrade.BackColor = System.Drawing.Color.White;
            this.listBoxUpgrade.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.listBoxUpgrade.FormattingEnabled = true;
            this.listBoxUpgrade.Name = "listBoxUpgrade";
            // 
            // FrmUpgrade
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmUpgrade";
            this.tablePanelMain.ResumeLayout(false);
            this.tablePanelChild2.ResumeLayout(false);
            this.tablePanelChild1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tablePanelMain;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild1;
        private System.Windows.Forms.ListBox listBoxUpgrade;
        private System.Windows.Forms.Button btnUpgrade;
        private System.Windows.Forms.Button btnLoadFile;
        private System.Windows.Forms.Button btnProgress;
    }
}
