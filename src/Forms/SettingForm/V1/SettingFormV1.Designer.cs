using System.Drawing;
using System.Windows.Forms;

namespace DorvoLin.Forms.SettingForm.V1
{
    partial class SettingFormV1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            TlpSplitVertical = new TableLayoutPanel();
            TabSettingMenu = new TabControl();
            tabBasic = new TabPage();
            TlpBasicMenu = new TableLayoutPanel();
            LblSetValue_BasicLeft = new Label();
            LblCurrentValue_BasicLeft = new Label();
            LblSettingName_BasicLeft = new Label();
            LblBasicF01 = new Label();
            LblBasicF02 = new Label();
            LblBasicF03 = new Label();
            LblBasicF04 = new Label();
            LblBasicF05 = new Label();
            LblBasicF06 = new Label();
            LblBasicF07 = new Label();
            LblSettingName_BasicRight = new Label();
            LblBasicF08 = new Label();
            LblBasicF09 = new Label();
            LblBasicF10 = new Label();
            LblBasicF11 = new Label();
            LblBasicF12 = new Label();
            LblBasicF13 = new Label();
            LblCurrentValue_BasicRight = new Label();
            LblSetValue_BasicRight = new Label();
            TxtBasicF01R = new TextBox();
            TxtBasicF02R = new TextBox();
            TxtBasicF03R = new TextBox();
            TxtBasicF04R = new TextBox();
            TxtBasicF05R = new TextBox();
            TxtBasicF06R = new TextBox();
            TxtBasicF07R = new TextBox();
            TxtBasicF08R = new TextBox();
            TxtBasicF09R = new TextBox();
            TxtBasicF10R = new TextBox();
            TxtBasicF11R = new TextBox();
            TxtBasicF12R = new TextBox();
            TxtBasicF13R = new TextBox();
            NudBasicF04W = new NumericUpDown();
            NudBasicF05W = new NumericUpDown();
            NudBasicF06W = new NumericUpDown();
            NudBasicF07W = new NumericUpDown();
            NudBasicF09W = new NumericUpDown();
            NudBasicF12W = new NumericUpDown();
            NudBasicF13W = new NumericUpDown();
            CmbBasicF01W = new DorvoLin.Common.CenterTextComboBox();
            CmbBasicF02W = new DorvoLin.Common.CenterTextComboBox();
            CmbBasicF03W = new DorvoLin.Common.CenterTextComboBox();
            NudBasicF08W = new DorvoLin.Common.CustomTextNumericUpDown();
            CmbBasicF10W = new DorvoLin.Common.CenterTextComboBox();
            CmbBasicF11W = new DorvoLin.Common.CenterTextComboBox();
            tabThermo = new TabPage();
            TlpThermoMenu = new TableLayoutPanel();
            LblSetValue_ThermoLeft = new Label();
            LblCurrentValue_ThermoLeft = new Label();
            LblSettingName_ThermoLeft = new Label();
            LblThermoF05 = new Label();
            LblThermoT01 = new Label();
            LblThermoT02 = new Label();
            LblThermoT03 = new Label();
            LblThermoT04 = new Label();
            LblSettingName_ThermoRight = new Label();
            LblThermoT05 = new Label();
            LblThermoT06 = new Label();
            LblThermoT07 = new Label();
            LblThermoT08 = new Label();
            LblThermoT09 = new Label();
            LblThermoT10 = new Label();
            LblCurrentValue_ThermoRight = new Label();
            LblSetValue_ThermoRight = new Label();
            TxtThermoF05R = new TextBox();
            TxtThermoT01R = new TextBox();
            TxtThermoT02R = new TextBox();
            TxtThermoT03R = new TextBox();
            TxtThermoT04R = new TextBox();
            TxtThermoT05R = new TextBox();
            TxtThermoT06R = new TextBox();
            TxtThermoT07R = new TextBox();
            TxtThermoT08R = new TextBox();
            TxtThermoT09R = new TextBox();
            TxtThermoT10R = new TextBox();
            NudThermoT04W = new NumericUpDown();
            NudThermoT09W = new NumericUpDown();
            NudThermoT10W = new NumericUpDown();
            NudThermoT01W = new NumericUpDown();
            NudThermoF05W = new NumericUpDown();
            NudThermoT07W = new NumericUpDown();
            NudThermoT06W = new NumericUpDown();
            NudThermoT02W = new DorvoLin.Common.CustomTextNumericUpDown();
            NudThermoT03W = new DorvoLin.Common.CustomTextNumericUpDown();
            NudThermoT05W = new DorvoLin.Common.CustomTextNumericUpDown();
            NudThermoT08W = new DorvoLin.Common.CustomTextNumericUpDown();
            tabPosition = new TabPage();
            TlpPositionMenu = new TableLayoutPanel();
            LblSetValue_PositionLeft = new Label();
            LblCurrentValue_PositionLeft = new Label();
            LblSettingName_PositionLeft = new Label();
            LblPositionL01 = new Label();
            LblPositionL02 = new Label();
            LblPositionL03 = new Label();
            LblPositionL04 = new Label();
            LblPositionL05 = new Label();
            LblSettingName_PositionRight = new Label();
            LblPositionF03 = new Label();
            LblPositionL06 = new Label();
            LblPositionL07 = new Label();
            LblPositionL08 = new Label();
            LblPositionL09 = new Label();
            LblPositionL10 = new Label();
            LblCurrentValue_PositionRight = new Label();
            LblSetValue_PositionRight = new Label();
            TxtPositionL01R = new TextBox();
            TxtPositionL02R = new TextBox();
            TxtPositionL03R = new TextBox();
            TxtPositionL04R = new TextBox();
            TxtPositionL05R = new TextBox();
            TxtPositionF03R = new TextBox();
            TxtPositionL06R = new TextBox();
            TxtPositionL07R = new TextBox();
            TxtPositionL08R = new TextBox();
            TxtPositionL09R = new TextBox();
            TxtPositionL10R = new TextBox();
            NudPositionL05W = new NumericUpDown();
            NudPositionL03W = new NumericUpDown();
            NudPositionL02W = new NumericUpDown();
            NudPositionL08W = new NumericUpDown();
            LblPositionL11 = new Label();
            LblPositionL12 = new Label();
            TxtPositionL11R = new TextBox();
            TxtPositionL12R = new TextBox();
            NudPositionL11W = new NumericUpDown();
            NudPositionL12W = new NumericUpDown();
            DudPositionL09W = new DomainUpDown();
            DudPositionL04W = new DomainUpDown();
            DudPositionL07W = new DomainUpDown();
            DudPositionL10W = new DomainUpDown();
            CmbPositionL01W = new DorvoLin.Common.CenterTextComboBox();
            CmbPositionF03W = new DorvoLin.Common.CenterTextComboBox();
            CmbPositionL06W = new DorvoLin.Common.CenterTextComboBox();
            tabLink = new TabPage();
            TlpLinkMenu = new TableLayoutPanel();
            LblSetValue_LinkLeft = new Label();
            LblCurrentValue_LinkLeft = new Label();
            LblSettingName_LinkLeft = new Label();
            LblLinkC01 = new Label();
            LblLinkC02 = new Label();
            LblLinkC03 = new Label();
            LblLinkC04 = new Label();
            LblLinkC05 = new Label();
            LblLinkC06 = new Label();
            LblLinkC07 = new Label();
            TxtLinkC01R = new TextBox();
            TxtLinkC02R = new TextBox();
            TxtLinkC03R = new TextBox();
            TxtLinkC04R = new TextBox();
            TxtLinkC05R = new TextBox();
            TxtLinkC06R = new TextBox();
            TxtLinkC07R = new TextBox();
            NudLinkC05W = new NumericUpDown();
            CmbLinkC01W = new DorvoLin.Common.CenterTextComboBox();
            CmbLinkC02W = new DorvoLin.Common.CenterTextComboBox();
            CmbLinkC03W = new DorvoLin.Common.CenterTextComboBox();
            CmbLinkC04W = new DorvoLin.Common.CenterTextComboBox();
            CmbLinkC06W = new DorvoLin.Common.CenterTextComboBox();
            CmbLinkC07W = new DorvoLin.Common.CenterTextComboBox();
            tabSensor = new TabPage();
            TlpSensorMenu = new TableLayoutPanel();
            LblSetValue_SensorLeft = new Label();
            LblCurrentValue_SensorLeft = new Label();
            LblSettingName_SensorLeft = new Label();
            LblSensorS01 = new Label();
            LblSensorS02 = new Label();
            LblSensorS03 = new Label();
            LblSensorS04 = new Label();
            TxtSensorS02R = new TextBox();
            TxtSensorS03R = new TextBox();
            TxtSensorS04R = new TextBox();
            TxtSensorS01R = new TextBox();
            NudSensorS01W = new NumericUpDown();
            NudSensorS02W = new NumericUpDown();
            NudSensorS03W = new NumericUpDown();
            NudSensorS04W = new NumericUpDown();
            tabLiquid = new TabPage();
            TlpLiquidMenu = new TableLayoutPanel();
            LblSetValue_LiquidLeft = new Label();
            LblCurrentValue_LiquidLeft = new Label();
            LblSettingName_LiquidLeft = new Label();
            LblLiquidB01 = new Label();
            LblLiquidB02 = new Label();
            LblLiquidB03 = new Label();
            LblLiquidB04 = new Label();
            TxtLiquidB02R = new TextBox();
            TxtLiquidB03R = new TextBox();
            TxtLiquidB04R = new TextBox();
            TxtLiquidB01R = new TextBox();
            NudLiquidB01W = new NumericUpDown();
            NudLiquidB02W = new NumericUpDown();
            NudLiquidB03W = new NumericUpDown();
            NudLiquidB04W = new NumericUpDown();
            LblLiquidB05 = new Label();
            NudLiquidB05W = new NumericUpDown();
            TxtLiquidB05R = new TextBox();
            tabError = new TabPage();
            TlpErrorMenu = new TableLayoutPanel();
            LblSetValue_ErrorLeft = new Label();
            LblCurrentValue_ErrorLeft = new Label();
            LblSettingName_ErrorLeft = new Label();
            LblErrorE01 = new Label();
            LblErrorE02 = new Label();
            LblErrorE03 = new Label();
            LblErrorE04 = new Label();
            TxtErrorE02R = new TextBox();
            TxtErrorE03R = new TextBox();
            TxtErrorE04R = new TextBox();
            TxtErrorE01R = new TextBox();
            NudErrorE01W = new NumericUpDown();
            NudErrorE03W = new NumericUpDown();
            NudErrorE04W = new NumericUpDown();
            CmbErrorE02W = new DorvoLin.Common.CenterTextComboBox();
            tabAdjust = new TabPage();
            TlpAdjustMenu = new TableLayoutPanel();
            LblSetValue_AdjustLeft = new Label();
            LblCurrentValue_AdjustLeft = new Label();
            LblSettingName_AdjustLeft = new Label();
            LblAdjustA01 = new Label();
            LblAdjustA02 = new Label();
            LblAdjustA03 = new Label();
            LblAdjustA04 = new Label();
            TxtAdjustA02R = new TextBox();
            TxtAdjustA03R = new TextBox();
            TxtAdjustA04R = new TextBox();
            TxtAdjustA01R = new TextBox();
            NudAdjustA03W = new NumericUpDown();
            NudAdjustA04W = new NumericUpDown();
            NudAdjustA02W = new NumericUpDown();
            CmbAdjustA01W = new DorvoLin.Common.CenterTextComboBox();
            tabPidFuzzy = new TabPage();
            TlpPidMenu = new TableLayoutPanel();
            LblSetValue_PidLeft = new Label();
            LblCurrentValue_PidLeft = new Label();
            LblSettingName_PidLeft = new Label();
            LblPidP01 = new Label();
            LblPidP02 = new Label();
            LblPidP03 = new Label();
            LblSettingName_PidRight = new Label();
            LblCurrentValue_PidRight = new Label();
            LblSetValue_PidRight = new Label();
            TxtPidP01R = new TextBox();
            TxtPidP02R = new TextBox();
            TxtPidP03R = new TextBox();
            NudPidP03W = new NumericUpDown();
            NudPidP02W = new NumericUpDown();
            NudPidP01W = new NumericUpDown();
            TxtFuzzyU01R = new TextBox();
            NudFuzzyU01W = new NumericUpDown();
            TxtFuzzyU02R = new TextBox();
            NudFuzzyU02W = new NumericUpDown();
            LblFuzzyU03 = new Label();
            TxtFuzzyU03R = new TextBox();
            NudFuzzyU03W = new NumericUpDown();
            BtnPidReset = new Button();
            BtnFuzzyReset = new Button();
            LblFuzzyU02 = new Label();
            LblFuzzyU01 = new Label();
            tabUserBackup = new TabPage();
            GrpResetDefaults = new GroupBox();
            LblResetDefautls = new Label();
            BtnResetDefaults = new Button();
            GrpImportToDevice = new GroupBox();
            LblImportToDevice = new Label();
            BtnImportToDevice = new Button();
            GrpExportToFile = new GroupBox();
            LblExportToFile = new Label();
            BtnExportToFile = new Button();
            TlpBottomControls = new TableLayoutPanel();
            BtnWriteSettings = new Button();
            LblDescription = new Label();
            TlpSplitVertical.SuspendLayout();
            TabSettingMenu.SuspendLayout();
            tabBasic.SuspendLayout();
            TlpBasicMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NudBasicF04W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudBasicF05W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudBasicF06W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudBasicF07W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudBasicF09W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudBasicF12W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudBasicF13W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudBasicF08W).BeginInit();
            tabThermo.SuspendLayout();
            TlpThermoMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NudThermoT04W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudThermoT09W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudThermoT10W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudThermoT01W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudThermoF05W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudThermoT07W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudThermoT06W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudThermoT02W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudThermoT03W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudThermoT05W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudThermoT08W).BeginInit();
            tabPosition.SuspendLayout();
            TlpPositionMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NudPositionL05W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudPositionL03W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudPositionL02W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudPositionL08W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudPositionL11W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudPositionL12W).BeginInit();
            tabLink.SuspendLayout();
            TlpLinkMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NudLinkC05W).BeginInit();
            tabSensor.SuspendLayout();
            TlpSensorMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NudSensorS01W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudSensorS02W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudSensorS03W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudSensorS04W).BeginInit();
            tabLiquid.SuspendLayout();
            TlpLiquidMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NudLiquidB01W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudLiquidB02W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudLiquidB03W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudLiquidB04W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudLiquidB05W).BeginInit();
            tabError.SuspendLayout();
            TlpErrorMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NudErrorE01W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudErrorE03W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudErrorE04W).BeginInit();
            tabAdjust.SuspendLayout();
            TlpAdjustMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NudAdjustA03W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudAdjustA04W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudAdjustA02W).BeginInit();
            tabPidFuzzy.SuspendLayout();
            TlpPidMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NudPidP03W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudPidP02W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudPidP01W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudFuzzyU01W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudFuzzyU02W).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NudFuzzyU03W).BeginInit();
            tabUserBackup.SuspendLayout();
            GrpResetDefaults.SuspendLayout();
            GrpImportToDevice.SuspendLayout();
            GrpExportToFile.SuspendLayout();
            TlpBottomControls.SuspendLayout();
            SuspendLayout();
            // 
            // TlpSplitVertical
            // 
            TlpSplitVertical.ColumnCount = 1;
            TlpSplitVertical.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpSplitVertical.Controls.Add(TabSettingMenu, 0, 0);
            TlpSplitVertical.Controls.Add(TlpBottomControls, 0, 1);
            TlpSplitVertical.Dock = DockStyle.Fill;
            TlpSplitVertical.Location = new Point(0, 0);
            TlpSplitVertical.Name = "TlpSplitVertical";
            TlpSplitVertical.RowCount = 3;
            TlpSplitVertical.RowStyles.Add(new RowStyle(SizeType.Absolute, 370F));
            TlpSplitVertical.RowStyles.Add(new RowStyle(SizeType.Absolute, 75F));
            TlpSplitVertical.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpSplitVertical.Size = new Size(944, 441);
            TlpSplitVertical.TabIndex = 0;
            // 
            // TabSettingMenu
            // 
            TabSettingMenu.Controls.Add(tabBasic);
            TabSettingMenu.Controls.Add(tabThermo);
            TabSettingMenu.Controls.Add(tabPosition);
            TabSettingMenu.Controls.Add(tabLink);
            TabSettingMenu.Controls.Add(tabSensor);
            TabSettingMenu.Controls.Add(tabLiquid);
            TabSettingMenu.Controls.Add(tabError);
            TabSettingMenu.Controls.Add(tabAdjust);
            TabSettingMenu.Controls.Add(tabPidFuzzy);
            TabSettingMenu.Controls.Add(tabUserBackup);
            TabSettingMenu.Dock = DockStyle.Fill;
            TabSettingMenu.Font = new Font("Yu Gothic UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 128);
            TabSettingMenu.Location = new Point(3, 3);
            TabSettingMenu.Name = "TabSettingMenu";
            TabSettingMenu.SelectedIndex = 0;
            TabSettingMenu.Size = new Size(938, 364);
            TabSettingMenu.TabIndex = 0;
            TabSettingMenu.SelectedIndexChanged += TabSettingMenu_SelectedIndexChanged;
            TabSettingMenu.Selecting += TabSettingMenu_Selecting;
            // 
            // tabBasic
            // 
            tabBasic.Controls.Add(TlpBasicMenu);
            tabBasic.Font = new Font("Yu Gothic UI", 10.2F, FontStyle.Regular, GraphicsUnit.Point, 128);
            tabBasic.Location = new Point(4, 28);
            tabBasic.Name = "tabBasic";
            tabBasic.Padding = new Padding(3);
            tabBasic.Size = new Size(930, 332);
            tabBasic.TabIndex = 0;
            tabBasic.Text = "基本設定";
            tabBasic.UseVisualStyleBackColor = true;
            // 
            // TlpBasicMenu
            // 
            TlpBasicMenu.ColumnCount = 8;
            TlpBasicMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpBasicMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpBasicMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpBasicMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            TlpBasicMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpBasicMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpBasicMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpBasicMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpBasicMenu.Controls.Add(LblSetValue_BasicLeft, 2, 0);
            TlpBasicMenu.Controls.Add(LblCurrentValue_BasicLeft, 1, 0);
            TlpBasicMenu.Controls.Add(LblSettingName_BasicLeft, 0, 0);
            TlpBasicMenu.Controls.Add(LblBasicF01, 0, 1);
            TlpBasicMenu.Controls.Add(LblBasicF02, 0, 2);
            TlpBasicMenu.Controls.Add(LblBasicF03, 0, 3);
            TlpBasicMenu.Controls.Add(LblBasicF04, 0, 4);
            TlpBasicMenu.Controls.Add(LblBasicF05, 0, 5);
            TlpBasicMenu.Controls.Add(LblBasicF06, 0, 6);
            TlpBasicMenu.Controls.Add(LblBasicF07, 0, 7);
            TlpBasicMenu.Controls.Add(LblSettingName_BasicRight, 4, 0);
            TlpBasicMenu.Controls.Add(LblBasicF08, 4, 1);
            TlpBasicMenu.Controls.Add(LblBasicF09, 4, 2);
            TlpBasicMenu.Controls.Add(LblBasicF10, 4, 3);
            TlpBasicMenu.Controls.Add(LblBasicF11, 4, 4);
            TlpBasicMenu.Controls.Add(LblBasicF12, 4, 5);
            TlpBasicMenu.Controls.Add(LblBasicF13, 4, 6);
            TlpBasicMenu.Controls.Add(LblCurrentValue_BasicRight, 5, 0);
            TlpBasicMenu.Controls.Add(LblSetValue_BasicRight, 6, 0);
            TlpBasicMenu.Controls.Add(TxtBasicF01R, 1, 1);
            TlpBasicMenu.Controls.Add(TxtBasicF02R, 1, 2);
            TlpBasicMenu.Controls.Add(TxtBasicF03R, 1, 3);
            TlpBasicMenu.Controls.Add(TxtBasicF04R, 1, 4);
            TlpBasicMenu.Controls.Add(TxtBasicF05R, 1, 5);
            TlpBasicMenu.Controls.Add(TxtBasicF06R, 1, 6);
            TlpBasicMenu.Controls.Add(TxtBasicF07R, 1, 7);
            TlpBasicMenu.Controls.Add(TxtBasicF08R, 5, 1);
            TlpBasicMenu.Controls.Add(TxtBasicF09R, 5, 2);
            TlpBasicMenu.Controls.Add(TxtBasicF10R, 5, 3);
            TlpBasicMenu.Controls.Add(TxtBasicF11R, 5, 4);
            TlpBasicMenu.Controls.Add(TxtBasicF12R, 5, 5);
            TlpBasicMenu.Controls.Add(TxtBasicF13R, 5, 6);
            TlpBasicMenu.Controls.Add(NudBasicF04W, 2, 4);
            TlpBasicMenu.Controls.Add(NudBasicF05W, 2, 5);
            TlpBasicMenu.Controls.Add(NudBasicF06W, 2, 6);
            TlpBasicMenu.Controls.Add(NudBasicF07W, 2, 7);
            TlpBasicMenu.Controls.Add(NudBasicF09W, 6, 2);
            TlpBasicMenu.Controls.Add(NudBasicF12W, 6, 5);
            TlpBasicMenu.Controls.Add(NudBasicF13W, 6, 6);
            TlpBasicMenu.Controls.Add(CmbBasicF01W, 2, 1);
            TlpBasicMenu.Controls.Add(CmbBasicF02W, 2, 2);
            TlpBasicMenu.Controls.Add(CmbBasicF03W, 2, 3);
            TlpBasicMenu.Controls.Add(NudBasicF08W, 6, 1);
            TlpBasicMenu.Controls.Add(CmbBasicF10W, 6, 3);
            TlpBasicMenu.Controls.Add(CmbBasicF11W, 6, 4);
            TlpBasicMenu.Dock = DockStyle.Fill;
            TlpBasicMenu.Location = new Point(3, 3);
            TlpBasicMenu.Name = "TlpBasicMenu";
            TlpBasicMenu.RowCount = 10;
            TlpBasicMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TlpBasicMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpBasicMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpBasicMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpBasicMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpBasicMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpBasicMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpBasicMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpBasicMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpBasicMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpBasicMenu.Size = new Size(924, 326);
            TlpBasicMenu.TabIndex = 0;
            // 
            // LblSetValue_BasicLeft
            // 
            LblSetValue_BasicLeft.Dock = DockStyle.Fill;
            LblSetValue_BasicLeft.Location = new Point(343, 3);
            LblSetValue_BasicLeft.Margin = new Padding(3);
            LblSetValue_BasicLeft.Name = "LblSetValue_BasicLeft";
            LblSetValue_BasicLeft.Size = new Size(94, 34);
            LblSetValue_BasicLeft.TabIndex = 16;
            LblSetValue_BasicLeft.Text = "書込値";
            LblSetValue_BasicLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblCurrentValue_BasicLeft
            // 
            LblCurrentValue_BasicLeft.Dock = DockStyle.Fill;
            LblCurrentValue_BasicLeft.Location = new Point(243, 3);
            LblCurrentValue_BasicLeft.Margin = new Padding(3);
            LblCurrentValue_BasicLeft.Name = "LblCurrentValue_BasicLeft";
            LblCurrentValue_BasicLeft.Size = new Size(94, 34);
            LblCurrentValue_BasicLeft.TabIndex = 15;
            LblCurrentValue_BasicLeft.Text = "現在値";
            LblCurrentValue_BasicLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblSettingName_BasicLeft
            // 
            LblSettingName_BasicLeft.Dock = DockStyle.Fill;
            LblSettingName_BasicLeft.Location = new Point(3, 3);
            LblSettingName_BasicLeft.Margin = new Padding(3);
            LblSettingName_BasicLeft.Name = "LblSettingName_BasicLeft";
            LblSettingName_BasicLeft.Size = new Size(234, 34);
            LblSettingName_BasicLeft.TabIndex = 0;
            LblSettingName_BasicLeft.Text = "設定名称";
            LblSettingName_BasicLeft.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF01
            // 
            LblBasicF01.Dock = DockStyle.Fill;
            LblBasicF01.Location = new Point(3, 43);
            LblBasicF01.Margin = new Padding(3);
            LblBasicF01.Name = "LblBasicF01";
            LblBasicF01.Size = new Size(234, 29);
            LblBasicF01.TabIndex = 1;
            LblBasicF01.Text = "F01 制御モード";
            LblBasicF01.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF02
            // 
            LblBasicF02.Dock = DockStyle.Fill;
            LblBasicF02.Location = new Point(3, 78);
            LblBasicF02.Margin = new Padding(3);
            LblBasicF02.Name = "LblBasicF02";
            LblBasicF02.Size = new Size(234, 29);
            LblBasicF02.TabIndex = 2;
            LblBasicF02.Text = "F02 子機モード";
            LblBasicF02.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF03
            // 
            LblBasicF03.Dock = DockStyle.Fill;
            LblBasicF03.Location = new Point(3, 113);
            LblBasicF03.Margin = new Padding(3);
            LblBasicF03.Name = "LblBasicF03";
            LblBasicF03.Size = new Size(234, 29);
            LblBasicF03.TabIndex = 3;
            LblBasicF03.Text = "F03 使用冷媒";
            LblBasicF03.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF04
            // 
            LblBasicF04.Dock = DockStyle.Fill;
            LblBasicF04.Location = new Point(3, 148);
            LblBasicF04.Margin = new Padding(3);
            LblBasicF04.Name = "LblBasicF04";
            LblBasicF04.Size = new Size(234, 29);
            LblBasicF04.TabIndex = 4;
            LblBasicF04.Text = "F04 固定目標過熱度 [K]";
            LblBasicF04.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF05
            // 
            LblBasicF05.Dock = DockStyle.Fill;
            LblBasicF05.Location = new Point(3, 183);
            LblBasicF05.Margin = new Padding(3);
            LblBasicF05.Name = "LblBasicF05";
            LblBasicF05.Size = new Size(234, 29);
            LblBasicF05.TabIndex = 5;
            LblBasicF05.Text = "F05 目標温度 [℃]";
            LblBasicF05.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF06
            // 
            LblBasicF06.Dock = DockStyle.Fill;
            LblBasicF06.Location = new Point(3, 218);
            LblBasicF06.Margin = new Padding(3);
            LblBasicF06.Name = "LblBasicF06";
            LblBasicF06.Size = new Size(234, 29);
            LblBasicF06.TabIndex = 6;
            LblBasicF06.Text = "F06 上限目標過熱度 [K]";
            LblBasicF06.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF07
            // 
            LblBasicF07.Dock = DockStyle.Fill;
            LblBasicF07.Location = new Point(3, 253);
            LblBasicF07.Margin = new Padding(3);
            LblBasicF07.Name = "LblBasicF07";
            LblBasicF07.Size = new Size(234, 29);
            LblBasicF07.TabIndex = 7;
            LblBasicF07.Text = "F07 下限目標過熱度 [K]";
            LblBasicF07.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblSettingName_BasicRight
            // 
            LblSettingName_BasicRight.Dock = DockStyle.Fill;
            LblSettingName_BasicRight.Location = new Point(463, 3);
            LblSettingName_BasicRight.Margin = new Padding(3);
            LblSettingName_BasicRight.Name = "LblSettingName_BasicRight";
            LblSettingName_BasicRight.Size = new Size(234, 34);
            LblSettingName_BasicRight.TabIndex = 8;
            LblSettingName_BasicRight.Text = "設定名称";
            LblSettingName_BasicRight.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF08
            // 
            LblBasicF08.Dock = DockStyle.Fill;
            LblBasicF08.Location = new Point(463, 43);
            LblBasicF08.Margin = new Padding(3);
            LblBasicF08.Name = "LblBasicF08";
            LblBasicF08.Size = new Size(234, 29);
            LblBasicF08.TabIndex = 9;
            LblBasicF08.Text = "F08 起動開度 [pulse]";
            LblBasicF08.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF09
            // 
            LblBasicF09.Dock = DockStyle.Fill;
            LblBasicF09.Location = new Point(463, 78);
            LblBasicF09.Margin = new Padding(3);
            LblBasicF09.Name = "LblBasicF09";
            LblBasicF09.Size = new Size(234, 29);
            LblBasicF09.TabIndex = 10;
            LblBasicF09.Text = "F09 起動運転時間 [秒]";
            LblBasicF09.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF10
            // 
            LblBasicF10.Dock = DockStyle.Fill;
            LblBasicF10.Location = new Point(463, 113);
            LblBasicF10.Margin = new Padding(3);
            LblBasicF10.Name = "LblBasicF10";
            LblBasicF10.Size = new Size(234, 29);
            LblBasicF10.TabIndex = 11;
            LblBasicF10.Text = "F10 PIDランク";
            LblBasicF10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF11
            // 
            LblBasicF11.Dock = DockStyle.Fill;
            LblBasicF11.Location = new Point(463, 148);
            LblBasicF11.Margin = new Padding(3);
            LblBasicF11.Name = "LblBasicF11";
            LblBasicF11.Size = new Size(234, 29);
            LblBasicF11.TabIndex = 12;
            LblBasicF11.Text = "F11 FUZZYランク";
            LblBasicF11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF12
            // 
            LblBasicF12.Dock = DockStyle.Fill;
            LblBasicF12.Location = new Point(463, 183);
            LblBasicF12.Margin = new Padding(3);
            LblBasicF12.Name = "LblBasicF12";
            LblBasicF12.Size = new Size(234, 29);
            LblBasicF12.TabIndex = 13;
            LblBasicF12.Text = "F12 過熱度オフセット値 [K]";
            LblBasicF12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblBasicF13
            // 
            LblBasicF13.Dock = DockStyle.Fill;
            LblBasicF13.Location = new Point(463, 218);
            LblBasicF13.Margin = new Padding(3);
            LblBasicF13.Name = "LblBasicF13";
            LblBasicF13.Size = new Size(234, 29);
            LblBasicF13.TabIndex = 14;
            LblBasicF13.Text = "F13 待機開度 [pulse]";
            LblBasicF13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblCurrentValue_BasicRight
            // 
            LblCurrentValue_BasicRight.Dock = DockStyle.Fill;
            LblCurrentValue_BasicRight.Location = new Point(703, 3);
            LblCurrentValue_BasicRight.Margin = new Padding(3);
            LblCurrentValue_BasicRight.Name = "LblCurrentValue_BasicRight";
            LblCurrentValue_BasicRight.Size = new Size(94, 34);
            LblCurrentValue_BasicRight.TabIndex = 17;
            LblCurrentValue_BasicRight.Text = "現在値";
            LblCurrentValue_BasicRight.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblSetValue_BasicRight
            // 
            LblSetValue_BasicRight.Dock = DockStyle.Fill;
            LblSetValue_BasicRight.Location = new Point(803, 3);
            LblSetValue_BasicRight.Margin = new Padding(3);
            LblSetValue_BasicRight.Name = "LblSetValue_BasicRight";
            LblSetValue_BasicRight.Size = new Size(94, 34);
            LblSetValue_BasicRight.TabIndex = 18;
            LblSetValue_BasicRight.Text = "書込値";
            LblSetValue_BasicRight.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // TxtBasicF01R
            // 
            TxtBasicF01R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF01R.Location = new Point(243, 44);
            TxtBasicF01R.Name = "TxtBasicF01R";
            TxtBasicF01R.ReadOnly = true;
            TxtBasicF01R.Size = new Size(94, 26);
            TxtBasicF01R.TabIndex = 19;
            TxtBasicF01R.TabStop = false;
            TxtBasicF01R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF02R
            // 
            TxtBasicF02R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF02R.Location = new Point(243, 79);
            TxtBasicF02R.Name = "TxtBasicF02R";
            TxtBasicF02R.ReadOnly = true;
            TxtBasicF02R.Size = new Size(94, 26);
            TxtBasicF02R.TabIndex = 20;
            TxtBasicF02R.TabStop = false;
            TxtBasicF02R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF03R
            // 
            TxtBasicF03R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF03R.Location = new Point(243, 114);
            TxtBasicF03R.Name = "TxtBasicF03R";
            TxtBasicF03R.ReadOnly = true;
            TxtBasicF03R.Size = new Size(94, 26);
            TxtBasicF03R.TabIndex = 20;
            TxtBasicF03R.TabStop = false;
            TxtBasicF03R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF04R
            // 
            TxtBasicF04R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF04R.Location = new Point(243, 149);
            TxtBasicF04R.Name = "TxtBasicF04R";
            TxtBasicF04R.ReadOnly = true;
            TxtBasicF04R.Size = new Size(94, 26);
            TxtBasicF04R.TabIndex = 20;
            TxtBasicF04R.TabStop = false;
            TxtBasicF04R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF05R
            // 
            TxtBasicF05R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF05R.Location = new Point(243, 184);
            TxtBasicF05R.Name = "TxtBasicF05R";
            TxtBasicF05R.ReadOnly = true;
            TxtBasicF05R.Size = new Size(94, 26);
            TxtBasicF05R.TabIndex = 20;
            TxtBasicF05R.TabStop = false;
            TxtBasicF05R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF06R
            // 
            TxtBasicF06R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF06R.Location = new Point(243, 219);
            TxtBasicF06R.Name = "TxtBasicF06R";
            TxtBasicF06R.ReadOnly = true;
            TxtBasicF06R.Size = new Size(94, 26);
            TxtBasicF06R.TabIndex = 20;
            TxtBasicF06R.TabStop = false;
            TxtBasicF06R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF07R
            // 
            TxtBasicF07R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF07R.Location = new Point(243, 254);
            TxtBasicF07R.Name = "TxtBasicF07R";
            TxtBasicF07R.ReadOnly = true;
            TxtBasicF07R.Size = new Size(94, 26);
            TxtBasicF07R.TabIndex = 20;
            TxtBasicF07R.TabStop = false;
            TxtBasicF07R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF08R
            // 
            TxtBasicF08R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF08R.Location = new Point(703, 44);
            TxtBasicF08R.Name = "TxtBasicF08R";
            TxtBasicF08R.ReadOnly = true;
            TxtBasicF08R.Size = new Size(94, 26);
            TxtBasicF08R.TabIndex = 19;
            TxtBasicF08R.TabStop = false;
            TxtBasicF08R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF09R
            // 
            TxtBasicF09R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF09R.Location = new Point(703, 79);
            TxtBasicF09R.Name = "TxtBasicF09R";
            TxtBasicF09R.ReadOnly = true;
            TxtBasicF09R.Size = new Size(94, 26);
            TxtBasicF09R.TabIndex = 19;
            TxtBasicF09R.TabStop = false;
            TxtBasicF09R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF10R
            // 
            TxtBasicF10R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF10R.Location = new Point(703, 114);
            TxtBasicF10R.Name = "TxtBasicF10R";
            TxtBasicF10R.ReadOnly = true;
            TxtBasicF10R.Size = new Size(94, 26);
            TxtBasicF10R.TabIndex = 19;
            TxtBasicF10R.TabStop = false;
            TxtBasicF10R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF11R
            // 
            TxtBasicF11R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF11R.Location = new Point(703, 149);
            TxtBasicF11R.Name = "TxtBasicF11R";
            TxtBasicF11R.ReadOnly = true;
            TxtBasicF11R.Size = new Size(94, 26);
            TxtBasicF11R.TabIndex = 19;
            TxtBasicF11R.TabStop = false;
            TxtBasicF11R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF12R
            // 
            TxtBasicF12R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF12R.Location = new Point(703, 184);
            TxtBasicF12R.Name = "TxtBasicF12R";
            TxtBasicF12R.ReadOnly = true;
            TxtBasicF12R.Size = new Size(94, 26);
            TxtBasicF12R.TabIndex = 19;
            TxtBasicF12R.TabStop = false;
            TxtBasicF12R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtBasicF13R
            // 
            TxtBasicF13R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtBasicF13R.Location = new Point(703, 219);
            TxtBasicF13R.Name = "TxtBasicF13R";
            TxtBasicF13R.ReadOnly = true;
            TxtBasicF13R.Size = new Size(94, 26);
            TxtBasicF13R.TabIndex = 19;
            TxtBasicF13R.TabStop = false;
            TxtBasicF13R.TextAlign = HorizontalAlignment.Center;
            // 
            // NudBasicF04W
            // 
            NudBasicF04W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudBasicF04W.DecimalPlaces = 1;
            NudBasicF04W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudBasicF04W.Location = new Point(343, 149);
            NudBasicF04W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudBasicF04W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudBasicF04W.Name = "NudBasicF04W";
            NudBasicF04W.Size = new Size(94, 26);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion

        private TableLayoutPanel TlpSplitVertical;
        private TabControl TabSettingMenu;
        private TabPage tabBasic;
        private TableLayoutPanel TlpBasicMenu;
        private Label LblSetValue_BasicLeft;
        private Label LblCurrentValue_BasicLeft;
        private Label LblSettingName_BasicLeft;
        private Label LblBasicF01;
        private Label LblBasicF02;
        private Label LblBasicF03;
        private Label LblBasicF04;
        private Label LblBasicF05;
        private Label LblBasicF06;
        private Label LblBasicF07;
        private Label LblSettingName_BasicRight;
        private Label LblBasicF08;
        private Label LblBasicF09;
        private Label LblBasicF10;
        private Label LblBasicF11;
        private Label LblBasicF12;
        private Label LblBasicF13;
        private Label LblCurrentValue_BasicRight;
        private Label LblSetValue_BasicRight;
        private TextBox TxtBasicF01R;
        private TextBox TxtBasicF02R;
        private TextBox TxtBasicF03R;
        private TextBox TxtBasicF04R;
        private TextBox TxtBasicF05R;
        private TextBox TxtBasicF06R;
        private TextBox TxtBasicF07R;
        private TextBox TxtBasicF08R;
        private TextBox TxtBasicF09R;
        private TextBox TxtBasicF10R;
        private TextBox TxtBasicF11R;
        private TextBox TxtBasicF12R;
        private TextBox TxtBasicF13R;
        private NumericUpDown NudBasicF04W;
        private NumericUpDown NudBasicF05W;
        private NumericUpDown NudBasicF06W;
        private NumericUpDown NudBasicF07W;
        private NumericUpDown NudBasicF09W;
        private NumericUpDown NudBasicF12W;
        private NumericUpDown NudBasicF13W;
        private DorvoLin.Common.CenterTextComboBox CmbBasicF01W;
        private DorvoLin.Common.CenterTextComboBox CmbBasicF02W;
        private DorvoLin.Common.CenterTextComboBox CmbBasicF03W;
        private DorvoLin.Common.CustomTextNumericUpDown NudBasicF08W;
        private DorvoLin.Common.CenterTextComboBox CmbBasicF10W;
        private DorvoLin.Common.CenterTextComboBox CmbBasicF11W;
        private TabPage tabThermo;
        private TableLayoutPanel TlpThermoMenu;
        private Label LblSetValue_ThermoLeft;
        private Label LblCurrentValue_ThermoLeft;
        private Label LblSettingName_ThermoLeft;
        private Label LblThermoF05;
        private Label LblThermoT01;
        private Label LblThermoT02;
        private Label LblThermoT03;
        private Label LblThermoT04;
        private Label LblSettingName_ThermoRight;
        private Label LblThermoT05;
        private Label LblThermoT06;
        private Label LblThermoT07;
        private Label LblThermoT08;
        private Label LblThermoT09;
        private Label LblThermoT10;
        private Label LblCurrentValue_ThermoRight;
        private Label LblSetValue_ThermoRight;
        private TextBox TxtThermoF05R;
        private TextBox TxtThermoT01R;
        private TextBox TxtThermoT02R;
        private TextBox TxtThermoT03R;
        private TextBox TxtThermoT04R;
        private TextBox TxtThermoT05R;
        private TextBox TxtThermoT06R;
        private TextBox TxtThermoT07R;
        private TextBox TxtThermoT08R;
        private TextBox TxtThermoT09R;
        private TextBox TxtThermoT10R;
        private NumericUpDown NudThermoT04W;
        private NumericUpDown NudThermoT09W;
        private NumericUpDown NudThermoT10W;
        private NumericUpDown NudThermoT01W;
        private NumericUpDown NudThermoF05W;
        private NumericUpDown NudThermoT07W;
        private NumericUpDown NudThermoT06W;
        private DorvoLin.Common.CustomTextNumericUpDown NudThermoT02W;
        private DorvoLin.Common.CustomTextNumericUpDown NudThermoT03W;
        private DorvoLin.Common.CustomTextNumericUpDown NudThermoT05W;
        private DorvoLin.Common.CustomTextNumericUpDown NudThermoT08W;
        private TabPage tabPosition;
        private TableLayoutPanel TlpPositionMenu;
        private Label LblSetValue_PositionLeft;
        private Label LblCurrentValue_PositionLeft;
        private Label LblSettingName_PositionLeft;
        private Label LblPositionL01;
        private Label LblPositionL02;
        private Label LblPositionL03;
        private Label LblPositionL04;
        private Label LblPositionL05;
        private Label LblSettingName_PositionRight;
        private Label LblPositionF03;
        private Label LblPositionL06;
        private Label LblPositionL07;
        private Label LblPositionL08;
        private Label LblPositionL09;
        private Label LblPositionL10;
        private Label LblCurrentValue_PositionRight;
        private Label LblSetValue_PositionRight;
        private TextBox TxtPositionL01R;
        private TextBox TxtPositionL02R;
        private TextBox TxtPositionL03R;
        private TextBox TxtPositionL04R;
        private TextBox TxtPositionL05R;
        private TextBox TxtPositionF03R;
        private TextBox TxtPositionL06R;
        private TextBox TxtPositionL07R;
        private TextBox TxtPositionL08R;
        private TextBox TxtPositionL09R;
        private TextBox TxtPositionL10R;
        private NumericUpDown NudPositionL05W;
        private NumericUpDown NudPositionL03W;
        private NumericUpDown NudPositionL02W;
        private NumericUpDown NudPositionL08W;
        private Label LblPositionL11;
        private Label LblPositionL12;
        private TextBox TxtPositionL11R;
        private TextBox TxtPositionL12R;
        private NumericUpDown NudPositionL11W;
        private NumericUpDown NudPositionL12W;
        private DomainUpDown DudPositionL09W;
        private DomainUpDown DudPositionL04W;
        private DomainUpDown DudPositionL07W;
        private DomainUpDown DudPositionL10W;
        private DorvoLin.Common.CenterTextComboBox CmbPositionL01W;
        private DorvoLin.Common.CenterTextComboBox CmbPositionF03W;
        private DorvoLin.Common.CenterTextComboBox CmbPositionL06W;
        private TabPage tabLink;
        private TableLayoutPanel TlpLinkMenu;
        private Label LblSetValue_LinkLeft;
        private Label LblCurrentValue_LinkLeft;
        private Label LblSettingName_LinkLeft;
        private Label LblLinkC01;
        private Label LblLinkC02;
        private Label LblLinkC03;
        private Label LblLinkC04;
        private Label LblLinkC05;
        private Label LblLinkC06;
        private Label LblLinkC07;
        private TextBox TxtLinkC01R;
        private TextBox TxtLinkC02R;
        private TextBox TxtLinkC03R;
        private TextBox TxtLinkC04R;
        private TextBox TxtLinkC05R;
        private TextBox TxtLinkC06R;
        private TextBox TxtLinkC07R;
        private NumericUpDown NudLinkC05W;
        private DorvoLin.Common.CenterTextComboBox CmbLinkC01W;
        private DorvoLin.Common.CenterTextComboBox CmbLinkC02W;
        private DorvoLin.Common.CenterTextComboBox CmbLinkC03W;
        private DorvoLin.Common.CenterTextComboBox CmbLinkC04W;
        private DorvoLin.Common.CenterTextComboBox CmbLinkC06W;
        private DorvoLin.Common.CenterTextComboBox CmbLinkC07W;
        private TabPage tabSensor;
        private TableLayoutPanel TlpSensorMenu;
        private Label LblSetValue_SensorLeft;
        private Label LblCurrentValue_SensorLeft;
        private Label LblSettingName_SensorLeft;
        private Label LblSensorS01;
        private Label LblSensorS02;
        private Label LblSensorS03;
        private Label LblSensorS04;
        private TextBox TxtSensorS02R;
        private TextBox TxtSensorS03R;
        private TextBox TxtSensorS04R;
        private TextBox TxtSensorS01R;
        private NumericUpDown NudSensorS01W;
        private NumericUpDown NudSensorS02W;
        private NumericUpDown NudSensorS03W;
        private NumericUpDown NudSensorS04W;
        private TabPage tabLiquid;
        private TableLayoutPanel TlpLiquidMenu;
        private Label LblSetValue_LiquidLeft;
        private Label LblCurrentValue_LiquidLeft;
        private Label LblSettingName_LiquidLeft;
        private Label LblLiquidB01;
        private Label LblLiquidB02;
        private Label LblLiquidB03;
        private Label LblLiquidB04;
        private TextBox TxtLiquidB02R;
        private TextBox TxtLiquidB03R;
        private TextBox TxtLiquidB04R;
        private TextBox TxtLiquidB01R;
        private NumericUpDown NudLiquidB01W;
        private NumericUpDown NudLiquidB02W;
        private NumericUpDown NudLiquidB03W;
        private NumericUpDown NudLiquidB04W;
        private Label LblLiquidB05;
        private NumericUpDown NudLiquidB05W;
        private TextBox TxtLiquidB05R;
        private TabPage tabError;
        private TableLayoutPanel TlpErrorMenu;
        private Label LblSetValue_ErrorLeft;
        private Label LblCurrentValue_ErrorLeft;
        private Label LblSettingName_ErrorLeft;
        private Label LblErrorE01;
        private Label LblErrorE02;
        private Label LblErrorE03;
        private Label LblErrorE04;
        private TextBox TxtErrorE02R;
        private TextBox TxtErrorE03R;
        private TextBox TxtErrorE04R;
        private TextBox TxtErrorE01R;
        private NumericUpDown NudErrorE01W;
        private NumericUpDown NudErrorE03W;
        private NumericUpDown NudErrorE04W;
        private DorvoLin.Common.CenterTextComboBox CmbErrorE02W;
        private TabPage tabAdjust;
        private TableLayoutPanel TlpAdjustMenu;
        private Label LblSetValue_AdjustLeft;
        private Label LblCurrentValue_AdjustLeft;
        private Label LblSettingName_AdjustLeft;
        private Label LblAdjustA01;
        private Label LblAdjustA02;
        private Label LblAdjustA03;
        private Label LblAdjustA04;
        private TextBox TxtAdjustA02R;
        private TextBox TxtAdjustA03R;
        private TextBox TxtAdjustA04R;
        private TextBox TxtAdjustA01R;
        private NumericUpDown NudAdjustA03W;
        private NumericUpDown NudAdjustA04W;
        private NumericUpDown NudAdjustA02W;
        private DorvoLin.Common.CenterTextComboBox CmbAdjustA01W;
        private TabPage tabPidFuzzy;
        private TableLayoutPanel TlpPidMenu;
        private Label LblSetValue_PidLeft;
        private Label LblCurrentValue_PidLeft;
        private Label LblSettingName_PidLeft;
        private Label LblPidP01;
        private Label LblPidP02;
        private Label LblPidP03;
        private Label LblSettingName_PidRight;
        private Label LblCurrentValue_PidRight;
        private Label LblSetValue_PidRight;
        private TextBox TxtPidP01R;
        private TextBox TxtPidP02R;
        private TextBox TxtPidP03R;
        private NumericUpDown NudPidP03W;
        private NumericUpDown NudPidP02W;
        private NumericUpDown NudPidP01W;
        private TextBox TxtFuzzyU01R;
        private NumericUpDown NudFuzzyU01W;
        private TextBox TxtFuzzyU02R;
        private NumericUpDown NudFuzzyU02W;
        private Label LblFuzzyU03;
        private TextBox TxtFuzzyU03R;
        private NumericUpDown NudFuzzyU03W;
        private Button BtnPidReset;
        private Button BtnFuzzyReset;
        private Label LblFuzzyU02;
        private Label LblFuzzyU01;
        private TabPage tabUserBackup;
        private GroupBox GrpResetDefaults;
        private Label LblResetDefautls;
        private Button BtnResetDefaults;
        private GroupBox GrpImportToDevice;
        private Label LblImportToDevice;
        private Button BtnImportToDevice;
        private GroupBox GrpExportToFile;
        private Label LblExportToFile;
        private Button BtnExportToFile;
        private TableLayoutPanel TlpBottomControls;
        private Button BtnWriteSettings;
        private Label LblDescription;
    }
}
