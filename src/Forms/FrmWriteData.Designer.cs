namespace SyneTia.Forms
{
    partial class FrmWriteData
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWriteData));
            this.tablePanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild1 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild1_1 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild1_2 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild1_3 = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelBalSwitch = new System.Windows.Forms.Label();
            this.pictureBoxBalSwitch = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.labelBalCur = new System.Windows.Forms.Label();
            this.textBoxBalCur = new System.Windows.Forms.TextBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.labelBalStartVolt = new System.Windows.Forms.Label();
            this.textBoxBalStartVolt = new System.Windows.Forms.TextBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.labelBalDeltaVolt = new System.Windows.Forms.Label();
            this.textBoxBalDeltaVolt = new System.Windows.Forms.TextBox();
            this.btnSetParam1 = new System.Windows.Forms.Button();
            this.btnSetParam1Result = new System.Windows.Forms.Button();
            this.labelChgTotalAh = new System.Windows.Forms.Label();
            this.textBoxChgTotalAh = new System.Windows.Forms.TextBox();
            this.labelDsgTotalAh = new System.Windows.Forms.Label();
            this.textBoxDsgTotalAh = new System.Windows.Forms.TextBox();
            this.labelShortCurrent = new System.Windows.Forms.Label();
            this.textBoxShortCurrent = new System.Windows.Forms.TextBox();
            this.labelSamplingRes = new System.Windows.Forms.Label();
            this.textBoxSamplingRes = new System.Windows.Forms.TextBox();
            this.btnSetParam2 = new System.Windows.Forms.Button();
            this.btnSetParam2Result = new System.Windows.Forms.Button();
            this.labelRatedCap = new System.Windows.Forms.Label();
            this.textBoxRatedCap = new System.Windows.Forms.TextBox();
            this.labelActCap = new System.Windows.Forms.Label();
            this.textBoxActCap = new System.Windows.Forms.TextBox();
            this.buttonDefaultBatPara = new System.Windows.Forms.Button();
            this.btnBatType1 = new System.Windows.Forms.Button();
            this.btnBatType2 = new System.Windows.Forms.Button();
            this.btnBatType3 = new System.Windows.Forms.Button();
            this.btnSetParam3 = new System.Windows.Forms.Button();
            this.btnSetParam3Result = new System.Windows.Forms.Button();
            this.tablePanelChild2 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild2_1 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild2_1_1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelLine = new System.Windows.Forms.Label();
            this.tablePanelChild2_1_2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelHd = new System.Windows.Forms.Label();
            this.textBoxHd = new System.Windows.Forms.TextBox();
            this.labelSw = new System.Windows.Forms.Label();
            this.textBoxSw = new System.Windows.Forms.TextBox();
            this.labelNtcNum = new System.Windows.Forms.Label();
            this.textBoxNtcNum = new System.Windows.Forms.TextBox();
            this.btnSetParam4 = new System.Windows.Forms.Button();
            this.btnSetParam4Result = new System.Windows.Forms.Button();
            this.labelSleepTime = new System.Windows.Forms.Label();
            this.textBoxSleepTime = new System.Windows.Forms.TextBox();
            this.labelDriftCur = new System.Windows.Forms.Label();
            this.textBoxDriftCur = new System.Windows.Forms.TextBox();
            this.labelBatMakeDate = new System.Windows.Forms.Label();
            this.textBoxBatMakeDate = new System.Windows.Forms.TextBox();
            this.btnSetParam5 = new System.Windows.Forms.Button();
            this.btnSetParam5Result = new System.Windows.Forms.Button();
            this.tablePanelChild2_2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSoc = new System.Windows.Forms.Label();
            this.textBoxSoc = new System.Windows.Forms.TextBox();
            this.labelBatCode = new System.Windows.Forms.Label();
            this.textBoxBatCode = new System.Windows.Forms.TextBox();
            this.labelRtc = new System.Windows.Forms.Label();
            this.textBoxRtc = new System.Windows.Forms.TextBox();
            this.labelSn = new System.Windows.Forms.Label();
            this.textBoxSn = new System.Windows.Forms.TextBox();
            this.labelIp = new System.Windows.Forms.Label();
            this.textBoxIp = new System.Windows.Forms.TextBox();
            this.btnSetParam6 = new System.Windows.Forms.Button();
            this.btnSetParam6Result = new System.Windows.Forms.Button();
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
            this.textBoxCellVoltHigh1 = new System.Windows.Forms.TextBox();
            this.textBoxCellVoltHigh2 = new System.Windows.Forms.TextBox();
            this.textBoxCellVoltHigh3 = new System.Windows.Forms.TextBox();
            this.textBoxCellVoltHigh4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelCellVoltLow = new System.Windows.Forms.Label();
            this.textBoxCellVoltLow1 = new System.Windows.Forms.TextBox();
            this.textBoxCellVoltLow2 = new System.Windows.Forms.TextBox();
            this.textBoxCellVoltLow3 = new System.Windows.Forms.TextBox();
            this.textBoxCellVoltLow4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSumVoltHigh = new System.Windows.Forms.Label();
            this.textBoxSumVoltHigh1 = new System.Windows.Forms.TextBox();
            this.textBoxSumVoltHigh2 = new System.Windows.Forms.TextBox();
            this.textBoxSumVoltHigh3 = new System.Windows.Forms.TextBox();
            this.textBoxSumVoltHigh4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSumVoltLow = new System.Windows.Forms.Label();
            this.textBoxSumVoltLow1 = new System.Windows.Forms.TextBox();
            this.textBoxSumVoltLow2 = new System.Windows.Forms.TextBox();
            this.textBoxSumVoltLow3 = new System.Windows.Forms.TextBox();
            this.textBoxSumVoltLow4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_6 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDsgCurHigh = new System.Windows.Forms.Label();
            this.textBoxDsgCurHigh1 = new System.Windows.Forms.TextBox();
            this.textBoxDsgCurHigh2 = new System.Windows.Forms.TextBox();
            this.textBoxDsgCurHigh3 = new System.Windows.Forms.TextBox();
            this.textBoxDsgCurHigh4 = new System.Windows.Forms.TextBox();
            this.textBoxDsgCurHigh5 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_7 = new System.Windows.Forms.TableLayoutPanel();
            this.labelChgCurHigh = new System.Windows.Forms.Label();
            this.textBoxChgCurHigh1 = new System.Windows.Forms.TextBox();
            this.textBoxChgCurHigh2 = new System.Windows.Forms.TextBox();
            this.textBoxChgCurHigh3 = new System.Windows.Forms.TextBox();
            this.textBoxChgCurHigh4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_8 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDeltaVolt = new System.Windows.Forms.Label();
            this.textBoxDeltaVolt1 = new System.Windows.Forms.TextBox();
            this.textBoxDeltaVolt2 = new System.Windows.Forms.TextBox();
            this.textBoxDeltaVolt3 = new System.Windows.Forms.TextBox();
            this.textBoxDeltaVolt4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_9 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDeltaTemp = new System.Windows.Forms.Label();
            this.textBoxDeltaTemp1 = new System.Windows.Forms.TextBox();
            this.textBoxDeltaTemp2 = new System.Windows.Forms.TextBox();
            this.textBoxDeltaTemp3 = new System.Windows.Forms.TextBox();
            this.textBoxDeltaTemp4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_10 = new System.Windows.Forms.TableLayoutPanel();
            this.labelMosTHigh = new System.Windows.Forms.Label();
            this.textBoxMosTHigh1 = new System.Windows.Forms.TextBox();
            this.textBoxMosTHigh2 = new System.Windows.Forms.TextBox();
            this.textBoxMosTHigh3 = new System.Windows.Forms.TextBox();
            this.textBoxMosTHigh4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_11 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSocLow = new System.Windows.Forms.Label();
            this.textBoxSocLow1 = new System.Windows.Forms.TextBox();
            this.textBoxSocLow2 = new System.Windows.Forms.TextBox();
            this.textBoxSocLow3 = new System.Windows.Forms.TextBox();
            this.textBoxSocLow4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_12 = new System.Windows.Forms.TableLayoutPanel();
            this.labelChgTempHigh = new System.Windows.Forms.Label();
            this.textBoxChgTempHigh1 = new System.Windows.Forms.TextBox();
            this.textBoxChgTempHigh2 = new System.Windows.Forms.TextBox();
            this.textBoxChgTempHigh3 = new System.Windows.Forms.TextBox();
            this.textBoxChgTempHigh4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_13 = new System.Windows.Forms.TableLayoutPanel();
            this.labelChgTempLow = new System.Windows.Forms.Label();
            this.textBoxChgTempLow1 = new System.Windows.Forms.TextBox();
            this.textBoxChgTempLow2 = new System.Windows.Forms.TextBox();
            this.textBoxChgTempLow3 = new System.Windows.Forms.TextBox();
            this.textBoxChgTempLow4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_14 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDsgTempHigh = new System.Windows.Forms.Label();
            this.textBoxDsgTempHigh1 = new System.Windows.Forms.TextBox();
            this.textBoxDsgTempHigh2 = new System.Windows.Forms.TextBox();
            this.textBoxDsgTempHigh3 = new System.Windows.Forms.TextBox();
            this.textBoxDsgTempHigh4 = new System.Windows.Forms.TextBox();
            this.tablePanelChild3_15 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDsgTempLow = new System.Windows.Forms.Label();
            this.textBoxDsgTempLow1 = new System.Windows.Forms.TextBox();
            this.textBoxDsgTempLow2 = new System.Windows.Forms.TextBox();
            this.textBoxDsgTempLow3 = new System.Windows.Forms.TextBox();
            this.textBoxDsgTempLow4 = new System.Windows.Forms.TextBox();
            this.btnSetPro1 = new System.Windows.Forms.Button();
            this.btnSetPro1Result = new System.Windows.Forms.Button();
            this.btnSetPro2 = new System.Windows.Forms.Button();
            this.btnSetPro2Result = new System.Windows.Forms.Button();
            this.btnSetPro3 = new System.Windows.Forms.Button();
            this.btnSetPro3Result = new System.Windows.Forms.Button();
            this.btnSetPro4 = new System.Windows.Forms.Button();
            this.btnSetPro4Result = new System.Windows.Forms.Button();
            this.btnSetPro5 = new System.Windows.Forms.Button();
            this.btnSetPro5Result = new System.Windows.Forms.Button();
            this.btnSetPro6 = new System.Windows.Forms.Button();
            this.btnSetPro6Result = new System.Windows.Forms.Button();
            this.btnSetPro7 = new System.Windows.Forms.Button();
            this.btnSetPro7Result = new System.Windows.Forms.Button();
            this.tablePanelChild4 = new System.Windows.Forms.TableLayoutPanel();
            this.tablePanelChild4_2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnSaveConfig = new System.Windows.Forms.Button();
            this.btnLoadConfig = new System.Windows.Forms.Button();
            this.btnConfigAll = new System.Windows.Forms.Button();
            this.tablePanelMain.SuspendLayout();
            this.tablePanelChild1.SuspendLayout();
            this.tablePanelChild1_1.SuspendLayout();
            this.tablePanelChild1_2.SuspendLayout();
            this.tablePanelChild1_3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBalSwitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tablePanelChild2.SuspendLayout();
            this.tablePanelChild2_1.SuspendLayout();
            this.tablePanelChild2_1_1.SuspendLayout();
            this.tablePanelChild2_1_2.SuspendLayout();
            this.tablePanelChild2_2.SuspendLayout();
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
            this.tablePanelChild4.SuspendLayout();
            this.tablePanelChild4_2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanelMain
            // 
            resources.ApplyResources(this.tablePanelMain, "tablePanelMain");
            this.tablePanelMain.ColumnCount = 1;
            this.tablePanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelMain.Controls.Add(this.tablePanelChild1, 0, 0);
            this.tablePanelMain.Controls.Add(this.tablePanelChild2, 0, 1);
            this.tablePanelMain.Controls.Add(this.tablePanelChild3, 0, 2);
            this.tablePanelMain.Controls.Add(this.tablePanelChild4, 0, 3);
            this.tablePanelMain.Name = "tablePanelMain";
            this.tablePanelMain.RowCount = 4;
            this.tablePanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 27F));
            this.tablePanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.tablePanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tablePanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 46F));
            // 
            // tablePanelChild1
            // 
            resources.ApplyResources(this.tablePanelChild1, "tablePanelChild1");
            this.tablePanelChild1.ColumnCount = 3;
            this.tablePanelChild1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tablePanelChild1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tablePanelChild1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tablePanelChild1.Controls.Add(this.tablePanelChild1_1, 0, 0);
            this.tablePanelChild1.Controls.Add(this.tablePanelChild1_2, 1, 0);
            this.tablePanelChild1.Controls.Add(this.tablePanelChild1_3, 2, 0);
            this.tablePanelChild1.Name = "tablePanelChild1";
            this.tablePanelChild1.RowCount = 1;
            this.tablePanelChild1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tablePanelChild1_1
            // 
            this.tablePanelChild1_1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild1_1, "tablePanelChild1_1");
            this.tablePanelChild1_1.ColumnCount = 4;
            this.tablePanelChild1_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tablePanelChild1_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56F));
            this.tablePanelChild1_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tablePanelChild1_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tablePanelChild1_1.Controls.Add(this.pictureBox1, 0, 0);
            this.tablePanelChild1_1.Controls.Add(this.labelBalSwitch, 1, 0);
            this.tablePanelChild1_1.Controls.Add(this.pictureBoxBalSwitch, 2, 0);
            this.tablePanelChild1_1.Controls.Add(this.pictureBox2, 0, 1);
            this.tablePanelChild1_1.Controls.Add(this.labelBalCur, 1, 1);
            this.tablePanelChild1_1.Controls.Add(this.textBoxBalCur, 2, 1);
            this.tablePanelChild1_1.Controls.Add(this.pictureBox3, 0, 2);
            this.tablePanelChild1_1.Controls.Add(this.labelBalStartVolt, 1, 2);
            this.tablePanelChild1_1.Controls.Add(this.textBoxBalStartVolt, 2, 2);
            this.tablePanelChild1_1.Controls.Add(this.pictureBox4, 0, 3);
            this.tablePanelChild1_1.Controls.Add(this.labelBalDeltaVolt, 1, 3);
            this.tablePanelChild1_1.Controls.Add(this.textBoxBalDeltaVolt, 2, 3);
            this.tablePanelChild1_1.Controls.Add(this.btnSetParam1, 2, 4);
            this.tablePanelChild1_1.Controls.Add(this.btnSetParam1Result, 3, 4);
            this.tablePanelChild1_1.Name = "tablePanelChild1_1";
            this.tablePanelChild1_1.RowCount = 5;
            this.tablePanelChild1_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tablePanelChild1_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tablePanelChild1_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tablePanelChild1_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tablePanelChild1_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            // 
            // tablePanelChild1_2
            // 
            this.tablePanelChild1_2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild1_2, "tablePanelChild1_2");
            this.tablePanelChild1_2.ColumnCount = 3;
            this.tablePanelChild1_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tablePanelChild1_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tablePanelChild1_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tablePanelChild1_2.Controls.Add(this.labelChgTotalAh, 0, 0);
            this.tablePanelChild1_2.Controls.Add(this.textBoxChgTotalAh, 1, 0);
            this.tablePanelChild1_2.Controls.Add(this.labelDsgTotalAh, 0, 1);
            this.tablePanelChild1_2.Controls.Add(this.textBoxDsgTotalAh, 1, 1);
            this.tablePanelChild1_2.Controls.Add(this.labelShortCurrent, 0, 2);
            this.tablePanelChild1_2.Controls.Add(this.textBoxShortCurrent, 1, 2);
            this.tablePanelChild1_2.Controls.Add(this.labelSamplingRes, 0, 3);
            this.tablePanelChild1_2.Controls.Add(this.textBoxSamplingRes, 1, 3);
            this.tablePanelChild1_2.Controls.Add(this.btnSetParam2, 1, 4);
            this.tablePanelChild1_2.Controls.Add(this.btnSetParam2Result, 2, 4);
            this.tablePanelChild1_2.Name = "tablePanelChild1_2";
            this.tablePanelChild1_2.RowCount = 5;
            this.tablePanelChild1_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tablePanelChild1_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tablePanelChild1_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tablePanelChild1_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tablePanelChild1_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            // 
            // tablePanelChild1_3
            // 
            this.tablePanelChild1_3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild1_3, "tablePanelChild1_3");
            this.tablePanelChild1_3.ColumnCount = 5;
            this.tablePanelChild1_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tablePanelChild1_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tablePanelChild1_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tablePanelChild1_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tablePanelChild1_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tablePanelChild1_3.Controls.Add(this.labelRatedCap, 0, 0);
            this.tablePanelChild1_3.Controls.Add(this.textBoxRatedCap, 2, 0);
            this.tablePanelChild1_3.Controls.Add(this.labelActCap, 0, 1);
            this.tablePanelChild1_3.Controls.Add(this.textBoxActCap, 2, 1);
            this.tablePanelChild1_3.Controls.Add(this.buttonDefaultBatPara, 0, 2);
            this.tablePanelChild1_3.Controls.Add(this.btnBatType1, 1, 2);
            this.tablePanelChild1_3.Controls.Add(this.btnBatType2, 2, 2);
            this.tablePanelChild1_3.Controls.Add(this.btnBatType3, 3, 2);
            this.tablePanelChild1_3.Controls.Add(this.btnSetParam3, 3, 3);
            this.tablePanelChild1_3.Controls.Add(this.btnSetParam3Result, 4, 3);
            this.tablePanelChild1_3.Name = "tablePanelChild1_3";
            this.tablePanelChild1_3.RowCount = 4;
            this.tablePanelChild1_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild1_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild1_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild1_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Image = global::SyneTia.Properties.Resources.Bal01;
            this.pictureBox1.Name = "pictureBox1";
            // 
            // labelBalSwitch
            // 
            resources.ApplyResources(this.labelBalSwitch, "labelBalSwitch");
            this.labelBalSwitch.Name = "labelBalSwitch";
            // 
            // pictureBoxBalSwitch
            // 
            resources.ApplyResources(this.pictureBoxBalSwitch, "pictureBoxBalSwitch");
            this.pictureBoxBalSwitch.Image = global::SyneTia.Properties.Resources.switch_on;
            this.pictureBoxBalSwitch.Name = "pictureBoxBalSwitch";
            this.pictureBoxBalSwitch.Click += new System.EventHandler(this.pictureBoxBalSwitch_Click);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Image = global::SyneTia.Properties.Resources.Bal02;
            this.pictureBox2.Name = "pictureBox2";
            // 
            // labelBalCur
            // 
            resources.ApplyResources(this.labelBalCur, "labelBalCur");
            this.labelBalCur.Name = "labelBalCur";
            // 
            // textBoxBalCur
            // 
            resources.ApplyResources(this.textBoxBalCur, "textBoxBalCur");
            this.textBoxBalCur.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxBalCur.Name = "textBoxBalCur";
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Image = global::SyneTia.Properties.Resources.Bal03;
            this.pictureBox3.Name = "pictureBox3";
            // 
            // labelBalStartVolt
            // 
            resources.ApplyResources(this.labelBalStartVolt, "labelBalStartVolt");
            this.labelBalStartVolt.Name = "labelBalStartVolt";
            // 
            // textBoxBalStartVolt
            // 
            resources.ApplyResources(this.textBoxBalStartVolt, "textBoxBalStartVolt");
            this.textBoxBalStartVolt.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxBalStartVolt.Name = "textBoxBalStartVolt";
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Image = global::SyneTia.Properties.Resources.Bal04;
            this.pictureBox4.Name = "pictureBox4";
            // 
            // labelBalDeltaVolt
            // 
            resources.ApplyResources(this.labelBalDeltaVolt, "labelBalDeltaVolt");
            this.labelBalDeltaVolt.Name = "labelBalDeltaVolt";
            // 
            // textBoxBalDeltaVolt
            // 
            resources.ApplyResources(this.textBoxBalDeltaVolt, "textBoxBalDeltaVolt");
            this.textBoxBalDeltaVolt.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxBalDeltaVolt.Name = "textBoxBalDeltaVolt";
            // 
            // btnSetParam1
            // 
            this.btnSetParam1.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetParam1, "btnSetParam1");
            this.btnSetParam1.FlatAppearance.BorderSize = 0;
            this.btnSetParam1.ForeColor = System.Drawing.Color.White;
            this.btnSetParam1.Name = "btnSetParam1";
            this.btnSetParam1.UseVisualStyleBackColor = false;
            this.btnSetParam1.Click += new System.EventHandler(this.btnSetParam1_Click);
            // 
            // btnSetParam1Result
            // 
            this.btnSetParam1Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetParam1Result, "btnSetParam1Result");
            this.btnSetParam1Result.FlatAppearance.BorderSize = 0;
            this.btnSetParam1Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetParam1Result.Name = "btnSetParam1Result";
            this.btnSetParam1Result.UseVisualStyleBackColor = false;
            // 
            // labelChgTotalAh
            // 
            resources.ApplyResources(this.labelChgTotalAh, "labelChgTotalAh");
            this.labelChgTotalAh.Name = "labelChgTotalAh";
            // 
            // textBoxChgTotalAh
            // 
            resources.ApplyResources(this.textBoxChgTotalAh, "textBoxChgTotalAh");
            this.textBoxChgTotalAh.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgTotalAh.Name = "textBoxChgTotalAh";
            // 
            // labelDsgTotalAh
            // 
            resources.ApplyResources(this.labelDsgTotalAh, "labelDsgTotalAh");
            this.labelDsgTotalAh.Name = "labelDsgTotalAh";
            // 
            // textBoxDsgTotalAh
            // 
            resources.ApplyResources(this.textBoxDsgTotalAh, "textBoxDsgTotalAh");
            this.textBoxDsgTotalAh.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgTotalAh.Name = "textBoxDsgTotalAh";
            // 
            // labelShortCurrent
            // 
            resources.ApplyResources(this.labelShortCurrent, "labelShortCurrent");
            this.labelShortCurrent.Name = "labelShortCurrent";
            // 
            // textBoxShortCurrent
            // 
            resources.ApplyResources(this.textBoxShortCurrent, "textBoxShortCurrent");
            this.textBoxShortCurrent.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxShortCurrent.Name = "textBoxShortCurrent";
            // 
            // labelSamplingRes
            // 
            resources.ApplyResources(this.labelSamplingRes, "labelSamplingRes");
            this.labelSamplingRes.Name = "labelSamplingRes";
            // 
            // textBoxSamplingRes
            // 
            resources.ApplyResources(this.textBoxSamplingRes, "textBoxSamplingRes");
            this.textBoxSamplingRes.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSamplingRes.Name = "textBoxSamplingRes";
            // 
            // btnSetParam2
            // 
            this.btnSetParam2.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetParam2, "btnSetParam2");
            this.btnSetParam2.FlatAppearance.BorderSize = 0;
            this.btnSetParam2.ForeColor = System.Drawing.Color.White;
            this.btnSetParam2.Name = "btnSetParam2";
            this.btnSetParam2.UseVisualStyleBackColor = false;
            this.btnSetParam2.Click += new System.EventHandler(this.btnSetParam2_Click);
            // 
            // btnSetParam2Result
            // 
            this.btnSetParam2Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetParam2Result, "btnSetParam2Result");
            this.btnSetParam2Result.FlatAppearance.BorderSize = 0;
            this.btnSetParam2Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetParam2Result.Name = "btnSetParam2Result";
            this.btnSetParam2Result.UseVisualStyleBackColor = false;
            // 
            // labelRatedCap
            // 
            resources.ApplyResources(this.labelRatedCap, "labelRatedCap");
            this.tablePanelChild1_3.SetColumnSpan(this.labelRatedCap, 2);
            this.labelRatedCap.Name = "labelRatedCap";
            // 
            // textBoxRatedCap
            // 
            resources.ApplyResources(this.textBoxRatedCap, "textBoxRatedCap");
            this.tablePanelChild1_3.SetColumnSpan(this.textBoxRatedCap, 2);
            this.textBoxRatedCap.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxRatedCap.Name = "textBoxRatedCap";
            // 
            // labelActCap
            // 
            resources.ApplyResources(this.labelActCap, "labelActCap");
            this.tablePanelChild1_3.SetColumnSpan(this.labelActCap, 2);
            this.labelActCap.Name = "labelActCap";
            // 
            // textBoxActCap
            // 
            resources.ApplyResources(this.textBoxActCap, "textBoxActCap");
            this.tablePanelChild1_3.SetColumnSpan(this.textBoxActCap, 2);
            this.textBoxActCap.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxActCap.Name = "textBoxActCap";
            // 
            // buttonDefaultBatPara
            // 
            this.buttonDefaultBatPara.BackgroundImage = global::SyneTia.Properties.Resources.ReadData1;
            resources.ApplyResources(this.buttonDefaultBatPara, "buttonDefaultBatPara");
            this.buttonDefaultBatPara.FlatAppearance.BorderSize = 0;
            this.buttonDefaultBatPara.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.buttonDefaultBatPara.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.buttonDefaultBatPara.Name = "buttonDefaultBatPara";
            // 
            // btnBatType1
            // 
            resources.ApplyResources(this.btnBatType1, "btnBatType1");
            this.btnBatType1.FlatAppearance.BorderSize = 0;
            this.btnBatType1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnBatType1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnBatType1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.btnBatType1.Name = "btnBatType1";
            this.btnBatType1.Click += new System.EventHandler(this.btnBatType1_Click);
            // 
            // btnBatType2
            // 
            resources.ApplyResources(this.btnBatType2, "btnBatType2");
            this.btnBatType2.FlatAppearance.BorderSize = 0;
            this.btnBatType2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnBatType2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnBatType2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.btnBatType2.Name = "btnBatType2";
            this.btnBatType2.Click += new System.EventHandler(this.btnBatType2_Click);
            // 
            // btnBatType3
            // 
            resources.ApplyResources(this.btnBatType3, "btnBatType3");
            this.btnBatType3.FlatAppearance.BorderSize = 0;
            this.btnBatType3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnBatType3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnBatType3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.btnBatType3.Name = "btnBatType3";
            this.btnBatType3.Click += new System.EventHandler(this.btnBatType3_Click);
            // 
            // btnSetParam3
            // 
            this.btnSetParam3.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetParam3, "btnSetParam3");
            this.btnSetParam3.FlatAppearance.BorderSize = 0;
            this.btnSetParam3.ForeColor = System.Drawing.Color.White;
            this.btnSetParam3.Name = "btnSetParam3";
            this.btnSetParam3.UseVisualStyleBackColor = false;
            this.btnSetParam3.Click += new System.EventHandler(this.btnSetParam3_Click);
            // 
            // btnSetParam3Result
            // 
            this.btnSetParam3Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetParam3Result, "btnSetParam3Result");
            this.btnSetParam3Result.FlatAppearance.BorderSize = 0;
            this.btnSetParam3Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetParam3Result.Name = "btnSetParam3Result";
            this.btnSetParam3Result.UseVisualStyleBackColor = false;
            // 
            // tablePanelChild2
            // 
            resources.ApplyResources(this.tablePanelChild2, "tablePanelChild2");
            this.tablePanelChild2.ColumnCount = 2;
            this.tablePanelChild2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.tablePanelChild2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tablePanelChild2.Controls.Add(this.tablePanelChild2_1, 0, 0);
            this.tablePanelChild2.Controls.Add(this.tablePanelChild2_2, 1, 0);
            this.tablePanelChild2.Name = "tablePanelChild2";
            this.tablePanelChild2.RowCount = 1;
            this.tablePanelChild2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tablePanelChild2_1
            // 
            this.tablePanelChild2_1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild2_1, "tablePanelChild2_1");
            this.tablePanelChild2_1.ColumnCount = 3;
            this.tablePanelChild2_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tablePanelChild2_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tablePanelChild2_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tablePanelChild2_1.Controls.Add(this.tablePanelChild2_1_1, 0, 0);
            this.tablePanelChild2_1.Controls.Add(this.labelLine, 1, 0);
            this.tablePanelChild2_1.Controls.Add(this.tablePanelChild2_1_2, 2, 0);
            this.tablePanelChild2_1.Name = "tablePanelChild2_1";
            this.tablePanelChild2_1.RowCount = 1;
            this.tablePanelChild2_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tablePanelChild2_1_1
            // 
            resources.ApplyResources(this.tablePanelChild2_1_1, "tablePanelChild2_1_1");
            this.tablePanelChild2_1_1.ColumnCount = 3;
            this.tablePanelChild2_1_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tablePanelChild2_1_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild2_1_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tablePanelChild2_1_1.Controls.Add(this.labelHd, 0, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.textBoxHd, 1, 0);
            this.tablePanelChild2_1_1.Controls.Add(this.labelSw, 0, 1);
            this.tablePanelChild2_1_1.Controls.Add(this.textBoxSw, 1, 1);
            this.tablePanelChild2_1_1.Controls.Add(this.labelNtcNum, 0, 2);
            this.tablePanelChild2_1_1.Controls.Add(this.textBoxNtcNum, 1, 2);
            this.tablePanelChild2_1_1.Controls.Add(this.btnSetParam4, 1, 3);
            this.tablePanelChild2_1_1.Controls.Add(this.btnSetParam4Result, 2, 3);
            this.tablePanelChild2_1_1.Name = "tablePanelChild2_1_1";
            this.tablePanelChild2_1_1.RowCount = 4;
            this.tablePanelChild2_1_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild2_1_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild2_1_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild2_1_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            // 
            // labelLine
            // 
            resources.ApplyResources(this.labelLine, "labelLine");
            this.labelLine.BackColor = System.Drawing.Color.Gainsboro;
            this.labelLine.Name = "labelLine";
            // 
            // tablePanelChild2_1_2
            // 
            resources.ApplyResources(this.tablePanelChild2_1_2, "tablePanelChild2_1_2");
            this.tablePanelChild2_1_2.ColumnCount = 3;
            this.tablePanelChild2_1_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tablePanelChild2_1_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tablePanelChild2_1_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tablePanelChild2_1_2.Controls.Add(this.labelSleepTime, 0, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.textBoxSleepTime, 1, 0);
            this.tablePanelChild2_1_2.Controls.Add(this.labelDriftCur, 0, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.textBoxDriftCur, 1, 1);
            this.tablePanelChild2_1_2.Controls.Add(this.labelBatMakeDate, 0, 2);
            this.tablePanelChild2_1_2.Controls.Add(this.textBoxBatMakeDate, 1, 2);
            this.tablePanelChild2_1_2.Controls.Add(this.btnSetParam5, 1, 3);
            this.tablePanelChild2_1_2.Controls.Add(this.btnSetParam5Result, 2, 3);
            this.tablePanelChild2_1_2.Name = "tablePanelChild2_1_2";
            this.tablePanelChild2_1_2.RowCount = 4;
            this.tablePanelChild2_1_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild2_1_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild2_1_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild2_1_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            // 
            // labelHd
            // 
            resources.ApplyResources(this.labelHd, "labelHd");
            this.labelHd.Name = "labelHd";
            // 
            // textBoxHd
            // 
            resources.ApplyResources(this.textBoxHd, "textBoxHd");
            this.tablePanelChild2_1_1.SetColumnSpan(this.textBoxHd, 2);
            this.textBoxHd.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxHd.Name = "textBoxHd";
            // 
            // labelSw
            // 
            resources.ApplyResources(this.labelSw, "labelSw");
            this.labelSw.Name = "labelSw";
            // 
            // textBoxSw
            // 
            resources.ApplyResources(this.textBoxSw, "textBoxSw");
            this.tablePanelChild2_1_1.SetColumnSpan(this.textBoxSw, 2);
            this.textBoxSw.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSw.Name = "textBoxSw";
            // 
            // labelNtcNum
            // 
            resources.ApplyResources(this.labelNtcNum, "labelNtcNum");
            this.labelNtcNum.Name = "labelNtcNum";
            // 
            // textBoxNtcNum
            // 
            resources.ApplyResources(this.textBoxNtcNum, "textBoxNtcNum");
            this.textBoxNtcNum.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxNtcNum.Name = "textBoxNtcNum";
            // 
            // btnSetParam4
            // 
            this.btnSetParam4.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetParam4, "btnSetParam4");
            this.btnSetParam4.FlatAppearance.BorderSize = 0;
            this.btnSetParam4.ForeColor = System.Drawing.Color.White;
            this.btnSetParam4.Name = "btnSetParam4";
            this.btnSetParam4.UseVisualStyleBackColor = false;
            this.btnSetParam4.Click += new System.EventHandler(this.btnSetParam4_Click);
            // 
            // btnSetParam4Result
            // 
            this.btnSetParam4Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetParam4Result, "btnSetParam4Result");
            this.btnSetParam4Result.FlatAppearance.BorderSize = 0;
            this.btnSetParam4Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetParam4Result.Name = "btnSetParam4Result";
            this.btnSetParam4Result.UseVisualStyleBackColor = false;
            // 
            // labelSleepTime
            // 
            resources.ApplyResources(this.labelSleepTime, "labelSleepTime");
            this.labelSleepTime.Name = "labelSleepTime";
            // 
            // textBoxSleepTime
            // 
            resources.ApplyResources(this.textBoxSleepTime, "textBoxSleepTime");
            this.textBoxSleepTime.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSleepTime.Name = "textBoxSleepTime";
            // 
            // labelDriftCur
            // 
            resources.ApplyResources(this.labelDriftCur, "labelDriftCur");
            this.labelDriftCur.Name = "labelDriftCur";
            // 
            // textBoxDriftCur
            // 
            resources.ApplyResources(this.textBoxDriftCur, "textBoxDriftCur");
            this.textBoxDriftCur.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDriftCur.Name = "textBoxDriftCur";
            // 
            // labelBatMakeDate
            // 
            resources.ApplyResources(this.labelBatMakeDate, "labelBatMakeDate");
            this.labelBatMakeDate.Name = "labelBatMakeDate";
            // 
            // textBoxBatMakeDate
            // 
            resources.ApplyResources(this.textBoxBatMakeDate, "textBoxBatMakeDate");
            this.textBoxBatMakeDate.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxBatMakeDate.Name = "textBoxBatMakeDate";
            // 
            // btnSetParam5
            // 
            this.btnSetParam5.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetParam5, "btnSetParam5");
            this.btnSetParam5.FlatAppearance.BorderSize = 0;
            this.btnSetParam5.ForeColor = System.Drawing.Color.White;
            this.btnSetParam5.Name = "btnSetParam5";
            this.btnSetParam5.UseVisualStyleBackColor = false;
            this.btnSetParam5.Click += new System.EventHandler(this.btnSetParam5_Click);
            // 
            // btnSetParam5Result
            // 
            this.btnSetParam5Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetParam5Result, "btnSetParam5Result");
            this.btnSetParam5Result.FlatAppearance.BorderSize = 0;
            this.btnSetParam5Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetParam5Result.Name = "btnSetParam5Result";
            this.btnSetParam5Result.UseVisualStyleBackColor = false;
            // 
            // tablePanelChild2_2
            // 
            this.tablePanelChild2_2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild2_2, "tablePanelChild2_2");
            this.tablePanelChild2_2.ColumnCount = 6;
            this.tablePanelChild2_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tablePanelChild2_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22F));
            this.tablePanelChild2_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tablePanelChild2_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tablePanelChild2_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.tablePanelChild2_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tablePanelChild2_2.Controls.Add(this.labelSoc, 0, 0);
            this.tablePanelChild2_2.Controls.Add(this.textBoxSoc, 1, 0);
            this.tablePanelChild2_2.Controls.Add(this.labelBatCode, 2, 0);
            this.tablePanelChild2_2.Controls.Add(this.textBoxBatCode, 4, 0);
            this.tablePanelChild2_2.Controls.Add(this.labelRtc, 0, 1);
            this.tablePanelChild2_2.Controls.Add(this.textBoxRtc, 1, 1);
            this.tablePanelChild2_2.Controls.Add(this.labelSn, 3, 1);
            this.tablePanelChild2_2.Controls.Add(this.textBoxSn, 4, 1);
            this.tablePanelChild2_2.Controls.Add(this.labelIp, 0, 2);
            this.tablePanelChild2_2.Controls.Add(this.textBoxIp, 1, 2);
            this.tablePanelChild2_2.Controls.Add(this.btnSetParam6, 4, 3);
            this.tablePanelChild2_2.Controls.Add(this.btnSetParam6Result, 5, 3);
            this.tablePanelChild2_2.Name = "tablePanelChild2_2";
            this.tablePanelChild2_2.RowCount = 4;
            this.tablePanelChild2_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild2_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild2_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild2_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            // 
            // labelSoc
            // 
            resources.ApplyResources(this.labelSoc, "labelSoc");
            this.labelSoc.Name = "labelSoc";
            // 
            // textBoxSoc
            // 
            resources.ApplyResources(this.textBoxSoc, "textBoxSoc");
            this.textBoxSoc.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSoc.Name = "textBoxSoc";
            // 
            // labelBatCode
            // 
            resources.ApplyResources(this.labelBatCode, "labelBatCode");
            this.tablePanelChild2_2.SetColumnSpan(this.labelBatCode, 2);
            this.labelBatCode.Name = "labelBatCode";
            // 
            // textBoxBatCode
            // 
            resources.ApplyResources(this.textBoxBatCode, "textBoxBatCode");
            this.textBoxBatCode.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxBatCode.Name = "textBoxBatCode";
            // 
            // labelRtc
            // 
            resources.ApplyResources(this.labelRtc, "labelRtc");
            this.labelRtc.Name = "labelRtc";
            // 
            // textBoxRtc
            // 
            resources.ApplyResources(this.textBoxRtc, "textBoxRtc");
            this.tablePanelChild2_2.SetColumnSpan(this.textBoxRtc, 2);
            this.textBoxRtc.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxRtc.Name = "textBoxRtc";
            // 
            // labelSn
            // 
            resources.ApplyResources(this.labelSn, "labelSn");
            this.labelSn.Name = "labelSn";
            // 
            // textBoxSn
            // 
            resources.ApplyResources(this.textBoxSn, "textBoxSn");
            this.textBoxSn.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSn.Name = "textBoxSn";
            // 
            // labelIp
            // 
            resources.ApplyResources(this.labelIp, "labelIp");
            this.labelIp.Name = "labelIp";
            // 
            // textBoxIp
            // 
            resources.ApplyResources(this.textBoxIp, "textBoxIp");
            this.tablePanelChild2_2.SetColumnSpan(this.textBoxIp, 4);
            this.textBoxIp.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxIp.Name = "textBoxIp";
            // 
            // btnSetParam6
            // 
            this.btnSetParam6.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetParam6, "btnSetParam6");
            this.btnSetParam6.FlatAppearance.BorderSize = 0;
            this.btnSetParam6.ForeColor = System.Drawing.Color.White;
            this.btnSetParam6.Name = "btnSetParam6";
            this.btnSetParam6.UseVisualStyleBackColor = false;
            this.btnSetParam6.Click += new System.EventHandler(this.btnSetParam6_Click);
            // 
            // btnSetParam6Result
            // 
            this.btnSetParam6Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetParam6Result, "btnSetParam6Result");
            this.btnSetParam6Result.FlatAppearance.BorderSize = 0;
            this.btnSetParam6Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetParam6Result.Name = "btnSetParam6Result";
            this.btnSetParam6Result.UseVisualStyleBackColor = false;
            // 
            // tablePanelChild3
            // 
            this.tablePanelChild3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tablePanelChild3, "tablePanelChild3");
            this.tablePanelChild3.ColumnCount = 15;
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.6F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
            this.tablePanelChild3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 6.31F));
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
            this.tablePanelChild3.Controls.Add(this.btnSetPro1, 1, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro1Result, 2, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro2, 3, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro2Result, 4, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro3, 5, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro3Result, 6, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro4, 7, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro4Result, 8, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro5, 9, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro5Result, 10, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro6, 11, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro6Result, 12, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro7, 13, 1);
            this.tablePanelChild3.Controls.Add(this.btnSetPro7Result, 14, 1);
            this.tablePanelChild3.Name = "tablePanelChild3";
            this.tablePanelChild3.RowCount = 2;
            this.tablePanelChild3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 34F));
            // 
            // tablePanelChild3_1
            // 
            this.tablePanelChild3_1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_1, "tablePanelChild3_1");
            this.tablePanelChild3_1.ColumnCount = 1;
            this.tablePanelChild3_1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_1.Controls.Add(this.labelAlarmLevel, 0, 0);
            this.tablePanelChild3_1.Controls.Add(this.labelLevle1, 0, 1);
            this.tablePanelChild3_1.Controls.Add(this.labelLevle2, 0, 2);
            this.tablePanelChild3_1.Controls.Add(this.labelLevle3, 0, 3);
            this.tablePanelChild3_1.Controls.Add(this.labelLevle2Delay, 0, 4);
            this.tablePanelChild3_1.Controls.Add(this.labelLevle3Delay, 0, 5);
            this.tablePanelChild3_1.Name = "tablePanelChild3_1";
            this.tablePanelChild3_1.RowCount = 6;
            this.tablePanelChild3_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelAlarmLevel
            // 
            resources.ApplyResources(this.labelAlarmLevel, "labelAlarmLevel");
            this.labelAlarmLevel.Name = "labelAlarmLevel";
            // 
            // labelLevle1
            // 
            resources.ApplyResources(this.labelLevle1, "labelLevle1");
            this.labelLevle1.Name = "labelLevle1";
            // 
            // labelLevle2
            // 
            resources.ApplyResources(this.labelLevle2, "labelLevle2");
            this.labelLevle2.Name = "labelLevle2";
            // 
            // labelLevle3
            // 
            resources.ApplyResources(this.labelLevle3, "labelLevle3");
            this.labelLevle3.Name = "labelLevle3";
            // 
            // labelLevle2Delay
            // 
            resources.ApplyResources(this.labelLevle2Delay, "labelLevle2Delay");
            this.labelLevle2Delay.Name = "labelLevle2Delay";
            // 
            // labelLevle3Delay
            // 
            resources.ApplyResources(this.labelLevle3Delay, "labelLevle3Delay");
            this.labelLevle3Delay.Name = "labelLevle3Delay";
            // 
            // tablePanelChild3_2
            // 
            this.tablePanelChild3_2.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_2, "tablePanelChild3_2");
            this.tablePanelChild3_2.ColumnCount = 1;
            this.tablePanelChild3_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_2.Controls.Add(this.labelCellVoltHigh, 0, 0);
            this.tablePanelChild3_2.Controls.Add(this.textBoxCellVoltHigh1, 0, 1);
            this.tablePanelChild3_2.Controls.Add(this.textBoxCellVoltHigh2, 0, 2);
            this.tablePanelChild3_2.Controls.Add(this.textBoxCellVoltHigh3, 0, 3);
            this.tablePanelChild3_2.Controls.Add(this.textBoxCellVoltHigh4, 0, 4);
            this.tablePanelChild3_2.Name = "tablePanelChild3_2";
            this.tablePanelChild3_2.RowCount = 6;
            this.tablePanelChild3_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelCellVoltHigh
            // 
            resources.ApplyResources(this.labelCellVoltHigh, "labelCellVoltHigh");
            this.labelCellVoltHigh.Name = "labelCellVoltHigh";
            // 
            // textBoxCellVoltHigh1
            // 
            resources.ApplyResources(this.textBoxCellVoltHigh1, "textBoxCellVoltHigh1");
            this.textBoxCellVoltHigh1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxCellVoltHigh1.Name = "textBoxCellVoltHigh1";
            // 
            // textBoxCellVoltHigh2
            // 
            resources.ApplyResources(this.textBoxCellVoltHigh2, "textBoxCellVoltHigh2");
            this.textBoxCellVoltHigh2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxCellVoltHigh2.Name = "textBoxCellVoltHigh2";
            // 
            // textBoxCellVoltHigh3
            // 
            resources.ApplyResources(this.textBoxCellVoltHigh3, "textBoxCellVoltHigh3");
            this.textBoxCellVoltHigh3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxCellVoltHigh3.Name = "textBoxCellVoltHigh3";
            // 
            // textBoxCellVoltHigh4
            // 
            resources.ApplyResources(this.textBoxCellVoltHigh4, "textBoxCellVoltHigh4");
            this.textBoxCellVoltHigh4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxCellVoltHigh4.Name = "textBoxCellVoltHigh4";
            // 
            // tablePanelChild3_3
            // 
            this.tablePanelChild3_3.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_3, "tablePanelChild3_3");
            this.tablePanelChild3_3.ColumnCount = 1;
            this.tablePanelChild3_3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_3.Controls.Add(this.labelCellVoltLow, 0, 0);
            this.tablePanelChild3_3.Controls.Add(this.textBoxCellVoltLow1, 0, 1);
            this.tablePanelChild3_3.Controls.Add(this.textBoxCellVoltLow2, 0, 2);
            this.tablePanelChild3_3.Controls.Add(this.textBoxCellVoltLow3, 0, 3);
            this.tablePanelChild3_3.Controls.Add(this.textBoxCellVoltLow4, 0, 4);
            this.tablePanelChild3_3.Name = "tablePanelChild3_3";
            this.tablePanelChild3_3.RowCount = 6;
            this.tablePanelChild3_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelCellVoltLow
            // 
            resources.ApplyResources(this.labelCellVoltLow, "labelCellVoltLow");
            this.labelCellVoltLow.Name = "labelCellVoltLow";
            // 
            // textBoxCellVoltLow1
            // 
            resources.ApplyResources(this.textBoxCellVoltLow1, "textBoxCellVoltLow1");
            this.textBoxCellVoltLow1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxCellVoltLow1.Name = "textBoxCellVoltLow1";
            // 
            // textBoxCellVoltLow2
            // 
            resources.ApplyResources(this.textBoxCellVoltLow2, "textBoxCellVoltLow2");
            this.textBoxCellVoltLow2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxCellVoltLow2.Name = "textBoxCellVoltLow2";
            // 
            // textBoxCellVoltLow3
            // 
            resources.ApplyResources(this.textBoxCellVoltLow3, "textBoxCellVoltLow3");
            this.textBoxCellVoltLow3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxCellVoltLow3.Name = "textBoxCellVoltLow3";
            // 
            // textBoxCellVoltLow4
            // 
            resources.ApplyResources(this.textBoxCellVoltLow4, "textBoxCellVoltLow4");
            this.textBoxCellVoltLow4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxCellVoltLow4.Name = "textBoxCellVoltLow4";
            // 
            // tablePanelChild3_4
            // 
            this.tablePanelChild3_4.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_4, "tablePanelChild3_4");
            this.tablePanelChild3_4.ColumnCount = 1;
            this.tablePanelChild3_4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_4.Controls.Add(this.labelSumVoltHigh, 0, 0);
            this.tablePanelChild3_4.Controls.Add(this.textBoxSumVoltHigh1, 0, 1);
            this.tablePanelChild3_4.Controls.Add(this.textBoxSumVoltHigh2, 0, 2);
            this.tablePanelChild3_4.Controls.Add(this.textBoxSumVoltHigh3, 0, 3);
            this.tablePanelChild3_4.Controls.Add(this.textBoxSumVoltHigh4, 0, 4);
            this.tablePanelChild3_4.Name = "tablePanelChild3_4";
            this.tablePanelChild3_4.RowCount = 6;
            this.tablePanelChild3_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelSumVoltHigh
            // 
            resources.ApplyResources(this.labelSumVoltHigh, "labelSumVoltHigh");
            this.labelSumVoltHigh.Name = "labelSumVoltHigh";
            // 
            // textBoxSumVoltHigh1
            // 
            resources.ApplyResources(this.textBoxSumVoltHigh1, "textBoxSumVoltHigh1");
            this.textBoxSumVoltHigh1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSumVoltHigh1.Name = "textBoxSumVoltHigh1";
            // 
            // textBoxSumVoltHigh2
            // 
            resources.ApplyResources(this.textBoxSumVoltHigh2, "textBoxSumVoltHigh2");
            this.textBoxSumVoltHigh2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSumVoltHigh2.Name = "textBoxSumVoltHigh2";
            // 
            // textBoxSumVoltHigh3
            // 
            resources.ApplyResources(this.textBoxSumVoltHigh3, "textBoxSumVoltHigh3");
            this.textBoxSumVoltHigh3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSumVoltHigh3.Name = "textBoxSumVoltHigh3";
            // 
            // textBoxSumVoltHigh4
            // 
            resources.ApplyResources(this.textBoxSumVoltHigh4, "textBoxSumVoltHigh4");
            this.textBoxSumVoltHigh4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSumVoltHigh4.Name = "textBoxSumVoltHigh4";
            // 
            // tablePanelChild3_5
            // 
            this.tablePanelChild3_5.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_5, "tablePanelChild3_5");
            this.tablePanelChild3_5.ColumnCount = 1;
            this.tablePanelChild3_5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_5.Controls.Add(this.labelSumVoltLow, 0, 0);
            this.tablePanelChild3_5.Controls.Add(this.textBoxSumVoltLow1, 0, 1);
            this.tablePanelChild3_5.Controls.Add(this.textBoxSumVoltLow2, 0, 2);
            this.tablePanelChild3_5.Controls.Add(this.textBoxSumVoltLow3, 0, 3);
            this.tablePanelChild3_5.Controls.Add(this.textBoxSumVoltLow4, 0, 4);
            this.tablePanelChild3_5.Name = "tablePanelChild3_5";
            this.tablePanelChild3_5.RowCount = 6;
            this.tablePanelChild3_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelSumVoltLow
            // 
            resources.ApplyResources(this.labelSumVoltLow, "labelSumVoltLow");
            this.labelSumVoltLow.Name = "labelSumVoltLow";
            // 
            // textBoxSumVoltLow1
            // 
            resources.ApplyResources(this.textBoxSumVoltLow1, "textBoxSumVoltLow1");
            this.textBoxSumVoltLow1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSumVoltLow1.Name = "textBoxSumVoltLow1";
            // 
            // textBoxSumVoltLow2
            // 
            resources.ApplyResources(this.textBoxSumVoltLow2, "textBoxSumVoltLow2");
            this.textBoxSumVoltLow2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSumVoltLow2.Name = "textBoxSumVoltLow2";
            // 
            // textBoxSumVoltLow3
            // 
            resources.ApplyResources(this.textBoxSumVoltLow3, "textBoxSumVoltLow3");
            this.textBoxSumVoltLow3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSumVoltLow3.Name = "textBoxSumVoltLow3";
            // 
            // textBoxSumVoltLow4
            // 
            resources.ApplyResources(this.textBoxSumVoltLow4, "textBoxSumVoltLow4");
            this.textBoxSumVoltLow4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSumVoltLow4.Name = "textBoxSumVoltLow4";
            // 
            // tablePanelChild3_6
            // 
            this.tablePanelChild3_6.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_6, "tablePanelChild3_6");
            this.tablePanelChild3_6.ColumnCount = 1;
            this.tablePanelChild3_6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_6.Controls.Add(this.labelDsgCurHigh, 0, 0);
            this.tablePanelChild3_6.Controls.Add(this.textBoxDsgCurHigh1, 0, 1);
            this.tablePanelChild3_6.Controls.Add(this.textBoxDsgCurHigh2, 0, 2);
            this.tablePanelChild3_6.Controls.Add(this.textBoxDsgCurHigh3, 0, 3);
            this.tablePanelChild3_6.Controls.Add(this.textBoxDsgCurHigh4, 0, 4);
            this.tablePanelChild3_6.Controls.Add(this.textBoxDsgCurHigh5, 0, 5);
            this.tablePanelChild3_6.Name = "tablePanelChild3_6";
            this.tablePanelChild3_6.RowCount = 6;
            this.tablePanelChild3_6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelDsgCurHigh
            // 
            resources.ApplyResources(this.labelDsgCurHigh, "labelDsgCurHigh");
            this.labelDsgCurHigh.Name = "labelDsgCurHigh";
            // 
            // textBoxDsgCurHigh1
            // 
            resources.ApplyResources(this.textBoxDsgCurHigh1, "textBoxDsgCurHigh1");
            this.textBoxDsgCurHigh1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgCurHigh1.Name = "textBoxDsgCurHigh1";
            // 
            // textBoxDsgCurHigh2
            // 
            resources.ApplyResources(this.textBoxDsgCurHigh2, "textBoxDsgCurHigh2");
            this.textBoxDsgCurHigh2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgCurHigh2.Name = "textBoxDsgCurHigh2";
            // 
            // textBoxDsgCurHigh3
            // 
            resources.ApplyResources(this.textBoxDsgCurHigh3, "textBoxDsgCurHigh3");
            this.textBoxDsgCurHigh3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgCurHigh3.Name = "textBoxDsgCurHigh3";
            // 
            // textBoxDsgCurHigh4
            // 
            resources.ApplyResources(this.textBoxDsgCurHigh4, "textBoxDsgCurHigh4");
            this.textBoxDsgCurHigh4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgCurHigh4.Name = "textBoxDsgCurHigh4";
            // 
            // textBoxDsgCurHigh5
            // 
            resources.ApplyResources(this.textBoxDsgCurHigh5, "textBoxDsgCurHigh5");
            this.textBoxDsgCurHigh5.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgCurHigh5.Name = "textBoxDsgCurHigh5";
            // 
            // tablePanelChild3_7
            // 
            this.tablePanelChild3_7.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_7, "tablePanelChild3_7");
            this.tablePanelChild3_7.ColumnCount = 1;
            this.tablePanelChild3_7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_7.Controls.Add(this.labelChgCurHigh, 0, 0);
            this.tablePanelChild3_7.Controls.Add(this.textBoxChgCurHigh1, 0, 1);
            this.tablePanelChild3_7.Controls.Add(this.textBoxChgCurHigh2, 0, 2);
            this.tablePanelChild3_7.Controls.Add(this.textBoxChgCurHigh3, 0, 3);
            this.tablePanelChild3_7.Controls.Add(this.textBoxChgCurHigh4, 0, 4);
            this.tablePanelChild3_7.Name = "tablePanelChild3_7";
            this.tablePanelChild3_7.RowCount = 6;
            this.tablePanelChild3_7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelChgCurHigh
            // 
            resources.ApplyResources(this.labelChgCurHigh, "labelChgCurHigh");
            this.labelChgCurHigh.Name = "labelChgCurHigh";
            // 
            // textBoxChgCurHigh1
            // 
            resources.ApplyResources(this.textBoxChgCurHigh1, "textBoxChgCurHigh1");
            this.textBoxChgCurHigh1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgCurHigh1.Name = "textBoxChgCurHigh1";
            // 
            // textBoxChgCurHigh2
            // 
            resources.ApplyResources(this.textBoxChgCurHigh2, "textBoxChgCurHigh2");
            this.textBoxChgCurHigh2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgCurHigh2.Name = "textBoxChgCurHigh2";
            // 
            // textBoxChgCurHigh3
            // 
            resources.ApplyResources(this.textBoxChgCurHigh3, "textBoxChgCurHigh3");
            this.textBoxChgCurHigh3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgCurHigh3.Name = "textBoxChgCurHigh3";
            // 
            // textBoxChgCurHigh4
            // 
            resources.ApplyResources(this.textBoxChgCurHigh4, "textBoxChgCurHigh4");
            this.textBoxChgCurHigh4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgCurHigh4.Name = "textBoxChgCurHigh4";
            // 
            // tablePanelChild3_8
            // 
            this.tablePanelChild3_8.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_8, "tablePanelChild3_8");
            this.tablePanelChild3_8.ColumnCount = 1;
            this.tablePanelChild3_8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_8.Controls.Add(this.labelDeltaVolt, 0, 0);
            this.tablePanelChild3_8.Controls.Add(this.textBoxDeltaVolt1, 0, 1);
            this.tablePanelChild3_8.Controls.Add(this.textBoxDeltaVolt2, 0, 2);
            this.tablePanelChild3_8.Controls.Add(this.textBoxDeltaVolt3, 0, 3);
            this.tablePanelChild3_8.Controls.Add(this.textBoxDeltaVolt4, 0, 4);
            this.tablePanelChild3_8.Name = "tablePanelChild3_8";
            this.tablePanelChild3_8.RowCount = 6;
            this.tablePanelChild3_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelDeltaVolt
            // 
            resources.ApplyResources(this.labelDeltaVolt, "labelDeltaVolt");
            this.labelDeltaVolt.Name = "labelDeltaVolt";
            // 
            // textBoxDeltaVolt1
            // 
            resources.ApplyResources(this.textBoxDeltaVolt1, "textBoxDeltaVolt1");
            this.textBoxDeltaVolt1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDeltaVolt1.Name = "textBoxDeltaVolt1";
            // 
            // textBoxDeltaVolt2
            // 
            resources.ApplyResources(this.textBoxDeltaVolt2, "textBoxDeltaVolt2");
            this.textBoxDeltaVolt2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDeltaVolt2.Name = "textBoxDeltaVolt2";
            // 
            // textBoxDeltaVolt3
            // 
            resources.ApplyResources(this.textBoxDeltaVolt3, "textBoxDeltaVolt3");
            this.textBoxDeltaVolt3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDeltaVolt3.Name = "textBoxDeltaVolt3";
            // 
            // textBoxDeltaVolt4
            // 
            resources.ApplyResources(this.textBoxDeltaVolt4, "textBoxDeltaVolt4");
            this.textBoxDeltaVolt4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDeltaVolt4.Name = "textBoxDeltaVolt4";
            // 
            // tablePanelChild3_9
            // 
            this.tablePanelChild3_9.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_9, "tablePanelChild3_9");
            this.tablePanelChild3_9.ColumnCount = 1;
            this.tablePanelChild3_9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_9.Controls.Add(this.labelDeltaTemp, 0, 0);
            this.tablePanelChild3_9.Controls.Add(this.textBoxDeltaTemp1, 0, 1);
            this.tablePanelChild3_9.Controls.Add(this.textBoxDeltaTemp2, 0, 2);
            this.tablePanelChild3_9.Controls.Add(this.textBoxDeltaTemp3, 0, 3);
            this.tablePanelChild3_9.Controls.Add(this.textBoxDeltaTemp4, 0, 4);
            this.tablePanelChild3_9.Name = "tablePanelChild3_9";
            this.tablePanelChild3_9.RowCount = 6;
            this.tablePanelChild3_9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelDeltaTemp
            // 
            resources.ApplyResources(this.labelDeltaTemp, "labelDeltaTemp");
            this.labelDeltaTemp.Name = "labelDeltaTemp";
            // 
            // textBoxDeltaTemp1
            // 
            resources.ApplyResources(this.textBoxDeltaTemp1, "textBoxDeltaTemp1");
            this.textBoxDeltaTemp1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDeltaTemp1.Name = "textBoxDeltaTemp1";
            // 
            // textBoxDeltaTemp2
            // 
            resources.ApplyResources(this.textBoxDeltaTemp2, "textBoxDeltaTemp2");
            this.textBoxDeltaTemp2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDeltaTemp2.Name = "textBoxDeltaTemp2";
            // 
            // textBoxDeltaTemp3
            // 
            resources.ApplyResources(this.textBoxDeltaTemp3, "textBoxDeltaTemp3");
            this.textBoxDeltaTemp3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDeltaTemp3.Name = "textBoxDeltaTemp3";
            // 
            // textBoxDeltaTemp4
            // 
            resources.ApplyResources(this.textBoxDeltaTemp4, "textBoxDeltaTemp4");
            this.textBoxDeltaTemp4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDeltaTemp4.Name = "textBoxDeltaTemp4";
            // 
            // tablePanelChild3_10
            // 
            this.tablePanelChild3_10.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_10, "tablePanelChild3_10");
            this.tablePanelChild3_10.ColumnCount = 1;
            this.tablePanelChild3_10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_10.Controls.Add(this.labelMosTHigh, 0, 0);
            this.tablePanelChild3_10.Controls.Add(this.textBoxMosTHigh1, 0, 1);
            this.tablePanelChild3_10.Controls.Add(this.textBoxMosTHigh2, 0, 2);
            this.tablePanelChild3_10.Controls.Add(this.textBoxMosTHigh3, 0, 3);
            this.tablePanelChild3_10.Controls.Add(this.textBoxMosTHigh4, 0, 4);
            this.tablePanelChild3_10.Name = "tablePanelChild3_10";
            this.tablePanelChild3_10.RowCount = 6;
            this.tablePanelChild3_10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelMosTHigh
            // 
            resources.ApplyResources(this.labelMosTHigh, "labelMosTHigh");
            this.labelMosTHigh.Name = "labelMosTHigh";
            // 
            // textBoxMosTHigh1
            // 
            resources.ApplyResources(this.textBoxMosTHigh1, "textBoxMosTHigh1");
            this.textBoxMosTHigh1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxMosTHigh1.Name = "textBoxMosTHigh1";
            // 
            // textBoxMosTHigh2
            // 
            resources.ApplyResources(this.textBoxMosTHigh2, "textBoxMosTHigh2");
            this.textBoxMosTHigh2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxMosTHigh2.Name = "textBoxMosTHigh2";
            // 
            // textBoxMosTHigh3
            // 
            resources.ApplyResources(this.textBoxMosTHigh3, "textBoxMosTHigh3");
            this.textBoxMosTHigh3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxMosTHigh3.Name = "textBoxMosTHigh3";
            // 
            // textBoxMosTHigh4
            // 
            resources.ApplyResources(this.textBoxMosTHigh4, "textBoxMosTHigh4");
            this.textBoxMosTHigh4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxMosTHigh4.Name = "textBoxMosTHigh4";
            // 
            // tablePanelChild3_11
            // 
            this.tablePanelChild3_11.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_11, "tablePanelChild3_11");
            this.tablePanelChild3_11.ColumnCount = 1;
            this.tablePanelChild3_11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_11.Controls.Add(this.labelSocLow, 0, 0);
            this.tablePanelChild3_11.Controls.Add(this.textBoxSocLow1, 0, 1);
            this.tablePanelChild3_11.Controls.Add(this.textBoxSocLow2, 0, 2);
            this.tablePanelChild3_11.Controls.Add(this.textBoxSocLow3, 0, 3);
            this.tablePanelChild3_11.Controls.Add(this.textBoxSocLow4, 0, 4);
            this.tablePanelChild3_11.Name = "tablePanelChild3_11";
            this.tablePanelChild3_11.RowCount = 6;
            this.tablePanelChild3_11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelSocLow
            // 
            resources.ApplyResources(this.labelSocLow, "labelSocLow");
            this.labelSocLow.Name = "labelSocLow";
            // 
            // textBoxSocLow1
            // 
            resources.ApplyResources(this.textBoxSocLow1, "textBoxSocLow1");
            this.textBoxSocLow1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSocLow1.Name = "textBoxSocLow1";
            // 
            // textBoxSocLow2
            // 
            resources.ApplyResources(this.textBoxSocLow2, "textBoxSocLow2");
            this.textBoxSocLow2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSocLow2.Name = "textBoxSocLow2";
            // 
            // textBoxSocLow3
            // 
            resources.ApplyResources(this.textBoxSocLow3, "textBoxSocLow3");
            this.textBoxSocLow3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSocLow3.Name = "textBoxSocLow3";
            // 
            // textBoxSocLow4
            // 
            resources.ApplyResources(this.textBoxSocLow4, "textBoxSocLow4");
            this.textBoxSocLow4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxSocLow4.Name = "textBoxSocLow4";
            // 
            // tablePanelChild3_12
            // 
            this.tablePanelChild3_12.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_12, "tablePanelChild3_12");
            this.tablePanelChild3_12.ColumnCount = 1;
            this.tablePanelChild3_12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_12.Controls.Add(this.labelChgTempHigh, 0, 0);
            this.tablePanelChild3_12.Controls.Add(this.textBoxChgTempHigh1, 0, 1);
            this.tablePanelChild3_12.Controls.Add(this.textBoxChgTempHigh2, 0, 2);
            this.tablePanelChild3_12.Controls.Add(this.textBoxChgTempHigh3, 0, 3);
            this.tablePanelChild3_12.Controls.Add(this.textBoxChgTempHigh4, 0, 4);
            this.tablePanelChild3_12.Name = "tablePanelChild3_12";
            this.tablePanelChild3_12.RowCount = 6;
            this.tablePanelChild3_12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelChgTempHigh
            // 
            resources.ApplyResources(this.labelChgTempHigh, "labelChgTempHigh");
            this.labelChgTempHigh.Name = "labelChgTempHigh";
            // 
            // textBoxChgTempHigh1
            // 
            resources.ApplyResources(this.textBoxChgTempHigh1, "textBoxChgTempHigh1");
            this.textBoxChgTempHigh1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgTempHigh1.Name = "textBoxChgTempHigh1";
            // 
            // textBoxChgTempHigh2
            // 
            resources.ApplyResources(this.textBoxChgTempHigh2, "textBoxChgTempHigh2");
            this.textBoxChgTempHigh2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgTempHigh2.Name = "textBoxChgTempHigh2";
            // 
            // textBoxChgTempHigh3
            // 
            resources.ApplyResources(this.textBoxChgTempHigh3, "textBoxChgTempHigh3");
            this.textBoxChgTempHigh3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgTempHigh3.Name = "textBoxChgTempHigh3";
            // 
            // textBoxChgTempHigh4
            // 
            resources.ApplyResources(this.textBoxChgTempHigh4, "textBoxChgTempHigh4");
            this.textBoxChgTempHigh4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgTempHigh4.Name = "textBoxChgTempHigh4";
            // 
            // tablePanelChild3_13
            // 
            this.tablePanelChild3_13.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_13, "tablePanelChild3_13");
            this.tablePanelChild3_13.ColumnCount = 1;
            this.tablePanelChild3_13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_13.Controls.Add(this.labelChgTempLow, 0, 0);
            this.tablePanelChild3_13.Controls.Add(this.textBoxChgTempLow1, 0, 1);
            this.tablePanelChild3_13.Controls.Add(this.textBoxChgTempLow2, 0, 2);
            this.tablePanelChild3_13.Controls.Add(this.textBoxChgTempLow3, 0, 3);
            this.tablePanelChild3_13.Controls.Add(this.textBoxChgTempLow4, 0, 4);
            this.tablePanelChild3_13.Name = "tablePanelChild3_13";
            this.tablePanelChild3_13.RowCount = 6;
            this.tablePanelChild3_13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelChgTempLow
            // 
            resources.ApplyResources(this.labelChgTempLow, "labelChgTempLow");
            this.labelChgTempLow.Name = "labelChgTempLow";
            // 
            // textBoxChgTempLow1
            // 
            resources.ApplyResources(this.textBoxChgTempLow1, "textBoxChgTempLow1");
            this.textBoxChgTempLow1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgTempLow1.Name = "textBoxChgTempLow1";
            // 
            // textBoxChgTempLow2
            // 
            resources.ApplyResources(this.textBoxChgTempLow2, "textBoxChgTempLow2");
            this.textBoxChgTempLow2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgTempLow2.Name = "textBoxChgTempLow2";
            // 
            // textBoxChgTempLow3
            // 
            resources.ApplyResources(this.textBoxChgTempLow3, "textBoxChgTempLow3");
            this.textBoxChgTempLow3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgTempLow3.Name = "textBoxChgTempLow3";
            // 
            // textBoxChgTempLow4
            // 
            resources.ApplyResources(this.textBoxChgTempLow4, "textBoxChgTempLow4");
            this.textBoxChgTempLow4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxChgTempLow4.Name = "textBoxChgTempLow4";
            // 
            // tablePanelChild3_14
            // 
            this.tablePanelChild3_14.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_14, "tablePanelChild3_14");
            this.tablePanelChild3_14.ColumnCount = 1;
            this.tablePanelChild3_14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_14.Controls.Add(this.labelDsgTempHigh, 0, 0);
            this.tablePanelChild3_14.Controls.Add(this.textBoxDsgTempHigh1, 0, 1);
            this.tablePanelChild3_14.Controls.Add(this.textBoxDsgTempHigh2, 0, 2);
            this.tablePanelChild3_14.Controls.Add(this.textBoxDsgTempHigh3, 0, 3);
            this.tablePanelChild3_14.Controls.Add(this.textBoxDsgTempHigh4, 0, 4);
            this.tablePanelChild3_14.Name = "tablePanelChild3_14";
            this.tablePanelChild3_14.RowCount = 6;
            this.tablePanelChild3_14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelDsgTempHigh
            // 
            resources.ApplyResources(this.labelDsgTempHigh, "labelDsgTempHigh");
            this.labelDsgTempHigh.Name = "labelDsgTempHigh";
            // 
            // textBoxDsgTempHigh1
            // 
            resources.ApplyResources(this.textBoxDsgTempHigh1, "textBoxDsgTempHigh1");
            this.textBoxDsgTempHigh1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgTempHigh1.Name = "textBoxDsgTempHigh1";
            // 
            // textBoxDsgTempHigh2
            // 
            resources.ApplyResources(this.textBoxDsgTempHigh2, "textBoxDsgTempHigh2");
            this.textBoxDsgTempHigh2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgTempHigh2.Name = "textBoxDsgTempHigh2";
            // 
            // textBoxDsgTempHigh3
            // 
            resources.ApplyResources(this.textBoxDsgTempHigh3, "textBoxDsgTempHigh3");
            this.textBoxDsgTempHigh3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgTempHigh3.Name = "textBoxDsgTempHigh3";
            // 
            // textBoxDsgTempHigh4
            // 
            resources.ApplyResources(this.textBoxDsgTempHigh4, "textBoxDsgTempHigh4");
            this.textBoxDsgTempHigh4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgTempHigh4.Name = "textBoxDsgTempHigh4";
            // 
            // tablePanelChild3_15
            // 
            this.tablePanelChild3_15.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.tablePanelChild3_15, "tablePanelChild3_15");
            this.tablePanelChild3_15.ColumnCount = 1;
            this.tablePanelChild3_15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild3_15.Controls.Add(this.labelDsgTempLow, 0, 0);
            this.tablePanelChild3_15.Controls.Add(this.textBoxDsgTempLow1, 0, 1);
            this.tablePanelChild3_15.Controls.Add(this.textBoxDsgTempLow2, 0, 2);
            this.tablePanelChild3_15.Controls.Add(this.textBoxDsgTempLow3, 0, 3);
            this.tablePanelChild3_15.Controls.Add(this.textBoxDsgTempLow4, 0, 4);
            this.tablePanelChild3_15.Name = "tablePanelChild3_15";
            this.tablePanelChild3_15.RowCount = 6;
            this.tablePanelChild3_15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tablePanelChild3_15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tablePanelChild3_15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            // 
            // labelDsgTempLow
            // 
            resources.ApplyResources(this.labelDsgTempLow, "labelDsgTempLow");
            this.labelDsgTempLow.Name = "labelDsgTempLow";
            // 
            // textBoxDsgTempLow1
            // 
            resources.ApplyResources(this.textBoxDsgTempLow1, "textBoxDsgTempLow1");
            this.textBoxDsgTempLow1.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgTempLow1.Name = "textBoxDsgTempLow1";
            // 
            // textBoxDsgTempLow2
            // 
            resources.ApplyResources(this.textBoxDsgTempLow2, "textBoxDsgTempLow2");
            this.textBoxDsgTempLow2.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgTempLow2.Name = "textBoxDsgTempLow2";
            // 
            // textBoxDsgTempLow3
            // 
            resources.ApplyResources(this.textBoxDsgTempLow3, "textBoxDsgTempLow3");
            this.textBoxDsgTempLow3.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgTempLow3.Name = "textBoxDsgTempLow3";
            // 
            // textBoxDsgTempLow4
            // 
            resources.ApplyResources(this.textBoxDsgTempLow4, "textBoxDsgTempLow4");
            this.textBoxDsgTempLow4.ForeColor = System.Drawing.Color.FromArgb(0, 120, 240);
            this.textBoxDsgTempLow4.Name = "textBoxDsgTempLow4";
            // 
            // btnSetPro1
            // 
            this.btnSetPro1.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetPro1, "btnSetPro1");
            this.btnSetPro1.FlatAppearance.BorderSize = 0;
            this.btnSetPro1.ForeColor = System.Drawing.Color.White;
            this.btnSetPro1.Name = "btnSetPro1";
            this.btnSetPro1.UseVisualStyleBackColor = false;
            this.btnSetPro1.Click += new System.EventHandler(this.btnSetPro1_Click);
            // 
            // btnSetPro1Result
            // 
            this.btnSetPro1Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetPro1Result, "btnSetPro1Result");
            this.btnSetPro1Result.FlatAppearance.BorderSize = 0;
            this.btnSetPro1Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetPro1Result.Name = "btnSetPro1Result";
            this.btnSetPro1Result.UseVisualStyleBackColor = false;
            // 
            // btnSetPro2
            // 
            this.btnSetPro2.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetPro2, "btnSetPro2");
            this.btnSetPro2.FlatAppearance.BorderSize = 0;
            this.btnSetPro2.ForeColor = System.Drawing.Color.White;
            this.btnSetPro2.Name = "btnSetPro2";
            this.btnSetPro2.UseVisualStyleBackColor = false;
            this.btnSetPro2.Click += new System.EventHandler(this.btnSetPro2_Click);
            // 
            // btnSetPro2Result
            // 
            this.btnSetPro2Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetPro2Result, "btnSetPro2Result");
            this.btnSetPro2Result.FlatAppearance.BorderSize = 0;
            this.btnSetPro2Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetPro2Result.Name = "btnSetPro2Result";
            this.btnSetPro2Result.UseVisualStyleBackColor = false;
            // 
            // btnSetPro3
            // 
            this.btnSetPro3.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetPro3, "btnSetPro3");
            this.btnSetPro3.FlatAppearance.BorderSize = 0;
            this.btnSetPro3.ForeColor = System.Drawing.Color.White;
            this.btnSetPro3.Name = "btnSetPro3";
            this.btnSetPro3.UseVisualStyleBackColor = false;
            this.btnSetPro3.Click += new System.EventHandler(this.btnSetPro3_Click);
            // 
            // btnSetPro3Result
            // 
            this.btnSetPro3Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetPro3Result, "btnSetPro3Result");
            this.btnSetPro3Result.FlatAppearance.BorderSize = 0;
            this.btnSetPro3Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetPro3Result.Name = "btnSetPro3Result";
            this.btnSetPro3Result.UseVisualStyleBackColor = false;
            // 
            // btnSetPro4
            // 
            this.btnSetPro4.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetPro4, "btnSetPro4");
            this.btnSetPro4.FlatAppearance.BorderSize = 0;
            this.btnSetPro4.ForeColor = System.Drawing.Color.White;
            this.btnSetPro4.Name = "btnSetPro4";
            this.btnSetPro4.UseVisualStyleBackColor = false;
            this.btnSetPro4.Click += new System.EventHandler(this.btnSetPro4_Click);
            // 
            // btnSetPro4Result
            // 
            this.btnSetPro4Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetPro4Result, "btnSetPro4Result");
            this.btnSetPro4Result.FlatAppearance.BorderSize = 0;
            this.btnSetPro4Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetPro4Result.Name = "btnSetPro4Result";
            this.btnSetPro4Result.UseVisualStyleBackColor = false;
            // 
            // btnSetPro5
            // 
            this.btnSetPro5.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetPro5, "btnSetPro5");
            this.btnSetPro5.FlatAppearance.BorderSize = 0;
            this.btnSetPro5.ForeColor = System.Drawing.Color.White;
            this.btnSetPro5.Name = "btnSetPro5";
            this.btnSetPro5.UseVisualStyleBackColor = false;
            this.btnSetPro5.Click += new System.EventHandler(this.btnSetPro5_Click);
            // 
            // btnSetPro5Result
            // 
            this.btnSetPro5Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetPro5Result, "btnSetPro5Result");
            this.btnSetPro5Result.FlatAppearance.BorderSize = 0;
            this.btnSetPro5Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetPro5Result.Name = "btnSetPro5Result";
            this.btnSetPro5Result.UseVisualStyleBackColor = false;
            // 
            // btnSetPro6
            // 
            this.btnSetPro6.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetPro6, "btnSetPro6");
            this.btnSetPro6.FlatAppearance.BorderSize = 0;
            this.btnSetPro6.ForeColor = System.Drawing.Color.White;
            this.btnSetPro6.Name = "btnSetPro6";
            this.btnSetPro6.UseVisualStyleBackColor = false;
            this.btnSetPro6.Click += new System.EventHandler(this.btnSetPro6_Click);
            // 
            // btnSetPro6Result
            // 
            this.btnSetPro6Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetPro6Result, "btnSetPro6Result");
            this.btnSetPro6Result.FlatAppearance.BorderSize = 0;
            this.btnSetPro6Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetPro6Result.Name = "btnSetPro6Result";
            this.btnSetPro6Result.UseVisualStyleBackColor = false;
            // 
            // btnSetPro7
            // 
            this.btnSetPro7.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSetPro7, "btnSetPro7");
            this.btnSetPro7.FlatAppearance.BorderSize = 0;
            this.btnSetPro7.ForeColor = System.Drawing.Color.White;
            this.btnSetPro7.Name = "btnSetPro7";
            this.btnSetPro7.UseVisualStyleBackColor = false;
            this.btnSetPro7.Click += new System.EventHandler(this.btnSetPro7_Click);
            // 
            // btnSetPro7Result
            // 
            this.btnSetPro7Result.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            resources.ApplyResources(this.btnSetPro7Result, "btnSetPro7Result");
            this.btnSetPro7Result.FlatAppearance.BorderSize = 0;
            this.btnSetPro7Result.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            this.btnSetPro7Result.Name = "btnSetPro7Result";
            this.btnSetPro7Result.UseVisualStyleBackColor = false;
            // 
            // tablePanelChild4
            // 
            resources.ApplyResources(this.tablePanelChild4, "tablePanelChild4");
            this.tablePanelChild4.ColumnCount = 2;
            this.tablePanelChild4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tablePanelChild4.Controls.Add(this.tablePanelChild4_2, 0, 0);
            this.tablePanelChild4.Controls.Add(this.btnConfigAll, 1, 0);
            this.tablePanelChild4.Name = "tablePanelChild4";
            this.tablePanelChild4.RowCount = 1;
            this.tablePanelChild4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tablePanelChild4_2
            // 
            resources.ApplyResources(this.tablePanelChild4_2, "tablePanelChild4_2");
            this.tablePanelChild4_2.ColumnCount = 4;
            this.tablePanelChild4_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tablePanelChild4_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tablePanelChild4_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tablePanelChild4_2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tablePanelChild4_2.Controls.Add(this.btnDefault, 0, 0);
            this.tablePanelChild4_2.Controls.Add(this.btnSaveConfig, 1, 0);
            this.tablePanelChild4_2.Controls.Add(this.btnLoadConfig, 2, 0);
            this.tablePanelChild4_2.Name = "tablePanelChild4_2";
            this.tablePanelChild4_2.RowCount = 1;
            this.tablePanelChild4_2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // btnDefault
            // 
            this.btnDefault.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnDefault, "btnDefault");
            this.btnDefault.FlatAppearance.BorderSize = 0;
            this.btnDefault.ForeColor = System.Drawing.Color.White;
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.UseVisualStyleBackColor = false;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnSaveConfig
            // 
            this.btnSaveConfig.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnSaveConfig, "btnSaveConfig");
            this.btnSaveConfig.FlatAppearance.BorderSize = 0;
            this.btnSaveConfig.ForeColor = System.Drawing.Color.White;
            this.btnSaveConfig.Name = "btnSaveConfig";
            this.btnSaveConfig.UseVisualStyleBackColor = false;
            this.btnSaveConfig.Click += new System.EventHandler(this.btnSaveConfig_Click);
            // 
            // btnLoadConfig
            // 
            this.btnLoadConfig.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnLoadConfig, "btnLoadConfig");
            this.btnLoadConfig.FlatAppearance.BorderSize = 0;
            this.btnLoadConfig.ForeColor = System.Drawing.Color.White;
            this.btnLoadConfig.Name = "btnLoadConfig";
            this.btnLoadConfig.UseVisualStyleBackColor = false;
            this.btnLoadConfig.Click += new System.EventHandler(this.btnLoadConfig_Click);
            // 
            // btnConfigAll
            // 
            this.btnConfigAll.BackColor = System.Drawing.Color.FromArgb(0, 120, 240);
            resources.ApplyResources(this.btnConfigAll, "btnConfigAll");
            this.btnConfigAll.FlatAppearance.BorderSize = 0;
            this.btnConfigAll.ForeColor = System.Drawing.Color.White;
            this.btnConfigAll.Name = "btnConfigAll";
            this.btnConfigAll.UseVisualStyleBackColor = false;
            this.btnConfigAll.Click += new System.EventHandler(this.btnConfigAll_Click);
            // 
            // FrmWriteData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(238, 243, 249);
            this.Controls.Add(this.tablePanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmWriteData";
            this.tablePanelMain.ResumeLayout(false);
            this.tablePanelChild1.ResumeLayout(false);
            this.tablePanelChild1_1.ResumeLayout(false);
            this.tablePanelChild1_1.PerformLayout();
            this.tablePanelChild1_2.ResumeLayout(false);
            this.tablePanelChild1_2.PerformLayout();
            this.tablePanelChild1_3.ResumeLayout(false);
            this.tablePanelChild1_3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBalSwitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tablePanelChild2.ResumeLayout(false);
            this.tablePanelChild2_1.ResumeLayout(false);
            this.tablePanelChild2_1.PerformLayout();
            this.tablePanelChild2_1_1.ResumeLayout(false);
            this.tablePanelChild2_1_1.PerformLayout();
            this.tablePanelChild2_1_2.ResumeLayout(false);
            this.tablePanelChild2_1_2.PerformLayout();
            this.tablePanelChild2_2.ResumeLayout(false);
            this.tablePanelChild2_2.PerformLayout();
            this.tablePanelChild3.ResumeLayout(false);
            this.tablePanelChild3.PerformLayout();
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
            this.tablePanelChild4.ResumeLayout(false);
            this.tablePanelChild4.PerformLayout();
            this.tablePanelChild4_2.ResumeLayout(false);
            this.tablePanelChild4_2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
