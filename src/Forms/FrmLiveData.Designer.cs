namespace SyneTia.Forms
{
    partial class FrmLiveData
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmLiveData));
            this.tablePanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild1 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild1_2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSumVolt = new System.Windows.Forms.Label();
            this.labelCur = new System.Windows.Forms.Label();
            this.labelSoc = new System.Windows.Forms.Label();
            this.ucMetorSumV = new SyneTia.UserControls.UCMetor();
            this.ucMetorCurr = new SyneTia.UserControls.UCMetor();
            this.ucMetorSoc = new SyneTia.UserControls.UCMetor();
            this.tablePanelChild1_1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCommStatus2 = new System.Windows.Forms.Label();
            this.btnCommSet = new System.Windows.Forms.Button();
            this.labelCommStatus1 = new System.Windows.Forms.Label();
            this.lblBatStatus2 = new System.Windows.Forms.Label();
            this.labelBatStatus1 = new System.Windows.Forms.Label();
            this.labelCycleCount = new System.Windows.Forms.Label();
            this.lblCycleCount = new System.Windows.Forms.Label();
            this.btnManageStatus = new System.Windows.Forms.Button();
            this.tablePanelChild2 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild2_1 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild2_1_1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelLimitSt = new System.Windows.Forms.Label();
            this.lblLimitSt = new System.Windows.Forms.Label();
            this.labelRemainCap = new System.Windows.Forms.Label();
            this.labelBalSwitchSt = new System.Windows.Forms.Label();
            this.labelBalCur = new System.Windows.Forms.Label();
            this.labelChgMosSt = new System.Windows.Forms.Label();
            this.labelDsgMosSt = new System.Windows.Forms.Label();
            this.lblRemainCap = new System.Windows.Forms.Label();
            this.lblBalSwitchSt = new System.Windows.Forms.Label();
            this.lblBalCur = new System.Windows.Forms.Label();
            this.lblChgMosSt = new System.Windows.Forms.Label();
            this.lblDsgMosSt = new System.Windows.Forms.Label();
            this.panelNav1 = new System.Windows.Forms.Panel();
            this.tablePanelChild2_1_2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDi1 = new System.Windows.Forms.Label();
            this.lblDi1St = new System.Windows.Forms.Label();
            this.labelDo1 = new System.Windows.Forms.Label();
            this.lblDo1St = new System.Windows.Forms.Label();
            this.labelMinTPos = new System.Windows.Forms.Label();
            this.lblMinTPos = new System.Windows.Forms.Label();
            this.labelMaxTPos = new System.Windows.Forms.Label();
            this.lblMaxTPos = new System.Windows.Forms.Label();
            this.labelMaxT = new System.Windows.Forms.Label();
            this.lblMaxT = new System.Windows.Forms.Label();
            this.labelMinT = new System.Windows.Forms.Label();
            this.lblMinT = new System.Windows.Forms.Label();
            this.labelMaxVPos = new System.Windows.Forms.Label();
            this.labelMinVPos = new System.Windows.Forms.Label();
            this.labelMinV = new System.Windows.Forms.Label();
            this.labelMaxV = new System.Windows.Forms.Label();
            this.lblMaxVPos = new System.Windows.Forms.Label();
            this.lblMinVPos = new System.Windows.Forms.Label();
            this.lblMinV = new System.Windows.Forms.Label();
            this.lblMaxV = new System.Windows.Forms.Label();
            this.labelLife = new System.Windows.Forms.Label();
            this.labelDo2 = new System.Windows.Forms.Label();
            this.lblLife = new System.Windows.Forms.Label();
            this.lblDo2St = new System.Windows.Forms.Label();
            this.tablePanelChild2_1_3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelNbrOfV = new System.Windows.Forms.Label();
            this.lblNbrOfV = new System.Windows.Forms.Label();
            this.labelNbrOfT = new System.Windows.Forms.Label();
            this.lblNbrOfT = new System.Windows.Forms.Label();
            this.lblCellT2 = new System.Windows.Forms.Label();
            this.labelT2 = new System.Windows.Forms.Label();
            this.labelT1 = new System.Windows.Forms.Label();
            this.lblCellT1 = new System.Windows.Forms.Label();
            this.labelT3 = new System.Windows.Forms.Label();
            this.lblCellT3 = new System.Windows.Forms.Label();
            this.labelT4 = new System.Windows.Forms.Label();
            this.lblCellT4 = new System.Windows.Forms.Label();
            this.labelAmbientT = new System.Windows.Forms.Label();
            this.lblAmbientT = new System.Windows.Forms.Label();
            this.labelMosT = new System.Windows.Forms.Label();
            this.lblMosT = new System.Windows.Forms.Label();
            this.labelDeltaV = new System.Windows.Forms.Label();
            this.labelDeltaT = new System.Windows.Forms.Label();
            this.lblDeltaV = new System.Windows.Forms.Label();
            this.lblDeltaT = new System.Windows.Forms.Label();
            this.labelSoh = new System.Windows.Forms.Label();
            this.lblSop = new System.Windows.Forms.Label();
            this.lblSoh = new System.Windows.Forms.Label();
            this.tablePanelChild2_1_4 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelBatStatusTitle = new System.Windows.Forms.Label();
            this.tablePanelChild2_2 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelBatAlarmTitle = new System.Windows.Forms.Label();
            this.panelNav2 = new System.Windows.Forms.Panel();
            this.listBoxAlarm = new System.Windows.Forms.ListBox();
            this.tablePanelChild3 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild3_1 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labelBatCellVTitle = new System.Windows.Forms.Label();
            this.panelNav3 = new System.Windows.Forms.Panel();
            this.tablePanelChild3_2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCellV24 = new System.Windows.Forms.Label();
            this.labelCellV24 = new System.Windows.Forms.Label();
            this.labelCellV23 = new System.Windows.Forms.Label();
            this.lblCellV23 = new System.Windows.Forms.Label();
            this.labelCellV22 = new System.Windows.Forms.Label();
            this.labelCellV21 = new System.Windows.Forms.Label();
            this.lblCellV22 = new System.Windows.Forms.Label();
            this.labelCellV20 = new System.Windows.Forms.Label();
            this.labelCellV19 = new System.Windows.Forms.Label();
            this.lblCellV21 = new System.Windows.Forms.Label();
            this.labelCellV18 = new System.Windows.Forms.Label();
            this.labelCellV17 = new System.Windows.Forms.Label();
            this.lblCellV20 = new System.Windows.Forms.Label();
            this.labelCellV16 = new System.Windows.Forms.Label();
            this.labelCellV15 = new System.Windows.Forms.Label();
            this.lblCellV19 = new System.Windows.Forms.Label();
            this.labelCellV14 = new System.Windows.Forms.Label();
            this.lblCellV13 = new System.Windows.Forms.Label();
            this.lblCellV18 = new System.Windows.Forms.Label();
            this.labelCellV13 = new System.Windows.Forms.Label();
            this.labelCell13_24 = new System.Windows.Forms.Label();
            this.lblCellV17 = new System.Windows.Forms.Label();
            this.labelCell1_12 = new System.Windows.Forms.Label();
            this.labelCellV1 = new System.Windows.Forms.Label();
            this.lblCellV16 = new System.Windows.Forms.Label();
            this.lblCellV1 = new System.Windows.Forms.Label();
            this.labelCellV2 = new System.Windows.Forms.Label();
            this.lblCellV15 = new System.Windows.Forms.Label();
            this.labelCellV3 = new System.Windows.Forms.Label();
            this.labelCellV4 = new System.Windows.Forms.Label();
            this.lblCellV14 = new System.Windows.Forms.Label();
            this.labelCellV5 = new System.Windows.Forms.Label();
            this.labelCellV6 = new System.Windows.Forms.Label();
            this.labelCellV7 = new System.Windows.Forms.Label();
            this.labelCellV8 = new System.Windows.Forms.Label();
            this.labelCellV9 = new System.Windows.Forms.Label();
            this.labelCellV10 = new System.Windows.Forms.Label();
            this.labelCellV11 = new System.Windows.Forms.Label();
            this.labelCellV12 = new System.Windows.Forms.Label();
            this.lblCellV2 = new System.Windows.Forms.Label();
            this.lblCellV3 = new System.Windows.Forms.Label();
            this.lblCellV4 = new System.Windows.Forms.Label();
            this.lblCellV5 = new System.Windows.Forms.Label();
            this.lblCellV6 = new System.Windows.Forms.Label();
            this.lblCellV7 = new System.Windows.Forms.Label();
            this.lblCellV8 = new System.Windows.Forms.Label();
            this.lblCellV9 = new System.Windows.Forms.Label();
            this.lblCellV10 = new System.Windows.Forms.Label();
            this.lblCellV11 = new System.Windows.Forms.Label();
            this.lblCellV12 = new System.Windows.Forms.Label();
            this.labelMaxVPosD = new System.Windows.Forms.Label();
            this.labelMinVPosD = new System.Windows.Forms.Label();
            this.labelCommStatus2 = new System.Windows.Forms.Label();
            this.tablePanelMain.SuspendLayout();
            this.tablePanelChild1.SuspendLayout();
            this.tablePanelChild1_2.SuspendLayout();
            this.tablePanelChild1_1.SuspendLayout();
            this.tablePanelChild2.SuspendLayout();
            this.tablePanelChild2_1.SuspendLayout();
            this.tablePanelChild2_1_1.SuspendLayout();
            this.tablePanelChild2_1_2.SuspendLayout();
            this.tablePanelChild2_1_3.SuspendLayout();
            this.tablePanelChild2_1_4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tablePanelChild2_2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tablePanelChild3.SuspendLayout();
            this.tablePanelChild3_1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tablePanelChild3_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanelMain
            // 
            resources.ApplyResources(this.tablePanelMain, "tablePanelMain");
            this.tablePanelMain.Controls.Add(this.tablePanelChild1, 0, 0);
            this.tablePanelMain.Controls.Add(this.tablePanelChild2, 0, 1);
            this.tablePanelMain.Controls.Add(this.tablePanelChild3, 0, 2);
            this.tablePanelMain.Name = "tablePanelMain";
            // 
            // tablePanelChild1
            // 
            resources.ApplyResources(this.tablePanelChild1, "tablePanelChild1");
            this.tablePanelChild1.Controls.Add(this.tablePanelChild1_2, 1, 0);
            this.tablePanelChild1.Controls.Add(this.tablePanelChild1_1, 0, 0);
            this.tablePanelChild1.Name = "tablePanelChild1";
            // 
            // tablePanelChild1_2
            // 
            this.tablePanelChild1_2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild1_2, "tablePanelChild1_2");
            this.tablePanelChild1_2.Controls.Add(this.labelSumVolt, 0, 1);
            this.tablePanelChild1_2.Controls.Add(this.labelCur, 1, 1);
            this.tablePanelChild1_2.Controls.Add(this.labelSoc, 2, 1);
            this.tablePanelChild1_2.Controls.Add(this.ucMetorSumV, 0, 0);
            this.tablePanelChild1_2.Controls.Add(this.ucMetorCurr, 1, 0);
            this.tablePanelChild1_2.Controls.Add(this.ucMetorSoc, 2, 0);
            this.tablePanelChild1_2.Name = "tablePanelChild1_2";
            // 
            // labelSumVolt
            // 
            resources.ApplyResources(this.labelSumVolt, "labelSumVolt");
            this.labelSumVolt.Image = global::SyneTia.Properties.Resources.bat;
            this.labelSumVolt.Name = "labelSumVolt";
            // 
            // labelCur
            // 
            resources.ApplyResources(this.labelCur, "labelCur");
            this.labelCur.Image = global::SyneTia.Properties.Resources.bat;
            this.labelCur.Name = "labelCur";
            // 
            // labelSoc
            // 
            resources.ApplyResources(this.labelSoc, "labelSoc");
            this.labelSoc.Image = global::SyneTia.Properties.Resources.bat;
            this.labelSoc.Name = "labelSoc";
            // 
            // ucMetorSumV
            // 
            this.ucMetorSumV.BoundaryLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.ucMetorSumV, "ucMetorSumV");
            this.ucMetorSumV.ExternalRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.ucMetorSumV.FixedText = "";
            this.ucMetorSumV.InsideRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.ucMetorSumV.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.ucMetorSumV.MeterDegrees = 180;
            this.ucMetorSumV.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucMetorSumV.Name = "ucMetorSumV";
            this.ucMetorSumV.PointerColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(29)))), ((int)(((byte)(34)))));
            this.ucMetorSumV.ScaleColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(183)))), ((int)(((byte)(236)))));
            this.ucMetorSumV.ScaleValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.ucMetorSumV.SplitCount = 10;
            this.ucMetorSumV.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(120)))), ((int)(((byte)(232)))));
            this.ucMetorSumV.TextFont = new System.Drawing.Font("MiSans Medium", 12F, System.Drawing.FontStyle.Bold);
            this.ucMetorSumV.TextLocation = SyneTia.UserControls.MeterTextLocation.Top;
            this.ucMetorSumV.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ucMetorCurr
            // 
            this.ucMetorCurr.BoundaryLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.ucMetorCurr, "ucMetorCurr");
            this.ucMetorCurr.ExternalRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.ucMetorCurr.FixedText = null;
            this.ucMetorCurr.InsideRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.ucMetorCurr.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.ucMetorCurr.MeterDegrees = 180;
            this.ucMetorCurr.MinValue = new decimal(new int[] {
            500,
            0,
            0,
            -2147483648});
            this.ucMetorCurr.Name = "ucMetorCurr";
            this.ucMetorCurr.PointerColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(29)))), ((int)(((byte)(34)))));
            this.ucMetorCurr.ScaleColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(183)))), ((int)(((byte)(236)))));
            this.ucMetorCurr.ScaleValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.ucMetorCurr.SplitCount = 10;
            this.ucMetorCurr.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(120)))), ((int)(((byte)(232)))));
            this.ucMetorCurr.TextFont = new System.Drawing.Font("MiSans Medium", 12F, System.Drawing.FontStyle.Bold);
            this.ucMetorCurr.TextLocation = SyneTia.UserControls.MeterTextLocation.Top;
            this.ucMetorCurr.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ucMetorSoc
            // 
            this.ucMetorSoc.BoundaryLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.ucMetorSoc, "ucMetorSoc");
            this.ucMetorSoc.ExternalRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(77)))), ((int)(((byte)(59)))));
            this.ucMetorSoc.FixedText = null;
            this.ucMetorSoc.InsideRoundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.ucMetorSoc.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ucMetorSoc.MeterDegrees = 180;
            this.ucMetorSoc.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucMetorSoc.Name = "ucMetorSoc";
            this.ucMetorSoc.PointerColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(29)))), ((int)(((byte)(34)))));
            this.ucMetorSoc.ScaleColor = System.Drawing.Color.FromArgb(((int)(((byte)(134)))), ((int)(((byte)(183)))), ((int)(((byte)(236)))));
            this.ucMetorSoc.ScaleValueColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(78)))), ((int)(((byte)(78)))));
            this.ucMetorSoc.SplitCount = 10;
            this.ucMetorSoc.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(3)))), ((int)(((byte)(120)))), ((int)(((byte)(232)))));
            this.ucMetorSoc.TextFont = new System.Drawing.Font("MiSans Medium", 12F, System.Drawing.FontStyle.Bold);
            this.ucMetorSoc.TextLocation = SyneTia.UserControls.MeterTextLocation.Top;
            this.ucMetorSoc.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            // 
            // tablePanelChild1_1
            // 
            this.tablePanelChild1_1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild1_1, "tablePanelChild1_1");
            this.tablePanelChild1_1.Controls.Add(this.lblCommStatus2, 1, 1);
            this.tablePanelChild1_1.Controls.Add(this.btnCommSet, 0, 0);
            this.tablePanelChild1_1.Controls.Add(this.labelCommStatus1, 0, 1);
            this.tablePanelChild1_1.Controls.Add(this.lblBatStatus2, 3, 1);
            this.tablePanelChild1_1.Controls.Add(this.labelBatStatus1, 2, 1);
            this.tablePanelChild1_1.Controls.Add(this.labelCycleCount, 2, 2);
            this.tablePanelChild1_1.Controls.Add(this.lblCycleCount, 3, 2);
            this.tablePanelChild1_1.Controls.Add(this.btnManageStatus, 2, 0);
            this.tablePanelChild1_1.Name = "tablePanelChild1_1";
            // 
            // lblCommStatus2
            // 
            resources.ApplyResources(this.lblCommStatus2, "lblCommStatus2");
            this.lblCommStatus2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCommStatus2.Name = "lblCommStatus2";
            this.tablePanelChild1_1.SetRowSpan(this.lblCommStatus2, 2);
            // 
            // btnCommSet
            // 
            this.btnCommSet.BackgroundImage = global::SyneTia.Properties.Resources.CommSet1;
            resources.ApplyResources(this.btnCommSet, "btnCommSet");
            this.tablePanelChild1_1.SetColumnSpan(this.btnCommSet, 2);
            this.btnCommSet.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnCommSet.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnCommSet.FlatAppearance.BorderSize = 0;
            this.btnCommSet.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCommSet.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCommSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.btnCommSet.Name = "btnCommSet";
            this.btnCommSet.UseVisualStyleBackColor = true;
            this.btnCommSet.Click += new System.EventHandler(this.btnCommSet_Click);
            // 
            // labelCommStatus1
            // 
            resources.ApplyResources(this.labelCommStatus1, "labelCommStatus1");
            this.labelCommStatus1.Name = "labelCommStatus1";
            this.tablePanelChild1_1.SetRowSpan(this.labelCommStatus1, 2);
            // 
            // lblBatStatus2
            // 
            resources.ApplyResources(this.lblBatStatus2, "lblBatStatus2");
            this.lblBatStatus2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblBatStatus2.Name = "lblBatStatus2";
            // 
            // labelBatStatus1
            // 
            resources.ApplyResources(this.labelBatStatus1, "labelBatStatus1");
            this.labelBatStatus1.Name = "labelBatStatus1";
            // 
            // labelCycleCount
            // 
            resources.ApplyResources(this.labelCycleCount, "labelCycleCount");
            this.labelCycleCount.Name = "labelCycleCount";
            // 
            // lblCycleCount
            // 
            resources.ApplyResources(this.lblCycleCount, "lblCycleCount");
            this.lblCycleCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCycleCount.Name = "lblCycleCount";
            // 
            // btnManageStatus
            // 
            resources.ApplyResources(this.btnManageStatus, "btnManageStatus");
            this.tablePanelChild1_1.SetColumnSpan(this.btnManageStatus, 2);
            this.btnManageStatus.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnManageStatus.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btnManageStatus.FlatAppearance.BorderSize = 0;
            this.btnManageStatus.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnManageStatus.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnManageStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.btnManageStatus.Name = "btnManageStatus";
            this.btnManageStatus.UseVisualStyleBackColor = true;
            this.btnManageStatus.Click += new System.EventHandler(this.btnManageStatus_Click);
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
            this.tablePanelChild2_1.Controls.Add(this.tablePanelChild2_1_1, 0, 2);
            this.tablePanelChild2_1.Controls.Add(this.panelNav1, 0, 1);
            this.tablePanelChild2_1.Controls.Add(this.tablePanelChild2_1_2, 0, 3);
            this.tablePanelChild2_1.Controls.Add(this.tablePanelChild2_1_3, 0, 4);
            this.tablePanelChild2_1.Controls.Add(this.tablePanelChild2_1_4, 0, 0);
            this.tablePanelChild2_1.Name = "tablePanelChild2_1";
            // 
            // tablePanelChild2_1_1
            // 
            resources.ApplyResources(this.tablePanelChild2_1_1, "tablePanelChild2_1_1");
            this.tablePanelChild2_1_1.Controls.Add(this.labelLimitSt, 0, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.lblLimitSt, 1, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.labelRemainCap, 2, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.labelBalSwitchSt, 4, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.labelBalCur, 6, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.labelChgMosSt, 8, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.labelDsgMosSt, 10, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.lblRemainCap, 3, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.lblBalSwitchSt, 5, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.lblBalCur, 7, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.lblChgMosSt, 9, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.lblDsgMosSt, 11, 0);
            this.tablePanelChild2_1_1.Name = "tablePanelChild2_1_1";
            // 
            // labelLimitSt
            // 
            resources.ApplyResources(this.labelLimitSt, "labelLimitSt");
            this.labelLimitSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.labelLimitSt.ForeColor = System.Drawing.Color.White;
            this.labelLimitSt.Name = "labelLimitSt";
            // 
            // lblLimitSt
            // 
            resources.ApplyResources(this.lblLimitSt, "lblLimitSt");
            this.lblLimitSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblLimitSt.ForeColor = System.Drawing.Color.White;
            this.lblLimitSt.Name = "lblLimitSt";
            // 
            // labelRemainCap
            // 
            resources.ApplyResources(this.labelRemainCap, "labelRemainCap");
            this.labelRemainCap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.labelRemainCap.ForeColor = System.Drawing.Color.White;
            this.labelRemainCap.Name = "labelRemainCap";
            // 
            // labelBalSwitchSt
            // 
            resources.ApplyResources(this.labelBalSwitchSt, "labelBalSwitchSt");
            this.labelBalSwitchSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.labelBalSwitchSt.ForeColor = System.Drawing.Color.White;
            this.labelBalSwitchSt.Name = "labelBalSwitchSt";
            // 
            // labelBalCur
            // 
            resources.ApplyResources(this.labelBalCur, "labelBalCur");
            this.labelBalCur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.labelBalCur.ForeColor = System.Drawing.Color.White;
            this.labelBalCur.Name = "labelBalCur";
            // 
            // labelChgMosSt
            // 
            resources.ApplyResources(this.labelChgMosSt, "labelChgMosSt");
            this.labelChgMosSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.labelChgMosSt.ForeColor = System.Drawing.Color.White;
            this.labelChgMosSt.Name = "labelChgMosSt";
            // 
            // labelDsgMosSt
            // 
            resources.ApplyResources(this.labelDsgMosSt, "labelDsgMosSt");
            this.labelDsgMosSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.labelDsgMosSt.ForeColor = System.Drawing.Color.White;
            this.labelDsgMosSt.Name = "labelDsgMosSt";
            // 
            // lblRemainCap
            // 
            resources.ApplyResources(this.lblRemainCap, "lblRemainCap");
            this.lblRemainCap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblRemainCap.ForeColor = System.Drawing.Color.White;
            this.lblRemainCap.Name = "lblRemainCap";
            // 
            // lblBalSwitchSt
            // 
            resources.ApplyResources(this.lblBalSwitchSt, "lblBalSwitchSt");
            this.lblBalSwitchSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblBalSwitchSt.ForeColor = System.Drawing.Color.White;
            this.lblBalSwitchSt.Name = "lblBalSwitchSt";
            // 
            // lblBalCur
            // 
            resources.ApplyResources(this.lblBalCur, "lblBalCur");
            this.lblBalCur.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblBalCur.ForeColor = System.Drawing.Color.White;
            this.lblBalCur.Name = "lblBalCur";
            // 
            // lblChgMosSt
            // 
            resources.ApplyResources(this.lblChgMosSt, "lblChgMosSt");
            this.lblChgMosSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblChgMosSt.ForeColor = System.Drawing.Color.White;
            this.lblChgMosSt.Name = "lblChgMosSt";
            // 
            // lblDsgMosSt
            // 
            resources.ApplyResources(this.lblDsgMosSt, "lblDsgMosSt");
            this.lblDsgMosSt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblDsgMosSt.ForeColor = System.Drawing.Color.White;
            this.lblDsgMosSt.Name = "lblDsgMosSt";
            // 
            // panelNav1
            // 
            this.panelNav1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.panelNav1, "panelNav1");
            this.panelNav1.Name = "panelNav1";
            // 
            // tablePanelChild2_1_2
            // 
            this.tablePanelChild2_1_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            resources.ApplyResources(this.tablePanelChild2_1_2, "tablePanelChild2_1_2");
            this.tablePanelChild2_1_2.Controls.Add(this.labelDi1, 8, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.lblDi1St, 9, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.labelDo1, 8, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.lblDo1St, 9, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.labelMinTPos, 6, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.lblMinTPos, 7, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.labelMaxTPos, 6, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.lblMaxTPos, 7, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.labelMaxT, 4, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.lblMaxT, 5, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.labelMinT, 4, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.lblMinT, 5, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.labelMaxVPos, 2, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.labelMinVPos, 2, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.labelMinV, 0, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.labelMaxV, 0, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.lblMaxVPos, 3, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.lblMinVPos, 3, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.lblMinV, 1, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.lblMaxV, 1, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.labelLife, 10, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.labelDo2, 10, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.lblLife, 11, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.lblDo2St, 11, 1);
            this.tablePanelChild2_1_2.Name = "tablePanelChild2_1_2";
            // 
            // labelDi1
            // 
            resources.ApplyResources(this.labelDi1, "labelDi1");
            this.labelDi1.BackColor = System.Drawing.Color.Transparent;
            this.labelDi1.ForeColor = System.Drawing.Color.Black;
            this.labelDi1.Name = "labelDi1";
            // 
            // lblDi1St
            // 
            resources.ApplyResources(this.lblDi1St, "lblDi1St");
            this.lblDi1St.BackColor = System.Drawing.Color.Transparent;
            this.lblDi1St.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblDi1St.Name = "lblDi1St";
            // 
            // labelDo1
            // 
            resources.ApplyResources(this.labelDo1, "labelDo1");
            this.labelDo1.BackColor = System.Drawing.Color.Transparent;
            this.labelDo1.ForeColor = System.Drawing.Color.Black;
            this.labelDo1.Name = "labelDo1";
            // 
            // lblDo1St
            // 
            resources.ApplyResources(this.lblDo1St, "lblDo1St");
            this.lblDo1St.BackColor = System.Drawing.Color.Transparent;
            this.lblDo1St.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblDo1St.Name = "lblDo1St";
            // 
            // labelMinTPos
            // 
            resources.ApplyResources(this.labelMinTPos, "labelMinTPos");
            this.labelMinTPos.BackColor = System.Drawing.Color.Transparent;
            this.labelMinTPos.ForeColor = System.Drawing.Color.Black;
            this.labelMinTPos.Name = "labelMinTPos";
            // 
            // lblMinTPos
            // 
            resources.ApplyResources(this.lblMinTPos, "lblMinTPos");
            this.lblMinTPos.BackColor = System.Drawing.Color.Transparent;
            this.lblMinTPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblMinTPos.Name = "lblMinTPos";
            // 
            // labelMaxTPos
            // 
            resources.ApplyResources(this.labelMaxTPos, "labelMaxTPos");
            this.labelMaxTPos.BackColor = System.Drawing.Color.Transparent;
            this.labelMaxTPos.ForeColor = System.Drawing.Color.Black;
            this.labelMaxTPos.Name = "labelMaxTPos";
            // 
            // lblMaxTPos
            // 
            resources.ApplyResources(this.lblMaxTPos, "lblMaxTPos");
            this.lblMaxTPos.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxTPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblMaxTPos.Name = "lblMaxTPos";
            // 
            // labelMaxT
            // 
            resources.ApplyResources(this.labelMaxT, "labelMaxT");
            this.labelMaxT.BackColor = System.Drawing.Color.Transparent;
            this.labelMaxT.ForeColor = System.Drawing.Color.Black;
            this.labelMaxT.Name = "labelMaxT";
            // 
            // lblMaxT
            // 
            resources.ApplyResources(this.lblMaxT, "lblMaxT");
            this.lblMaxT.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblMaxT.Name = "lblMaxT";
            // 
            // labelMinT
            // 
            resources.ApplyResources(this.labelMinT, "labelMinT");
            this.labelMinT.BackColor = System.Drawing.Color.Transparent;
            this.labelMinT.ForeColor = System.Drawing.Color.Black;
            this.labelMinT.Name = "labelMinT";
            // 
            // lblMinT
            // 
            resources.ApplyResources(this.lblMinT, "lblMinT");
            this.lblMinT.BackColor = System.Drawing.Color.Transparent;
            this.lblMinT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblMinT.Name = "lblMinT";
            // 
            // labelMaxVPos
            // 
            resources.ApplyResources(this.labelMaxVPos, "labelMaxVPos");
            this.labelMaxVPos.BackColor = System.Drawing.Color.Transparent;
            this.labelMaxVPos.ForeColor = System.Drawing.Color.Black;
            this.labelMaxVPos.Name = "labelMaxVPos";
            // 
            // labelMinVPos
            // 
            resources.ApplyResources(this.labelMinVPos, "labelMinVPos");
            this.labelMinVPos.BackColor = System.Drawing.Color.Transparent;
            this.labelMinVPos.ForeColor = System.Drawing.Color.Black;
            this.labelMinVPos.Name = "labelMinVPos";
            // 
            // labelMinV
            // 
            resources.ApplyResources(this.labelMinV, "labelMinV");
            this.labelMinV.BackColor = System.Drawing.Color.Transparent;
            this.labelMinV.ForeColor = System.Drawing.Color.Black;
            this.labelMinV.Name = "labelMinV";
            // 
            // labelMaxV
            // 
            resources.ApplyResources(this.labelMaxV, "labelMaxV");
            this.labelMaxV.BackColor = System.Drawing.Color.Transparent;
            this.labelMaxV.ForeColor = System.Drawing.Color.Black;
            this.labelMaxV.Name = "labelMaxV";
            // 
            // lblMaxVPos
            // 
            resources.ApplyResources(this.lblMaxVPos, "lblMaxVPos");
            this.lblMaxVPos.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxVPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblMaxVPos.Name = "lblMaxVPos";
            // 
            // lblMinVPos
            // 
            resources.ApplyResources(this.lblMinVPos, "lblMinVPos");
            this.lblMinVPos.BackColor = System.Drawing.Color.Transparent;
            this.lblMinVPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblMinVPos.Name = "lblMinVPos";
            // 
            // lblMinV
            // 
            resources.ApplyResources(this.lblMinV, "lblMinV");
            this.lblMinV.BackColor = System.Drawing.Color.Transparent;
            this.lblMinV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblMinV.Name = "lblMinV";
            // 
            // lblMaxV
            // 
            resources.ApplyResources(this.lblMaxV, "lblMaxV");
            this.lblMaxV.BackColor = System.Drawing.Color.Transparent;
            this.lblMaxV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblMaxV.Name = "lblMaxV";
            // 
            // labelLife
            // 
            resources.ApplyResources(this.labelLife, "labelLife");
            this.labelLife.BackColor = System.Drawing.Color.Transparent;
            this.labelLife.ForeColor = System.Drawing.Color.Black;
            this.labelLife.Name = "labelLife";
            // 
            // labelDo2
            // 
            resources.ApplyResources(this.labelDo2, "labelDo2");
            this.labelDo2.BackColor = System.Drawing.Color.Transparent;
            this.labelDo2.ForeColor = System.Drawing.Color.Black;
            this.labelDo2.Name = "labelDo2";
            // 
            // lblLife
            // 
            resources.ApplyResources(this.lblLife, "lblLife");
            this.lblLife.BackColor = System.Drawing.Color.Transparent;
            this.lblLife.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblLife.Name = "lblLife";
            // 
            // lblDo2St
            // 
            resources.ApplyResources(this.lblDo2St, "lblDo2St");
            this.lblDo2St.BackColor = System.Drawing.Color.Transparent;
            this.lblDo2St.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblDo2St.Name = "lblDo2St";
            // 
            // tablePanelChild2_1_3
            // 
            this.tablePanelChild2_1_3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild2_1_3, "tablePanelChild2_1_3");
            this.tablePanelChild2_1_3.Controls.Add(this.labelNbrOfV, 0, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.lblNbrOfV, 1, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.labelNbrOfT, 0, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.lblNbrOfT, 1, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.lblCellT2, 5, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.labelT2, 4, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.labelT1, 4, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.lblCellT1, 5, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.labelT3, 6, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.lblCellT3, 7, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.labelT4, 6, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.lblCellT4, 7, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.labelAmbientT, 8, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.lblAmbientT, 9, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.labelMosT, 8, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.lblMosT, 9, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.labelDeltaV, 2, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.labelDeltaT, 2, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.lblDeltaV, 3, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.lblDeltaT, 3, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.labelSoh, 10, 1);
            this.tablePanelChild2_1_3.Controls.Add(this.lblSop, 10, 0);
            this.tablePanelChild2_1_3.Controls.Add(this.lblSoh, 11, 1);
            this.tablePanelChild2_1_3.Name = "tablePanelChild2_1_3";
            // 
            // labelNbrOfV
            // 
            resources.ApplyResources(this.labelNbrOfV, "labelNbrOfV");
            this.labelNbrOfV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelNbrOfV.ForeColor = System.Drawing.Color.Black;
            this.labelNbrOfV.Name = "labelNbrOfV";
            // 
            // lblNbrOfV
            // 
            resources.ApplyResources(this.lblNbrOfV, "lblNbrOfV");
            this.lblNbrOfV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblNbrOfV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblNbrOfV.Name = "lblNbrOfV";
            // 
            // labelNbrOfT
            // 
            resources.ApplyResources(this.labelNbrOfT, "labelNbrOfT");
            this.labelNbrOfT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.labelNbrOfT.ForeColor = System.Drawing.Color.Black;
            this.labelNbrOfT.Name = "labelNbrOfT";
            // 
            // lblNbrOfT
            // 
            resources.ApplyResources(this.lblNbrOfT, "lblNbrOfT");
            this.lblNbrOfT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblNbrOfT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblNbrOfT.Name = "lblNbrOfT";
            // 
            // lblCellT2
            // 
            resources.ApplyResources(this.lblCellT2, "lblCellT2");
            this.lblCellT2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellT2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellT2.Name = "lblCellT2";
            // 
            // labelT2
            // 
            resources.ApplyResources(this.labelT2, "labelT2");
            this.labelT2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelT2.ForeColor = System.Drawing.Color.Black;
            this.labelT2.Name = "labelT2";
            // 
            // labelT1
            // 
            resources.ApplyResources(this.labelT1, "labelT1");
            this.labelT1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelT1.ForeColor = System.Drawing.Color.Black;
            this.labelT1.Name = "labelT1";
            // 
            // lblCellT1
            // 
            resources.ApplyResources(this.lblCellT1, "lblCellT1");
            this.lblCellT1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellT1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellT1.Name = "lblCellT1";
            // 
            // labelT3
            // 
            resources.ApplyResources(this.labelT3, "labelT3");
            this.labelT3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelT3.ForeColor = System.Drawing.Color.Black;
            this.labelT3.Name = "labelT3";
            // 
            // lblCellT3
            // 
            resources.ApplyResources(this.lblCellT3, "lblCellT3");
            this.lblCellT3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellT3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellT3.Name = "lblCellT3";
            // 
            // labelT4
            // 
            resources.ApplyResources(this.labelT4, "labelT4");
            this.labelT4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelT4.ForeColor = System.Drawing.Color.Black;
            this.labelT4.Name = "labelT4";
            // 
            // lblCellT4
            // 
            resources.ApplyResources(this.lblCellT4, "lblCellT4");
            this.lblCellT4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellT4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellT4.Name = "lblCellT4";
            // 
            // labelAmbientT
            // 
            resources.ApplyResources(this.labelAmbientT, "labelAmbientT");
            this.labelAmbientT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelAmbientT.ForeColor = System.Drawing.Color.Black;
            this.labelAmbientT.Name = "labelAmbientT";
            // 
            // lblAmbientT
            // 
            resources.ApplyResources(this.lblAmbientT, "lblAmbientT");
            this.lblAmbientT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblAmbientT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblAmbientT.Name = "lblAmbientT";
            // 
            // labelMosT
            // 
            resources.ApplyResources(this.labelMosT, "labelMosT");
            this.labelMosT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelMosT.ForeColor = System.Drawing.Color.Black;
            this.labelMosT.Name = "labelMosT";
            // 
            // lblMosT
            // 
            resources.ApplyResources(this.lblMosT, "lblMosT");
            this.lblMosT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblMosT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblMosT.Name = "lblMosT";
            // 
            // labelDeltaV
            // 
            resources.ApplyResources(this.labelDeltaV, "labelDeltaV");
            this.labelDeltaV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelDeltaV.ForeColor = System.Drawing.Color.Black;
            this.labelDeltaV.Name = "labelDeltaV";
            // 
            // labelDeltaT
            // 
            resources.ApplyResources(this.labelDeltaT, "labelDeltaT");
            this.labelDeltaT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelDeltaT.ForeColor = System.Drawing.Color.Black;
            this.labelDeltaT.Name = "labelDeltaT";
            // 
            // lblDeltaV
            // 
            resources.ApplyResources(this.lblDeltaV, "lblDeltaV");
            this.lblDeltaV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblDeltaV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblDeltaV.Name = "lblDeltaV";
            // 
            // lblDeltaT
            // 
            resources.ApplyResources(this.lblDeltaT, "lblDeltaT");
            this.lblDeltaT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblDeltaT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblDeltaT.Name = "lblDeltaT";
            // 
            // labelSoh
            // 
            resources.ApplyResources(this.labelSoh, "labelSoh");
            this.labelSoh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelSoh.ForeColor = System.Drawing.Color.Black;
            this.labelSoh.Name = "labelSoh";
            // 
            // lblSop
            // 
            resources.ApplyResources(this.lblSop, "lblSop");
            this.lblSop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblSop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblSop.Name = "lblSop";
            // 
            // lblSoh
            // 
            resources.ApplyResources(this.lblSoh, "lblSoh");
            this.lblSoh.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblSoh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblSoh.Name = "lblSoh";
            // 
            // tablePanelChild2_1_4
            // 
            resources.ApplyResources(this.tablePanelChild2_1_4, "tablePanelChild2_1_4");
            this.tablePanelChild2_1_4.Controls.Add(this.pictureBox1, 0, 0);
            this.tablePanelChild2_1_4.Controls.Add(this.labelBatStatusTitle, 1, 0);
            this.tablePanelChild2_1_4.Name = "tablePanelChild2_1_4";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::SyneTia.Properties.Resources.BatStatusTitle;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // labelBatStatusTitle
            // 
            resources.ApplyResources(this.labelBatStatusTitle, "labelBatStatusTitle");
            this.labelBatStatusTitle.Name = "labelBatStatusTitle";
            // 
            // tablePanelChild2_2
            // 
            this.tablePanelChild2_2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild2_2, "tablePanelChild2_2");
            this.tablePanelChild2_2.Controls.Add(this.pictureBox2, 0, 0);
            this.tablePanelChild2_2.Controls.Add(this.labelBatAlarmTitle, 1, 0);
            this.tablePanelChild2_2.Controls.Add(this.panelNav2, 0, 1);
            this.tablePanelChild2_2.Controls.Add(this.listBoxAlarm, 0, 2);
            this.tablePanelChild2_2.Name = "tablePanelChild2_2";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::SyneTia.Properties.Resources.BatAlarm;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // labelBatAlarmTitle
            // 
            resources.ApplyResources(this.labelBatAlarmTitle, "labelBatAlarmTitle");
            this.labelBatAlarmTitle.Name = "labelBatAlarmTitle";
            // 
            // panelNav2
            // 
            this.panelNav2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.tablePanelChild2_2.SetColumnSpan(this.panelNav2, 2);
            resources.ApplyResources(this.panelNav2, "panelNav2");
            this.panelNav2.Name = "panelNav2";
            // 
            // listBoxAlarm
            // 
            this.listBoxAlarm.BackColor = System.Drawing.Color.White;
            this.listBoxAlarm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tablePanelChild2_2.SetColumnSpan(this.listBoxAlarm, 2);
            resources.ApplyResources(this.listBoxAlarm, "listBoxAlarm");
            this.listBoxAlarm.ForeColor = System.Drawing.Color.Gray;
            this.listBoxAlarm.FormattingEnabled = true;
            this.listBoxAlarm.Name = "listBoxAlarm";
            this.listBoxAlarm.SelectionMode = System.Windows.Forms.SelectionMode.None;
            // 
            // tablePanelChild3
            // 
            this.tablePanelChild3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild3, "tablePanelChild3");
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_1, 0, 0);
            this.tablePanelChild3.Controls.Add(this.panelNav3, 0, 1);
            this.tablePanelChild3.Controls.Add(this.tablePanelChild3_2, 0, 2);
            this.tablePanelChild3.Name = "tablePanelChild3";
            // 
            // tablePanelChild3_1
            // 
            resources.ApplyResources(this.tablePanelChild3_1, "tablePanelChild3_1");
            this.tablePanelChild3_1.Controls.Add(this.pictureBox3, 0, 0);
            this.tablePanelChild3_1.Controls.Add(this.labelBatCellVTitle, 1, 0);
            this.tablePanelChild3_1.Name = "tablePanelChild3_1";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Image = global::SyneTia.Properties.Resources.BatCellV;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // labelBatCellVTitle
            // 
            resources.ApplyResources(this.labelBatCellVTitle, "labelBatCellVTitle");
            this.labelBatCellVTitle.ForeColor = System.Drawing.Color.Black;
            this.labelBatCellVTitle.Name = "labelBatCellVTitle";
            // 
            // panelNav3
            // 
            this.panelNav3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            resources.ApplyResources(this.panelNav3, "panelNav3");
            this.panelNav3.Name = "panelNav3";
            // 
            // tablePanelChild3_2
            // 
            resources.ApplyResources(this.tablePanelChild3_2, "tablePanelChild3_2");
            this.tablePanelChild3_2.Controls.Add(this.lblCellV24, 24, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV24, 23, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV23, 21, 4);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV23, 22, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV22, 19, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV21, 17, 4);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV22, 20, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV20, 15, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV19, 13, 4);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV21, 18, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV18, 11, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV17, 9, 4);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV20, 16, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV16, 7, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV15, 5, 4);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV19, 14, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV14, 3, 4);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV13, 2, 4);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV18, 12, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV13, 1, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCell13_24, 0, 4);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV17, 10, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCell1_12, 0, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV1, 1, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV16, 8, 4);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV1, 2, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV2, 3, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV15, 6, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV3, 5, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV4, 7, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV14, 4, 4);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV5, 9, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV6, 11, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV7, 13, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV8, 15, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV9, 17, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV10, 19, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV11, 21, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelCellV12, 23, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV2, 4, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV3, 6, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV4, 8, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV5, 10, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV6, 12, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV7, 14, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV8, 16, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV9, 18, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV10, 20, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV11, 22, 1);
            this.tablePanelChild3_2.Controls.Add(this.lblCellV12, 24, 1);
            this.tablePanelChild3_2.Controls.Add(this.labelMaxVPosD, 5, 0);
            this.tablePanelChild3_2.Controls.Add(this.labelMinVPosD, 15, 0);
            this.tablePanelChild3_2.Name = "tablePanelChild3_2";
            // 
            // lblCellV24
            // 
            resources.ApplyResources(this.lblCellV24, "lblCellV24");
            this.lblCellV24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV24.Name = "lblCellV24";
            // 
            // labelCellV24
            // 
            resources.ApplyResources(this.labelCellV24, "labelCellV24");
            this.labelCellV24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV24.ForeColor = System.Drawing.Color.Black;
            this.labelCellV24.Name = "labelCellV24";
            // 
            // labelCellV23
            // 
            resources.ApplyResources(this.labelCellV23, "labelCellV23");
            this.labelCellV23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV23.ForeColor = System.Drawing.Color.Black;
            this.labelCellV23.Name = "labelCellV23";
            // 
            // lblCellV23
            // 
            resources.ApplyResources(this.lblCellV23, "lblCellV23");
            this.lblCellV23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV23.Name = "lblCellV23";
            // 
            // labelCellV22
            // 
            resources.ApplyResources(this.labelCellV22, "labelCellV22");
            this.labelCellV22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV22.ForeColor = System.Drawing.Color.Black;
            this.labelCellV22.Name = "labelCellV22";
            // 
            // labelCellV21
            // 
            resources.ApplyResources(this.labelCellV21, "labelCellV21");
            this.labelCellV21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV21.ForeColor = System.Drawing.Color.Black;
            this.labelCellV21.Name = "labelCellV21";
            // 
            // lblCellV22
            // 
            resources.ApplyResources(this.lblCellV22, "lblCellV22");
            this.lblCellV22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV22.Name = "lblCellV22";
            // 
            // labelCellV20
            // 
            resources.ApplyResources(this.labelCellV20, "labelCellV20");
            this.labelCellV20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV20.ForeColor = System.Drawing.Color.Black;
            this.labelCellV20.Name = "labelCellV20";
            // 
            // labelCellV19
            // 
            resources.ApplyResources(this.labelCellV19, "labelCellV19");
            this.labelCellV19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV19.ForeColor = System.Drawing.Color.Black;
            this.labelCellV19.Name = "labelCellV19";
            // 
            // lblCellV21
            // 
            resources.ApplyResources(this.lblCellV21, "lblCellV21");
            this.lblCellV21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV21.Name = "lblCellV21";
            // 
            // labelCellV18
            // 
            resources.ApplyResources(this.labelCellV18, "labelCellV18");
            this.labelCellV18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV18.ForeColor = System.Drawing.Color.Black;
            this.labelCellV18.Name = "labelCellV18";
            // 
            // labelCellV17
            // 
            resources.ApplyResources(this.labelCellV17, "labelCellV17");
            this.labelCellV17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV17.ForeColor = System.Drawing.Color.Black;
            this.labelCellV17.Name = "labelCellV17";
            // 
            // lblCellV20
            // 
            resources.ApplyResources(this.lblCellV20, "lblCellV20");
            this.lblCellV20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV20.Name = "lblCellV20";
            // 
            // labelCellV16
            // 
            resources.ApplyResources(this.labelCellV16, "labelCellV16");
            this.labelCellV16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV16.ForeColor = System.Drawing.Color.Black;
            this.labelCellV16.Name = "labelCellV16";
            // 
            // labelCellV15
            // 
            resources.ApplyResources(this.labelCellV15, "labelCellV15");
            this.labelCellV15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV15.ForeColor = System.Drawing.Color.Black;
            this.labelCellV15.Name = "labelCellV15";
            // 
            // lblCellV19
            // 
            resources.ApplyResources(this.lblCellV19, "lblCellV19");
            this.lblCellV19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV19.Name = "lblCellV19";
            // 
            // labelCellV14
            // 
            resources.ApplyResources(this.labelCellV14, "labelCellV14");
            this.labelCellV14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV14.ForeColor = System.Drawing.Color.Black;
            this.labelCellV14.Name = "labelCellV14";
            // 
            // lblCellV13
            // 
            resources.ApplyResources(this.lblCellV13, "lblCellV13");
            this.lblCellV13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV13.Name = "lblCellV13";
            // 
            // lblCellV18
            // 
            resources.ApplyResources(this.lblCellV18, "lblCellV18");
            this.lblCellV18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV18.Name = "lblCellV18";
            // 
            // labelCellV13
            // 
            resources.ApplyResources(this.labelCellV13, "labelCellV13");
            this.labelCellV13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV13.ForeColor = System.Drawing.Color.Black;
            this.labelCellV13.Name = "labelCellV13";
            // 
            // labelCell13_24
            // 
            resources.ApplyResources(this.labelCell13_24, "labelCell13_24");
            this.labelCell13_24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.labelCell13_24.ForeColor = System.Drawing.Color.White;
            this.labelCell13_24.Name = "labelCell13_24";
            // 
            // lblCellV17
            // 
            resources.ApplyResources(this.lblCellV17, "lblCellV17");
            this.lblCellV17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV17.Name = "lblCellV17";
            // 
            // labelCell1_12
            // 
            resources.ApplyResources(this.labelCell1_12, "labelCell1_12");
            this.labelCell1_12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.labelCell1_12.ForeColor = System.Drawing.Color.White;
            this.labelCell1_12.Name = "labelCell1_12";
            // 
            // labelCellV1
            // 
            resources.ApplyResources(this.labelCellV1, "labelCellV1");
            this.labelCellV1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV1.ForeColor = System.Drawing.Color.Black;
            this.labelCellV1.Name = "labelCellV1";
            // 
            // lblCellV16
            // 
            resources.ApplyResources(this.lblCellV16, "lblCellV16");
            this.lblCellV16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV16.Name = "lblCellV16";
            // 
            // lblCellV1
            // 
            resources.ApplyResources(this.lblCellV1, "lblCellV1");
            this.lblCellV1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV1.Name = "lblCellV1";
            // 
            // labelCellV2
            // 
            resources.ApplyResources(this.labelCellV2, "labelCellV2");
            this.labelCellV2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV2.ForeColor = System.Drawing.Color.Black;
            this.labelCellV2.Name = "labelCellV2";
            // 
            // lblCellV15
            // 
            resources.ApplyResources(this.lblCellV15, "lblCellV15");
            this.lblCellV15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV15.Name = "lblCellV15";
            // 
            // labelCellV3
            // 
            resources.ApplyResources(this.labelCellV3, "labelCellV3");
            this.labelCellV3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV3.ForeColor = System.Drawing.Color.Black;
            this.labelCellV3.Name = "labelCellV3";
            // 
            // labelCellV4
            // 
            resources.ApplyResources(this.labelCellV4, "labelCellV4");
            this.labelCellV4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV4.ForeColor = System.Drawing.Color.Black;
            this.labelCellV4.Name = "labelCellV4";
            // 
            // lblCellV14
            // 
            resources.ApplyResources(this.lblCellV14, "lblCellV14");
            this.lblCellV14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV14.Name = "lblCellV14";
            // 
            // labelCellV5
            // 
            resources.ApplyResources(this.labelCellV5, "labelCellV5");
            this.labelCellV5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV5.ForeColor = System.Drawing.Color.Black;
            this.labelCellV5.Name = "labelCellV5";
            // 
            // labelCellV6
            // 
            resources.ApplyResources(this.labelCellV6, "labelCellV6");
            this.labelCellV6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV6.ForeColor = System.Drawing.Color.Black;
            this.labelCellV6.Name = "labelCellV6";
            // 
            // labelCellV7
            // 
            resources.ApplyResources(this.labelCellV7, "labelCellV7");
            this.labelCellV7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV7.ForeColor = System.Drawing.Color.Black;
            this.labelCellV7.Name = "labelCellV7";
            // 
            // labelCellV8
            // 
            resources.ApplyResources(this.labelCellV8, "labelCellV8");
            this.labelCellV8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV8.ForeColor = System.Drawing.Color.Black;
            this.labelCellV8.Name = "labelCellV8";
            // 
            // labelCellV9
            // 
            resources.ApplyResources(this.labelCellV9, "labelCellV9");
            this.labelCellV9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV9.ForeColor = System.Drawing.Color.Black;
            this.labelCellV9.Name = "labelCellV9";
            // 
            // labelCellV10
            // 
            resources.ApplyResources(this.labelCellV10, "labelCellV10");
            this.labelCellV10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV10.ForeColor = System.Drawing.Color.Black;
            this.labelCellV10.Name = "labelCellV10";
            // 
            // labelCellV11
            // 
            resources.ApplyResources(this.labelCellV11, "labelCellV11");
            this.labelCellV11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV11.ForeColor = System.Drawing.Color.Black;
            this.labelCellV11.Name = "labelCellV11";
            // 
            // labelCellV12
            // 
            resources.ApplyResources(this.labelCellV12, "labelCellV12");
            this.labelCellV12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.labelCellV12.ForeColor = System.Drawing.Color.Black;
            this.labelCellV12.Name = "labelCellV12";
            // 
            // lblCellV2
            // 
            resources.ApplyResources(this.lblCellV2, "lblCellV2");
            this.lblCellV2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV2.Name = "lblCellV2";
            // 
            // lblCellV3
            // 
            resources.ApplyResources(this.lblCellV3, "lblCellV3");
            this.lblCellV3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV3.Name = "lblCellV3";
            // 
            // lblCellV4
            // 
            resources.ApplyResources(this.lblCellV4, "lblCellV4");
            this.lblCellV4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV4.Name = "lblCellV4";
            // 
            // lblCellV5
            // 
            resources.ApplyResources(this.lblCellV5, "lblCellV5");
            this.lblCellV5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV5.Name = "lblCellV5";
            // 
            // lblCellV6
            // 
            resources.ApplyResources(this.lblCellV6, "lblCellV6");
            this.lblCellV6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV6.Name = "lblCellV6";
            // 
            // lblCellV7
            // 
            resources.ApplyResources(this.lblCellV7, "lblCellV7");
            this.lblCellV7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV7.Name = "lblCellV7";
            // 
            // lblCellV8
            // 
            resources.ApplyResources(this.lblCellV8, "lblCellV8");
            this.lblCellV8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV8.Name = "lblCellV8";
            // 
            // lblCellV9
            // 
            resources.ApplyResources(this.lblCellV9, "lblCellV9");
            this.lblCellV9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV9.Name = "lblCellV9";
            // 
            // lblCellV10
            // 
            resources.ApplyResources(this.lblCellV10, "lblCellV10");
            this.lblCellV10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV10.Name = "lblCellV10";
            // 
            // lblCellV11
            // 
            resources.ApplyResources(this.lblCellV11, "lblCellV11");
            this.lblCellV11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV11.Name = "lblCellV11";
            // 
            // lblCellV12
            // 
            resources.ApplyResources(this.lblCellV12, "lblCellV12");
            this.lblCellV12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lblCellV12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.lblCellV12.Name = "lblCellV12";
            // 
            // labelMaxVPosD
            // 
            resources.ApplyResources(this.labelMaxVPosD, "labelMaxVPosD");
            this.labelMaxVPosD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(210)))), ((int)(((byte)(211)))));
            this.tablePanelChild3_2.SetColumnSpan(this.labelMaxVPosD, 2);
            this.labelMaxVPosD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(93)))), ((int)(((byte)(97)))));
            this.labelMaxVPosD.Name = "labelMaxVPosD";
            // 
            // labelMinVPosD
            // 
            resources.ApplyResources(this.labelMinVPosD, "labelMinVPosD");
            this.labelMinVPosD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(228)))), ((int)(((byte)(252)))));
            this.tablePanelChild3_2.SetColumnSpan(this.labelMinVPosD, 2);
            this.labelMinVPosD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(116)))), ((int)(((byte)(162)))), ((int)(((byte)(204)))));
            this.labelMinVPosD.Name = "labelMinVPosD";
            // 
            // labelCommStatus2
            // 
            resources.ApplyResources(this.labelCommStatus2, "labelCommStatus2");
            this.labelCommStatus2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(240)))));
            this.labelCommStatus2.Name = "labelCommStatus2";
            // 
            // FrmLiveData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.tablePanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLiveData";
            this.Load += new System.EventHandler(this.FrmLiveData_Load);
            this.tablePanelMain.ResumeLayout(false);
            this.tablePanelChild1.ResumeLayout(false);
            this.tablePanelChild1_2.ResumeLayout(false);
            this.tablePanelChild1_2.PerformLayout();
            this.tablePanelChild1_1.ResumeLayout(false);
            this.tablePanelChild1_1.PerformLayout();
            this.tablePanelChild2.ResumeLayout(false);
            this.tablePanelChild2_1.ResumeLayout(false);
            this.tablePanelChild2_1_1.ResumeLayout(false);
            this.tablePanelChild2_1_1.PerformLayout();
            this.tablePanelChild2_1_2.ResumeLayout(false);
            this.tablePanelChild2_1_2.PerformLayout();
            this.tablePanelChild2_1_3.ResumeLayout(false);
            this.tablePanelChild2_1_3.PerformLayout();
            this.tablePanelChild2_1_4.ResumeLayout(false);
            this.tablePanelChild2_1_4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tablePanelChild2_2.ResumeLayout(false);
            this.tablePanelChild2_2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tablePanelChild3.ResumeLayout(false);
            this.tablePanelChild3_1.ResumeLayout(false);
            this.tablePanelChild3_1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tablePanelChild3_2.ResumeLayout(false);
            this.tablePanelChild3_2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tablePanelMain;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild1;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild1_2;
        private System.Windows.Forms.Label labelSumVolt;
        private System.Windows.Forms.Label labelCur;
        private System.Windows.Forms.Label labelSoc;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild1_1;
        private System.Windows.Forms.Button btnCommSet;
        private System.Windows.Forms.Label labelCommStatus1;
        private System.Windows.Forms.Label lblCommStatus2;
        private System.Windows.Forms.Label labelBatStatus1;
        private System.Windows.Forms.Label lblBatStatus2;
        private System.Windows.Forms.Label labelCommStatus2;
        private System.Windows.Forms.Label labelCycleCount;
        private System.Windows.Forms.Label lblCycleCount;
        private System.Windows.Forms.Button btnManageStatus;
        private System.Windows.Forms.Panel panelNav1;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2_1_1;
        private System.Windows.Forms.Label labelLimitSt;
        private System.Windows.Forms.Label lblLimitSt;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2_1;
        private System.Windows.Forms.Label labelRemainCap;
        private System.Windows.Forms.Label labelBalSwitchSt;
        private System.Windows.Forms.Label labelBalCur;
        private System.Windows.Forms.Label labelChgMosSt;
        private System.Windows.Forms.Label labelDsgMosSt;
        private System.Windows.Forms.Label lblRemainCap;
        private System.Windows.Forms.Label lblBalSwitchSt;
        private System.Windows.Forms.Label lblBalCur;
        private System.Windows.Forms.Label lblChgMosSt;
        private System.Windows.Forms.Label lblDsgMosSt;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2_1_2;
        private System.Windows.Forms.Label labelDi1;
        private System.Windows.Forms.Label lblDi1St;
        private System.Windows.Forms.Label labelDo1;
        private System.Windows.Forms.Label lblDo1St;
        private System.Windows.Forms.Label labelMinTPos;
        private System.Windows.Forms.Label lblMinTPos;
        private System.Windows.Forms.Label labelMaxTPos;
        private System.Windows.Forms.Label lblMaxTPos;
        private System.Windows.Forms.Label labelMaxT;
        private System.Windows.Forms.Label lblMaxT;
        private System.Windows.Forms.Label labelMinT;
        private System.Windows.Forms.Label lblMinT;
        private System.Windows.Forms.Label labelMaxVPos;
        private System.Windows.Forms.Label labelMinVPos;
        private System.Windows.Forms.Label labelMinV;
        private System.Windows.Forms.Label labelMaxV;
        private System.Windows.Forms.Label lblMaxVPos;
        private System.Windows.Forms.Label lblMinVPos;
        private System.Windows.Forms.Label lblMinV;
        private System.Windows.Forms.Label lblMaxV;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2_1_3;
        private System.Windows.Forms.Label labelNbrOfV;
        private System.Windows.Forms.Label lblNbrOfV;
        private System.Windows.Forms.Label labelNbrOfT;
        private System.Windows.Forms.Label lblNbrOfT;
        private System.Windows.Forms.Label lblCellT1;
        private System.Windows.Forms.Label labelT1;
        private System.Windows.Forms.Label labelT2;
        private System.Windows.Forms.Label lblCellT2;
        private System.Windows.Forms.Label labelT3;
        private System.Windows.Forms.Label lblCellT3;
        private System.Windows.Forms.Label labelMosT;
        private System.Windows.Forms.Label lblMosT;
        private System.Windows.Forms.Label labelT4;
        private System.Windows.Forms.Label labelAmbientT;
        private System.Windows.Forms.Label lblCellT4;
        private System.Windows.Forms.Label lblAmbientT;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2_1_4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label labelBatStatusTitle;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild2_2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label labelBatAlarmTitle;
        private System.Windows.Forms.Panel panelNav2;
        private System.Windows.Forms.ListBox listBoxAlarm;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_1;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label labelBatCellVTitle;
        private System.Windows.Forms.Panel panelNav3;
        private System.Windows.Forms.TableLayoutPanel tablePanelChild3_2;
        private System.Windows.Forms.Label labelCell1_12;
        private System.Windows.Forms.Label labelCellV1;
        private System.Windows.Forms.Label lblCellV1;
        private System.Windows.Forms.Label labelCellV2;
        private System.Windows.Forms.Label labelCellV3;
        private System.Windows.Forms.Label labelCellV4;
        private System.Windows.Forms.Label labelCellV5;
        private System.Windows.Forms.Label labelCellV6;
        private System.Windows.Forms.Label labelCellV7;
        private System.Windows.Forms.Label labelCellV8;
        private System.Windows.Forms.Label labelCellV9;
        private System.Windows.Forms.Label labelCellV10;
        private System.Windows.Forms.Label labelCellV11;
        private System.Windows.Forms.Label labelCellV12;
        private System.Windows.Forms.Label lblCellV2;
        private System.Windows.Forms.Label lblCellV3;
        private System.Windows.Forms.Label lblCellV4;
        private System.Windows.Forms.Label lblCellV5;
        private System.Windows.Forms.Label lblCellV6;
        private System.Windows.Forms.Label lblCellV7;
        private System.Windows.Forms.Label lblCellV8;
        private System.Windows.Forms.Label lblCellV9;
        private System.Windows.Forms.Label lblCellV10;
        private System.Windows.Forms.Label lblCellV11;
        private System.Windows.Forms.Label lblCellV12;
        private System.Windows.Forms.Label labelMaxVPosD;
        private System.Windows.Forms.Label labelMinVPosD;
        private System.Windows.Forms.Label labelLife;
        private System.Windows.Forms.Label labelDo2;
        private System.Windows.Forms.Label lblLife;
        private System.Windows.Forms.Label lblDo2St;
        private System.Windows.Forms.Label labelCell13_24;
        private System.Windows.Forms.Label labelCellV13;
        private System.Windows.Forms.Label lblCellV13;
        private System.Windows.Forms.Label labelCellV14;
        private System.Windows.Forms.Label labelCellV15;
        private System.Windows.Forms.Label labelCellV16;
        private System.Windows.Forms.Label labelCellV17;
        private System.Windows.Forms.Label labelCellV18;
        private System.Windows.Forms.Label labelCellV19;
        private System.Windows.Forms.Label labelCellV20;
        private System.Windows.Forms.Label labelCellV21;
        private System.Windows.Forms.Label labelCellV22;
        private System.Windows.Forms.Label labelCellV23;
        private System.Windows.Forms.Label labelCellV24;
        private System.Windows.Forms.Label lblCellV14;
        private System.Windows.Forms.Label lblCellV15;
        private System.Windows.Forms.Label lblCellV16;
        private System.Windows.Forms.Label lblCellV17;
        private System.Windows.Forms.Label lblCellV18;
        private System.Windows.Forms.Label lblCellV19;
        private System.Windows.Forms.Label lblCellV20;
        private System.Windows.Forms.Label lblCellV21;
        private System.Windows.Forms.Label lblCellV22;
        private System.Windows.Forms.Label lblCellV23;
        private System.Windows.Forms.Label lblCellV24;
        private SyneTia.UserControls.UCMetor ucMetorSumV;
        private SyneTia.UserControls.UCMetor ucMetorCurr;
        private SyneTia.UserControls.UCMetor ucMetorSoc;
        private System.Windows.Forms.Label labelDeltaV;
        private System.Windows.Forms.Label labelDeltaT;
        private System.Windows.Forms.Label lblDeltaV;
        private System.Windows.Forms.Label lblDeltaT;
        private System.Windows.Forms.Label lblSop;
        private System.Windows.Forms.Label lblSoh;
        private System.Windows.Forms.Label labelSoh;
    }
}
