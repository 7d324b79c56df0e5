namespace SyneTia.Forms
{
    partial class FrmReadData
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReadData));
            this.tablePanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild3 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild3_1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelAlarmLevel = new System.Windows.Forms.Label();
            this.labelLevle1 = new System.Windows.Forms.Label();
            this.labelLevle2 = new System.Windows.Forms.Label();
            this.labelLevle3 = new System.Windows.Forms.Label();
            this.labelLevle2Delay = new System.Windows.Forms.Label();
            this.labelLevle3Delay = new System.Windows.Forms.Label();
            this.tablePanelChild3_2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCellVoltHigh = new System.Windows.Forms.Label();
            this.lblCellVoltHighSet1 = new System.Windows.Forms.Label();
            this.lblCellVoltHighSet2 = new System.Windows.Forms.Label();
            this.lblCellVoltHighSet3 = new System.Windows.Forms.Label();
            this.lblCellVoltHighFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCellVoltLow = new System.Windows.Forms.Label();
            this.lblCellVoltLowSet1 = new System.Windows.Forms.Label();
            this.lblCellVoltLowSet2 = new System.Windows.Forms.Label();
            this.lblCellVoltLowSet3 = new System.Windows.Forms.Label();
            this.lblCellVoltLowFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSumVoltHigh = new System.Windows.Forms.Label();
            this.lblSumVoltHighSet1 = new System.Windows.Forms.Label();
            this.lblSumVoltHighSet2 = new System.Windows.Forms.Label();
            this.lblSumVoltHighSet3 = new System.Windows.Forms.Label();
            this.lblSumVoltHighFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSumVoltLow = new System.Windows.Forms.Label();
            this.lblSumVoltLowSet1 = new System.Windows.Forms.Label();
            this.lblSumVoltLowSet2 = new System.Windows.Forms.Label();
            this.lblSumVoltLowSet3 = new System.Windows.Forms.Label();
            this.lblSumVoltLowFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_6 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDsgCurHigh = new System.Windows.Forms.Label();
            this.lblDsgCurSet1 = new System.Windows.Forms.Label();
            this.lblDsgCurSet2 = new System.Windows.Forms.Label();
            this.lblDsgCurSet3 = new System.Windows.Forms.Label();
            this.lblDsgCurFltSet2 = new System.Windows.Forms.Label();
            this.lblDsgCurFltSet3 = new System.Windows.Forms.Label();
            this.tablePanelChild3_7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelChgCurHigh = new System.Windows.Forms.Label();
            this.lblChgCurSet1 = new System.Windows.Forms.Label();
            this.lblChgCurSet2 = new System.Windows.Forms.Label();
            this.lblChgCurSet3 = new System.Windows.Forms.Label();
            this.lblChgCurFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_8 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDeltaVolt = new System.Windows.Forms.Label();
            this.lblDeltaVoltSet1 = new System.Windows.Forms.Label();
            this.lblDeltaVoltSet2 = new System.Windows.Forms.Label();
            this.lblDeltaVoltSet3 = new System.Windows.Forms.Label();
            this.lblDeltaVoltFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_9 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDeltaTemp = new System.Windows.Forms.Label();
            this.lblDeltaTempSet1 = new System.Windows.Forms.Label();
            this.lblDeltaTempSet2 = new System.Windows.Forms.Label();
            this.lblDeltaTempSet3 = new System.Windows.Forms.Label();
            this.lblDeltaTempFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_10 = new System.Windows.Forms.TableLayoutPanel();
            this.labelMosTHigh = new System.Windows.Forms.Label();
            this.lblMosTHighSet1 = new System.Windows.Forms.Label();
            this.lblMosTHighSet2 = new System.Windows.Forms.Label();
            this.lblMosTHighSet3 = new System.Windows.Forms.Label();
            this.lblMosTHighFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_11 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSocLow = new System.Windows.Forms.Label();
            this.lblSocLowSet1 = new System.Windows.Forms.Label();
            this.lblSocLowSet2 = new System.Windows.Forms.Label();
            this.lblSocLowSet3 = new System.Windows.Forms.Label();
            this.lblSocLowFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_12 = new System.Windows.Forms.TableLayoutPanel();
            this.labelChgTempHigh = new System.Windows.Forms.Label();
            this.lblChgTHighSet1 = new System.Windows.Forms.Label();
            this.lblChgTHighSet2 = new System.Windows.Forms.Label();
            this.lblChgTHighSet3 = new System.Windows.Forms.Label();
            this.lblChgTHighFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_13 = new System.Windows.Forms.TableLayoutPanel();
            this.labelChgTempLow = new System.Windows.Forms.Label();
            this.lblChgTLowSet1 = new System.Windows.Forms.Label();
            this.lblChgTLowSet2 = new System.Windows.Forms.Label();
            this.lblChgTLowSet3 = new System.Windows.Forms.Label();
            this.lblChgTLowFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_14 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDsgTempHigh = new System.Windows.Forms.Label();
            this.lblDsgTHighSet1 = new System.Windows.Forms.Label();
            this.lblDsgTHighSet2 = new System.Windows.Forms.Label();
            this.lblDsgTHighSet3 = new System.Windows.Forms.Label();
            this.lblDsgTHighFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild3_15 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDsgTempLow = new System.Windows.Forms.Label();
            this.lblDsgTLowSet1 = new System.Windows.Forms.Label();
            this.lblDsgTLowSet2 = new System.Windows.Forms.Label();
            this.lblDsgTLowSet3 = new System.Windows.Forms.Label();
            this.lblDsgTLowFltSet2 = new System.Windows.Forms.Label();
            this.tablePanelChild1 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild1_1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labelBalSwitch = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBoxBalSwitch = new System.Windows.Forms.PictureBox();
            this.labelBalCur = new System.Windows.Forms.Label();
            this.lblBalCur = new System.Windows.Forms.Label();
            this.labelBalStartVolt = new System.Windows.Forms.Label();
            this.labelBalDeltaVolt = new System.Windows.Forms.Label();
            this.lblBalStartVolt = new System.Windows.Forms.Label();
            this.lblBalDeltaVolt = new System.Windows.Forms.Label();
            this.tablePanelChild1_2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelChgTotalAh = new System.Windows.Forms.Label();
            this.labelDsgTotalAh = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.lblChgTotalAh = new System.Windows.Forms.Label();
            this.labelSamplingRes = new System.Windows.Forms.Label();
            this.lblDsgTotalAh = new System.Windows.Forms.Label();
            this.lblShortCircuit = new System.Windows.Forms.Label();
            this.lblSamplingRes = new System.Windows.Forms.Label();
            this.tablePanelChild1_3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelRatedCap = new System.Windows.Forms.Label();
            this.btnBatType1 = new System.Windows.Forms.Button();
            this.btnBatType2 = new System.Windows.Forms.Button();
            this.lblRatedCap = new System.Windows.Forms.Label();
            this.btnBatType3 = new System.Windows.Forms.Button();
            this.buttonDefaultBatPara = new System.Windows.Forms.Button();
            this.labelActCap = new System.Windows.Forms.Label();
            this.lblActCap = new System.Windows.Forms.Label();
            this.tablePanelChild2 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild2_1 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild2_1_2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSleepTime = new System.Windows.Forms.Label();
            this.labelDriftCur = new System.Windows.Forms.Label();
            this.labelBatMakeDate = new System.Windows.Forms.Label();
            this.lblSleepTime = new System.Windows.Forms.Label();
            this.lblDriftCur = new System.Windows.Forms.Label();
            this.lblMakeDate = new System.Windows.Forms.Label();
            this.tablePanelChild2_1_1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelHd = new System.Windows.Forms.Label();
            this.labelSw = new System.Windows.Forms.Label();
            this.lblHd = new System.Windows.Forms.Label();
            this.lblSw = new System.Windows.Forms.Label();
            this.labelLine = new System.Windows.Forms.Label();
            this.tablePanelChild2_2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSoc = new System.Windows.Forms.Label();
            this.labelRtc = new System.Windows.Forms.Label();
            this.labelIp = new System.Windows.Forms.Label();
            this.lblSoc = new System.Windows.Forms.Label();
            this.labelBatCode = new System.Windows.Forms.Label();
            this.labelSn = new System.Windows.Forms.Label();
            this.lblBatCode = new System.Windows.Forms.Label();
            this.lblRtc = new System.Windows.Forms.Label();
            this.lblIp = new System.Windows.Forms.Label();
            this.lblSn = new System.Windows.Forms.Label();
            this.tablePanelChild4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnReadAll = new System.Windows.Forms.Button();
            this.tablePanelMain.SuspendLayout();
            this.tablePanelChild3.SuspendLayout();
            this.tablePanelChild3_1.SuspendLayout();
            this.tablePanelChild3_2.SuspendLayout();
            this.tablePanelChild3_3.SuspendLayout();
            this.tablePanelChild3_4.SuspendLayout();
            this.tablePanelChild3_5.SuspendLayout();
            this.tablePanelChild3_6.SuspendLayout();
            this.tablePanelChild3_7.SuspendLayout();
            this.tablePanelChild3_8.SuspendLayout();
            this.tablePanelChild3_9.SuspendLayout();
            this.tablePanelChild3_10.SuspendLayout();
            this.tablePanelChild3_11.SuspendLayout();
            this.tablePanelChild3_12.SuspendLayout();
            this.tablePanelChild3_13.SuspendLayout();
            this.tablePanelChild3_14.SuspendLayout();
            this.tablePanelChild3_15.SuspendLayout();
            this.tablePanelChild1.SuspendLayout();
            this.tablePanelChild1_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBalSwitch)).BeginInit();
            this.tablePanelChild1_2.SuspendLayout();
            this.tablePanelChild1_3.SuspendLayout();
            this.tablePanelChild2.SuspendLayout();
            this.tablePanelChild2_1.SuspendLayout();
            this.tablePanelChild2_1_2.SuspendLayout();
            this.tablePanelChild2_1_1.SuspendLayout();
            this.tablePanelChild2_2.SuspendLayout();
            this.tablePanelChild4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanelMain
            // 
            resources.ApplyResources(this.tablePanelMain, "tablePanelMain");
            this.tablePanelMain.Controls.Add(this.tablePanelChild3, 0, 2);
            this.tablePanelMain.Controls.Add(this.tablePanelChild1, 0, 0);
            this.tablePanelMain.Controls.Add(this.tablePanelChild2, 0, 1);
            this.tablePanelMain.Controls.Add(this.tablePanelChild4, 0, 3);
            this.tablePanelMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tablePanelMain.Name = "tablePanelMain";
            // 
            // tablePanelChild3
            // 
            this.tablePanelChild3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild3, "tablePanelChild3");
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_1, 0, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_2, 1, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_3, 2, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_4, 3, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_5, 4, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_6, 5, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_7, 6, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_8, 7, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_9, 8, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_10, 9, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_11, 10, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_12, 11, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_13, 12, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_14, 13, 0);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_15, 14, 0);
            this.tablePanelChild3.Name = "tablePanelChild3";
            // 
            // tablePanelChild3_1
            // 
            resources.ApplyResources(this.tablePanelChild3_1, "tablePanelChild3_1");
            this.tablePanelChild3_1.Controls.Add(this.labelAlarmLevel, 0, 0);
            this.tablePanelChild3_1.Controls.Add(this.labelLevle1, 0, 1);
            this.tablePanelChild3_1.Controls.Add(this.labelLevle2, 0, 2);
            this.tablePanelChild3_1.Controls.Add(this.labelLevle3, 0, 3);
            this.tablePanelChild3_1.Controls.Add(this.labelLevle2Delay, 0, 4);
            this.tablePanelChild3_1.Controls.Add(this.labelLevle3Delay, 0, 5);
            this.tablePanelChild3_1.Name = "tablePanelChild3_1";
            // 
            // labelAlarmLevel
            // 
            resources.ApplyResources(this.labelAlarmLevel, "labelAlarmLevel");
            this.labelAlarmLevel.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.labelAlarmLevel.Name = "labelAlarmLevel";
            // 
            // labelLevle1
            // 
            resources.ApplyResources(this.labelLevle1, "labelLevle1");
            this.labelLevle1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.labelLevle1.Name = "labelLevle1";
            // 
            // labelLevle2
            // 
            resources.ApplyResources(this.labelLevle2, "labelLevle2");
            this.labelLevle2.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.labelLevle2.Name = "labelLevle2";
            // 
            // labelLevle3
            // 
            resources.ApplyResources(this.labelLevle3, "labelLevle3");
            this.labelLevle3.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.labelLevle3.Name = "labelLevle3";
            // 
            // labelLevle2Delay
            // 
            this.labelLevle2Delay.AutoEllipsis = true;
            this.labelLevle2Delay.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.labelLevle2Delay, "labelLevle2Delay");
            this.labelLevle2Delay.Name = "labelLevle2Delay";
            // 
            // labelLevle3Delay
            // 
            this.labelLevle3Delay.AutoEllipsis = true;
            this.labelLevle3Delay.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.labelLevle3Delay, "labelLevle3Delay");
            this.labelLevle3Delay.Name = "labelLevle3Delay";
            // 
            // tablePanelChild3_2
            // 
            this.tablePanelChild3_2.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_2, "tablePanelChild3_2");
            this.tablePanelChild3_2.Controls.Add(this.labelCellVoltHigh, 0, 0);
            this.tablePanelChild3_2.Controls.Add(this.lblCellVoltHighSet1, 0, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellVoltHighSet2, 0, 2);
            this.tablePanelChild3_2.Controls.Add(this.lblCellVoltHighSet3, 0, 3);
            this.tablePanelChild3_2.Controls.Add(this.lblCellVoltHighFltSet2, 0, 4);
            this.tablePanelChild3_2.Name = "tablePanelChild3_2";
            // 
            // labelCellVoltHigh
            // 
            resources.ApplyResources(this.labelCellVoltHigh, "labelCellVoltHigh");
            this.labelCellVoltHigh.BackColor = System.Drawing.Color.Transparent;
            this.labelCellVoltHigh.Name = "labelCellVoltHigh";
            // 
            // lblCellVoltHighSet1
            // 
            resources.ApplyResources(this.lblCellVoltHighSet1, "lblCellVoltHighSet1");
            this.lblCellVoltHighSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblCellVoltHighSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblCellVoltHighSet1.Name = "lblCellVoltHighSet1";
            // 
            // lblCellVoltHighSet2
            // 
            resources.ApplyResources(this.lblCellVoltHighSet2, "lblCellVoltHighSet2");
            this.lblCellVoltHighSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblCellVoltHighSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblCellVoltHighSet2.Name = "lblCellVoltHighSet2";
            // 
            // lblCellVoltHighSet3
            // 
            resources.ApplyResources(this.lblCellVoltHighSet3, "lblCellVoltHighSet3");
            this.lblCellVoltHighSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblCellVoltHighSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblCellVoltHighSet3.Name = "lblCellVoltHighSet3";
            // 
            // lblCellVoltHighFltSet2
            // 
            this.lblCellVoltHighFltSet2.AutoEllipsis = true;
            this.lblCellVoltHighFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblCellVoltHighFltSet2, "lblCellVoltHighFltSet2");
            this.lblCellVoltHighFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblCellVoltHighFltSet2.Name = "lblCellVoltHighFltSet2";
            // 
            // tablePanelChild3_3
            // 
            this.tablePanelChild3_3.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_3, "tablePanelChild3_3");
            this.tablePanelChild3_3.Controls.Add(this.labelCellVoltLow, 0, 0);
            this.tablePanelChild3_3.Controls.Add(this.lblCellVoltLowSet1, 0, 1);
            this.tablePanelChild3_3.Controls.Add(this.lblCellVoltLowSet2, 0, 2);
            this.tablePanelChild3_3.Controls.Add(this.lblCellVoltLowSet3, 0, 3);
            this.tablePanelChild3_3.Controls.Add(this.lblCellVoltLowFltSet2, 0, 4);
            this.tablePanelChild3_3.Name = "tablePanelChild3_3";
            // 
            // labelCellVoltLow
            // 
            resources.ApplyResources(this.labelCellVoltLow, "labelCellVoltLow");
            this.labelCellVoltLow.BackColor = System.Drawing.Color.Transparent;
            this.labelCellVoltLow.Name = "labelCellVoltLow";
            // 
            // lblCellVoltLowSet1
            // 
            resources.ApplyResources(this.lblCellVoltLowSet1, "lblCellVoltLowSet1");
            this.lblCellVoltLowSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblCellVoltLowSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblCellVoltLowSet1.Name = "lblCellVoltLowSet1";
            // 
            // lblCellVoltLowSet2
            // 
            resources.ApplyResources(this.lblCellVoltLowSet2, "lblCellVoltLowSet2");
            this.lblCellVoltLowSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblCellVoltLowSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblCellVoltLowSet2.Name = "lblCellVoltLowSet2";
            // 
            // lblCellVoltLowSet3
            // 
            resources.ApplyResources(this.lblCellVoltLowSet3, "lblCellVoltLowSet3");
            this.lblCellVoltLowSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblCellVoltLowSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblCellVoltLowSet3.Name = "lblCellVoltLowSet3";
            // 
            // lblCellVoltLowFltSet2
            // 
            this.lblCellVoltLowFltSet2.AutoEllipsis = true;
            this.lblCellVoltLowFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblCellVoltLowFltSet2, "lblCellVoltLowFltSet2");
            this.lblCellVoltLowFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblCellVoltLowFltSet2.Name = "lblCellVoltLowFltSet2";
            // 
            // tablePanelChild3_4
            // 
            this.tablePanelChild3_4.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_4, "tablePanelChild3_4");
            this.tablePanelChild3_4.Controls.Add(this.labelSumVoltHigh, 0, 0);
            this.tablePanelChild3_4.Controls.Add(this.lblSumVoltHighSet1, 0, 1);
            this.tablePanelChild3_4.Controls.Add(this.lblSumVoltHighSet2, 0, 2);
            this.tablePanelChild3_4.Controls.Add(this.lblSumVoltHighSet3, 0, 3);
            this.tablePanelChild3_4.Controls.Add(this.lblSumVoltHighFltSet2, 0, 4);
            this.tablePanelChild3_4.Name = "tablePanelChild3_4";
            // 
            // labelSumVoltHigh
            // 
            resources.ApplyResources(this.labelSumVoltHigh, "labelSumVoltHigh");
            this.labelSumVoltHigh.BackColor = System.Drawing.Color.Transparent;
            this.labelSumVoltHigh.Name = "labelSumVoltHigh";
            // 
            // lblSumVoltHighSet1
            // 
            resources.ApplyResources(this.lblSumVoltHighSet1, "lblSumVoltHighSet1");
            this.lblSumVoltHighSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblSumVoltHighSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSumVoltHighSet1.Name = "lblSumVoltHighSet1";
            // 
            // lblSumVoltHighSet2
            // 
            resources.ApplyResources(this.lblSumVoltHighSet2, "lblSumVoltHighSet2");
            this.lblSumVoltHighSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblSumVoltHighSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSumVoltHighSet2.Name = "lblSumVoltHighSet2";
            // 
            // lblSumVoltHighSet3
            // 
            resources.ApplyResources(this.lblSumVoltHighSet3, "lblSumVoltHighSet3");
            this.lblSumVoltHighSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblSumVoltHighSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSumVoltHighSet3.Name = "lblSumVoltHighSet3";
            // 
            // lblSumVoltHighFltSet2
            // 
            this.lblSumVoltHighFltSet2.AutoEllipsis = true;
            this.lblSumVoltHighFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblSumVoltHighFltSet2, "lblSumVoltHighFltSet2");
            this.lblSumVoltHighFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSumVoltHighFltSet2.Name = "lblSumVoltHighFltSet2";
            // 
            // tablePanelChild3_5
            // 
            this.tablePanelChild3_5.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_5, "tablePanelChild3_5");
            this.tablePanelChild3_5.Controls.Add(this.labelSumVoltLow, 0, 0);
            this.tablePanelChild3_5.Controls.Add(this.lblSumVoltLowSet1, 0, 1);
            this.tablePanelChild3_5.Controls.Add(this.lblSumVoltLowSet2, 0, 2);
            this.tablePanelChild3_5.Controls.Add(this.lblSumVoltLowSet3, 0, 3);
            this.tablePanelChild3_5.Controls.Add(this.lblSumVoltLowFltSet2, 0, 4);
            this.tablePanelChild3_5.Name = "tablePanelChild3_5";
            // 
            // labelSumVoltLow
            // 
            resources.ApplyResources(this.labelSumVoltLow, "labelSumVoltLow");
            this.labelSumVoltLow.BackColor = System.Drawing.Color.Transparent;
            this.labelSumVoltLow.Name = "labelSumVoltLow";
            // 
            // lblSumVoltLowSet1
            // 
            resources.ApplyResources(this.lblSumVoltLowSet1, "lblSumVoltLowSet1");
            this.lblSumVoltLowSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblSumVoltLowSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSumVoltLowSet1.Name = "lblSumVoltLowSet1";
            // 
            // lblSumVoltLowSet2
            // 
            resources.ApplyResources(this.lblSumVoltLowSet2, "lblSumVoltLowSet2");
            this.lblSumVoltLowSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblSumVoltLowSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSumVoltLowSet2.Name = "lblSumVoltLowSet2";
            // 
            // lblSumVoltLowSet3
            // 
            resources.ApplyResources(this.lblSumVoltLowSet3, "lblSumVoltLowSet3");
            this.lblSumVoltLowSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblSumVoltLowSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSumVoltLowSet3.Name = "lblSumVoltLowSet3";
            // 
            // lblSumVoltLowFltSet2
            // 
            this.lblSumVoltLowFltSet2.AutoEllipsis = true;
            this.lblSumVoltLowFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblSumVoltLowFltSet2, "lblSumVoltLowFltSet2");
            this.lblSumVoltLowFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSumVoltLowFltSet2.Name = "lblSumVoltLowFltSet2";
            // 
            // tablePanelChild3_6
            // 
            this.tablePanelChild3_6.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_6, "tablePanelChild3_6");
            this.tablePanelChild3_6.Controls.Add(this.labelDsgCurHigh, 0, 0);
            this.tablePanelChild3_6.Controls.Add(this.lblDsgCurSet1, 0, 1);
            this.tablePanelChild3_6.Controls.Add(this.lblDsgCurSet2, 0, 2);
            this.tablePanelChild3_6.Controls.Add(this.lblDsgCurSet3, 0, 3);
            this.tablePanelChild3_6.Controls.Add(this.lblDsgCurFltSet2, 0, 4);
            this.tablePanelChild3_6.Controls.Add(this.lblDsgCurFltSet3, 0, 5);
            this.tablePanelChild3_6.Name = "tablePanelChild3_6";
            // 
            // labelDsgCurHigh
            // 
            resources.ApplyResources(this.labelDsgCurHigh, "labelDsgCurHigh");
            this.labelDsgCurHigh.BackColor = System.Drawing.Color.Transparent;
            this.labelDsgCurHigh.Name = "labelDsgCurHigh";
            // 
            // lblDsgCurSet1
            // 
            resources.ApplyResources(this.lblDsgCurSet1, "lblDsgCurSet1");
            this.lblDsgCurSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDsgCurSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgCurSet1.Name = "lblDsgCurSet1";
            // 
            // lblDsgCurSet2
            // 
            resources.ApplyResources(this.lblDsgCurSet2, "lblDsgCurSet2");
            this.lblDsgCurSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDsgCurSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgCurSet2.Name = "lblDsgCurSet2";
            // 
            // lblDsgCurSet3
            // 
            resources.ApplyResources(this.lblDsgCurSet3, "lblDsgCurSet3");
            this.lblDsgCurSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDsgCurSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgCurSet3.Name = "lblDsgCurSet3";
            // 
            // lblDsgCurFltSet2
            // 
            this.lblDsgCurFltSet2.AutoEllipsis = true;
            this.lblDsgCurFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblDsgCurFltSet2, "lblDsgCurFltSet2");
            this.lblDsgCurFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgCurFltSet2.Name = "lblDsgCurFltSet2";
            // 
            // lblDsgCurFltSet3
            // 
            this.lblDsgCurFltSet3.AutoEllipsis = true;
            this.lblDsgCurFltSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblDsgCurFltSet3, "lblDsgCurFltSet3");
            this.lblDsgCurFltSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgCurFltSet3.Name = "lblDsgCurFltSet3";
            // 
            // tablePanelChild3_7
            // 
            this.tablePanelChild3_7.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_7, "tablePanelChild3_7");
            this.tablePanelChild3_7.Controls.Add(this.labelChgCurHigh, 0, 0);
            this.tablePanelChild3_7.Controls.Add(this.lblChgCurSet1, 0, 1);
            this.tablePanelChild3_7.Controls.Add(this.lblChgCurSet2, 0, 2);
            this.tablePanelChild3_7.Controls.Add(this.lblChgCurSet3, 0, 3);
            this.tablePanelChild3_7.Controls.Add(this.lblChgCurFltSet2, 0, 4);
            this.tablePanelChild3_7.Name = "tablePanelChild3_7";
            // 
            // labelChgCurHigh
            // 
            resources.ApplyResources(this.labelChgCurHigh, "labelChgCurHigh");
            this.labelChgCurHigh.BackColor = System.Drawing.Color.Transparent;
            this.labelChgCurHigh.Name = "labelChgCurHigh";
            // 
            // lblChgCurSet1
            // 
            resources.ApplyResources(this.lblChgCurSet1, "lblChgCurSet1");
            this.lblChgCurSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblChgCurSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgCurSet1.Name = "lblChgCurSet1";
            // 
            // lblChgCurSet2
            // 
            resources.ApplyResources(this.lblChgCurSet2, "lblChgCurSet2");
            this.lblChgCurSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblChgCurSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgCurSet2.Name = "lblChgCurSet2";
            // 
            // lblChgCurSet3
            // 
            resources.ApplyResources(this.lblChgCurSet3, "lblChgCurSet3");
            this.lblChgCurSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblChgCurSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgCurSet3.Name = "lblChgCurSet3";
            // 
            // lblChgCurFltSet2
            // 
            this.lblChgCurFltSet2.AutoEllipsis = true;
            this.lblChgCurFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblChgCurFltSet2, "lblChgCurFltSet2");
            this.lblChgCurFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgCurFltSet2.Name = "lblChgCurFltSet2";
            // 
            // tablePanelChild3_8
            // 
            this.tablePanelChild3_8.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_8, "tablePanelChild3_8");
            this.tablePanelChild3_8.Controls.Add(this.labelDeltaVolt, 0, 0);
            this.tablePanelChild3_8.Controls.Add(this.lblDeltaVoltSet1, 0, 1);
            this.tablePanelChild3_8.Controls.Add(this.lblDeltaVoltSet2, 0, 2);
            this.tablePanelChild3_8.Controls.Add(this.lblDeltaVoltSet3, 0, 3);
            this.tablePanelChild3_8.Controls.Add(this.lblDeltaVoltFltSet2, 0, 4);
            this.tablePanelChild3_8.Name = "tablePanelChild3_8";
            // 
            // labelDeltaVolt
            // 
            resources.ApplyResources(this.labelDeltaVolt, "labelDeltaVolt");
            this.labelDeltaVolt.BackColor = System.Drawing.Color.Transparent;
            this.labelDeltaVolt.Name = "labelDeltaVolt";
            // 
            // lblDeltaVoltSet1
            // 
            resources.ApplyResources(this.lblDeltaVoltSet1, "lblDeltaVoltSet1");
            this.lblDeltaVoltSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDeltaVoltSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDeltaVoltSet1.Name = "lblDeltaVoltSet1";
            // 
            // lblDeltaVoltSet2
            // 
            resources.ApplyResources(this.lblDeltaVoltSet2, "lblDeltaVoltSet2");
            this.lblDeltaVoltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDeltaVoltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDeltaVoltSet2.Name = "lblDeltaVoltSet2";
            // 
            // lblDeltaVoltSet3
            // 
            resources.ApplyResources(this.lblDeltaVoltSet3, "lblDeltaVoltSet3");
            this.lblDeltaVoltSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDeltaVoltSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDeltaVoltSet3.Name = "lblDeltaVoltSet3";
            // 
            // lblDeltaVoltFltSet2
            // 
            this.lblDeltaVoltFltSet2.AutoEllipsis = true;
            this.lblDeltaVoltFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblDeltaVoltFltSet2, "lblDeltaVoltFltSet2");
            this.lblDeltaVoltFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDeltaVoltFltSet2.Name = "lblDeltaVoltFltSet2";
            // 
            // tablePanelChild3_9
            // 
            this.tablePanelChild3_9.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_9, "tablePanelChild3_9");
            this.tablePanelChild3_9.Controls.Add(this.labelDeltaTemp, 0, 0);
            this.tablePanelChild3_9.Controls.Add(this.lblDeltaTempSet1, 0, 1);
            this.tablePanelChild3_9.Controls.Add(this.lblDeltaTempSet2, 0, 2);
            this.tablePanelChild3_9.Controls.Add(this.lblDeltaTempSet3, 0, 3);
            this.tablePanelChild3_9.Controls.Add(this.lblDeltaTempFltSet2, 0, 4);
            this.tablePanelChild3_9.Name = "tablePanelChild3_9";
            // 
            // labelDeltaTemp
            // 
            resources.ApplyResources(this.labelDeltaTemp, "labelDeltaTemp");
            this.labelDeltaTemp.BackColor = System.Drawing.Color.Transparent;
            this.labelDeltaTemp.Name = "labelDeltaTemp";
            // 
            // lblDeltaTempSet1
            // 
            resources.ApplyResources(this.lblDeltaTempSet1, "lblDeltaTempSet1");
            this.lblDeltaTempSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDeltaTempSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDeltaTempSet1.Name = "lblDeltaTempSet1";
            // 
            // lblDeltaTempSet2
            // 
            resources.ApplyResources(this.lblDeltaTempSet2, "lblDeltaTempSet2");
            this.lblDeltaTempSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDeltaTempSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDeltaTempSet2.Name = "lblDeltaTempSet2";
            // 
            // lblDeltaTempSet3
            // 
            resources.ApplyResources(this.lblDeltaTempSet3, "lblDeltaTempSet3");
            this.lblDeltaTempSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDeltaTempSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDeltaTempSet3.Name = "lblDeltaTempSet3";
            // 
            // lblDeltaTempFltSet2
            // 
            this.lblDeltaTempFltSet2.AutoEllipsis = true;
            this.lblDeltaTempFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblDeltaTempFltSet2, "lblDeltaTempFltSet2");
            this.lblDeltaTempFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDeltaTempFltSet2.Name = "lblDeltaTempFltSet2";
            // 
            // tablePanelChild3_10
            // 
            this.tablePanelChild3_10.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_10, "tablePanelChild3_10");
            this.tablePanelChild3_10.Controls.Add(this.labelMosTHigh, 0, 0);
            this.tablePanelChild3_10.Controls.Add(this.lblMosTHighSet1, 0, 1);
            this.tablePanelChild3_10.Controls.Add(this.lblMosTHighSet2, 0, 2);
            this.tablePanelChild3_10.Controls.Add(this.lblMosTHighSet3, 0, 3);
            this.tablePanelChild3_10.Controls.Add(this.lblMosTHighFltSet2, 0, 4);
            this.tablePanelChild3_10.Name = "tablePanelChild3_10";
            // 
            // labelMosTHigh
            // 
            resources.ApplyResources(this.labelMosTHigh, "labelMosTHigh");
            this.labelMosTHigh.BackColor = System.Drawing.Color.Transparent;
            this.labelMosTHigh.Name = "labelMosTHigh";
            // 
            // lblMosTHighSet1
            // 
            resources.ApplyResources(this.lblMosTHighSet1, "lblMosTHighSet1");
            this.lblMosTHighSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblMosTHighSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblMosTHighSet1.Name = "lblMosTHighSet1";
            // 
            // lblMosTHighSet2
            // 
            resources.ApplyResources(this.lblMosTHighSet2, "lblMosTHighSet2");
            this.lblMosTHighSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblMosTHighSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblMosTHighSet2.Name = "lblMosTHighSet2";
            // 
            // lblMosTHighSet3
            // 
            resources.ApplyResources(this.lblMosTHighSet3, "lblMosTHighSet3");
            this.lblMosTHighSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblMosTHighSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblMosTHighSet3.Name = "lblMosTHighSet3";
            // 
            // lblMosTHighFltSet2
            // 
            this.lblMosTHighFltSet2.AutoEllipsis = true;
            this.lblMosTHighFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblMosTHighFltSet2, "lblMosTHighFltSet2");
            this.lblMosTHighFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblMosTHighFltSet2.Name = "lblMosTHighFltSet2";
            // 
            // tablePanelChild3_11
            // 
            this.tablePanelChild3_11.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_11, "tablePanelChild3_11");
            this.tablePanelChild3_11.Controls.Add(this.labelSocLow, 0, 0);
            this.tablePanelChild3_11.Controls.Add(this.lblSocLowSet1, 0, 1);
            this.tablePanelChild3_11.Controls.Add(this.lblSocLowSet2, 0, 2);
            this.tablePanelChild3_11.Controls.Add(this.lblSocLowSet3, 0, 3);
            this.tablePanelChild3_11.Controls.Add(this.lblSocLowFltSet2, 0, 4);
            this.tablePanelChild3_11.Name = "tablePanelChild3_11";
            // 
            // labelSocLow
            // 
            resources.ApplyResources(this.labelSocLow, "labelSocLow");
            this.labelSocLow.BackColor = System.Drawing.Color.Transparent;
            this.labelSocLow.Name = "labelSocLow";
            // 
            // lblSocLowSet1
            // 
            resources.ApplyResources(this.lblSocLowSet1, "lblSocLowSet1");
            this.lblSocLowSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblSocLowSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSocLowSet1.Name = "lblSocLowSet1";
            // 
            // lblSocLowSet2
            // 
            resources.ApplyResources(this.lblSocLowSet2, "lblSocLowSet2");
            this.lblSocLowSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblSocLowSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSocLowSet2.Name = "lblSocLowSet2";
            // 
            // lblSocLowSet3
            // 
            resources.ApplyResources(this.lblSocLowSet3, "lblSocLowSet3");
            this.lblSocLowSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblSocLowSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSocLowSet3.Name = "lblSocLowSet3";
            // 
            // lblSocLowFltSet2
            // 
            this.lblSocLowFltSet2.AutoEllipsis = true;
            this.lblSocLowFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblSocLowFltSet2, "lblSocLowFltSet2");
            this.lblSocLowFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSocLowFltSet2.Name = "lblSocLowFltSet2";
            // 
            // tablePanelChild3_12
            // 
            this.tablePanelChild3_12.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_12, "tablePanelChild3_12");
            this.tablePanelChild3_12.Controls.Add(this.labelChgTempHigh, 0, 0);
            this.tablePanelChild3_12.Controls.Add(this.lblChgTHighSet1, 0, 1);
            this.tablePanelChild3_12.Controls.Add(this.lblChgTHighSet2, 0, 2);
            this.tablePanelChild3_12.Controls.Add(this.lblChgTHighSet3, 0, 3);
            this.tablePanelChild3_12.Controls.Add(this.lblChgTHighFltSet2, 0, 4);
            this.tablePanelChild3_12.Name = "tablePanelChild3_12";
            // 
            // labelChgTempHigh
            // 
            resources.ApplyResources(this.labelChgTempHigh, "labelChgTempHigh");
            this.labelChgTempHigh.BackColor = System.Drawing.Color.Transparent;
            this.labelChgTempHigh.Name = "labelChgTempHigh";
            // 
            // lblChgTHighSet1
            // 
            resources.ApplyResources(this.lblChgTHighSet1, "lblChgTHighSet1");
            this.lblChgTHighSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblChgTHighSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgTHighSet1.Name = "lblChgTHighSet1";
            // 
            // lblChgTHighSet2
            // 
            resources.ApplyResources(this.lblChgTHighSet2, "lblChgTHighSet2");
            this.lblChgTHighSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblChgTHighSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgTHighSet2.Name = "lblChgTHighSet2";
            // 
            // lblChgTHighSet3
            // 
            resources.ApplyResources(this.lblChgTHighSet3, "lblChgTHighSet3");
            this.lblChgTHighSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblChgTHighSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgTHighSet3.Name = "lblChgTHighSet3";
            // 
            // lblChgTHighFltSet2
            // 
            this.lblChgTHighFltSet2.AutoEllipsis = true;
            this.lblChgTHighFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblChgTHighFltSet2, "lblChgTHighFltSet2");
            this.lblChgTHighFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgTHighFltSet2.Name = "lblChgTHighFltSet2";
            // 
            // tablePanelChild3_13
            // 
            this.tablePanelChild3_13.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_13, "tablePanelChild3_13");
            this.tablePanelChild3_13.Controls.Add(this.labelChgTempLow, 0, 0);
            this.tablePanelChild3_13.Controls.Add(this.lblChgTLowSet1, 0, 1);
            this.tablePanelChild3_13.Controls.Add(this.lblChgTLowSet2, 0, 2);
            this.tablePanelChild3_13.Controls.Add(this.lblChgTLowSet3, 0, 3);
            this.tablePanelChild3_13.Controls.Add(this.lblChgTLowFltSet2, 0, 4);
            this.tablePanelChild3_13.Name = "tablePanelChild3_13";
            // 
            // labelChgTempLow
            // 
            resources.ApplyResources(this.labelChgTempLow, "labelChgTempLow");
            this.labelChgTempLow.BackColor = System.Drawing.Color.Transparent;
            this.labelChgTempLow.Name = "labelChgTempLow";
            // 
            // lblChgTLowSet1
            // 
            resources.ApplyResources(this.lblChgTLowSet1, "lblChgTLowSet1");
            this.lblChgTLowSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblChgTLowSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgTLowSet1.Name = "lblChgTLowSet1";
            // 
            // lblChgTLowSet2
            // 
            resources.ApplyResources(this.lblChgTLowSet2, "lblChgTLowSet2");
            this.lblChgTLowSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblChgTLowSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgTLowSet2.Name = "lblChgTLowSet2";
            // 
            // lblChgTLowSet3
            // 
            resources.ApplyResources(this.lblChgTLowSet3, "lblChgTLowSet3");
            this.lblChgTLowSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblChgTLowSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgTLowSet3.Name = "lblChgTLowSet3";
            // 
            // lblChgTLowFltSet2
            // 
            this.lblChgTLowFltSet2.AutoEllipsis = true;
            this.lblChgTLowFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblChgTLowFltSet2, "lblChgTLowFltSet2");
            this.lblChgTLowFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgTLowFltSet2.Name = "lblChgTLowFltSet2";
            // 
            // tablePanelChild3_14
            // 
            this.tablePanelChild3_14.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_14, "tablePanelChild3_14");
            this.tablePanelChild3_14.Controls.Add(this.labelDsgTempHigh, 0, 0);
            this.tablePanelChild3_14.Controls.Add(this.lblDsgTHighSet1, 0, 1);
            this.tablePanelChild3_14.Controls.Add(this.lblDsgTHighSet2, 0, 2);
            this.tablePanelChild3_14.Controls.Add(this.lblDsgTHighSet3, 0, 3);
            this.tablePanelChild3_14.Controls.Add(this.lblDsgTHighFltSet2, 0, 4);
            this.tablePanelChild3_14.Name = "tablePanelChild3_14";
            // 
            // labelDsgTempHigh
            // 
            resources.ApplyResources(this.labelDsgTempHigh, "labelDsgTempHigh");
            this.labelDsgTempHigh.BackColor = System.Drawing.Color.Transparent;
            this.labelDsgTempHigh.Name = "labelDsgTempHigh";
            // 
            // lblDsgTHighSet1
            // 
            resources.ApplyResources(this.lblDsgTHighSet1, "lblDsgTHighSet1");
            this.lblDsgTHighSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDsgTHighSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgTHighSet1.Name = "lblDsgTHighSet1";
            // 
            // lblDsgTHighSet2
            // 
            resources.ApplyResources(this.lblDsgTHighSet2, "lblDsgTHighSet2");
            this.lblDsgTHighSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDsgTHighSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgTHighSet2.Name = "lblDsgTHighSet2";
            // 
            // lblDsgTHighSet3
            // 
            resources.ApplyResources(this.lblDsgTHighSet3, "lblDsgTHighSet3");
            this.lblDsgTHighSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDsgTHighSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgTHighSet3.Name = "lblDsgTHighSet3";
            // 
            // lblDsgTHighFltSet2
            // 
            this.lblDsgTHighFltSet2.AutoEllipsis = true;
            this.lblDsgTHighFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblDsgTHighFltSet2, "lblDsgTHighFltSet2");
            this.lblDsgTHighFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgTHighFltSet2.Name = "lblDsgTHighFltSet2";
            // 
            // tablePanelChild3_15
            // 
            this.tablePanelChild3_15.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_15, "tablePanelChild3_15");
            this.tablePanelChild3_15.Controls.Add(this.labelDsgTempLow, 0, 0);
            this.tablePanelChild3_15.Controls.Add(this.lblDsgTLowSet1, 0, 1);
            this.tablePanelChild3_15.Controls.Add(this.lblDsgTLowSet2, 0, 2);
            this.tablePanelChild3_15.Controls.Add(this.lblDsgTLowSet3, 0, 3);
            this.tablePanelChild3_15.Controls.Add(this.lblDsgTLowFltSet2, 0, 4);
            this.tablePanelChild3_15.Name = "tablePanelChild3_15";
            // 
            // labelDsgTempLow
            // 
            resources.ApplyResources(this.labelDsgTempLow, "labelDsgTempLow");
            this.labelDsgTempLow.BackColor = System.Drawing.Color.Transparent;
            this.labelDsgTempLow.Name = "labelDsgTempLow";
            // 
            // lblDsgTLowSet1
            // 
            resources.ApplyResources(this.lblDsgTLowSet1, "lblDsgTLowSet1");
            this.lblDsgTLowSet1.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDsgTLowSet1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgTLowSet1.Name = "lblDsgTLowSet1";
            // 
            // lblDsgTLowSet2
            // 
            resources.ApplyResources(this.lblDsgTLowSet2, "lblDsgTLowSet2");
            this.lblDsgTLowSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDsgTLowSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgTLowSet2.Name = "lblDsgTLowSet2";
            // 
            // lblDsgTLowSet3
            // 
            resources.ApplyResources(this.lblDsgTLowSet3, "lblDsgTLowSet3");
            this.lblDsgTLowSet3.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            this.lblDsgTLowSet3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgTLowSet3.Name = "lblDsgTLowSet3";
            // 
            // lblDsgTLowFltSet2
            // 
            this.lblDsgTLowFltSet2.AutoEllipsis = true;
            this.lblDsgTLowFltSet2.BackColor = System.Drawing.Color.FromArgb(228, 231, 231);
            resources.ApplyResources(this.lblDsgTLowFltSet2, "lblDsgTLowFltSet2");
            this.lblDsgTLowFltSet2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgTLowFltSet2.Name = "lblDsgTLowFltSet2";
            // 
            // tablePanelChild1
            // 
            this.tablePanelChild1.BackColor = System.Drawing.Color.FromArgb(238, 243, 249);
            resources.ApplyResources(this.tablePanelChild1, "tablePanelChild1");
            this.tablePanelChild1.Controls.Add(this.tablePanelChild1_1, 0, 0);
            this.tablePanelChild1.Controls.Add(this.tablePanelChild1_2, 1, 0);
            this.tablePanelChild1.Controls.Add(this.tablePanelChild1_3, 2, 0);
            this.tablePanelChild1.Name = "tablePanelChild1";
            // 
            // tablePanelChild1_1
            // 
            this.tablePanelChild1_1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild1_1, "tablePanelChild1_1");
            this.tablePanelChild1_1.Controls.Add(this.pictureBox1, 0, 0);
            this.tablePanelChild1_1.Controls.Add(this.pictureBox2, 0, 1);
            this.tablePanelChild1_1.Controls.Add(this.pictureBox3, 0, 2);
            this.tablePanelChild1_1.Controls.Add(this.labelBalSwitch, 1, 0);
            this.tablePanelChild1_1.Controls.Add(this.pictureBox4, 0, 3);
            this.tablePanelChild1_1.Controls.Add(this.pictureBoxBalSwitch, 2, 0);
            this.tablePanelChild1_1.Controls.Add(this.labelBalCur, 1, 1);
            this.tablePanelChild1_1.Controls.Add(this.lblBalCur, 2, 1);
            this.tablePanelChild1_1.Controls.Add(this.labelBalStartVolt, 1, 2);
            this.tablePanelChild1_1.Controls.Add(this.labelBalDeltaVolt, 1, 3);
            this.tablePanelChild1_1.Controls.Add(this.lblBalStartVolt, 2, 2);
            this.tablePanelChild1_1.Controls.Add(this.lblBalDeltaVolt, 2, 3);
            this.tablePanelChild1_1.Name = "tablePanelChild1_1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::SyneTia.Properties.Resources.Bal01;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::SyneTia.Properties.Resources.Bal02;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Image = global::SyneTia.Properties.Resources.Bal03;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // labelBalSwitch
            // 
            resources.ApplyResources(this.labelBalSwitch, "labelBalSwitch");
            this.labelBalSwitch.Name = "labelBalSwitch";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Image = global::SyneTia.Properties.Resources.Bal04;
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBoxBalSwitch
            // 
            resources.ApplyResources(this.pictureBoxBalSwitch, "pictureBoxBalSwitch");
            this.pictureBoxBalSwitch.Image = global::SyneTia.Properties.Resources.switch_on;
            this.pictureBoxBalSwitch.Name = "pictureBoxBalSwitch";
            this.pictureBoxBalSwitch.TabStop = false;
            // 
            // labelBalCur
            // 
            resources.ApplyResources(this.labelBalCur, "labelBalCur");
            this.labelBalCur.Name = "labelBalCur";
            // 
            // lblBalCur
            // 
            resources.ApplyResources(this.lblBalCur, "lblBalCur");
            this.lblBalCur.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblBalCur.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblBalCur.Name = "lblBalCur";
            // 
            // labelBalStartVolt
            // 
            resources.ApplyResources(this.labelBalStartVolt, "labelBalStartVolt");
            this.labelBalStartVolt.Name = "labelBalStartVolt";
            // 
            // labelBalDeltaVolt
            // 
            resources.ApplyResources(this.labelBalDeltaVolt, "labelBalDeltaVolt");
            this.labelBalDeltaVolt.Name = "labelBalDeltaVolt";
            // 
            // lblBalStartVolt
            // 
            resources.ApplyResources(this.lblBalStartVolt, "lblBalStartVolt");
            this.lblBalStartVolt.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblBalStartVolt.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblBalStartVolt.Name = "lblBalStartVolt";
            // 
            // lblBalDeltaVolt
            // 
            resources.ApplyResources(this.lblBalDeltaVolt, "lblBalDeltaVolt");
            this.lblBalDeltaVolt.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblBalDeltaVolt.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblBalDeltaVolt.Name = "lblBalDeltaVolt";
            // 
            // tablePanelChild1_2
            // 
            this.tablePanelChild1_2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild1_2, "tablePanelChild1_2");
            this.tablePanelChild1_2.Controls.Add(this.labelChgTotalAh, 0, 0);
            this.tablePanelChild1_2.Controls.Add(this.labelDsgTotalAh, 0, 1);
            this.tablePanelChild1_2.Controls.Add(this.label49, 0, 2);
            this.tablePanelChild1_2.Controls.Add(this.lblChgTotalAh, 1, 0);
            this.tablePanelChild1_2.Controls.Add(this.labelSamplingRes, 0, 3);
            this.tablePanelChild1_2.Controls.Add(this.lblDsgTotalAh, 1, 1);
            this.tablePanelChild1_2.Controls.Add(this.lblShortCircuit, 1, 2);
            this.tablePanelChild1_2.Controls.Add(this.lblSamplingRes, 1, 3);
            this.tablePanelChild1_2.Name = "tablePanelChild1_2";
            // 
            // labelChgTotalAh
            // 
            resources.ApplyResources(this.labelChgTotalAh, "labelChgTotalAh");
            this.labelChgTotalAh.Name = "labelChgTotalAh";
            // 
            // labelDsgTotalAh
            // 
            resources.ApplyResources(this.labelDsgTotalAh, "labelDsgTotalAh");
            this.labelDsgTotalAh.Name = "labelDsgTotalAh";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // lblChgTotalAh
            // 
            resources.ApplyResources(this.lblChgTotalAh, "lblChgTotalAh");
            this.lblChgTotalAh.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblChgTotalAh.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblChgTotalAh.Name = "lblChgTotalAh";
            // 
            // labelSamplingRes
            // 
            resources.ApplyResources(this.labelSamplingRes, "labelSamplingRes");
            this.labelSamplingRes.Name = "labelSamplingRes";
            // 
            // lblDsgTotalAh
            // 
            resources.ApplyResources(this.lblDsgTotalAh, "lblDsgTotalAh");
            this.lblDsgTotalAh.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblDsgTotalAh.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDsgTotalAh.Name = "lblDsgTotalAh";
            // 
            // lblShortCircuit
            // 
            resources.ApplyResources(this.lblShortCircuit, "lblShortCircuit");
            this.lblShortCircuit.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblShortCircuit.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblShortCircuit.Name = "lblShortCircuit";
            // 
            // lblSamplingRes
            // 
            resources.ApplyResources(this.lblSamplingRes, "lblSamplingRes");
            this.lblSamplingRes.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblSamplingRes.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSamplingRes.Name = "lblSamplingRes";
            // 
            // tablePanelChild1_3
            // 
            this.tablePanelChild1_3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild1_3, "tablePanelChild1_3");
            this.tablePanelChild1_3.Controls.Add(this.labelRatedCap, 0, 0);
            this.tablePanelChild1_3.Controls.Add(this.btnBatType1, 1, 2);
            this.tablePanelChild1_3.Controls.Add(this.btnBatType2, 2, 2);
            this.tablePanelChild1_3.Controls.Add(this.lblRatedCap, 2, 0);
            this.tablePanelChild1_3.Controls.Add(this.btnBatType3, 3, 2);
            this.tablePanelChild1_3.Controls.Add(this.buttonDefaultBatPara, 0, 2);
            this.tablePanelChild1_3.Controls.Add(this.labelActCap, 0, 1);
            this.tablePanelChild1_3.Controls.Add(this.lblActCap, 2, 1);
            this.tablePanelChild1_3.Name = "tablePanelChild1_3";
            // 
            // labelRatedCap
            // 
            resources.ApplyResources(this.labelRatedCap, "labelRatedCap");
            this.tablePanelChild1_3.SetColumnSpan(this.labelRatedCap, 2);
            this.labelRatedCap.Name = "labelRatedCap";
            // 
            // btnBatType1
            // 
            resources.ApplyResources(this.btnBatType1, "btnBatType1");
            this.btnBatType1.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBatType1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBatType1.FlatAppearance.BorderSize = 0;
            this.btnBatType1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnBatType1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnBatType1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.btnBatType1.Name = "btnBatType1";
            this.btnBatType1.UseVisualStyleBackColor = true;
            // 
            // btnBatType2
            // 
            resources.ApplyResources(this.btnBatType2, "btnBatType2");
            this.btnBatType2.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBatType2.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBatType2.FlatAppearance.BorderSize = 0;
            this.btnBatType2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnBatType2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnBatType2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.btnBatType2.Name = "btnBatType2";
            this.btnBatType2.UseVisualStyleBackColor = true;
            // 
            // lblRatedCap
            // 
            resources.ApplyResources(this.lblRatedCap, "lblRatedCap");
            this.lblRatedCap.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tablePanelChild1_3.SetColumnSpan(this.lblRatedCap, 2);
            this.lblRatedCap.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblRatedCap.Name = "lblRatedCap";
            // 
            // btnBatType3
            // 
            resources.ApplyResources(this.btnBatType3, "btnBatType3");
            this.btnBatType3.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnBatType3.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnBatType3.FlatAppearance.BorderSize = 0;
            this.btnBatType3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnBatType3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnBatType3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.btnBatType3.Name = "btnBatType3";
            this.btnBatType3.UseVisualStyleBackColor = true;
            // 
            // buttonDefaultBatPara
            // 
            this.buttonDefaultBatPara.BackgroundImage = global::SyneTia.Properties.Resources.ReadData1;
            resources.ApplyResources(this.buttonDefaultBatPara, "buttonDefaultBatPara");
            this.buttonDefaultBatPara.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonDefaultBatPara.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDefaultBatPara.FlatAppearance.BorderSize = 0;
            this.buttonDefaultBatPara.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonDefaultBatPara.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonDefaultBatPara.ForeColor = System.Drawing.SystemColors.ControlText;
            this.buttonDefaultBatPara.Name = "buttonDefaultBatPara";
            this.buttonDefaultBatPara.UseVisualStyleBackColor = true;
            // 
            // labelActCap
            // 
            resources.ApplyResources(this.labelActCap, "labelActCap");
            this.tablePanelChild1_3.SetColumnSpan(this.labelActCap, 2);
            this.labelActCap.Name = "labelActCap";
            // 
            // lblActCap
            // 
            resources.ApplyResources(this.lblActCap, "lblActCap");
            this.lblActCap.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tablePanelChild1_3.SetColumnSpan(this.lblActCap, 2);
            this.lblActCap.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblActCap.Name = "lblActCap";
            // 
            // tablePanelChild2
            // 
            resources.ApplyResources(this.tablePanelChild2, "tablePanelChild2");
            this.tablePanelChild2.Controls.Add(this.tablePanelChild2_1, 0, 0);
            this.tablePanelChild2.Controls.Add(this.tablePanelChild2_2, 1, 0);
            this.tablePanelChild2.Name = "tablePanelChild2";
            // 
            // tablePanelChild2_1
            // 
            this.tablePanelChild2_1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild2_1, "tablePanelChild2_1");
            this.tablePanelChild2_1.Controls.Add(this.tablePanelChild2_1_2, 2, 0);
            this.tablePanelChild2_1.Controls.Add(this.tablePanelChild2_1_1, 0, 0);
            this.tablePanelChild2_1.Controls.Add(this.labelLine, 1, 0);
            this.tablePanelChild2_1.Name = "tablePanelChild2_1";
            // 
            // tablePanelChild2_1_2
            // 
            resources.ApplyResources(this.tablePanelChild2_1_2, "tablePanelChild2_1_2");
            this.tablePanelChild2_1_2.Controls.Add(this.labelSleepTime, 0, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.labelDriftCur, 0, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.labelBatMakeDate, 0, 2);
            this.tablePanelChild2_1_2.Controls.Add(this.lblSleepTime, 1, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.lblDriftCur, 1, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.lblMakeDate, 1, 2);
            this.tablePanelChild2_1_2.Name = "tablePanelChild2_1_2";
            // 
            // labelSleepTime
            // 
            resources.ApplyResources(this.labelSleepTime, "labelSleepTime");
            this.labelSleepTime.Name = "labelSleepTime";
            // 
            // labelDriftCur
            // 
            resources.ApplyResources(this.labelDriftCur, "labelDriftCur");
            this.labelDriftCur.Name = "labelDriftCur";
            // 
            // labelBatMakeDate
            // 
            resources.ApplyResources(this.labelBatMakeDate, "labelBatMakeDate");
            this.labelBatMakeDate.Name = "labelBatMakeDate";
            // 
            // lblSleepTime
            // 
            resources.ApplyResources(this.lblSleepTime, "lblSleepTime");
            this.lblSleepTime.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblSleepTime.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSleepTime.Name = "lblSleepTime";
            // 
            // lblDriftCur
            // 
            resources.ApplyResources(this.lblDriftCur, "lblDriftCur");
            this.lblDriftCur.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblDriftCur.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblDriftCur.Name = "lblDriftCur";
            // 
            // lblMakeDate
            // 
            resources.ApplyResources(this.lblMakeDate, "lblMakeDate");
            this.lblMakeDate.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblMakeDate.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblMakeDate.Name = "lblMakeDate";
            // 
            // tablePanelChild2_1_1
            // 
            resources.ApplyResources(this.tablePanelChild2_1_1, "tablePanelChild2_1_1");
            this.tablePanelChild2_1_1.Controls.Add(this.labelHd, 0, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.labelSw, 0, 1);
            this.tablePanelChild2_1_1.Controls.Add(this.lblHd, 1, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.lblSw, 1, 1);
            this.tablePanelChild2_1_1.Name = "tablePanelChild2_1_1";
            // 
            // labelHd
            // 
            resources.ApplyResources(this.labelHd, "labelHd");
            this.labelHd.Name = "labelHd";
            // 
            // labelSw
            // 
            resources.ApplyResources(this.labelSw, "labelSw");
            this.labelSw.Name = "labelSw";
            // 
            // lblHd
            // 
            resources.ApplyResources(this.lblHd, "lblHd");
            this.lblHd.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblHd.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblHd.Name = "lblHd";
            // 
            // lblSw
            // 
            resources.ApplyResources(this.lblSw, "lblSw");
            this.lblSw.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblSw.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSw.Name = "lblSw";
            // 
            // labelLine
            // 
            resources.ApplyResources(this.labelLine, "labelLine");
            this.labelLine.BackColor = System.Drawing.Color.Gainsboro;
            this.labelLine.Name = "labelLine";
            // 
            // tablePanelChild2_2
            // 
            this.tablePanelChild2_2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild2_2, "tablePanelChild2_2");
            this.tablePanelChild2_2.Controls.Add(this.labelSoc, 0, 0);
            this.tablePanelChild2_2.Controls.Add(this.labelRtc, 0, 1);
            this.tablePanelChild2_2.Controls.Add(this.labelIp, 0, 2);
            this.tablePanelChild2_2.Controls.Add(this.lblSoc, 1, 0);
            this.tablePanelChild2_2.Controls.Add(this.labelBatCode, 2, 0);
            this.tablePanelChild2_2.Controls.Add(this.labelSn, 3, 1);
            this.tablePanelChild2_2.Controls.Add(this.lblBatCode, 4, 0);
            this.tablePanelChild2_2.Controls.Add(this.lblRtc, 1, 1);
            this.tablePanelChild2_2.Controls.Add(this.lblIp, 1, 2);
            this.tablePanelChild2_2.Controls.Add(this.lblSn, 4, 1);
            this.tablePanelChild2_2.Name = "tablePanelChild2_2";
            // 
            // labelSoc
            // 
            resources.ApplyResources(this.labelSoc, "labelSoc");
            this.labelSoc.Name = "labelSoc";
            // 
            // labelRtc
            // 
            resources.ApplyResources(this.labelRtc, "labelRtc");
            this.labelRtc.Name = "labelRtc";
            // 
            // labelIp
            // 
            resources.ApplyResources(this.labelIp, "labelIp");
            this.labelIp.Name = "labelIp";
            // 
            // lblSoc
            // 
            resources.ApplyResources(this.lblSoc, "lblSoc");
            this.lblSoc.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblSoc.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSoc.Name = "lblSoc";
            // 
            // labelBatCode
            // 
            resources.ApplyResources(this.labelBatCode, "labelBatCode");
            this.tablePanelChild2_2.SetColumnSpan(this.labelBatCode, 2);
            this.labelBatCode.Name = "labelBatCode";
            // 
            // labelSn
            // 
            resources.ApplyResources(this.labelSn, "labelSn");
            this.labelSn.Name = "labelSn";
            // 
            // lblBatCode
            // 
            resources.ApplyResources(this.lblBatCode, "lblBatCode");
            this.lblBatCode.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblBatCode.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblBatCode.Name = "lblBatCode";
            // 
            // lblRtc
            // 
            resources.ApplyResources(this.lblRtc, "lblRtc");
            this.lblRtc.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tablePanelChild2_2.SetColumnSpan(this.lblRtc, 2);
            this.lblRtc.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblRtc.Name = "lblRtc";
            // 
            // lblIp
            // 
            resources.ApplyResources(this.lblIp, "lblIp");
            this.lblIp.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.tablePanelChild2_2.SetColumnSpan(this.lblIp, 4);
            this.lblIp.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblIp.Name = "lblIp";
            // 
            // lblSn
            // 
            resources.ApplyResources(this.lblSn, "lblSn");
            this.lblSn.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.lblSn.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.lblSn.Name = "lblSn";
            // 
            // tablePanelChild4
            // 
            resources.ApplyResources(this.tablePanelChild4, "tablePanelChild4");
            this.tablePanelChild4.Controls.Add(this.btnReadAll, 2, 0);
            this.tablePanelChild4.Name = "tablePanelChild4";
            // 
            // btnReadAll
            // 
            this.btnReadAll.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnReadAll, "btnReadAll");
            this.btnReadAll.FlatAppearance.BorderSize = 0;
            this.btnReadAll.ForeColor = System.Drawing.Color.White;
            this.btnReadAll.Name = "btnReadAll";
            this.btnReadAll.UseVisualStyleBackColor = false;
            this.btnReadAll.Click += new System.EventHandler(this.btnReadAll_Click);
            // 
            // FrmReadData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(238, 243, 249);
            this.Controls.Add(this.tablePanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmReadData";
            this.Load += new System.EventHandler(this.FrmReadData_Load);
            this.tablePanelMain.ResumeLayout(false);
            this.tablePanelChild3.ResumeLayout(false);
            this.tablePanelChild3_1.ResumeLayout(false);
            this.tablePanelChild3_1.PerformLayout();
            this.tablePanelChild3_2.ResumeLayout(false);
            this.tablePanelChild3_2.PerformLayout();
            this.tablePanelChild3_3.ResumeLayout(false);
            this.tablePanelChild3_3.PerformLayout();
            this.tablePanelChild3_4.ResumeLayout(false);
            this.tablePanelChild3_4.PerformLayout();
            this.tablePanelChild3_5.ResumeLayout(false);
            this.tablePanelChild3_5.PerformLayout();
            this.tablePanelChild3_6.ResumeLayout(false);
            this.tablePanelChild3_6.PerformLayout();
            this.tablePanelChild3_7.ResumeLayout(false);
            this.tablePanelChild3_7.PerformLayout();
            this.tablePanelChild3_8.ResumeLayout(false);
            this.tablePanelChild3_8.PerformLayout();
            this.tablePanelChild3_9.ResumeLayout(false);
            this.tablePanelChild3_9.PerformLayout();
            this.tablePanelChild3_10.ResumeLayout(false);
            this.tablePanelChild3_10.PerformLayout();
            this.tablePanelChild3_11.ResumeLayout(false);
            this.tablePanelChild3_11.PerformLayout();
            this.tablePanelChild3_12.ResumeLayout(false);
            this.tablePanelChild3_12.PerformLayout();
            this.tablePanelChild3_13.ResumeLayout(false);
            this.tablePanelChild3_13.PerformLayout();
            this.tablePanelChild3_14.ResumeLayout(false);
            this.tablePanelChild3_14.PerformLayout();
            this.tablePanelChild3_15.ResumeLayout(false);
            this.tablePanelChild3_15.PerformLayout();
            this.tablePanelChild1.ResumeLayout(false);
            this.tablePanelChild1_1.ResumeLayout(false);
            this.tablePanelChild1_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBalSwitch)).EndInit();
            this.tablePanelChild1_2.ResumeLayout(false);
            this.tablePanelChild1_2.PerformLayout();
            this.tablePanelChild1_3.ResumeLayout(false);
            this.tablePanelChild1_3.PerformLayout();
            this.tablePanelChild2.ResumeLayout(false);
            this.tablePanelChild2_1.ResumeLayout(false);
            this.tablePanelChild2_1.PerformLayout();
            this.tablePanelChild2_1_2.ResumeLayout(false);
            this.tablePanelChild2_1_2.PerformLayout();
            this.tablePanelChild2_1_1.ResumeLayout(false);
            this.tablePanelChild2_1_1.PerformLayout();
            this.tablePanelChild2_2.ResumeLayout(false);
            this.tablePanelChild2_2.PerformLayout();
            this.tablePanelChild4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tablePanelMain;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild1;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild4;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2_1;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2_2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2_1_1;
        private System.Windows.Forms.Label labelHd;
        private System.Windows.Forms.Label labelSw;
        private System.Windows.Forms.Label lblHd;
        private System.Windows.Forms.Label lblSw;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2_1_2;
        private System.Windows.Forms.Label labelSleepTime;
        private System.Windows.Forms.Label labelDriftCur;
        private System.Windows.Forms.Label labelBatMakeDate;
        private System.Windows.Forms.Label lblSleepTime;
        private System.Windows.Forms.Label lblDriftCur;
        private System.Windows.Forms.Label lblMakeDate;
        private System.Windows.Forms.Label labelLine;
        private System.Windows.Forms.Label labelSoc;
        private System.Windows.Forms.Label labelRtc;
        private System.Windows.Forms.Label labelIp;
        private System.Windows.Forms.Label lblSoc;
        private System.Windows.Forms.Label labelBatCode;
        private System.Windows.Forms.Label labelSn;
        private System.Windows.Forms.Label lblBatCode;
        private System.Windows.Forms.Label lblRtc;
        private System.Windows.Forms.Label lblIp;
        private System.Windows.Forms.Label lblSn;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild1_1;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild1_2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild1_3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Button btnBatType1;
        private System.Windows.Forms.Label labelRatedCap;
        private System.Windows.Forms.Button btnBatType2;
        private System.Windows.Forms.Label lblRatedCap;
        private System.Windows.Forms.Button btnBatType3;
        private System.Windows.Forms.Button buttonDefaultBatPara;
        private System.Windows.Forms.Label labelActCap;
        private System.Windows.Forms.Label lblActCap;
        private System.Windows.Forms.Label labelBalSwitch;
        private System.Windows.Forms.PictureBox pictureBoxBalSwitch;
        private System.Windows.Forms.Label labelBalCur;
        private System.Windows.Forms.Label lblBalCur;
        private System.Windows.Forms.Label labelBalStartVolt;
        private System.Windows.Forms.Label labelBalDeltaVolt;
        private System.Windows.Forms.Label lblBalStartVolt;
        private System.Windows.Forms.Label lblBalDeltaVolt;
        private System.Windows.Forms.Label labelChgTotalAh;
        private System.Windows.Forms.Label labelDsgTotalAh;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label lblChgTotalAh;
        private System.Windows.Forms.Label labelSamplingRes;
        private System.Windows.Forms.Label lblDsgTotalAh;
        private System.Windows.Forms.Label lblShortCircuit;
        private System.Windows.Forms.Label lblSamplingRes;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_1;
        private System.Windows.Forms.Label labelAlarmLevel;
        private System.Windows.Forms.Label labelLevle1;
        private System.Windows.Forms.Label labelLevle2;
        private System.Windows.Forms.Label labelLevle3;
        private System.Windows.Forms.Label labelLevle2Delay;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_2;
        private System.Windows.Forms.Label labelCellVoltHigh;
        private System.Windows.Forms.Label lblCellVoltHighSet1;
        private System.Windows.Forms.Label lblCellVoltHighSet2;
        private System.Windows.Forms.Label lblCellVoltHighSet3;
        private System.Windows.Forms.Label lblCellVoltHighFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_3;
        private System.Windows.Forms.Label labelCellVoltLow;
        private System.Windows.Forms.Label lblCellVoltLowSet1;
        private System.Windows.Forms.Label lblCellVoltLowSet2;
        private System.Windows.Forms.Label lblCellVoltLowSet3;
        private System.Windows.Forms.Label lblCellVoltLowFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_4;
        private System.Windows.Forms.Label labelSumVoltHigh;
        private System.Windows.Forms.Label lblSumVoltHighSet1;
        private System.Windows.Forms.Label lblSumVoltHighSet2;
        private System.Windows.Forms.Label lblSumVoltHighSet3;
        private System.Windows.Forms.Label lblSumVoltHighFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_5;
        private System.Windows.Forms.Label labelSumVoltLow;
        private System.Windows.Forms.Label lblSumVoltLowSet1;
        private System.Windows.Forms.Label lblSumVoltLowSet2;
        private System.Windows.Forms.Label lblSumVoltLowSet3;
        private System.Windows.Forms.Label lblSumVoltLowFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_6;
        private System.Windows.Forms.Label labelDsgCurHigh;
        private System.Windows.Forms.Label lblDsgCurSet1;
        private System.Windows.Forms.Label lblDsgCurSet2;
        private System.Windows.Forms.Label lblDsgCurSet3;
        private System.Windows.Forms.Label lblDsgCurFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_7;
        private System.Windows.Forms.Label labelChgCurHigh;
        private System.Windows.Forms.Label lblChgCurSet1;
        private System.Windows.Forms.Label lblChgCurSet2;
        private System.Windows.Forms.Label lblChgCurSet3;
        private System.Windows.Forms.Label lblChgCurFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_8;
        private System.Windows.Forms.Label labelDeltaVolt;
        private System.Windows.Forms.Label lblDeltaVoltSet1;
        private System.Windows.Forms.Label lblDeltaVoltSet2;
        private System.Windows.Forms.Label lblDeltaVoltSet3;
        private System.Windows.Forms.Label lblDeltaVoltFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_9;
        private System.Windows.Forms.Label labelDeltaTemp;
        private System.Windows.Forms.Label lblDeltaTempSet1;
        private System.Windows.Forms.Label lblDeltaTempSet2;
        private System.Windows.Forms.Label lblDeltaTempSet3;
        private System.Windows.Forms.Label lblDeltaTempFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_10;
        private System.Windows.Forms.Label labelMosTHigh;
        private System.Windows.Forms.Label lblMosTHighSet1;
        private System.Windows.Forms.Label lblMosTHighSet2;
        private System.Windows.Forms.Label lblMosTHighSet3;
        private System.Windows.Forms.Label lblMosTHighFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_11;
        private System.Windows.Forms.Label labelSocLow;
        private System.Windows.Forms.Label lblSocLowSet1;
        private System.Windows.Forms.Label lblSocLowSet2;
        private System.Windows.Forms.Label lblSocLowSet3;
        private System.Windows.Forms.Label lblSocLowFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_12;
        private System.Windows.Forms.Label labelChgTempHigh;
        private System.Windows.Forms.Label lblChgTHighSet1;
        private System.Windows.Forms.Label lblChgTHighSet2;
        private System.Windows.Forms.Label lblChgTHighSet3;
        private System.Windows.Forms.Label lblChgTHighFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_13;
        private System.Windows.Forms.Label labelChgTempLow;
        private System.Windows.Forms.Label lblChgTLowSet1;
        private System.Windows.Forms.Label lblChgTLowSet2;
        private System.Windows.Forms.Label lblChgTLowSet3;
        private System.Windows.Forms.Label lblChgTLowFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_14;
        private System.Windows.Forms.Label labelDsgTempHigh;
        private System.Windows.Forms.Label lblDsgTHighSet1;
        private System.Windows.Forms.Label lblDsgTHighSet2;
        private System.Windows.Forms.Label lblDsgTHighSet3;
        private System.Windows.Forms.Label lblDsgTHighFltSet2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_15;
        private System.Windows.Forms.Label labelDsgTempLow;
        private System.Windows.Forms.Label lblDsgTLowSet1;
        private System.Windows.Forms.Label lblDsgTLowSet2;
        private System.Windows.Forms.Label lblDsgTLowSet3;
        private System.Windows.Forms.Label lblDsgTLowFltSet2;
        private System.Windows.Forms.Button btnReadAll;
        private System.Windows.Forms.Label labelLevle3Delay;
        private System.Windows.Forms.Label lblDsgCurFltSet3;
    }
}
