namespace DorvoLin.Forms.StartForm;

partial class StartForm
{
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
        BtnStartCommunication = new Button();
        BtnOpenMonitorForm = new Button();
        BtnOpenSettingForm = new Button();
        CommunicationTimer = new System.Windows.Forms.Timer(components);
        BtnOpenAdminForm = new Button();
        BtnOpenSerialLogForm = new Button();
        BtnOpenUpdateForm = new Button();
        PicCompanyLogo = new PictureBox();
        StsAppStatus = new StatusStrip();
        StsLblConnectionStatus = new ToolStripStatusLabel();
        StsLblAppVersion = new ToolStripStatusLabel();
        TlpRoot = new TableLayoutPanel();
        TlpMainVertical = new TableLayoutPanel();
        TlpCommunication = new TableLayoutPanel();
        CmbComPort = new ComboBox();
        LblComPort = new Label();
        LblMonitorDescription = new Label();
        LblSettingDescription = new Label();
        LblAppName = new Label();
        PnlAdmin = new Panel();
        ((System.ComponentModel.ISupportInitialize)PicCompanyLogo).BeginInit();
        StsAppStatus.SuspendLayout();
        TlpRoot.SuspendLayout();
        TlpMainVertical.SuspendLayout();
        TlpCommunication.SuspendLayout();
        PnlAdmin.SuspendLayout();
        SuspendLayout();
        // 
        // BtnStartCommunication
        // 
        BtnStartCommunication.Enabled = false;
        BtnStartCommunication.Font = new Font("Yu Gothic UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 128);
        BtnStartCommunication.Location = new Point(123, 0);
        BtnStartCommunication.Margin = new Padding(0);
        BtnStartCommunication.Name = "BtnStartCommunication";
        BtnStartCommunication.Size = new Size(85, 28);
        BtnStartCommunication.TabIndex = 1;
        BtnStartCommunication.Text = "通信開始";
        BtnStartCommunication.UseVisualStyleBackColor = true;
        BtnStartCommunication.Click += BtnStartCommunication_Click;
        // 
        // BtnOpenMonitorForm
        // 
        BtnOpenMonitorForm.Anchor = AnchorStyles.Right;
        BtnOpenMonitorForm.Font = new Font("Yu Gothic UI", 10.8F, FontStyle.Bold);
        BtnOpenMonitorForm.Location = new Point(15, 73);
        BtnOpenMonitorForm.Name = "BtnOpenMonitorForm";
        BtnOpenMonitorForm.Size = new Size(120, 48);
        BtnOpenMonitorForm.TabIndex = 1;
        BtnOpenMonitorForm.Text = "モニター";
        BtnOpenMonitorForm.UseVisualStyleBackColor = true;
        BtnOpenMonitorForm.Click += BtnOpenMonitorForm_Click;
        // 
        // BtnOpenSettingForm
        // 
        BtnOpenSettingForm.Anchor = AnchorStyles.Right;
        BtnOpenSettingForm.Font = new Font("Yu Gothic UI", 10.8F, FontStyle.Bold);
        BtnOpenSettingForm.Location = new Point(15, 133);
        BtnOpenSettingForm.Name = "BtnOpenSettingForm";
        BtnOpenSettingForm.Size = new Size(120, 48);
        BtnOpenSettingForm.TabIndex = 2;
        BtnOpenSettingForm.Text = "設定マネージャー";
        BtnOpenSettingForm.UseVisualStyleBackColor = true;
        BtnOpenSettingForm.Click += BtnOpenSettingForm_Click;
        // 
        // CommunicationTimer
        // 
        CommunicationTimer.Interval = 10;
        CommunicationTimer.Tick += CommunicationTimer_Tick;
        // 
        // BtnOpenAdminForm
        // 
        BtnOpenAdminForm.Font = new Font("Yu Gothic UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
        BtnOpenAdminForm.Location = new Point(255, 47);
        BtnOpenAdminForm.Name = "BtnOpenAdminForm";
        BtnOpenAdminForm.Size = new Size(100, 30);
        BtnOpenAdminForm.TabIndex = 4;
        BtnOpenAdminForm.Text = "開発者";
        BtnOpenAdminForm.UseVisualStyleBackColor = true;
        BtnOpenAdminForm.Click += BtnOpenAdminForm_Click;
        // 
        // BtnOpenSerialLogForm
        // 
        BtnOpenSerialLogForm.Font = new Font("Yu Gothic UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
        BtnOpenSerialLogForm.Location = new Point(255, 13);
        BtnOpenSerialLogForm.Name = "BtnOpenSerialLogForm";
        BtnOpenSerialLogForm.Size = new Size(100, 30);
        BtnOpenSerialLogForm.TabIndex = 5;
        BtnOpenSerialLogForm.Text = "通信ログ";
        BtnOpenSerialLogForm.UseVisualStyleBackColor = true;
        BtnOpenSerialLogForm.Click += BtnOpenSerialLogForm_Click;
        // 
        // BtnOpenUpdateForm
        // 
        BtnOpenUpdateForm.Anchor = AnchorStyles.Right;
        BtnOpenUpdateForm.Font = new Font("Yu Gothic UI", 10.8F, FontStyle.Bold);
        BtnOpenUpdateForm.Location = new Point(13, 3);
        BtnOpenUpdateForm.Name = "BtnOpenUpdateForm";
        BtnOpenUpdateForm.Size = new Size(120, 48);
        BtnOpenUpdateForm.TabIndex = 3;
        BtnOpenUpdateForm.Text = "アップデート";
        BtnOpenUpdateForm.UseVisualStyleBackColor = true;
        BtnOpenUpdateForm.Click += BtnOpenUpdateForm_Click;
        // 
        // PicCompanyLogo
        // 
        PicCompanyLogo.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        PicCompanyLogo.Cursor = Cursors.Hand;
        PicCompanyLogo.Image = DorvoLin.Properties.Resources.evsanor;
        PicCompanyLogo.Location = new Point(246, 280);
        PicCompanyLogo.Name = "PicCompanyLogo";
        PicCompanyLogo.Padding = new Padding(0, 0, 8, 4);
        PicCompanyLogo.Size = new Size(125, 25);
        PicCompanyLogo.SizeMode = PictureBoxSizeMode.Zoom;
        PicCompanyLogo.TabIndex = 6;
        PicCompanyLogo.TabStop = false;
        PicCompanyLogo.Click += PicCompanyLogo_Click;
        // 
        // StsAppStatus
        // 
        StsAppStatus.Dock = DockStyle.Fill;
        StsAppStatus.Font = new Font("Yu Gothic UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
        StsAppStatus.Items.AddRange(new ToolStripItem[] { StsLblConnectionStatus, StsLblAppVersion });
        StsAppStatus.Location = new Point(0, 308);
        StsAppStatus.Name = "StsAppStatus";
        StsAppStatus.Size = new Size(374, 53);
        StsAppStatus.SizingGrip = false;
        StsAppStatus.TabIndex = 7;
        StsAppStatus.Text = "statusStrip1";
        // 
        // StsLblConnectionStatus
        // 
        StsLblConnectionStatus.Name = "StsLblConnectionStatus";
        StsLblConnectionStatus.Size = new Size(58, 48);
        StsLblConnectionStatus.Text = "● 未接続";
        // 
        // StsLblAppVersion
        // 
        StsLblAppVersion.Name = "StsLblAppVersion";
        StsLblAppVersion.Size = new Size(301, 48);
        StsLblAppVersion.Spring = true;
        StsLblAppVersion.Text = "Ver.";
        // 
        // TlpRoot
        // 
        TlpRoot.AutoSize = true;
        TlpRoot.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        TlpRoot.ColumnCount = 1;
        TlpRoot.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        TlpRoot.Controls.Add(PicCompanyLogo, 0, 2);
        TlpRoot.Controls.Add(StsAppStatus, 0, 3);
        TlpRoot.Controls.Add(TlpMainVertical, 0, 0);
        TlpRoot.Controls.Add(PnlAdmin, 0, 1);
        TlpRoot.Dock = DockStyle.Fill;
        TlpRoot.Location = new Point(0, 0);
        TlpRoot.Name = "TlpRoot";
        TlpRoot.RowCount = 4;
        TlpRoot.RowStyles.Add(new RowStyle());
        TlpRoot.RowStyles.Add(new RowStyle());
        TlpRoot.RowStyles.Add(new RowStyle());
        TlpRoot.RowStyles.Add(new RowStyle());
        TlpRoot.Size = new Size(374, 361);
        TlpRoot.TabIndex = 11;
        // 
        // TlpMainVertical
        // 
        TlpMainVertical.AutoSize = true;
        TlpMainVertical.ColumnCount = 2;
        TlpMainVertical.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        TlpMainVertical.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 230F));
        TlpMainVertical.Controls.Add(BtnOpenSettingForm, 0, 7);
        TlpMainVertical.Controls.Add(BtnOpenMonitorForm, 0, 5);
        TlpMainVertical.Controls.Add(TlpCommunication, 1, 3);
        TlpMainVertical.Controls.Add(LblComPort, 0, 3);
        TlpMainVertical.Controls.Add(LblMonitorDescription, 1, 5);
        TlpMainVertical.Controls.Add(LblSettingDescription, 1, 7);
        TlpMainVertical.Controls.Add(LblAppName, 0, 1);
        TlpMainVertical.Dock = DockStyle.Fill;
        TlpMainVertical.Location = new Point(3, 3);
        TlpMainVertical.Name = "TlpMainVertical";
        TlpMainVertical.RowCount = 9;
        TlpMainVertical.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
        TlpMainVertical.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
        TlpMainVertical.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
        TlpMainVertical.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
        TlpMainVertical.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
        TlpMainVertical.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
        TlpMainVertical.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
        TlpMainVertical.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
        TlpMainVertical.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        TlpMainVertical.Size = new Size(368, 185);
        TlpMainVertical.TabIndex = 5;
        // 
        // TlpCommunication
        // 
        TlpCommunication.ColumnCount = 4;
        TlpCommunication.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        TlpCommunication.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
        TlpCommunication.ColumnStyles.Add(new ColumnStyle());
        TlpCommunication.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
        TlpCommunication.Controls.Add(CmbComPort, 0, 0);
        TlpCommunication.Controls.Add(BtnStartCommunication, 2, 0);
        TlpCommunication.Dock = DockStyle.Fill;
        TlpCommunication.Location = new Point(139, 36);
        TlpCommunication.Margin = new Padding(1);
        TlpCommunication.Name = "TlpCommunication";
        TlpCommunication.RowCount = 1;
        TlpCommunication.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        TlpCommunication.Size = new Size(228, 28);
        TlpCommunication.TabIndex = 5;
        // 
        // CmbComPort
        // 
        CmbComPort.Dock = DockStyle.Fill;
        CmbComPort.DropDownStyle = ComboBoxStyle.DropDownList;
        CmbComPort.FormattingEnabled = true;
        CmbComPort.Location = new Point(3, 3);
        CmbComPort.Name = "CmbComPort";
        CmbComPort.Size = new Size(107, 23);
        CmbComPort.TabIndex = 0;
        CmbComPort.SelectedIndexChanged += CmbComPort_SelectedIndexChanged;
        // 
        // LblComPort
        // 
        LblComPort.Anchor = AnchorStyles.Right;
        LblComPort.AutoSize = true;
        LblComPort.Font = new Font("Yu Gothic UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 128);
        LblComPort.Location = new Point(60, 42);
        LblComPort.Margin = new Padding(3);
        LblComPort.Name = "LblComPort";
        LblComPort.Size = new Size(75, 15);
        LblComPort.TabIndex = 4;
        LblComPort.Text = "COMポート ：";
        LblComPort.TextAlign = ContentAlignment.MiddleLeft;
        // 
        // LblMonitorDescription
        // 
        LblMonitorDescription.Anchor = AnchorStyles.Left;
        LblMonitorDescription.AutoSize = true;
        LblMonitorDescription.Location = new Point(141, 90);
        LblMonitorDescription.Name = "LblMonitorDescription";
        LblMonitorDescription.Size = new Size(212, 15);
        LblMonitorDescription.TabIndex = 8;
        LblMonitorDescription.Text = "現在の運転状態をリアルタイムに表示します";
        // 
        // LblSettingDescription
        // 
        LblSettingDescription.Anchor = AnchorStyles.Left;
        LblSettingDescription.AutoSize = true;
        LblSettingDescription.Location = new Point(141, 150);
        LblSettingDescription.Name = "LblSettingDescription";
        LblSettingDescription.Size = new Size(189, 15);
        LblSettingDescription.TabIndex = 9;
        LblSettingDescription.Text = "YNEの各種設定値を変更・保存します";
        // 
        // LblAppName
        // 
        LblAppName.AutoSize = true;
        LblAppName.Font = new Font("Yu Gothic UI", 10.8F, FontStyle.Bold, GraphicsUnit.Point, 128);
        LblAppName.Location = new Point(3, 5);
        LblAppName.Name = "LblAppName";
        LblAppName.Size = new Size(89, 20);
        LblAppName.TabIndex = 7;
        LblAppName.Text = "SELLERIX Viewer";
        // 
        // PnlAdmin
        // 
        PnlAdmin.AutoSize = true;
        PnlAdmin.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        PnlAdmin.Controls.Add(BtnOpenAdminForm);
        PnlAdmin.Controls.Add(BtnOpenSerialLogForm);
        PnlAdmin.Controls.Add(BtnOpenUpdateForm);
        PnlAdmin.Dock = DockStyle.Fill;
        PnlAdmin.Location = new Point(3, 194);
        PnlAdmin.Name = "PnlAdmin";
        PnlAdmin.Size = new Size(368, 80);
        PnlAdmin.TabIndex = 9;
        PnlAdmin.Visible = false;
        // 
        // StartForm
        // 
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = AutoScaleMode.Dpi;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        ClientSize = new Size(374, 361);
        Controls.Add(TlpRoot);
        FormBorderStyle = FormBorderStyle.FixedSingle;
        Icon = (Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        MaximizeBox = false;
        Name = "StartForm";
        Text = "SELLERIX Viewer - Ver.0.8.0";
        FormClosing += StartForm_FormClosing;
        Load += StartForm_Load;
        KeyDown += StartForm_KeyDown;
        KeyUp += StartForm_KeyUp;
        ((System.ComponentModel.ISupportInitialize)PicCompanyLogo).EndInit();
        StsAppStatus.ResumeLayout(false);
        StsAppStatus.PerformLayout();
        TlpRoot.ResumeLayout(false);
        TlpRoot.PerformLayout();
        TlpMainVertical.ResumeLayout(false);
        TlpMainVertical.PerformLayout();
        TlpCommunication.ResumeLayout(false);
        PnlAdmin.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Button BtnOpenMonitorForm;
    private Button BtnOpenSettingForm;
    private System.Windows.Forms.Timer CommunicationTimer;
    private Button BtnStartCommunication;
    private Button BtnOpenAdminForm;
    private Button BtnOpenSerialLogForm;
    private Button BtnOpenUpdateForm;
    private PictureBox PicCompanyLogo;
    private StatusStrip StsAppStatus;
    private Panel PnlAdmin;
    private Label LblAppName;
    private Label LblComPort;
    private TableLayoutPanel TlpMainVertical;
    private TableLayoutPanel TlpCommunication;
    private TableLayoutPanel TlpRoot;
    private Label LblMonitorDescription;
    private ComboBox CmbComPort;
    private Label LblSettingDescription;
    private ToolStripStatusLabel StsLblConnectionStatus;
    private ToolStripStatusLabel StsLblAppVersion;
}
