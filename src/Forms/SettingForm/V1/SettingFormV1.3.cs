using DorvoLin.Forms.Interfaces;

namespace DorvoLin.Forms.SettingForm.V1
{
    /// <summary>
    /// 「V1.0用」設定画面のフォームクラス
    /// </summary>
    public partial class SettingFormV1 : Form, ISettingForm
    {
        #region private メソッド

        /// <summary>
        /// コンポーネント初期化関数（デザイナーから移動）
        /// </summary>
        private void InitializeComponentPart4()
        {
            TlpSensorMenu.Controls.Add(LblSettingName_SensorLeft, 0, 0);
            TlpSensorMenu.Controls.Add(LblSensorS01, 0, 1);
            TlpSensorMenu.Controls.Add(LblSensorS02, 0, 2);
            TlpSensorMenu.Controls.Add(LblSensorS03, 0, 3);
            TlpSensorMenu.Controls.Add(LblSensorS04, 0, 4);
            TlpSensorMenu.Controls.Add(TxtSensorS02R, 1, 2);
            TlpSensorMenu.Controls.Add(TxtSensorS03R, 1, 3);
            TlpSensorMenu.Controls.Add(TxtSensorS04R, 1, 4);
            TlpSensorMenu.Controls.Add(TxtSensorS01R, 1, 1);
            TlpSensorMenu.Controls.Add(NudSensorS01W, 2, 1);
            TlpSensorMenu.Controls.Add(NudSensorS02W, 2, 2);
            TlpSensorMenu.Controls.Add(NudSensorS03W, 2, 3);
            TlpSensorMenu.Controls.Add(NudSensorS04W, 2, 4);
            TlpSensorMenu.Dock = DockStyle.Fill;
            TlpSensorMenu.Location = new Point(3, 3);
            TlpSensorMenu.Name = "TlpSensorMenu";
            TlpSensorMenu.RowCount = 10;
            TlpSensorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TlpSensorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpSensorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpSensorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpSensorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpSensorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpSensorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpSensorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpSensorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpSensorMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpSensorMenu.Size = new Size(924, 326);
            TlpSensorMenu.TabIndex = 2;
            // 
            // LblSetValue_SensorLeft
            // 
            LblSetValue_SensorLeft.AutoSize = true;
            LblSetValue_SensorLeft.Dock = DockStyle.Fill;
            LblSetValue_SensorLeft.Location = new Point(343, 3);
            LblSetValue_SensorLeft.Margin = new Padding(3);
            LblSetValue_SensorLeft.Name = "LblSetValue_SensorLeft";
            LblSetValue_SensorLeft.Size = new Size(94, 34);
            LblSetValue_SensorLeft.TabIndex = 16;
            LblSetValue_SensorLeft.Text = "書込値";
            LblSetValue_SensorLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblCurrentValue_SensorLeft
            // 
            LblCurrentValue_SensorLeft.AutoSize = true;
            LblCurrentValue_SensorLeft.Dock = DockStyle.Fill;
            LblCurrentValue_SensorLeft.Location = new Point(243, 3);
            LblCurrentValue_SensorLeft.Margin = new Padding(3);
            LblCurrentValue_SensorLeft.Name = "LblCurrentValue_SensorLeft";
            LblCurrentValue_SensorLeft.Size = new Size(94, 34);
            LblCurrentValue_SensorLeft.TabIndex = 15;
            LblCurrentValue_SensorLeft.Text = "現在値";
            LblCurrentValue_SensorLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblSettingName_SensorLeft
            // 
            LblSettingName_SensorLeft.AutoSize = true;
            LblSettingName_SensorLeft.Dock = DockStyle.Fill;
            LblSettingName_SensorLeft.Location = new Point(3, 3);
            LblSettingName_SensorLeft.Margin = new Padding(3);
            LblSettingName_SensorLeft.Name = "LblSettingName_SensorLeft";
            LblSettingName_SensorLeft.Size = new Size(234, 34);
            LblSettingName_SensorLeft.TabIndex = 0;
            LblSettingName_SensorLeft.Text = "設定名称";
            LblSettingName_SensorLeft.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblSensorS01
            // 
            LblSensorS01.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblSensorS01.Location = new Point(3, 48);
            LblSensorS01.Margin = new Padding(3);
            LblSensorS01.Name = "LblSensorS01";
            LblSensorS01.Size = new Size(234, 19);
            LblSensorS01.TabIndex = 1;
            LblSensorS01.Text = "S01 T1計測温度オフセット [K]";
            LblSensorS01.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblSensorS02
            // 
            LblSensorS02.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblSensorS02.Location = new Point(3, 83);
            LblSensorS02.Margin = new Padding(3);
            LblSensorS02.Name = "LblSensorS02";
            LblSensorS02.Size = new Size(234, 19);
            LblSensorS02.TabIndex = 2;
            LblSensorS02.Text = "S02 T2計測温度オフセット [K]";
            LblSensorS02.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblSensorS03
            // 
            LblSensorS03.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblSensorS03.Location = new Point(3, 118);
            LblSensorS03.Margin = new Padding(3);
            LblSensorS03.Name = "LblSensorS03";
            LblSensorS03.Size = new Size(234, 19);
            LblSensorS03.TabIndex = 3;
            LblSensorS03.Text = "S03 T3計測温度オフセット [K]";
            LblSensorS03.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblSensorS04
            // 
            LblSensorS04.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblSensorS04.Location = new Point(3, 153);
            LblSensorS04.Margin = new Padding(3);
            LblSensorS04.Name = "LblSensorS04";
            LblSensorS04.Size = new Size(234, 19);
            LblSensorS04.TabIndex = 4;
            LblSensorS04.Text = "S04 計測圧力オフセット [MPa]";
            LblSensorS04.TextAlign = ContentAlignment.MiddleLeft;
            //
            // TxtSensorS02R
            // 
            TxtSensorS02R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtSensorS02R.Location = new Point(243, 79);
            TxtSensorS02R.Name = "TxtSensorS02R";
            TxtSensorS02R.ReadOnly = true;
            TxtSensorS02R.Size = new Size(94, 26);
            TxtSensorS02R.TabIndex = 20;
            TxtSensorS02R.TabStop = false;
            TxtSensorS02R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtSensorS03R
            // 
            TxtSensorS03R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtSensorS03R.Location = new Point(243, 114);
            TxtSensorS03R.Name = "TxtSensorS03R";
            TxtSensorS03R.ReadOnly = true;
            TxtSensorS03R.Size = new Size(94, 26);
            TxtSensorS03R.TabIndex = 20;
            TxtSensorS03R.TabStop = false;
            TxtSensorS03R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtSensorS04R
            // 
            TxtSensorS04R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtSensorS04R.Location = new Point(243, 149);
            TxtSensorS04R.Name = "TxtSensorS04R";
            TxtSensorS04R.ReadOnly = true;
            TxtSensorS04R.Size = new Size(94, 26);
            TxtSensorS04R.TabIndex = 20;
            TxtSensorS04R.TabStop = false;
            TxtSensorS04R.TextAlign = HorizontalAlignment.Center;
            //
            // TxtSensorS01R
            // 
            TxtSensorS01R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtSensorS01R.Location = new Point(243, 44);
            TxtSensorS01R.Name = "TxtSensorS01R";
            TxtSensorS01R.ReadOnly = true;
            TxtSensorS01R.Size = new Size(94, 26);
            TxtSensorS01R.TabIndex = 19;
            TxtSensorS01R.TabStop = false;
            TxtSensorS01R.TextAlign = HorizontalAlignment.Center;
            // 
            // NudSensorS01W
            // 
            NudSensorS01W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudSensorS01W.DecimalPlaces = 1;
            NudSensorS01W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudSensorS01W.Location = new Point(343, 44);
            NudSensorS01W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudSensorS01W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudSensorS01W.Name = "NudSensorS01W";
            NudSensorS01W.Size = new Size(94, 26);
            NudSensorS01W.TabIndex = 0;
            NudSensorS01W.TextAlign = HorizontalAlignment.Center;
            NudSensorS01W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // NudSensorS02W
            // 
            NudSensorS02W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudSensorS02W.DecimalPlaces = 1;
            NudSensorS02W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudSensorS02W.Location = new Point(343, 79);
            NudSensorS02W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudSensorS02W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudSensorS02W.Name = "NudSensorS02W";
            NudSensorS02W.Size = new Size(94, 26);
            NudSensorS02W.TabIndex = 1;
            NudSensorS02W.TextAlign = HorizontalAlignment.Center;
            NudSensorS02W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // NudSensorS03W
            // 
            NudSensorS03W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudSensorS03W.DecimalPlaces = 1;
            NudSensorS03W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudSensorS03W.Location = new Point(343, 114);
            NudSensorS03W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudSensorS03W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudSensorS03W.Name = "NudSensorS03W";
            NudSensorS03W.Size = new Size(94, 26);
            NudSensorS03W.TabIndex = 2;
            NudSensorS03W.TextAlign = HorizontalAlignment.Center;
            NudSensorS03W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // NudSensorS04W
            // 
            NudSensorS04W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudSensorS04W.DecimalPlaces = 3;
            NudSensorS04W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudSensorS04W.Location = new Point(343, 149);
            NudSensorS04W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudSensorS04W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudSensorS04W.Name = "NudSensorS04W";
            NudSensorS04W.Size = new Size(94, 26);
            NudSensorS04W.TabIndex = 3;
            NudSensorS04W.TextAlign = HorizontalAlignment.Center;
            NudSensorS04W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // tabLiquid
            //
            tabLiquid.Controls.Add(TlpLiquidMenu);
            tabLiquid.Location = new Point(4, 28);
            tabLiquid.Name = "tabLiquid";
            tabLiquid.Padding = new Padding(3);
            tabLiquid.Size = new Size(930, 332);
            tabLiquid.TabIndex = 5;
            tabLiquid.Text = "液バック回避";
            tabLiquid.UseVisualStyleBackColor = true;
            // 
            // TlpLiquidMenu
            // 
            TlpLiquidMenu.ColumnCount = 8;
            TlpLiquidMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpLiquidMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpLiquidMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpLiquidMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            TlpLiquidMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpLiquidMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpLiquidMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpLiquidMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpLiquidMenu.Controls.Add(LblSetValue_LiquidLeft, 2, 0);
            TlpLiquidMenu.Controls.Add(LblCurrentValue_LiquidLeft, 1, 0);
            TlpLiquidMenu.Controls.Add(LblSettingName_LiquidLeft, 0, 0);
            TlpLiquidMenu.Controls.Add(LblLiquidB01, 0, 1);
            TlpLiquidMenu.Controls.Add(LblLiquidB02, 0, 2);
            TlpLiquidMenu.Controls.Add(LblLiquidB03, 0, 3);
            TlpLiquidMenu.Controls.Add(LblLiquidB04, 0, 4);
            TlpLiquidMenu.Controls.Add(TxtLiquidB02R, 1, 2);
            TlpLiquidMenu.Controls.Add(TxtLiquidB03R, 1, 3);
            TlpLiquidMenu.Controls.Add(TxtLiquidB04R, 1, 4);
            TlpLiquidMenu.Controls.Add(TxtLiquidB01R, 1, 1);
            TlpLiquidMenu.Controls.Add(NudLiquidB01W, 2, 1);
            TlpLiquidMenu.Controls.Add(NudLiquidB02W, 2, 2);
            TlpLiquidMenu.Controls.Add(NudLiquidB03W, 2, 3);
            TlpLiquidMenu.Controls.Add(NudLiquidB04W, 2, 4);
            TlpLiquidMenu.Controls.Add(LblLiquidB05, 0, 5);
            TlpLiquidMenu.Controls.Add(NudLiquidB05W, 2, 5);
            TlpLiquidMenu.Controls.Add(TxtLiquidB05R, 1, 5);
            TlpLiquidMenu.Dock = DockStyle.Fill;
            TlpLiquidMenu.Location = new Point(3, 3);
            TlpLiquidMenu.Name = "TlpLiquidMenu";
            TlpLiquidMenu.RowCount = 10;
            TlpLiquidMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TlpLiquidMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpLiquidMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpLiquidMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpLiquidMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpLiquidMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpLiquidMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpLiquidMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpLiquidMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpLiquidMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpLiquidMenu.Size = new Size(924, 326);
            TlpLiquidMenu.TabIndex = 3;
            // 
            // LblSetValue_LiquidLeft
            // 
            LblSetValue_LiquidLeft.Dock = DockStyle.Fill;
            LblSetValue_LiquidLeft.Location = new Point(343, 3);
            LblSetValue_LiquidLeft.Margin = new Padding(3);
            LblSetValue_LiquidLeft.Name = "LblSetValue_LiquidLeft";
            LblSetValue_LiquidLeft.Size = new Size(94, 34);
            LblSetValue_LiquidLeft.TabIndex = 16;
            LblSetValue_LiquidLeft.Text = "書込値";
            LblSetValue_LiquidLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblCurrentValue_LiquidLeft
            // 
            LblCurrentValue_LiquidLeft.Dock = DockStyle.Fill;
            LblCurrentValue_LiquidLeft.Location = new Point(243, 3);
            LblCurrentValue_LiquidLeft.Margin = new Padding(3);
            LblCurrentValue_LiquidLeft.Name = "LblCurrentValue_LiquidLeft";
            LblCurrentValue_LiquidLeft.Size = new Size(94, 34);
            LblCurrentValue_LiquidLeft.TabIndex = 15;
            LblCurrentValue_LiquidLeft.Text = "現在値";
            LblCurrentValue_LiquidLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblSettingName_LiquidLeft
            // 
            LblSettingName_LiquidLeft.Dock = DockStyle.Fill;
            LblSettingName_LiquidLeft.Location = new Point(3, 3);
            LblSettingName_LiquidLeft.Margin = new Padding(3);
            LblSettingName_LiquidLeft.Name = "LblSettingName_LiquidLeft";
            LblSettingName_LiquidLeft.Size = new Size(234, 34);
            LblSettingName_LiquidLeft.TabIndex = 0;
            LblSettingName_LiquidLeft.Text = "設定名称";
            LblSettingName_LiquidLeft.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblLiquidB01
            // 
            LblLiquidB01.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblLiquidB01.Location = new Point(3, 48);
            LblLiquidB01.Margin = new Padding(3);
            LblLiquidB01.Name = "LblLiquidB01";
            LblLiquidB01.Size = new Size(234, 19);
            LblLiquidB01.TabIndex = 1;
            LblLiquidB01.Text = "b01 液バック判定過熱度 [K]";
            LblLiquidB01.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblLiquidB02
            // 
            LblLiquidB02.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblLiquidB02.Location = new Point(3, 83);
            LblLiquidB02.Margin = new Padding(3);
            LblLiquidB02.Name = "LblLiquidB02";
            LblLiquidB02.Size = new Size(234, 19);
            LblLiquidB02.TabIndex = 2;
            LblLiquidB02.Text = "b02 液バック時追加操作量 [pulse]";
            LblLiquidB02.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblLiquidB03
            // 
            LblLiquidB03.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblLiquidB03.Location = new Point(3, 118);
            LblLiquidB03.Margin = new Padding(3);
            LblLiquidB03.Name = "LblLiquidB03";
            LblLiquidB03.Size = new Size(234, 19);
            LblLiquidB03.TabIndex = 3;
            LblLiquidB03.Text = "b03 液バック監視時間 [秒]";
            LblLiquidB03.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblLiquidB04
            // 
            LblLiquidB04.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblLiquidB04.Location = new Point(3, 153);
            LblLiquidB04.Margin = new Padding(3);
            LblLiquidB04.Name = "LblLiquidB04";
            LblLiquidB04.Size = new Size(234, 19);
            LblLiquidB04.TabIndex = 4;
            LblLiquidB04.Text = "b04 液なし判定時間 [秒]";
            LblLiquidB04.TextAlign = ContentAlignment.MiddleLeft;
            //
            // TxtLiquidB02R
            // 
            TxtLiquidB02R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtLiquidB02R.Location = new Point(243, 79);
            TxtLiquidB02R.Name = "TxtLiquidB02R";
            TxtLiquidB02R.ReadOnly = true;
            TxtLiquidB02R.Size = new Size(94, 26);
            TxtLiquidB02R.TabIndex = 20;
            TxtLiquidB02R.TabStop = false;
            TxtLiquidB02R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtLiquidB03R
            // 
            TxtLiquidB03R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtLiquidB03R.Location = new Point(243, 114);
            TxtLiquidB03R.Name = "TxtLiquidB03R";
            TxtLiquidB03R.ReadOnly = true;
            TxtLiquidB03R.Size = new Size(94, 26);
            TxtLiquidB03R.TabIndex = 20;
            TxtLiquidB03R.TabStop = false;
            TxtLiquidB03R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtLiquidB04R
            // 
            TxtLiquidB04R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtLiquidB04R.Location = new Point(243, 149);
            TxtLiquidB04R.Name = "TxtLiquidB04R";
            TxtLiquidB04R.ReadOnly = true;
            TxtLiquidB04R.Size = new Size(94, 26);
            TxtLiquidB04R.TabIndex = 20;
            TxtLiquidB04R.TabStop = false;
            TxtLiquidB04R.TextAlign = HorizontalAlignment.Center;
            //
            // TxtLiquidB01R
            // 
            TxtLiquidB01R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtLiquidB01R.Location = new Point(243, 44);
            TxtLiquidB01R.Name = "TxtLiquidB01R";
            TxtLiquidB01R.ReadOnly = true;
            TxtLiquidB01R.Size = new Size(94, 26);
            TxtLiquidB01R.TabIndex = 19;
            TxtLiquidB01R.TabStop = false;
            TxtLiquidB01R.TextAlign = HorizontalAlignment.Center;
            // 
            // NudLiquidB01W
            // 
            NudLiquidB01W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudLiquidB01W.DecimalPlaces = 1;
            NudLiquidB01W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudLiquidB01W.Location = new Point(343, 44);
            NudLiquidB01W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudLiquidB01W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudLiquidB01W.Name = "NudLiquidB01W";
            NudLiquidB01W.Size = new Size(94, 26);
            NudLiquidB01W.TabIndex = 0;
            NudLiquidB01W.TextAlign = HorizontalAlignment.Center;
            NudLiquidB01W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NudLiquidB01W.ValueChanged += NudLiquidB01W_ValueChanged;
            //
            // NudLiquidB02W
            // 
            NudLiquidB02W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudLiquidB02W.DecimalPlaces = 1;
            NudLiquidB02W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudLiquidB02W.Location = new Point(343, 79);
            NudLiquidB02W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudLiquidB02W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudLiquidB02W.Name = "NudLiquidB02W";
            NudLiquidB02W.Size = new Size(94, 26);
            NudLiquidB02W.TabIndex = 1;
            NudLiquidB02W.TextAlign = HorizontalAlignment.Center;
            NudLiquidB02W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // NudLiquidB03W
            // 
            NudLiquidB03W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudLiquidB03W.DecimalPlaces = 1;
            NudLiquidB03W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudLiquidB03W.Location = new Point(343, 114);
            NudLiquidB03W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudLiquidB03W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudLiquidB03W.Name = "NudLiquidB03W";
            NudLiquidB03W.Size = new Size(94, 26);
            NudLiquidB03W.TabIndex = 2;
            NudLiquidB03W.TextAlign = HorizontalAlignment.Center;
            NudLiquidB03W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // NudLiquidB04W
            // 
            NudLiquidB04W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudLiquidB04W.DecimalPlaces = 1;
            NudLiquidB04W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudLiquidB04W.Location = new Point(343, 149);
            NudLiquidB04W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudLiquidB04W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudLiquidB04W.Name = "NudLiquidB04W";
            NudLiquidB04W.Size = new Size(94, 26);
            NudLiquidB04W.TabIndex = 3;
            NudLiquidB04W.TextAlign = HorizontalAlignment.Center;
            NudLiquidB04W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // LblLiquidB05
            // 
            LblLiquidB05.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblLiquidB05.Location = new Point(3, 188);
            LblLiquidB05.Margin = new Padding(3);
            LblLiquidB05.Name = "LblLiquidB05";
            LblLiquidB05.Size = new Size(234, 19);
            LblLiquidB05.TabIndex = 4;
            LblLiquidB05.Text = "b05 液バック解消過熱度 [K]";
            LblLiquidB05.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // NudLiquidB05W
            // 
            NudLiquidB05W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudLiquidB05W.DecimalPlaces = 1;
            NudLiquidB05W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudLiquidB05W.Location = new Point(343, 184);
            NudLiquidB05W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudLiquidB05W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudLiquidB05W.Name = "NudLiquidB05W";
            NudLiquidB05W.Size = new Size(94, 26);
            NudLiquidB05W.TabIndex = 4;
            NudLiquidB05W.TextAlign = HorizontalAlignment.Center;
            NudLiquidB05W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NudLiquidB05W.ValueChanged += NudLiquidB05W_ValueChanged;
            //
            // TxtLiquidB05R
            // 
            TxtLiquidB05R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtLiquidB05R.Location = new Point(243, 184);
            TxtLiquidB05R.Name = "TxtLiquidB05R";
            TxtLiquidB05R.ReadOnly = true;
            TxtLiquidB05R.Size = new Size(94, 26);
            TxtLiquidB05R.TabIndex = 20;
            TxtLiquidB05R.TabStop = false;
            TxtLiquidB05R.TextAlign = HorizontalAlignment.Center;
            //
            // tabError
            //
            tabError.Controls.Add(TlpErrorMenu);
            tabError.Location = new Point(4, 28);
            tabError.Name = "tabError";
            tabError.Padding = new Padding(3);
            tabError.Size = new Size(930, 332);
            tabError.TabIndex = 6;
            tabError.Text = "警報設定";
            tabError.UseVisualStyleBackColor = true;
            // 
            // TlpErrorMenu
            // 
            TlpErrorMenu.ColumnCount = 8;
            TlpErrorMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpErrorMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpErrorMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpErrorMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            TlpErrorMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpErrorMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpErrorMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpErrorMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpErrorMenu.Controls.Add(LblSetValue_ErrorLeft, 2, 0);
            TlpErrorMenu.Controls.Add(LblCurrentValue_ErrorLeft, 1, 0);
            TlpErrorMenu.Controls.Add(LblSettingName_ErrorLeft, 0, 0);
            TlpErrorMenu.Controls.Add(LblErrorE01, 0, 1);
            TlpErrorMenu.Controls.Add(LblErrorE02, 0, 2);
            TlpErrorMenu.Controls.Add(LblErrorE03, 0, 3);
            TlpErrorMenu.Controls.Add(LblErrorE04, 0, 4);
            TlpErrorMenu.Controls.Add(TxtErrorE02R, 1, 2);
            TlpErrorMenu.Controls.Add(TxtErrorE03R, 1, 3);
            TlpErrorMenu.Controls.Add(TxtErrorE04R, 1, 4);
            TlpErrorMenu.Controls.Add(TxtErrorE01R, 1, 1);
            TlpErrorMenu.Controls.Add(NudErrorE01W, 2, 1);
            TlpErrorMenu.Controls.Add(NudErrorE03W, 2, 3);
            TlpErrorMenu.Controls.Add(NudErrorE04W, 2, 4);
            TlpErrorMenu.Controls.Add(CmbErrorE02W, 2, 2);
            TlpErrorMenu.Dock = DockStyle.Fill;
            TlpErrorMenu.Location = new Point(3, 3);
            TlpErrorMenu.Name = "TlpErrorMenu";
            TlpErrorMenu.RowCount = 10;
            TlpErrorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TlpErrorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpErrorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpErrorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpErrorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpErrorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpErrorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpErrorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpErrorMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpErrorMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpErrorMenu.Size = new Size(924, 326);
            TlpErrorMenu.TabIndex = 3;
            // 
            // LblSetValue_ErrorLeft
            // 
            LblSetValue_ErrorLeft.AutoSize = true;
            LblSetValue_ErrorLeft.Dock = DockStyle.Fill;
            LblSetValue_ErrorLeft.Location = new Point(343, 3);
            LblSetValue_ErrorLeft.Margin = new Padding(3);
            LblSetValue_ErrorLeft.Name = "LblSetValue_ErrorLeft";
            LblSetValue_ErrorLeft.Size = new Size(94, 34);
            LblSetValue_ErrorLeft.TabIndex = 16;
            LblSetValue_ErrorLeft.Text = "書込値";
            LblSetValue_ErrorLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblCurrentValue_ErrorLeft
            // 
            LblCurrentValue_ErrorLeft.AutoSize = true;
            LblCurrentValue_ErrorLeft.Dock = DockStyle.Fill;
            LblCurrentValue_ErrorLeft.Location = new Point(243, 3);
            LblCurrentValue_ErrorLeft.Margin = new Padding(3);
            LblCurrentValue_ErrorLeft.Name = "LblCurrentValue_ErrorLeft";
            LblCurrentValue_ErrorLeft.Size = new Size(94, 34);
            LblCurrentValue_ErrorLeft.TabIndex = 15;
            LblCurrentValue_ErrorLeft.Text = "現在値";
            LblCurrentValue_ErrorLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblSettingName_ErrorLeft
            // 
            LblSettingName_ErrorLeft.AutoSize = true;
            LblSettingName_ErrorLeft.Dock = DockStyle.Fill;
            LblSettingName_ErrorLeft.Location = new Point(3, 3);
            LblSettingName_ErrorLeft.Margin = new Padding(3);
            LblSettingName_ErrorLeft.Name = "LblSettingName_ErrorLeft";
            LblSettingName_ErrorLeft.Size = new Size(234, 34);
            LblSettingName_ErrorLeft.TabIndex = 0;
            LblSettingName_ErrorLeft.Text = "設定名称";
            LblSettingName_ErrorLeft.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblErrorE01
            // 
            LblErrorE01.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblErrorE01.Location = new Point(3, 48);
            LblErrorE01.Margin = new Padding(3);
            LblErrorE01.Name = "LblErrorE01";
            LblErrorE01.Size = new Size(234, 19);
            LblErrorE01.TabIndex = 1;
            LblErrorE01.Text = "E01 エラー時開度 [pulse]";
            LblErrorE01.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblErrorE02
            // 
            LblErrorE02.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblErrorE02.Location = new Point(3, 83);
            LblErrorE02.Margin = new Padding(3);
            LblErrorE02.Name = "LblErrorE02";
            LblErrorE02.Size = new Size(234, 19);
            LblErrorE02.TabIndex = 2;
            LblErrorE02.Text = "E02 エラー復帰操作";
            LblErrorE02.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblErrorE03
            // 
            LblErrorE03.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblErrorE03.Location = new Point(3, 118);
            LblErrorE03.Margin = new Padding(3);
            LblErrorE03.Name = "LblErrorE03";
            LblErrorE03.Size = new Size(234, 19);
            LblErrorE03.TabIndex = 3;
            LblErrorE03.Text = "E03 自動復帰開始時間 [秒]";
            LblErrorE03.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblErrorE04
            // 
            LblErrorE04.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblErrorE04.Location = new Point(3, 153);
            LblErrorE04.Margin = new Padding(3);
            LblErrorE04.Name = "LblErrorE04";
            LblErrorE04.Size = new Size(234, 19);
            LblErrorE04.TabIndex = 4;
            LblErrorE04.Text = "E04 自動復帰有効時間 [秒]";
            LblErrorE04.TextAlign = ContentAlignment.MiddleLeft;
            //
            // TxtErrorE02R
            // 
            TxtErrorE02R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtErrorE02R.Location = new Point(243, 79);
            TxtErrorE02R.Name = "TxtErrorE02R";
            TxtErrorE02R.ReadOnly = true;
            TxtErrorE02R.Size = new Size(94, 26);
            TxtErrorE02R.TabIndex = 20;
            TxtErrorE02R.TabStop = false;
            TxtErrorE02R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtErrorE03R
            // 
            TxtErrorE03R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtErrorE03R.Location = new Point(243, 114);
            TxtErrorE03R.Name = "TxtErrorE03R";
            TxtErrorE03R.ReadOnly = true;
            TxtErrorE03R.Size = new Size(94, 26);
            TxtErrorE03R.TabIndex = 20;
            TxtErrorE03R.TabStop = false;
            TxtErrorE03R.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtErrorE04R
            // 
            TxtErrorE04R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtErrorE04R.Location = new Point(243, 149);
            TxtErrorE04R.Name = "TxtErrorE04R";
            TxtErrorE04R.ReadOnly = true;
            TxtErrorE04R.Size = new Size(94, 26);
            TxtErrorE04R.TabIndex = 20;
            TxtErrorE04R.TabStop = false;
            TxtErrorE04R.TextAlign = HorizontalAlignment.Center;
            //
            // TxtErrorE01R
            // 
            TxtErrorE01R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtErrorE01R.Location = new Point(243, 44);
            TxtErrorE01R.Name = "TxtErrorE01R";
            TxtErrorE01R.ReadOnly = true;
            TxtErrorE01R.Size = new Size(94, 26);
            TxtErrorE01R.TabIndex = 19;
            TxtErrorE01R.TabStop = false;
            TxtErrorE01R.TextAlign = HorizontalAlignment.Center;
            // 
            // NudErrorE01W
            // 
            NudErrorE01W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudErrorE01W.DecimalPlaces = 1;
            NudErrorE01W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudErrorE01W.Location = new Point(343, 44);
            NudErrorE01W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudErrorE01W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudErrorE01W.Name = "NudErrorE01W";
            NudErrorE01W.Size = new Size(94, 26);
            NudErrorE01W.TabIndex = 0;
            NudErrorE01W.TextAlign = HorizontalAlignment.Center;
            NudErrorE01W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // NudErrorE03W
            // 
            NudErrorE03W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudErrorE03W.DecimalPlaces = 1;
            NudErrorE03W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudErrorE03W.Location = new Point(343, 114);
            NudErrorE03W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudErrorE03W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudErrorE03W.Name = "NudErrorE03W";
            NudErrorE03W.Size = new Size(94, 26);
            NudErrorE03W.TabIndex = 2;
            NudErrorE03W.TextAlign = HorizontalAlignment.Center;
            NudErrorE03W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // NudErrorE04W
            // 
            NudErrorE04W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudErrorE04W.DecimalPlaces = 1;
            NudErrorE04W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudErrorE04W.Location = new Point(343, 149);
            NudErrorE04W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudErrorE04W.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            NudErrorE04W.Name = "NudErrorE04W";
            NudErrorE04W.Size = new Size(94, 26);
            NudErrorE04W.TabIndex = 3;
            NudErrorE04W.TextAlign = HorizontalAlignment.Center;
            NudErrorE04W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // CmbErrorE02W
            // 
            CmbErrorE02W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            CmbErrorE02W.DisabledMarkerText = "─";
            CmbErrorE02W.DrawMode = DrawMode.OwnerDrawFixed;
            CmbErrorE02W.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbErrorE02W.FormattingEnabled = true;
            CmbErrorE02W.Location = new Point(343, 79);
            CmbErrorE02W.Name = "CmbErrorE02W";
            CmbErrorE02W.Size = new Size(94, 27);
            CmbErrorE02W.TabIndex = 1;
            CmbErrorE02W.SelectedIndexChanged += CmbErrorE02W_SelectedIndexChanged;
            //
            // tabAdjust
            //
            tabAdjust.Controls.Add(TlpAdjustMenu);
            tabAdjust.Location = new Point(4, 28);
            tabAdjust.Name = "tabAdjust";
            tabAdjust.Padding = new Padding(3);
            tabAdjust.Size = new Size(930, 332);
            tabAdjust.TabIndex = 7;
            tabAdjust.Text = "過熱度自動最適化";
            tabAdjust.UseVisualStyleBackColor = true;
            // 
            // TlpAdjustMenu
            // 
            TlpAdjustMenu.ColumnCount = 8;
            TlpAdjustMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpAdjustMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpAdjustMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpAdjustMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            TlpAdjustMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpAdjustMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpAdjustMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpAdjustMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpAdjustMenu.Controls.Add(LblSetValue_AdjustLeft, 2, 0);
            TlpAdjustMenu.Controls.Add(LblCurrentValue_AdjustLeft, 1, 0);
            TlpAdjustMenu.Controls.Add(LblSettingName_AdjustLeft, 0, 0);
            TlpAdjustMenu.Controls.Add(LblAdjustA01, 0, 1);
            TlpAdjustMenu.Controls.Add(LblAdjustA02, 0, 2);
            TlpAdjustMenu.Controls.Add(LblAdjustA03, 0, 3);
            TlpAdjustMenu.Controls.Add(LblAdjustA04, 0, 4);
            TlpAdjustMenu.Controls.Add(TxtAdjustA02R, 1, 2);
            TlpAdjustMenu.Controls.Add(TxtAdjustA03R, 1, 3);
            TlpAdjustMenu.Controls.Add(TxtAdjustA04R, 1, 4);
            TlpAdjustMenu.Controls.Add(TxtAdjustA01R, 1, 1);
            TlpAdjustMenu.Controls.Add(NudAdjustA03W, 2, 3);
            TlpAdjustMenu.Controls.Add(NudAdjustA04W, 2, 4);
            TlpAdjustMenu.Controls.Add(NudAdjustA02W, 2, 2);
            TlpAdjustMenu.Controls.Add(CmbAdjustA01W, 2, 1);
            TlpAdjustMenu.Dock = DockStyle.Fill;
            TlpAdjustMenu.Location = new Point(3, 3);
            TlpAdjustMenu.Name = "TlpAdjustMenu";
            TlpAdjustMenu.RowCount = 10;
            TlpAdjustMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TlpAdjustMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpAdjustMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpAdjustMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpAdjustMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpAdjustMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpAdjustMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpAdjustMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpAdjustMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpAdjustMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpAdjustMenu.Size = new Size(924, 326);
            TlpAdjustMenu.TabIndex = 4;
            // 
            // LblSetValue_AdjustLeft
            // 
            LblSetValue_AdjustLeft.Dock = DockStyle.Fill;
            LblSetValue_AdjustLeft.Location = new Point(343, 3);
            LblSetValue_AdjustLeft.Margin = new Padding(3);
            LblSetValue_AdjustLeft.Name = "LblSetValue_AdjustLeft";
            LblSetValue_AdjustLeft.Size = new Size(94, 34);
            LblSetValue_AdjustLeft.TabIndex = 16;
            LblSetValue_AdjustLeft.Text = "書込値";
            LblSetValue_AdjustLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblCurrentValue_AdjustLeft
            // 
            LblCurrentValue_AdjustLeft.Dock = DockStyle.Fill;
            LblCurrentValue_AdjustLeft.Location = new Point(243, 3);
            LblCurrentValue_AdjustLeft.Margin = new Padding(3);
            LblCurrentValue_AdjustLeft.Name = "LblCurrentValue_AdjustLeft";
            LblCurrentValue_AdjustLeft.Size = new Size(94, 34);
            LblCurrentValue_AdjustLeft.TabIndex = 15;
            LblCurrentValue_AdjustLeft.Text = "現在値";
            LblCurrentValue_AdjustLeft.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LblSettingName_AdjustLeft
            // 
            LblSettingName_AdjustLeft.Dock = DockStyle.Fill;
            LblSettingName_AdjustLeft.Location = new Point(3, 3);
            LblSettingName_AdjustLeft.Margin = new Padding(3);
            LblSettingName_AdjustLeft.Name = "LblSettingName_AdjustLeft";
            LblSettingName_AdjustLeft.Size = new Size(234, 34);
            LblSettingName_AdjustLeft.TabIndex = 0;
            LblSettingName_AdjustLeft.Text = "設定名称";
            LblSettingName_AdjustLeft.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // LblAdjustA01
            // 
            LblAdjustA01.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblAdjustA01.Location = new Point(3, 48);
            LblAdjustA01.Margin = new Padding(3);
            LblAdjustA01.Name = "LblAdjustA01";
            LblAdjustA01.Size = new Size(234, 19);
            LblAdjustA01.TabIndex = 1;
            LblAdjustA01.Text = "A01 最適化モード";
            LblAdjustA01.TextAlign = ContentAlignment.MiddleLeft;
        }
        #endregion
    }
}
