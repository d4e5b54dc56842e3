namespace DorvoLin.Forms.MonitorForm.V1
{
    partial class MonitorFormV1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorFormV1));
            TlpMainVertical = new System.Windows.Forms.TableLayoutPanel();
            TlpDrawingHorizontal = new System.Windows.Forms.TableLayoutPanel();
            TlpScottPlot = new System.Windows.Forms.TableLayoutPanel();
            PltMonitorGraph = new ScottPlot.WinForms.FormsPlot();
            TlpStatusVertical = new System.Windows.Forms.TableLayoutPanel();
            DgvTrendDataTable = new System.Windows.Forms.DataGridView();
            GrpErrorStatus = new System.Windows.Forms.GroupBox();
            TlpErrorStatus = new System.Windows.Forms.TableLayoutPanel();
            TlpErrorStatusOther = new System.Windows.Forms.TableLayoutPanel();
            LblLiquidBack = new System.Windows.Forms.Label();
            PnlLiquidBack = new System.Windows.Forms.Panel();
            PnlLinkAlarm = new System.Windows.Forms.Panel();
            LblLinkAlarm = new System.Windows.Forms.Label();
            LblLowerTemperture = new System.Windows.Forms.Label();
            PnlLowerTemperture = new System.Windows.Forms.Panel();
            LblUpperTemperture = new System.Windows.Forms.Label();
            PnlUpperTemperture = new System.Windows.Forms.Panel();
            TlpErrorStatusLink = new System.Windows.Forms.TableLayoutPanel();
            LblBadValue = new System.Windows.Forms.Label();
            LblMismatchMode = new System.Windows.Forms.Label();
            LblMismatchVersion = new System.Windows.Forms.Label();
            PnlBadValue = new System.Windows.Forms.Panel();
            PnlTimeout = new System.Windows.Forms.Panel();
            PnlMismatchVersion = new System.Windows.Forms.Panel();
            PnlMismatchMode = new System.Windows.Forms.Panel();
            LblTimeout = new System.Windows.Forms.Label();
            TlpErrorStatusSensor = new System.Windows.Forms.TableLayoutPanel();
            LblT2Sensor = new System.Windows.Forms.Label();
            PnlT1Sensor = new System.Windows.Forms.Panel();
            PnlT2Sensor = new System.Windows.Forms.Panel();
            LblT1Sensor = new System.Windows.Forms.Label();
            PnlT3Sensor = new System.Windows.Forms.Panel();
            PnlPressureSensor = new System.Windows.Forms.Panel();
            LblT3Sensor = new System.Windows.Forms.Label();
            LblPressureSensor = new System.Windows.Forms.Label();
            LblErrorSensor = new System.Windows.Forms.Label();
            LblErrorLink = new System.Windows.Forms.Label();
            LblErrorOther = new System.Windows.Forms.Label();
            TlpErrorStatusEEV = new System.Windows.Forms.TableLayoutPanel();
            LblPhaseB = new System.Windows.Forms.Label();
            PnlPhaseA = new System.Windows.Forms.Panel();
            PnlPhaseB = new System.Windows.Forms.Panel();
            LblPhaseA = new System.Windows.Forms.Label();
            PnlPhaseABar = new System.Windows.Forms.Panel();
            PnlPhaseBBar = new System.Windows.Forms.Panel();
            LblPhaseABar = new System.Windows.Forms.Label();
            LblPhaseBBar = new System.Windows.Forms.Label();
            LblErrorEEV = new System.Windows.Forms.Label();
            TlpMenuArea = new System.Windows.Forms.TableLayoutPanel();
            BtnSelectCsvDirectory = new System.Windows.Forms.Button();
            FlpLoggingOperate = new System.Windows.Forms.FlowLayoutPanel();
            BtnMonitorStart = new System.Windows.Forms.Button();
            BtnMonitorStop = new System.Windows.Forms.Button();
            BtnClearPlots = new System.Windows.Forms.Button();
            FlpGraphOperate = new System.Windows.Forms.FlowLayoutPanel();
            BtnZoomInY = new System.Windows.Forms.Button();
            BtnZoomOutY = new System.Windows.Forms.Button();
            BtnShowLatest = new System.Windows.Forms.Button();
            TxtCsvDirectory = new System.Windows.Forms.TextBox();
            LblCsvDirectory = new System.Windows.Forms.Label();
            TlpMainVertical.SuspendLayout();
            TlpDrawingHorizontal.SuspendLayout();
            TlpScottPlot.SuspendLayout();
            TlpStatusVertical.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DgvTrendDataTable).BeginInit();
            GrpErrorStatus.SuspendLayout();
            TlpErrorStatus.SuspendLayout();
            TlpErrorStatusOther.SuspendLayout();
            TlpErrorStatusLink.SuspendLayout();
            TlpErrorStatusSensor.SuspendLayout();
            TlpErrorStatusEEV.SuspendLayout();
            TlpMenuArea.SuspendLayout();
            FlpLoggingOperate.SuspendLayout();
            FlpGraphOperate.SuspendLayout();
            SuspendLayout();
            // 
            // TlpMainVertical
            // 
            TlpMainVertical.ColumnCount = 1;
            TlpMainVertical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpMainVertical.Controls.Add(TlpDrawingHorizontal, 0, 1);
            TlpMainVertical.Controls.Add(TlpMenuArea, 0, 0);
            TlpMainVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpMainVertical.Location = new System.Drawing.Point(0, 0);
            TlpMainVertical.Name = "TlpMainVertical";
            TlpMainVertical.RowCount = 2;
            TlpMainVertical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            TlpMainVertical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpMainVertical.Size = new System.Drawing.Size(1084, 641);
            TlpMainVertical.TabIndex = 0;
            // 
            // TlpDrawingHorizontal
            // 
            TlpDrawingHorizontal.ColumnCount = 2;
            TlpDrawingHorizontal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpDrawingHorizontal.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 235F));
            TlpDrawingHorizontal.Controls.Add(TlpScottPlot, 0, 0);
            TlpDrawingHorizontal.Controls.Add(TlpStatusVertical, 1, 0);
            TlpDrawingHorizontal.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpDrawingHorizontal.Location = new System.Drawing.Point(3, 47);
            TlpDrawingHorizontal.Name = "TlpDrawingHorizontal";
            TlpDrawingHorizontal.RowCount = 1;
            TlpDrawingHorizontal.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpDrawingHorizontal.Size = new System.Drawing.Size(1078, 591);
            TlpDrawingHorizontal.TabIndex = 0;
            // 
            // TlpScottPlot
            // 
            TlpScottPlot.ColumnCount = 1;
            TlpScottPlot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpScottPlot.Controls.Add(PltMonitorGraph, 0, 0);
            TlpScottPlot.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpScottPlot.Location = new System.Drawing.Point(3, 3);
            TlpScottPlot.Name = "TlpScottPlot";
            TlpScottPlot.RowCount = 1;
            TlpScottPlot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpScottPlot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            TlpScottPlot.Size = new System.Drawing.Size(837, 585);
            TlpScottPlot.TabIndex = 0;
            // 
            // PltMonitorGraph
            // 
            PltMonitorGraph.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            PltMonitorGraph.BackColor = System.Drawing.Color.Transparent;
            PltMonitorGraph.DisplayScale = 1F;
            PltMonitorGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            PltMonitorGraph.Location = new System.Drawing.Point(3, 0);
            PltMonitorGraph.Margin = new System.Windows.Forms.Padding(3, 0, 3, 5);
            PltMonitorGraph.Name = "PltMonitorGraph";
            PltMonitorGraph.Size = new System.Drawing.Size(831, 580);
            PltMonitorGraph.TabIndex = 0;
            // 
            // TlpStatusVertical
            // 
            TlpStatusVertical.ColumnCount = 1;
            TlpStatusVertical.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpStatusVertical.Controls.Add(DgvTrendDataTable, 0, 0);
            TlpStatusVertical.Controls.Add(GrpErrorStatus, 0, 1);
            TlpStatusVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpStatusVertical.Location = new System.Drawing.Point(846, 3);
            TlpStatusVertical.Name = "TlpStatusVertical";
            TlpStatusVertical.RowCount = 3;
            TlpStatusVertical.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TlpStatusVertical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 280F));
            TlpStatusVertical.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpStatusVertical.Size = new System.Drawing.Size(229, 585);
            TlpStatusVertical.TabIndex = 1;
            // 
            // DgvTrendDataTable
            // 
            DgvTrendDataTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            DgvTrendDataTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DgvTrendDataTable.Location = new System.Drawing.Point(3, 3);
            DgvTrendDataTable.Name = "DgvTrendDataTable";
            DgvTrendDataTable.ReadOnly = true;
            DgvTrendDataTable.RowHeadersWidth = 51;
            DgvTrendDataTable.ScrollBars = System.Windows.Forms.ScrollBars.None;
            DgvTrendDataTable.Size = new System.Drawing.Size(223, 305);
            DgvTrendDataTable.TabIndex = 1;
            // 
            // GrpErrorStatus
            // 
            GrpErrorStatus.BackColor = System.Drawing.Color.Transparent;
            GrpErrorStatus.Controls.Add(TlpErrorStatus);
            GrpErrorStatus.Font = new System.Drawing.Font("Yu Gothic UI", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            GrpErrorStatus.Location = new System.Drawing.Point(3, 314);
            GrpErrorStatus.Name = "GrpErrorStatus";
            GrpErrorStatus.Size = new System.Drawing.Size(223, 274);
            GrpErrorStatus.TabIndex = 2;
            GrpErrorStatus.TabStop = false;
            GrpErrorStatus.Text = "警報";
            // 
            // TlpErrorStatus
            // 
            TlpErrorStatus.ColumnCount = 1;
            TlpErrorStatus.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpErrorStatus.Controls.Add(TlpErrorStatusOther, 0, 7);
            TlpErrorStatus.Controls.Add(TlpErrorStatusLink, 0, 5);
            TlpErrorStatus.Controls.Add(TlpErrorStatusSensor, 0, 3);
            TlpErrorStatus.Controls.Add(LblErrorSensor, 0, 2);
            TlpErrorStatus.Controls.Add(LblErrorLink, 0, 4);
            TlpErrorStatus.Controls.Add(LblErrorOther, 0, 6);
            TlpErrorStatus.Controls.Add(TlpErrorStatusEEV, 0, 1);
            TlpErrorStatus.Controls.Add(LblErrorEEV, 0, 0);
            TlpErrorStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpErrorStatus.Location = new System.Drawing.Point(3, 22);
            TlpErrorStatus.Name = "TlpErrorStatus";
            TlpErrorStatus.Padding = new System.Windows.Forms.Padding(3);
            TlpErrorStatus.RowCount = 8;
            TlpErrorStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TlpErrorStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            TlpErrorStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TlpErrorStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            TlpErrorStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TlpErrorStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            TlpErrorStatus.RowStyles.Add(new System.Windows.Forms.RowStyle());
            TlpErrorStatus.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            TlpErrorStatus.Size = new System.Drawing.Size(217, 249);
            TlpErrorStatus.TabIndex = 0;
            // 
            // TlpErrorStatusOther
            // 
            TlpErrorStatusOther.ColumnCount = 8;
            TlpErrorStatusOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            TlpErrorStatusOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TlpErrorStatusOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            TlpErrorStatusOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            TlpErrorStatusOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TlpErrorStatusOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            TlpErrorStatusOther.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusOther.Controls.Add(LblLiquidBack, 3, 0);
            TlpErrorStatusOther.Controls.Add(PnlLiquidBack, 1, 0);
            TlpErrorStatusOther.Controls.Add(PnlLinkAlarm, 1, 1);
            TlpErrorStatusOther.Controls.Add(LblLinkAlarm, 3, 1);
            TlpErrorStatusOther.Controls.Add(LblLowerTemperture, 7, 1);
            TlpErrorStatusOther.Controls.Add(PnlLowerTemperture, 5, 1);
            TlpErrorStatusOther.Controls.Add(LblUpperTemperture, 7, 0);
            TlpErrorStatusOther.Controls.Add(PnlUpperTemperture, 5, 0);
            TlpErrorStatusOther.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpErrorStatusOther.Location = new System.Drawing.Point(6, 211);
            TlpErrorStatusOther.Name = "TlpErrorStatusOther";
            TlpErrorStatusOther.RowCount = 2;
            TlpErrorStatusOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusOther.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusOther.Size = new System.Drawing.Size(205, 32);
            TlpErrorStatusOther.TabIndex = 7;
            // 
            // LblLiquidBack
            // 
            LblLiquidBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblLiquidBack.AutoSize = true;
            LblLiquidBack.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblLiquidBack.Location = new System.Drawing.Point(33, 0);
            LblLiquidBack.Name = "LblLiquidBack";
            LblLiquidBack.Size = new System.Drawing.Size(46, 16);
            LblLiquidBack.TabIndex = 5;
            LblLiquidBack.Text = "液バック";
            LblLiquidBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlLiquidBack
            // 
            PnlLiquidBack.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlLiquidBack.BackColor = System.Drawing.Color.IndianRed;
            PnlLiquidBack.Location = new System.Drawing.Point(9, 4);
            PnlLiquidBack.Name = "PnlLiquidBack";
            PnlLiquidBack.Size = new System.Drawing.Size(16, 7);
            PnlLiquidBack.TabIndex = 4;
            // 
            // PnlLinkAlarm
            // 
            PnlLinkAlarm.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlLinkAlarm.BackColor = System.Drawing.Color.IndianRed;
            PnlLinkAlarm.Location = new System.Drawing.Point(9, 20);
            PnlLinkAlarm.Name = "PnlLinkAlarm";
            PnlLinkAlarm.Size = new System.Drawing.Size(16, 7);
            PnlLinkAlarm.TabIndex = 3;
            // 
            // LblLinkAlarm
            // 
            LblLinkAlarm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblLinkAlarm.AutoSize = true;
            LblLinkAlarm.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblLinkAlarm.Location = new System.Drawing.Point(33, 16);
            LblLinkAlarm.Name = "LblLinkAlarm";
            LblLinkAlarm.Size = new System.Drawing.Size(55, 16);
            LblLinkAlarm.TabIndex = 6;
            LblLinkAlarm.Text = "親子通信";
            LblLinkAlarm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblLowerTemperture
            // 
            LblLowerTemperture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblLowerTemperture.AutoSize = true;
            LblLowerTemperture.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblLowerTemperture.Location = new System.Drawing.Point(134, 16);
            LblLowerTemperture.Name = "LblLowerTemperture";
            LblLowerTemperture.Size = new System.Drawing.Size(55, 16);
            LblLowerTemperture.TabIndex = 6;
            LblLowerTemperture.Text = "下限温度";
            LblLowerTemperture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlLowerTemperture
            // 
            PnlLowerTemperture.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlLowerTemperture.BackColor = System.Drawing.Color.IndianRed;
            PnlLowerTemperture.Location = new System.Drawing.Point(110, 20);
            PnlLowerTemperture.Name = "PnlLowerTemperture";
            PnlLowerTemperture.Size = new System.Drawing.Size(16, 7);
            PnlLowerTemperture.TabIndex = 4;
            // 
            // LblUpperTemperture
            // 
            LblUpperTemperture.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblUpperTemperture.AutoSize = true;
            LblUpperTemperture.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblUpperTemperture.Location = new System.Drawing.Point(134, 0);
            LblUpperTemperture.Name = "LblUpperTemperture";
            LblUpperTemperture.Size = new System.Drawing.Size(55, 16);
            LblUpperTemperture.TabIndex = 6;
            LblUpperTemperture.Text = "上限温度";
            LblUpperTemperture.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlUpperTemperture
            // 
            PnlUpperTemperture.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlUpperTemperture.BackColor = System.Drawing.Color.IndianRed;
            PnlUpperTemperture.Location = new System.Drawing.Point(110, 4);
            PnlUpperTemperture.Name = "PnlUpperTemperture";
            PnlUpperTemperture.Size = new System.Drawing.Size(16, 7);
            PnlUpperTemperture.TabIndex = 0;
            // 
            // TlpErrorStatusLink
            // 
            TlpErrorStatusLink.ColumnCount = 4;
            TlpErrorStatusLink.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            TlpErrorStatusLink.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TlpErrorStatusLink.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            TlpErrorStatusLink.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpErrorStatusLink.Controls.Add(LblBadValue, 3, 3);
            TlpErrorStatusLink.Controls.Add(LblMismatchMode, 3, 2);
            TlpErrorStatusLink.Controls.Add(LblMismatchVersion, 3, 1);
            TlpErrorStatusLink.Controls.Add(PnlBadValue, 1, 3);
            TlpErrorStatusLink.Controls.Add(PnlTimeout, 1, 0);
            TlpErrorStatusLink.Controls.Add(PnlMismatchVersion, 1, 1);
            TlpErrorStatusLink.Controls.Add(PnlMismatchMode, 1, 2);
            TlpErrorStatusLink.Controls.Add(LblTimeout, 3, 0);
            TlpErrorStatusLink.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpErrorStatusLink.Location = new System.Drawing.Point(6, 123);
            TlpErrorStatusLink.Name = "TlpErrorStatusLink";
            TlpErrorStatusLink.RowCount = 4;
            TlpErrorStatusLink.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            TlpErrorStatusLink.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            TlpErrorStatusLink.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            TlpErrorStatusLink.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            TlpErrorStatusLink.Size = new System.Drawing.Size(205, 67);
            TlpErrorStatusLink.TabIndex = 6;
            // 
            // LblBadValue
            // 
            LblBadValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblBadValue.AutoSize = true;
            LblBadValue.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblBadValue.Location = new System.Drawing.Point(33, 48);
            LblBadValue.Name = "LblBadValue";
            LblBadValue.Size = new System.Drawing.Size(57, 19);
            LblBadValue.TabIndex = 6;
            LblBadValue.Text = "不正データ";
            LblBadValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMismatchMode
            // 
            LblMismatchMode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblMismatchMode.AutoSize = true;
            LblMismatchMode.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblMismatchMode.Location = new System.Drawing.Point(33, 32);
            LblMismatchMode.Name = "LblMismatchMode";
            LblMismatchMode.Size = new System.Drawing.Size(92, 16);
            LblMismatchMode.TabIndex = 6;
            LblMismatchMode.Text = "制御モード不一致";
            LblMismatchMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblMismatchVersion
            // 
            LblMismatchVersion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblMismatchVersion.AutoSize = true;
            LblMismatchVersion.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblMismatchVersion.Location = new System.Drawing.Point(33, 16);
            LblMismatchVersion.Name = "LblMismatchVersion";
            LblMismatchVersion.Size = new System.Drawing.Size(112, 16);
            LblMismatchVersion.TabIndex = 6;
            LblMismatchVersion.Text = "ソフトバージョン不一致";
            LblMismatchVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlBadValue
            // 
            PnlBadValue.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlBadValue.BackColor = System.Drawing.Color.IndianRed;
            PnlBadValue.Location = new System.Drawing.Point(9, 54);
            PnlBadValue.Name = "PnlBadValue";
            PnlBadValue.Size = new System.Drawing.Size(16, 7);
            PnlBadValue.TabIndex = 3;
            // 
            // PnlTimeout
            // 
            PnlTimeout.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlTimeout.BackColor = System.Drawing.Color.IndianRed;
            PnlTimeout.Location = new System.Drawing.Point(9, 4);
            PnlTimeout.Name = "PnlTimeout";
            PnlTimeout.Size = new System.Drawing.Size(16, 7);
            PnlTimeout.TabIndex = 0;
            // 
            // PnlMismatchVersion
            // 
            PnlMismatchVersion.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlMismatchVersion.BackColor = System.Drawing.Color.IndianRed;
            PnlMismatchVersion.Location = new System.Drawing.Point(9, 20);
            PnlMismatchVersion.Name = "PnlMismatchVersion";
            PnlMismatchVersion.Size = new System.Drawing.Size(16, 7);
            PnlMismatchVersion.TabIndex = 4;
            // 
            // PnlMismatchMode
            // 
            PnlMismatchMode.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlMismatchMode.BackColor = System.Drawing.Color.IndianRed;
            PnlMismatchMode.Location = new System.Drawing.Point(9, 36);
            PnlMismatchMode.Name = "PnlMismatchMode";
            PnlMismatchMode.Size = new System.Drawing.Size(16, 7);
            PnlMismatchMode.TabIndex = 4;
            // 
            // LblTimeout
            // 
            LblTimeout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblTimeout.AutoSize = true;
            LblTimeout.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblTimeout.Location = new System.Drawing.Point(33, 0);
            LblTimeout.Name = "LblTimeout";
            LblTimeout.Size = new System.Drawing.Size(60, 16);
            LblTimeout.TabIndex = 5;
            LblTimeout.Text = "タイムアウト";
            LblTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TlpErrorStatusSensor
            // 
            TlpErrorStatusSensor.ColumnCount = 8;
            TlpErrorStatusSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            TlpErrorStatusSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TlpErrorStatusSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            TlpErrorStatusSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            TlpErrorStatusSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TlpErrorStatusSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            TlpErrorStatusSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusSensor.Controls.Add(LblT2Sensor, 3, 1);
            TlpErrorStatusSensor.Controls.Add(PnlT1Sensor, 1, 0);
            TlpErrorStatusSensor.Controls.Add(PnlT2Sensor, 1, 1);
            TlpErrorStatusSensor.Controls.Add(LblT1Sensor, 3, 0);
            TlpErrorStatusSensor.Controls.Add(PnlT3Sensor, 5, 0);
            TlpErrorStatusSensor.Controls.Add(PnlPressureSensor, 5, 1);
            TlpErrorStatusSensor.Controls.Add(LblT3Sensor, 7, 0);
            TlpErrorStatusSensor.Controls.Add(LblPressureSensor, 7, 1);
            TlpErrorStatusSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpErrorStatusSensor.Location = new System.Drawing.Point(6, 72);
            TlpErrorStatusSensor.Name = "TlpErrorStatusSensor";
            TlpErrorStatusSensor.RowCount = 2;
            TlpErrorStatusSensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusSensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusSensor.Size = new System.Drawing.Size(205, 30);
            TlpErrorStatusSensor.TabIndex = 5;
            // 
            // LblT2Sensor
            // 
            LblT2Sensor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblT2Sensor.AutoSize = true;
            LblT2Sensor.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblT2Sensor.Location = new System.Drawing.Point(33, 15);
            LblT2Sensor.Name = "LblT2Sensor";
            LblT2Sensor.Size = new System.Drawing.Size(48, 15);
            LblT2Sensor.TabIndex = 6;
            LblT2Sensor.Text = "T2センサ";
            LblT2Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlT1Sensor
            // 
            PnlT1Sensor.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlT1Sensor.BackColor = System.Drawing.Color.IndianRed;
            PnlT1Sensor.Location = new System.Drawing.Point(9, 4);
            PnlT1Sensor.Name = "PnlT1Sensor";
            PnlT1Sensor.Size = new System.Drawing.Size(16, 7);
            PnlT1Sensor.TabIndex = 0;
            // 
            // PnlT2Sensor
            // 
            PnlT2Sensor.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlT2Sensor.BackColor = System.Drawing.Color.IndianRed;
            PnlT2Sensor.Location = new System.Drawing.Point(9, 19);
            PnlT2Sensor.Name = "PnlT2Sensor";
            PnlT2Sensor.Size = new System.Drawing.Size(16, 7);
            PnlT2Sensor.TabIndex = 4;
            // 
            // LblT1Sensor
            // 
            LblT1Sensor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblT1Sensor.AutoSize = true;
            LblT1Sensor.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblT1Sensor.Location = new System.Drawing.Point(33, 0);
            LblT1Sensor.Name = "LblT1Sensor";
            LblT1Sensor.Size = new System.Drawing.Size(48, 15);
            LblT1Sensor.TabIndex = 5;
            LblT1Sensor.Text = "T1センサ";
            LblT1Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlT3Sensor
            // 
            PnlT3Sensor.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlT3Sensor.BackColor = System.Drawing.Color.IndianRed;
            PnlT3Sensor.Location = new System.Drawing.Point(110, 4);
            PnlT3Sensor.Name = "PnlT3Sensor";
            PnlT3Sensor.Size = new System.Drawing.Size(16, 7);
            PnlT3Sensor.TabIndex = 4;
            // 
            // PnlPressureSensor
            // 
            PnlPressureSensor.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlPressureSensor.BackColor = System.Drawing.Color.IndianRed;
            PnlPressureSensor.Location = new System.Drawing.Point(110, 19);
            PnlPressureSensor.Name = "PnlPressureSensor";
            PnlPressureSensor.Size = new System.Drawing.Size(16, 7);
            PnlPressureSensor.TabIndex = 3;
            // 
            // LblT3Sensor
            // 
            LblT3Sensor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblT3Sensor.AutoSize = true;
            LblT3Sensor.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblT3Sensor.Location = new System.Drawing.Point(134, 0);
            LblT3Sensor.Name = "LblT3Sensor";
            LblT3Sensor.Size = new System.Drawing.Size(48, 15);
            LblT3Sensor.TabIndex = 6;
            LblT3Sensor.Text = "T3センサ";
            LblT3Sensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPressureSensor
            // 
            LblPressureSensor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblPressureSensor.AutoSize = true;
            LblPressureSensor.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblPressureSensor.Location = new System.Drawing.Point(134, 15);
            LblPressureSensor.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            LblPressureSensor.Name = "LblPressureSensor";
            LblPressureSensor.Size = new System.Drawing.Size(60, 15);
            LblPressureSensor.TabIndex = 6;
            LblPressureSensor.Text = "圧力センサ";
            LblPressureSensor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblErrorSensor
            // 
            LblErrorSensor.AutoSize = true;
            LblErrorSensor.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Bold);
            LblErrorSensor.Location = new System.Drawing.Point(6, 54);
            LblErrorSensor.Name = "LblErrorSensor";
            LblErrorSensor.Size = new System.Drawing.Size(62, 15);
            LblErrorSensor.TabIndex = 1;
            LblErrorSensor.Text = "センサエラー";
            // 
            // LblErrorLink
            // 
            LblErrorLink.AutoSize = true;
            LblErrorLink.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Bold);
            LblErrorLink.Location = new System.Drawing.Point(6, 105);
            LblErrorLink.Name = "LblErrorLink";
            LblErrorLink.Size = new System.Drawing.Size(108, 15);
            LblErrorLink.TabIndex = 2;
            LblErrorLink.Text = "親子通信 子機エラー";
            // 
            // LblErrorOther
            // 
            LblErrorOther.AutoSize = true;
            LblErrorOther.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Bold);
            LblErrorOther.Location = new System.Drawing.Point(6, 193);
            LblErrorOther.Name = "LblErrorOther";
            LblErrorOther.Size = new System.Drawing.Size(38, 15);
            LblErrorOther.TabIndex = 3;
            LblErrorOther.Text = "その他";
            // 
            // TlpErrorStatusEEV
            // 
            TlpErrorStatusEEV.ColumnCount = 8;
            TlpErrorStatusEEV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            TlpErrorStatusEEV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TlpErrorStatusEEV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            TlpErrorStatusEEV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusEEV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            TlpErrorStatusEEV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TlpErrorStatusEEV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
            TlpErrorStatusEEV.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusEEV.Controls.Add(LblPhaseB, 3, 1);
            TlpErrorStatusEEV.Controls.Add(PnlPhaseA, 1, 0);
            TlpErrorStatusEEV.Controls.Add(PnlPhaseB, 1, 1);
            TlpErrorStatusEEV.Controls.Add(LblPhaseA, 3, 0);
            TlpErrorStatusEEV.Controls.Add(PnlPhaseABar, 5, 0);
            TlpErrorStatusEEV.Controls.Add(PnlPhaseBBar, 5, 1);
            TlpErrorStatusEEV.Controls.Add(LblPhaseABar, 7, 0);
            TlpErrorStatusEEV.Controls.Add(LblPhaseBBar, 7, 1);
            TlpErrorStatusEEV.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpErrorStatusEEV.Location = new System.Drawing.Point(6, 21);
            TlpErrorStatusEEV.Name = "TlpErrorStatusEEV";
            TlpErrorStatusEEV.RowCount = 2;
            TlpErrorStatusEEV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusEEV.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            TlpErrorStatusEEV.Size = new System.Drawing.Size(205, 30);
            TlpErrorStatusEEV.TabIndex = 4;
            // 
            // LblPhaseB
            // 
            LblPhaseB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblPhaseB.AutoSize = true;
            LblPhaseB.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblPhaseB.Location = new System.Drawing.Point(33, 15);
            LblPhaseB.Name = "LblPhaseB";
            LblPhaseB.Size = new System.Drawing.Size(26, 15);
            LblPhaseB.TabIndex = 6;
            LblPhaseB.Text = "B相";
            LblPhaseB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlPhaseA
            // 
            PnlPhaseA.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlPhaseA.BackColor = System.Drawing.Color.IndianRed;
            PnlPhaseA.Location = new System.Drawing.Point(9, 4);
            PnlPhaseA.Name = "PnlPhaseA";
            PnlPhaseA.Size = new System.Drawing.Size(16, 7);
            PnlPhaseA.TabIndex = 0;
            // 
            // PnlPhaseB
            // 
            PnlPhaseB.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlPhaseB.BackColor = System.Drawing.Color.IndianRed;
            PnlPhaseB.Location = new System.Drawing.Point(9, 19);
            PnlPhaseB.Name = "PnlPhaseB";
            PnlPhaseB.Size = new System.Drawing.Size(16, 7);
            PnlPhaseB.TabIndex = 4;
            // 
            // LblPhaseA
            // 
            LblPhaseA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblPhaseA.AutoSize = true;
            LblPhaseA.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblPhaseA.Location = new System.Drawing.Point(33, 0);
            LblPhaseA.Name = "LblPhaseA";
            LblPhaseA.Size = new System.Drawing.Size(27, 15);
            LblPhaseA.TabIndex = 5;
            LblPhaseA.Text = "A相";
            LblPhaseA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PnlPhaseABar
            // 
            PnlPhaseABar.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlPhaseABar.BackColor = System.Drawing.Color.IndianRed;
            PnlPhaseABar.Location = new System.Drawing.Point(110, 4);
            PnlPhaseABar.Name = "PnlPhaseABar";
            PnlPhaseABar.Size = new System.Drawing.Size(16, 7);
            PnlPhaseABar.TabIndex = 4;
            // 
            // PnlPhaseBBar
            // 
            PnlPhaseBBar.Anchor = System.Windows.Forms.AnchorStyles.None;
            PnlPhaseBBar.BackColor = System.Drawing.Color.IndianRed;
            PnlPhaseBBar.Location = new System.Drawing.Point(110, 19);
            PnlPhaseBBar.Name = "PnlPhaseBBar";
            PnlPhaseBBar.Size = new System.Drawing.Size(16, 7);
            PnlPhaseBBar.TabIndex = 3;
            // 
            // LblPhaseABar
            // 
            LblPhaseABar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblPhaseABar.AutoSize = true;
            LblPhaseABar.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblPhaseABar.Location = new System.Drawing.Point(134, 0);
            LblPhaseABar.Name = "LblPhaseABar";
            LblPhaseABar.Size = new System.Drawing.Size(32, 15);
            LblPhaseABar.TabIndex = 6;
            LblPhaseABar.Text = "/A相";
            LblPhaseABar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPhaseBBar
            // 
            LblPhaseBBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            LblPhaseBBar.AutoSize = true;
            LblPhaseBBar.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
            LblPhaseBBar.Location = new System.Drawing.Point(134, 15);
            LblPhaseBBar.Name = "LblPhaseBBar";
            LblPhaseBBar.Size = new System.Drawing.Size(31, 15);
            LblPhaseBBar.TabIndex = 6;
            LblPhaseBBar.Text = "/B相";
            LblPhaseBBar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblErrorEEV
            // 
            LblErrorEEV.AutoSize = true;
            LblErrorEEV.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Bold);
            LblErrorEEV.Location = new System.Drawing.Point(6, 3);
            LblErrorEEV.Name = "LblErrorEEV";
            LblErrorEEV.Size = new System.Drawing.Size(93, 15);
            LblErrorEEV.TabIndex = 0;
            LblErrorEEV.Text = "電子膨張弁エラー";
            // 
            // TlpMenuArea
            // 
            TlpMenuArea.ColumnCount = 6;
            TlpMenuArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 310F));
            TlpMenuArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpMenuArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            TlpMenuArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TlpMenuArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TlpMenuArea.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            TlpMenuArea.Controls.Add(BtnSelectCsvDirectory, 5, 0);
            TlpMenuArea.Controls.Add(FlpLoggingOperate, 0, 0);
            TlpMenuArea.Controls.Add(FlpGraphOperate, 2, 0);
            TlpMenuArea.Controls.Add(TxtCsvDirectory, 4, 0);
            TlpMenuArea.Controls.Add(LblCsvDirectory, 3, 0);
            TlpMenuArea.Dock = System.Windows.Forms.DockStyle.Fill;
            TlpMenuArea.Location = new System.Drawing.Point(3, 3);
            TlpMenuArea.Name = "TlpMenuArea";
            TlpMenuArea.RowCount = 1;
            TlpMenuArea.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TlpMenuArea.Size = new System.Drawing.Size(1078, 38);
            TlpMenuArea.TabIndex = 1;
            // 
            // BtnSelectCsvDirectory
            // 
            BtnSelectCsvDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            BtnSelectCsvDirectory.Location = new System.Drawing.Point(1039, 7);
            BtnSelectCsvDirectory.Name = "BtnSelectCsvDirectory";
            BtnSelectCsvDirectory.Size = new System.Drawing.Size(36, 23);
            BtnSelectCsvDirectory.TabIndex = 3;
            BtnSelectCsvDirectory.Text = "...";
            BtnSelectCsvDirectory.UseVisualStyleBackColor = true;
            BtnSelectCsvDirectory.Click += BtnSelectCsvDirectory_Click;
            // 
            // FlpLoggingOperate
            // 
            FlpLoggingOperate.Controls.Add(BtnMonitorStart);
            FlpLoggingOperate.Controls.Add(BtnMonitorStop);
            FlpLoggingOperate.Controls.Add(BtnClearPlots);
            FlpLoggingOperate.Dock = System.Windows.Forms.DockStyle.Fill;
            FlpLoggingOperate.Location = new System.Drawing.Point(3, 3);
            FlpLoggingOperate.Name = "FlpLoggingOperate";
            FlpLoggingOperate.Size = new System.Drawing.Size(304, 32);
            FlpLoggingOperate.TabIndex = 0;
            FlpLoggingOperate.WrapContents = false;
            // 
            // BtnMonitorStart
            // 
            BtnMonitorStart.Font = new System.Drawing.Font("Yu Gothic UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            BtnMonitorStart.Location = new System.Drawing.Point(3, 3);
            BtnMonitorStart.Name = "BtnMonitorStart";
            BtnMonitorStart.Size = new System.Drawing.Size(90, 28);
            BtnMonitorStart.TabIndex = 6;
            BtnMonitorStart.Text = "計測開始";
            BtnMonitorStart.UseVisualStyleBackColor = true;
            BtnMonitorStart.Click += BtnMonitorStart_Click;
            // 
            // BtnMonitorStop
            // 
            BtnMonitorStop.Font = new System.Drawing.Font("Yu Gothic UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            BtnMonitorStop.Location = new System.Drawing.Point(99, 3);
            BtnMonitorStop.Name = "BtnMonitorStop";
            BtnMonitorStop.Size = new System.Drawing.Size(90, 28);
            BtnMonitorStop.TabIndex = 7;
            BtnMonitorStop.Text = "計測停止";
            BtnMonitorStop.UseVisualStyleBackColor = true;
            BtnMonitorStop.Click += BtnMonitorStop_Click;
            // 
            // BtnClearPlots
            // 
            BtnClearPlots.Font = new System.Drawing.Font("Yu Gothic UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            BtnClearPlots.Location = new System.Drawing.Point(195, 3);
            BtnClearPlots.Name = "BtnClearPlots";
            BtnClearPlots.Size = new System.Drawing.Size(90, 28);
            BtnClearPlots.TabIndex = 8;
            BtnClearPlots.Text = "描画クリア";
            BtnClearPlots.UseVisualStyleBackColor = true;
            BtnClearPlots.Click += BtnClearPlots_Click;
            // 
            // FlpGraphOperate
            // 
            FlpGraphOperate.Controls.Add(BtnZoomInY);
            FlpGraphOperate.Controls.Add(BtnZoomOutY);
            FlpGraphOperate.Controls.Add(BtnShowLatest);
            FlpGraphOperate.Dock = System.Windows.Forms.DockStyle.Fill;
            FlpGraphOperate.Location = new System.Drawing.Point(579, 3);
            FlpGraphOperate.Name = "FlpGraphOperate";
            FlpGraphOperate.Size = new System.Drawing.Size(244, 32);
            FlpGraphOperate.TabIndex = 15;
            // 
            // BtnZoomInY
            // 
            BtnZoomInY.Font = new System.Drawing.Font("Yu Gothic UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            BtnZoomInY.Location = new System.Drawing.Point(3, 3);
            BtnZoomInY.Name = "BtnZoomInY";
            BtnZoomInY.Size = new System.Drawing.Size(48, 28);
            BtnZoomInY.TabIndex = 10;
            BtnZoomInY.Text = "拡大";
            BtnZoomInY.UseVisualStyleBackColor = true;
            BtnZoomInY.Click += BtnZoomInY_Click;
            // 
            // BtnZoomOutY
            // 
            BtnZoomOutY.Font = new System.Drawing.Font("Yu Gothic UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            BtnZoomOutY.Location = new System.Drawing.Point(57, 3);
            BtnZoomOutY.Name = "BtnZoomOutY";
            BtnZoomOutY.Size = new System.Drawing.Size(48, 28);
            BtnZoomOutY.TabIndex = 11;
            BtnZoomOutY.Text = "縮小";
            BtnZoomOutY.UseVisualStyleBackColor = true;
            BtnZoomOutY.Click += BtnZoomOutY_Click;
            // 
            // BtnShowLatest
            // 
            BtnShowLatest.Enabled = false;
            BtnShowLatest.Font = new System.Drawing.Font("Yu Gothic UI", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            BtnShowLatest.Location = new System.Drawing.Point(111, 3);
            BtnShowLatest.Name = "BtnShowLatest";
            BtnShowLatest.Size = new System.Drawing.Size(108, 28);
            BtnShowLatest.TabIndex = 9;
            BtnShowLatest.Text = "最新データ表示";
            BtnShowLatest.UseVisualStyleBackColor = true;
            BtnShowLatest.Click += BtnShowLatest_Click;
            // 
            // TxtCsvDirectory
            // 
            TxtCsvDirectory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            TxtCsvDirectory.BackColor = System.Drawing.SystemColors.Window;
            TxtCsvDirectory.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            TxtCsvDirectory.Location = new System.Drawing.Point(929, 7);
            TxtCsvDirectory.Name = "TxtCsvDirectory";
            TxtCsvDirectory.ReadOnly = true;
            TxtCsvDirectory.RightToLeft = System.Windows.Forms.RightToLeft.No;
            TxtCsvDirectory.Size = new System.Drawing.Size(104, 23);
            TxtCsvDirectory.TabIndex = 14;
            // 
            // LblCsvDirectory
            // 
            LblCsvDirectory.Anchor = System.Windows.Forms.AnchorStyles.None;
            LblCsvDirectory.AutoSize = true;
            LblCsvDirectory.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            LblCsvDirectory.Location = new System.Drawing.Point(829, 11);
            LblCsvDirectory.Name = "LblCsvDirectory";
            LblCsvDirectory.Size = new System.Drawing.Size(94, 15);
            LblCsvDirectory.TabIndex = 13;
            LblCsvDirectory.Text = "csvファイル出力先";
            LblCsvDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MonitorFormV1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSize = true;
            ClientSize = new System.Drawing.Size(1084, 641);
            Controls.Add(TlpMainVertical);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MinimumSize = new System.Drawing.Size(745, 460);
            Name = "MonitorFormV1";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "MonitorForm";
            FormClosing += MonitorFormV1_FormClosing;
            Load += MonitorFormV1_Load;
            TlpMainVertical.ResumeLayout(false);
            TlpDrawingHorizontal.ResumeLayout(false);
            TlpScottPlot.ResumeLayout(false);
            TlpStatusVertical.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DgvTrendDataTable).EndInit();
            GrpErrorStatus.ResumeLayout(false);
            TlpErrorStatus.ResumeLayout(false);
            TlpErrorStatus.PerformLayout();
            TlpErrorStatusOther.ResumeLayout(false);
            TlpErrorStatusOther.PerformLayout();
            TlpErrorStatusLink.ResumeLayout(false);
            TlpErrorStatusLink.PerformLayout();
            TlpErrorStatusSensor.ResumeLayout(false);
            TlpErrorStatusSensor.PerformLayout();
            TlpErrorStatusEEV.ResumeLayout(false);
            TlpErrorStatusEEV.PerformLayout();
            TlpMenuArea.ResumeLayout(false);
            TlpMenuArea.PerformLayout();
            FlpLoggingOperate.ResumeLayout(false);
            FlpGraphOperate.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel TlpMainVertical;
        private System.Windows.Forms.TableLayoutPanel TlpDrawingHorizontal;
        private System.Windows.Forms.TableLayoutPanel TlpScottPlot;
        private System.Windows.Forms.DataGridView DgvTrendDataTable;
        private ScottPlot.WinForms.FormsPlot PltMonitorGraph;
        private System.Windows.Forms.TableLayoutPanel TlpMenuArea;
        private System.Windows.Forms.FlowLayoutPanel FlpLoggingOperate;
        private System.Windows.Forms.Label LblCsvDirectory;
        private System.Windows.Forms.TextBox TxtCsvDirectory;
        private System.Windows.Forms.Button BtnSelectCsvDirectory;
        private System.Windows.Forms.Button BtnShowLatest;
        private System.Windows.Forms.TableLayoutPanel TlpStatusVertical;
        private System.Windows.Forms.GroupBox GrpErrorStatus;
        private System.Windows.Forms.TableLayoutPanel TlpErrorStatus;
        private System.Windows.Forms.Label LblErrorEEV;
        private System.Windows.Forms.Label LblErrorSensor;
        private System.Windows.Forms.Label LblErrorLink;
        private System.Windows.Forms.Label LblErrorOther;
        private System.Windows.Forms.TableLayoutPanel TlpErrorStatusEEV;
        private System.Windows.Forms.Panel PnlPhaseA;
        private System.Windows.Forms.Label LblPhaseBBar;
        private System.Windows.Forms.Label LblPhaseABar;
        private System.Windows.Forms.Label LblPhaseB;
        private System.Windows.Forms.Panel PnlPhaseBBar;
        private System.Windows.Forms.Panel PnlPhaseB;
        private System.Windows.Forms.Panel PnlPhaseABar;
        private System.Windows.Forms.Label LblPhaseA;
        private System.Windows.Forms.TableLayoutPanel TlpErrorStatusOther;
        private System.Windows.Forms.Label LblLinkAlarm;
        private System.Windows.Forms.Label LblLowerTemperture;
        private System.Windows.Forms.Label LblUpperTemperture;
        private System.Windows.Forms.Panel PnlLinkAlarm;
        private System.Windows.Forms.Panel PnlUpperTemperture;
        private System.Windows.Forms.Panel PnlLowerTemperture;
        private System.Windows.Forms.Panel PnlLiquidBack;
        private System.Windows.Forms.Label LblLiquidBack;
        private System.Windows.Forms.TableLayoutPanel TlpErrorStatusLink;
        private System.Windows.Forms.Label LblBadValue;
        private System.Windows.Forms.Label LblMismatchMode;
        private System.Windows.Forms.Label LblMismatchVersion;
        private System.Windows.Forms.Panel PnlBadValue;
        private System.Windows.Forms.Panel PnlTimeout;
        private System.Windows.Forms.Panel PnlMismatchVersion;
        private System.Windows.Forms.Panel PnlMismatchMode;
        private System.Windows.Forms.Label LblTimeout;
        private System.Windows.Forms.TableLayoutPanel TlpErrorStatusSensor;
        private System.Windows.Forms.Label LblPressureSensor;
        private System.Windows.Forms.Label LblT3Sensor;
        private System.Windows.Forms.Label LblT2Sensor;
        private System.Windows.Forms.Panel PnlPressureSensor;
        private System.Windows.Forms.Panel PnlT1Sensor;
        private System.Windows.Forms.Panel PnlT2Sensor;
        private System.Windows.Forms.Panel PnlT3Sensor;
        private System.Windows.Forms.Label LblT1Sensor;
        private System.Windows.Forms.Button BtnMonitorStart;
        private System.Windows.Forms.Button BtnMonitorStop;
        private System.Windows.Forms.Button BtnClearPlots;
        private System.Windows.Forms.FlowLayoutPanel FlpGraphOperate;
        private System.Windows.Forms.Button BtnZoomInY;
        private System.Windows.Forms.Button BtnZoomOutY;
    }
}
