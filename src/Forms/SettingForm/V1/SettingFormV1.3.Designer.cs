namespace DorvoLin.Forms.SettingForm.V1
{
    public partial class SettingFormV1 : System.Windows.Forms.Form, DorvoLin.Forms.Interfaces.ISettingForm
    {
        private void InitializeComponentPart3()
        {
            this.LblCurrentValue_PositionLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblSettingName_PositionLeft
            // 
            this.LblSettingName_PositionLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblSettingName_PositionLeft.Location = new System.Drawing.Point(3, 3);
            this.LblSettingName_PositionLeft.Margin = new System.Windows.Forms.Padding(3);
            this.LblSettingName_PositionLeft.Name = "LblSettingName_PositionLeft";
            this.LblSettingName_PositionLeft.Size = new System.Drawing.Size(234, 34);
            this.LblSettingName_PositionLeft.TabIndex = 0;
            this.LblSettingName_PositionLeft.Text = "設定名称";
            this.LblSettingName_PositionLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL01
            // 
            this.LblPositionL01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL01.Location = new System.Drawing.Point(3, 48);
            this.LblPositionL01.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL01.Name = "LblPositionL01";
            this.LblPositionL01.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL01.TabIndex = 1;
            this.LblPositionL01.Text = "L01 開度制限モード";
            this.LblPositionL01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL02
            // 
            this.LblPositionL02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL02.Location = new System.Drawing.Point(3, 83);
            this.LblPositionL02.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL02.Name = "LblPositionL02";
            this.LblPositionL02.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL02.TabIndex = 2;
            this.LblPositionL02.Text = "L02 上限開度 [pulse]";
            this.LblPositionL02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL03
            // 
            this.LblPositionL03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL03.Location = new System.Drawing.Point(3, 118);
            this.LblPositionL03.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL03.Name = "LblPositionL03";
            this.LblPositionL03.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL03.TabIndex = 3;
            this.LblPositionL03.Text = "L03 下限開度 [pulse]";
            this.LblPositionL03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL04
            // 
            this.LblPositionL04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL04.Location = new System.Drawing.Point(3, 153);
            this.LblPositionL04.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL04.Name = "LblPositionL04";
            this.LblPositionL04.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL04.TabIndex = 4;
            this.LblPositionL04.Text = "L04 蒸発器出口 目標温度 [℃]";
            this.LblPositionL04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL05
            // 
            this.LblPositionL05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL05.Location = new System.Drawing.Point(3, 188);
            this.LblPositionL05.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL05.Name = "LblPositionL05";
            this.LblPositionL05.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL05.TabIndex = 5;
            this.LblPositionL05.Text = "L05 目標温度時 上限開度 [pulse]";
            this.LblPositionL05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblSettingName_PositionRight
            // 
            this.LblSettingName_PositionRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblSettingName_PositionRight.Location = new System.Drawing.Point(463, 3);
            this.LblSettingName_PositionRight.Margin = new System.Windows.Forms.Padding(3);
            this.LblSettingName_PositionRight.Name = "LblSettingName_PositionRight";
            this.LblSettingName_PositionRight.Size = new System.Drawing.Size(234, 34);
            this.LblSettingName_PositionRight.TabIndex = 8;
            this.LblSettingName_PositionRight.Text = "設定名称";
            this.LblSettingName_PositionRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionF03
            // 
            this.LblPositionF03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionF03.Location = new System.Drawing.Point(463, 48);
            this.LblPositionF03.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionF03.Name = "LblPositionF03";
            this.LblPositionF03.Size = new System.Drawing.Size(234, 19);
            this.LblPositionF03.TabIndex = 9;
            this.LblPositionF03.Text = "F03 使用冷媒";
            this.LblPositionF03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL06
            // 
            this.LblPositionL06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL06.Location = new System.Drawing.Point(463, 83);
            this.LblPositionL06.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL06.Name = "LblPositionL06";
            this.LblPositionL06.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL06.TabIndex = 10;
            this.LblPositionL06.Text = "L06 電子膨張弁口径";
            this.LblPositionL06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL07
            // 
            this.LblPositionL07.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL07.Location = new System.Drawing.Point(463, 118);
            this.LblPositionL07.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL07.Name = "LblPositionL07";
            this.LblPositionL07.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL07.TabIndex = 11;
            this.LblPositionL07.Text = "L07 蒸発温度代表値 [℃]";
            this.LblPositionL07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL08
            // 
            this.LblPositionL08.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL08.Location = new System.Drawing.Point(463, 153);
            this.LblPositionL08.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL08.Name = "LblPositionL08";
            this.LblPositionL08.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL08.TabIndex = 12;
            this.LblPositionL08.Text = "L08 冷凍能力代表値 [kW]";
            this.LblPositionL08.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL09
            // 
            this.LblPositionL09.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL09.Location = new System.Drawing.Point(463, 188);
            this.LblPositionL09.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL09.Name = "LblPositionL09";
            this.LblPositionL09.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL09.TabIndex = 13;
            this.LblPositionL09.Text = "L09 過冷却度 [K]";
            this.LblPositionL09.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL10
            // 
            this.LblPositionL10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL10.Location = new System.Drawing.Point(463, 223);
            this.LblPositionL10.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL10.Name = "LblPositionL10";
            this.LblPositionL10.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL10.TabIndex = 14;
            this.LblPositionL10.Text = "L10 凝縮温度 [℃]";
            this.LblPositionL10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblCurrentValue_PositionRight
            // 
            this.LblCurrentValue_PositionRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCurrentValue_PositionRight.Location = new System.Drawing.Point(703, 3);
            this.LblCurrentValue_PositionRight.Margin = new System.Windows.Forms.Padding(3);
            this.LblCurrentValue_PositionRight.Name = "LblCurrentValue_PositionRight";
            this.LblCurrentValue_PositionRight.Size = new System.Drawing.Size(94, 34);
            this.LblCurrentValue_PositionRight.TabIndex = 17;
            this.LblCurrentValue_PositionRight.Text = "現在値";
            this.LblCurrentValue_PositionRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblSetValue_PositionRight
            // 
            this.LblSetValue_PositionRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblSetValue_PositionRight.Location = new System.Drawing.Point(803, 3);
            this.LblSetValue_PositionRight.Margin = new System.Windows.Forms.Padding(3);
            this.LblSetValue_PositionRight.Name = "LblSetValue_PositionRight";
            this.LblSetValue_PositionRight.Size = new System.Drawing.Size(94, 34);
            this.LblSetValue_PositionRight.TabIndex = 18;
            this.LblSetValue_PositionRight.Text = "書込値";
            this.LblSetValue_PositionRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TxtPositionL01R
            // 
            this.TxtPositionL01R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL01R.Location = new System.Drawing.Point(243, 44);
            this.TxtPositionL01R.Name = "TxtPositionL01R";
            this.TxtPositionL01R.ReadOnly = true;
            this.TxtPositionL01R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL01R.TabIndex = 19;
            this.TxtPositionL01R.TabStop = false;
            this.TxtPositionL01R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionL02R
            // 
            this.TxtPositionL02R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL02R.Location = new System.Drawing.Point(243, 79);
            this.TxtPositionL02R.Name = "TxtPositionL02R";
            this.TxtPositionL02R.ReadOnly = true;
            this.TxtPositionL02R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL02R.TabIndex = 20;
            this.TxtPositionL02R.TabStop = false;
            this.TxtPositionL02R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionL03R
            // 
            this.TxtPositionL03R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL03R.Location = new System.Drawing.Point(243, 114);
            this.TxtPositionL03R.Name = "TxtPositionL03R";
            this.TxtPositionL03R.ReadOnly = true;
            this.TxtPositionL03R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL03R.TabIndex = 20;
            this.TxtPositionL03R.TabStop = false;
            this.TxtPositionL03R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionL04R
            // 
            this.TxtPositionL04R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL04R.Location = new System.Drawing.Point(243, 149);
            this.TxtPositionL04R.Name = "TxtPositionL04R";
            this.TxtPositionL04R.ReadOnly = true;
            this.TxtPositionL04R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL04R.TabIndex = 20;
            this.TxtPositionL04R.TabStop = false;
            this.TxtPositionL04R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionL05R
            // 
            this.TxtPositionL05R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL05R.Location = new System.Drawing.Point(243, 184);
            this.TxtPositionL05R.Name = "TxtPositionL05R";
            this.TxtPositionL05R.ReadOnly = true;
            this.TxtPositionL05R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL05R.TabIndex = 20;
            this.TxtPositionL05R.TabStop = false;
            this.TxtPositionL05R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionF03R
            // 
            this.TxtPositionF03R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionF03R.Location = new System.Drawing.Point(703, 44);
            this.TxtPositionF03R.Name = "TxtPositionF03R";
            this.TxtPositionF03R.ReadOnly = true;
            this.TxtPositionF03R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionF03R.TabIndex = 19;
            this.TxtPositionF03R.TabStop = false;
            this.TxtPositionF03R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionL06R
            // 
            this.TxtPositionL06R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL06R.Location = new System.Drawing.Point(703, 79);
            this.TxtPositionL06R.Name = "TxtPositionL06R";
            this.TxtPositionL06R.ReadOnly = true;
            this.TxtPositionL06R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL06R.TabIndex = 19;
            this.TxtPositionL06R.TabStop = false;
            this.TxtPositionL06R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionL07R
            // 
            this.TxtPositionL07R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL07R.Location = new System.Drawing.Point(703, 114);
            this.TxtPositionL07R.Name = "TxtPositionL07R";
            this.TxtPositionL07R.ReadOnly = true;
            this.TxtPositionL07R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL07R.TabIndex = 19;
            this.TxtPositionL07R.TabStop = false;
            this.TxtPositionL07R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionL08R
            // 
            this.TxtPositionL08R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL08R.Location = new System.Drawing.Point(703, 149);
            this.TxtPositionL08R.Name = "TxtPositionL08R";
            this.TxtPositionL08R.ReadOnly = true;
            this.TxtPositionL08R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL08R.TabIndex = 19;
            this.TxtPositionL08R.TabStop = false;
            this.TxtPositionL08R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionL09R
            // 
            this.TxtPositionL09R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL09R.Location = new System.Drawing.Point(703, 184);
            this.TxtPositionL09R.Name = "TxtPositionL09R";
            this.TxtPositionL09R.ReadOnly = true;
            this.TxtPositionL09R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL09R.TabIndex = 19;
            this.TxtPositionL09R.TabStop = false;
            this.TxtPositionL09R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionL10R
            // 
            this.TxtPositionL10R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL10R.Location = new System.Drawing.Point(703, 219);
            this.TxtPositionL10R.Name = "TxtPositionL10R";
            this.TxtPositionL10R.ReadOnly = true;
            this.TxtPositionL10R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL10R.TabIndex = 19;
            this.TxtPositionL10R.TabStop = false;
            this.TxtPositionL10R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // NudPositionL05W
            // 
            this.NudPositionL05W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NudPositionL05W.Location = new System.Drawing.Point(343, 184);
            this.NudPositionL05W.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.NudPositionL05W.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NudPositionL05W.Name = "NudPositionL05W";
            this.NudPositionL05W.Size = new System.Drawing.Size(94, 26);
            this.NudPositionL05W.TabIndex = 4;
            this.NudPositionL05W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NudPositionL05W.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NudPositionL05W.ValueChanged += NudPositionL05W_ValueChanged;
            // 
            // NudPositionL03W
            // 
            this.NudPositionL03W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NudPositionL03W.Location = new System.Drawing.Point(343, 114);
            this.NudPositionL03W.Maximum = new decimal(new int[] {
            479,
            0,
            0,
            0});
            this.NudPositionL03W.Name = "NudPositionL03W";
            this.NudPositionL03W.Size = new System.Drawing.Size(94, 26);
            this.NudPositionL03W.TabIndex = 2;
            this.NudPositionL03W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NudPositionL03W.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NudPositionL03W.ValueChanged += NudPositionL03W_ValueChanged;
            // 
            // NudPositionL02W
            // 
            this.NudPositionL02W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NudPositionL02W.Location = new System.Drawing.Point(343, 79);
            this.NudPositionL02W.Maximum = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.NudPositionL02W.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NudPositionL02W.Name = "NudPositionL02W";
            this.NudPositionL02W.Size = new System.Drawing.Size(94, 26);
            this.NudPositionL02W.TabIndex = 1;
            this.NudPositionL02W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NudPositionL02W.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NudPositionL02W.ValueChanged += NudPositionL02W_ValueChanged;
            // 
            // NudPositionL08W
            // 
            this.NudPositionL08W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NudPositionL08W.DecimalPlaces = 1;
            this.NudPositionL08W.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.NudPositionL08W.Location = new System.Drawing.Point(803, 149);
            this.NudPositionL08W.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.NudPositionL08W.Name = "NudPositionL08W";
            this.NudPositionL08W.Size = new System.Drawing.Size(94, 26);
            this.NudPositionL08W.TabIndex = 8;
            this.NudPositionL08W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NudPositionL08W.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LblPositionL11
            // 
            this.LblPositionL11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL11.Location = new System.Drawing.Point(463, 258);
            this.LblPositionL11.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL11.Name = "LblPositionL11";
            this.LblPositionL11.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL11.TabIndex = 14;
            this.LblPositionL11.Text = "L11 上限開度オフセット [pulse]";
            this.LblPositionL11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblPositionL12
            // 
            this.LblPositionL12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblPositionL12.Location = new System.Drawing.Point(463, 293);
            this.LblPositionL12.Margin = new System.Windows.Forms.Padding(3);
            this.LblPositionL12.Name = "LblPositionL12";
            this.LblPositionL12.Size = new System.Drawing.Size(234, 19);
            this.LblPositionL12.TabIndex = 14;
            this.LblPositionL12.Text = "L12 下限開度オフセット [pulse]";
            this.LblPositionL12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtPositionL11R
            // 
            this.TxtPositionL11R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL11R.Location = new System.Drawing.Point(703, 254);
            this.TxtPositionL11R.Name = "TxtPositionL11R";
            this.TxtPositionL11R.ReadOnly = true;
            this.TxtPositionL11R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL11R.TabIndex = 19;
            this.TxtPositionL11R.TabStop = false;
            this.TxtPositionL11R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPositionL12R
            // 
            this.TxtPositionL12R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtPositionL12R.Location = new System.Drawing.Point(703, 289);
            this.TxtPositionL12R.Name = "TxtPositionL12R";
            this.TxtPositionL12R.ReadOnly = true;
            this.TxtPositionL12R.Size = new System.Drawing.Size(94, 26);
            this.TxtPositionL12R.TabIndex = 19;
            this.TxtPositionL12R.TabStop = false;
            this.TxtPositionL12R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // NudPositionL11W
            // 
            this.NudPositionL11W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NudPositionL11W.Location = new System.Drawing.Point(803, 254);
            this.NudPositionL11W.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NudPositionL11W.Name = "NudPositionL11W";
            this.NudPositionL11W.Size = new System.Drawing.Size(94, 26);
            this.NudPositionL11W.TabIndex = 11;
            this.NudPositionL11W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NudPositionL11W.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NudPositionL12W
            // 
            this.NudPositionL12W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NudPositionL12W.Location = new System.Drawing.Point(803, 289);
            this.NudPositionL12W.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.NudPositionL12W.Name = "NudPositionL12W";
            this.NudPositionL12W.Size = new System.Drawing.Size(94, 26);
            this.NudPositionL12W.TabIndex = 12;
            this.NudPositionL12W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NudPositionL12W.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // DudPositionL09W
            // 
            this.DudPositionL09W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DudPositionL09W.Location = new System.Drawing.Point(803, 184);
            this.DudPositionL09W.Name = "DudPositionL09W";
            this.DudPositionL09W.Size = new System.Drawing.Size(94, 26);
            this.DudPositionL09W.TabIndex = 9;
            this.DudPositionL09W.Text = "domainUpDown1";
            this.DudPositionL09W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DudPositionL09W.KeyDown += DomainUpDown_KeyDown;
            this.DudPositionL09W.KeyPress += DomainUpDown_KeyPress;
            // 
            // DudPositionL04W
            // 
            this.DudPositionL04W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DudPositionL04W.Location = new System.Drawing.Point(343, 149);
            this.DudPositionL04W.Name = "DudPositionL04W";
            this.DudPositionL04W.Size = new System.Drawing.Size(94, 26);
            this.DudPositionL04W.TabIndex = 3;
            this.DudPositionL04W.Text = "domainUpDown1";
            this.DudPositionL04W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DudPositionL04W.KeyDown += DomainUpDown_KeyDown;
            this.DudPositionL04W.KeyPress += DomainUpDown_KeyPress;
            // 
            // DudPositionL07W
            // 
            this.DudPositionL07W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DudPositionL07W.Location = new System.Drawing.Point(803, 114);
            this.DudPositionL07W.Name = "DudPositionL07W";
            this.DudPositionL07W.Size = new System.Drawing.Size(94, 26);
            this.DudPositionL07W.TabIndex = 7;
            this.DudPositionL07W.Text = "domainUpDown1";
            this.DudPositionL07W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DudPositionL07W.KeyDown += DomainUpDown_KeyDown;
            this.DudPositionL07W.KeyPress += DomainUpDown_KeyPress;
            // 
            // DudPositionL10W
            // 
            this.DudPositionL10W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.DudPositionL10W.Location = new System.Drawing.Point(803, 219);
            this.DudPositionL10W.Name = "DudPositionL10W";
            this.DudPositionL10W.Size = new System.Drawing.Size(94, 26);
            this.DudPositionL10W.TabIndex = 10;
            this.DudPositionL10W.Text = "domainUpDown1";
            this.DudPositionL10W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.DudPositionL10W.KeyDown += DomainUpDown_KeyDown;
            this.DudPositionL10W.KeyPress += DomainUpDown_KeyPress;
            // 
            // CmbPositionL01W
            // 
            this.CmbPositionL01W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbPositionL01W.DisabledMarkerText = "─";
            this.CmbPositionL01W.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbPositionL01W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPositionL01W.FormattingEnabled = true;
            this.CmbPositionL01W.Location = new System.Drawing.Point(343, 44);
            this.CmbPositionL01W.Name = "CmbPositionL01W";
            this.CmbPositionL01W.Size = new System.Drawing.Size(94, 27);
            this.CmbPositionL01W.TabIndex = 0;
            this.CmbPositionL01W.SelectedIndexChanged += CmbPositionL01W_SelectedIndexChanged;
            // 
            // CmbPositionF03W
            // 
            this.CmbPositionF03W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbPositionF03W.DisabledMarkerText = "─";
            this.CmbPositionF03W.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbPositionF03W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPositionF03W.FormattingEnabled = true;
            this.CmbPositionF03W.Location = new System.Drawing.Point(803, 44);
            this.CmbPositionF03W.Name = "CmbPositionF03W";
            this.CmbPositionF03W.Size = new System.Drawing.Size(94, 27);
            this.CmbPositionF03W.TabIndex = 5;
            this.CmbPositionF03W.SelectedIndexChanged += CmbPositionF03W_SelectedIndexChanged;
            // 
            // CmbPositionL06W
            // 
            this.CmbPositionL06W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbPositionL06W.DisabledMarkerText = "─";
            this.CmbPositionL06W.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbPositionL06W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPositionL06W.FormattingEnabled = true;
            this.CmbPositionL06W.Location = new System.Drawing.Point(803, 79);
            this.CmbPositionL06W.Name = "CmbPositionL06W";
            this.CmbPositionL06W.Size = new System.Drawing.Size(94, 27);
            this.CmbPositionL06W.TabIndex = 6;
            // 
            // tabLink
            // 
            this.tabLink.Controls.Add(this.TlpLinkMenu);
            this.tabLink.Location = new System.Drawing.Point(4, 28);
            this.tabLink.Name = "tabLink";
            this.tabLink.Padding = new System.Windows.Forms.Padding(3);
            this.tabLink.Size = new System.Drawing.Size(930, 332);
            this.tabLink.TabIndex = 3;
            this.tabLink.Text = "通信設定";
            this.tabLink.UseVisualStyleBackColor = true;
            // 
            // TlpLinkMenu
            // 
            this.TlpLinkMenu.ColumnCount = 8;
            this.TlpLinkMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.TlpLinkMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TlpLinkMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TlpLinkMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpLinkMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.TlpLinkMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TlpLinkMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TlpLinkMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpLinkMenu.Controls.Add(this.LblSetValue_LinkLeft, 2, 0);
            this.TlpLinkMenu.Controls.Add(this.LblCurrentValue_LinkLeft, 1, 0);
            this.TlpLinkMenu.Controls.Add(this.LblSettingName_LinkLeft, 0, 0);
            this.TlpLinkMenu.Controls.Add(this.LblLinkC01, 0, 1);
            this.TlpLinkMenu.Controls.Add(this.LblLinkC02, 0, 2);
            this.TlpLinkMenu.Controls.Add(this.LblLinkC03, 0, 3);
            this.TlpLinkMenu.Controls.Add(this.LblLinkC04, 0, 4);
            this.TlpLinkMenu.Controls.Add(this.LblLinkC05, 0, 5);
            this.TlpLinkMenu.Controls.Add(this.LblLinkC06, 0, 6);
            this.TlpLinkMenu.Controls.Add(this.LblLinkC07, 0, 7);
            this.TlpLinkMenu.Controls.Add(this.TxtLinkC01R, 1, 1);
            this.TlpLinkMenu.Controls.Add(this.TxtLinkC02R, 1, 2);
            this.TlpLinkMenu.Controls.Add(this.TxtLinkC03R, 1, 3);
            this.TlpLinkMenu.Controls.Add(this.TxtLinkC04R, 1, 4);
            this.TlpLinkMenu.Controls.Add(this.TxtLinkC05R, 1, 5);
            this.TlpLinkMenu.Controls.Add(this.TxtLinkC06R, 1, 6);
            this.TlpLinkMenu.Controls.Add(this.TxtLinkC07R, 1, 7);
            this.TlpLinkMenu.Controls.Add(this.NudLinkC05W, 2, 5);
            this.TlpLinkMenu.Controls.Add(this.CmbLinkC01W, 2, 1);
            this.TlpLinkMenu.Controls.Add(this.CmbLinkC02W, 2, 2);
            this.TlpLinkMenu.Controls.Add(this.CmbLinkC03W, 2, 3);
            this.TlpLinkMenu.Controls.Add(this.CmbLinkC04W, 2, 4);
            this.TlpLinkMenu.Controls.Add(this.CmbLinkC06W, 2, 6);
            this.TlpLinkMenu.Controls.Add(this.CmbLinkC07W, 2, 7);
            this.TlpLinkMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TlpLinkMenu.Location = new System.Drawing.Point(3, 3);
            this.TlpLinkMenu.Name = "TlpLinkMenu";
            this.TlpLinkMenu.RowCount = 10;
            this.TlpLinkMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.TlpLinkMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TlpLinkMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TlpLinkMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TlpLinkMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TlpLinkMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TlpLinkMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TlpLinkMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TlpLinkMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.TlpLinkMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpLinkMenu.Size = new System.Drawing.Size(924, 326);
            this.TlpLinkMenu.TabIndex = 1;
            // 
            // LblSetValue_LinkLeft
            // 
            this.LblSetValue_LinkLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblSetValue_LinkLeft.Location = new System.Drawing.Point(343, 3);
            this.LblSetValue_LinkLeft.Margin = new System.Windows.Forms.Padding(3);
            this.LblSetValue_LinkLeft.Name = "LblSetValue_LinkLeft";
            this.LblSetValue_LinkLeft.Size = new System.Drawing.Size(94, 34);
            this.LblSetValue_LinkLeft.TabIndex = 16;
            this.LblSetValue_LinkLeft.Text = "書込値";
            this.LblSetValue_LinkLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblCurrentValue_LinkLeft
            // 
            this.LblCurrentValue_LinkLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblCurrentValue_LinkLeft.Location = new System.Drawing.Point(243, 3);
            this.LblCurrentValue_LinkLeft.Margin = new System.Windows.Forms.Padding(3);
            this.LblCurrentValue_LinkLeft.Name = "LblCurrentValue_LinkLeft";
            this.LblCurrentValue_LinkLeft.Size = new System.Drawing.Size(94, 34);
            this.LblCurrentValue_LinkLeft.TabIndex = 15;
            this.LblCurrentValue_LinkLeft.Text = "現在値";
            this.LblCurrentValue_LinkLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblSettingName_LinkLeft
            // 
            this.LblSettingName_LinkLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblSettingName_LinkLeft.Location = new System.Drawing.Point(3, 3);
            this.LblSettingName_LinkLeft.Margin = new System.Windows.Forms.Padding(3);
            this.LblSettingName_LinkLeft.Name = "LblSettingName_LinkLeft";
            this.LblSettingName_LinkLeft.Size = new System.Drawing.Size(234, 34);
            this.LblSettingName_LinkLeft.TabIndex = 0;
            this.LblSettingName_LinkLeft.Text = "設定名称";
            this.LblSettingName_LinkLeft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblLinkC01
            // 
            this.LblLinkC01.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblLinkC01.Location = new System.Drawing.Point(3, 48);
            this.LblLinkC01.Margin = new System.Windows.Forms.Padding(3);
            this.LblLinkC01.Name = "LblLinkC01";
            this.LblLinkC01.Size = new System.Drawing.Size(234, 19);
            this.LblLinkC01.TabIndex = 1;
            this.LblLinkC01.Text = "C01 親子通信アドレス";
            this.LblLinkC01.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblLinkC02
            // 
            this.LblLinkC02.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblLinkC02.Location = new System.Drawing.Point(3, 83);
            this.LblLinkC02.Margin = new System.Windows.Forms.Padding(3);
            this.LblLinkC02.Name = "LblLinkC02";
            this.LblLinkC02.Size = new System.Drawing.Size(234, 19);
            this.LblLinkC02.TabIndex = 2;
            this.LblLinkC02.Text = "C02 親子通信 子機1登録";
            this.LblLinkC02.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblLinkC03
            // 
            this.LblLinkC03.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblLinkC03.Location = new System.Drawing.Point(3, 118);
            this.LblLinkC03.Margin = new System.Windows.Forms.Padding(3);
            this.LblLinkC03.Name = "LblLinkC03";
            this.LblLinkC03.Size = new System.Drawing.Size(234, 19);
            this.LblLinkC03.TabIndex = 3;
            this.LblLinkC03.Text = "C03 親子通信 子機2登録";
            this.LblLinkC03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblLinkC04
            // 
            this.LblLinkC04.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblLinkC04.Location = new System.Drawing.Point(3, 153);
            this.LblLinkC04.Margin = new System.Windows.Forms.Padding(3);
            this.LblLinkC04.Name = "LblLinkC04";
            this.LblLinkC04.Size = new System.Drawing.Size(234, 19);
            this.LblLinkC04.TabIndex = 4;
            this.LblLinkC04.Text = "C04 親子通信 子機3登録";
            this.LblLinkC04.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblLinkC05
            // 
            this.LblLinkC05.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblLinkC05.Location = new System.Drawing.Point(3, 188);
            this.LblLinkC05.Margin = new System.Windows.Forms.Padding(3);
            this.LblLinkC05.Name = "LblLinkC05";
            this.LblLinkC05.Size = new System.Drawing.Size(234, 19);
            this.LblLinkC05.TabIndex = 5;
            this.LblLinkC05.Text = "C05 モニタ通信 スレーブID";
            this.LblLinkC05.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblLinkC06
            // 
            this.LblLinkC06.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblLinkC06.Location = new System.Drawing.Point(3, 223);
            this.LblLinkC06.Margin = new System.Windows.Forms.Padding(3);
            this.LblLinkC06.Name = "LblLinkC06";
            this.LblLinkC06.Size = new System.Drawing.Size(234, 19);
            this.LblLinkC06.TabIndex = 6;
            this.LblLinkC06.Text = "C06 モニタ通信 通信速度";
            this.LblLinkC06.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblLinkC07
            // 
            this.LblLinkC07.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LblLinkC07.Location = new System.Drawing.Point(3, 258);
            this.LblLinkC07.Margin = new System.Windows.Forms.Padding(3);
            this.LblLinkC07.Name = "LblLinkC07";
            this.LblLinkC07.Size = new System.Drawing.Size(234, 19);
            this.LblLinkC07.TabIndex = 7;
            this.LblLinkC07.Text = "C07 モニタ通信 通信パリティ";
            this.LblLinkC07.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtLinkC01R
            // 
            this.TxtLinkC01R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtLinkC01R.Location = new System.Drawing.Point(243, 44);
            this.TxtLinkC01R.Name = "TxtLinkC01R";
            this.TxtLinkC01R.ReadOnly = true;
            this.TxtLinkC01R.Size = new System.Drawing.Size(94, 26);
            this.TxtLinkC01R.TabIndex = 19;
            this.TxtLinkC01R.TabStop = false;
            this.TxtLinkC01R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtLinkC02R
            // 
            this.TxtLinkC02R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtLinkC02R.Location = new System.Drawing.Point(243, 79);
            this.TxtLinkC02R.Name = "TxtLinkC02R";
            this.TxtLinkC02R.ReadOnly = true;
            this.TxtLinkC02R.Size = new System.Drawing.Size(94, 26);
            this.TxtLinkC02R.TabIndex = 20;
            this.TxtLinkC02R.TabStop = false;
            this.TxtLinkC02R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtLinkC03R
            // 
            this.TxtLinkC03R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtLinkC03R.Location = new System.Drawing.Point(243, 114);
            this.TxtLinkC03R.Name = "TxtLinkC03R";
            this.TxtLinkC03R.ReadOnly = true;
            this.TxtLinkC03R.Size = new System.Drawing.Size(94, 26);
            this.TxtLinkC03R.TabIndex = 20;
            this.TxtLinkC03R.TabStop = false;
            this.TxtLinkC03R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtLinkC04R
            // 
            this.TxtLinkC04R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtLinkC04R.Location = new System.Drawing.Point(243, 149);
            this.TxtLinkC04R.Name = "TxtLinkC04R";
            this.TxtLinkC04R.ReadOnly = true;
            this.TxtLinkC04R.Size = new System.Drawing.Size(94, 26);
            this.TxtLinkC04R.TabIndex = 20;
            this.TxtLinkC04R.TabStop = false;
            this.TxtLinkC04R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtLinkC05R
            // 
            this.TxtLinkC05R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtLinkC05R.Location = new System.Drawing.Point(243, 184);
            this.TxtLinkC05R.Name = "TxtLinkC05R";
            this.TxtLinkC05R.ReadOnly = true;
            this.TxtLinkC05R.Size = new System.Drawing.Size(94, 26);
            this.TxtLinkC05R.TabIndex = 20;
            this.TxtLinkC05R.TabStop = false;
            this.TxtLinkC05R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtLinkC06R
            // 
            this.TxtLinkC06R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtLinkC06R.Location = new System.Drawing.Point(243, 219);
            this.TxtLinkC06R.Name = "TxtLinkC06R";
            this.TxtLinkC06R.ReadOnly = true;
            this.TxtLinkC06R.Size = new System.Drawing.Size(94, 26);
            this.TxtLinkC06R.TabIndex = 20;
            this.TxtLinkC06R.TabStop = false;
            this.TxtLinkC06R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtLinkC07R
            // 
            this.TxtLinkC07R.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtLinkC07R.Location = new System.Drawing.Point(243, 254);
            this.TxtLinkC07R.Name = "TxtLinkC07R";
            this.TxtLinkC07R.ReadOnly = true;
            this.TxtLinkC07R.Size = new System.Drawing.Size(94, 26);
            this.TxtLinkC07R.TabIndex = 20;
            this.TxtLinkC07R.TabStop = false;
            this.TxtLinkC07R.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // NudLinkC05W
            // 
            this.NudLinkC05W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.NudLinkC05W.DecimalPlaces = 1;
            this.NudLinkC05W.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.NudLinkC05W.Location = new System.Drawing.Point(343, 184);
            this.NudLinkC05W.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NudLinkC05W.Minimum = new decimal(new int[] {
            70,
            0,
            0,
            -2147483648});
            this.NudLinkC05W.Name = "NudLinkC05W";
            this.NudLinkC05W.Size = new System.Drawing.Size(94, 26);
            this.NudLinkC05W.TabIndex = 4;
            this.NudLinkC05W.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NudLinkC05W.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // CmbLinkC01W
            // 
            this.CmbLinkC01W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbLinkC01W.DisabledMarkerText = "─";
            this.CmbLinkC01W.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbLinkC01W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkC01W.FormattingEnabled = true;
            this.CmbLinkC01W.Location = new System.Drawing.Point(343, 44);
            this.CmbLinkC01W.Name = "CmbLinkC01W";
            this.CmbLinkC01W.Size = new System.Drawing.Size(94, 27);
            this.CmbLinkC01W.TabIndex = 0;
            this.CmbLinkC01W.SelectedIndexChanged += CmbLinkC01W_SelectedIndexChanged;
            // 
            // CmbLinkC02W
            // 
            this.CmbLinkC02W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbLinkC02W.DisabledMarkerText = "─";
            this.CmbLinkC02W.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbLinkC02W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkC02W.FormattingEnabled = true;
            this.CmbLinkC02W.Location = new System.Drawing.Point(343, 79);
            this.CmbLinkC02W.Name = "CmbLinkC02W";
            this.CmbLinkC02W.Size = new System.Drawing.Size(94, 27);
            this.CmbLinkC02W.TabIndex = 1;
            // 
            // CmbLinkC03W
            // 
            this.CmbLinkC03W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbLinkC03W.DisabledMarkerText = "─";
            this.CmbLinkC03W.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbLinkC03W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkC03W.FormattingEnabled = true;
            this.CmbLinkC03W.Location = new System.Drawing.Point(343, 114);
            this.CmbLinkC03W.Name = "CmbLinkC03W";
            this.CmbLinkC03W.Size = new System.Drawing.Size(94, 27);
            this.CmbLinkC03W.TabIndex = 2;
            // 
            // CmbLinkC04W
            // 
            this.CmbLinkC04W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbLinkC04W.DisabledMarkerText = "─";
            this.CmbLinkC04W.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbLinkC04W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkC04W.FormattingEnabled = true;
            this.CmbLinkC04W.Location = new System.Drawing.Point(343, 149);
            this.CmbLinkC04W.Name = "CmbLinkC04W";
            this.CmbLinkC04W.Size = new System.Drawing.Size(94, 27);
            this.CmbLinkC04W.TabIndex = 3;
            // 
            // CmbLinkC06W
            // 
            this.CmbLinkC06W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbLinkC06W.DisabledMarkerText = "─";
            this.CmbLinkC06W.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbLinkC06W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkC06W.FormattingEnabled = true;
            this.CmbLinkC06W.Location = new System.Drawing.Point(343, 219);
            this.CmbLinkC06W.Name = "CmbLinkC06W";
            this.CmbLinkC06W.Size = new System.Drawing.Size(94, 27);
            this.CmbLinkC06W.TabIndex = 5;
            // 
            // CmbLinkC07W
            // 
            this.CmbLinkC07W.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbLinkC07W.DisabledMarkerText = "─";
            this.CmbLinkC07W.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CmbLinkC07W.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkC07W.FormattingEnabled = true;
            this.CmbLinkC07W.Location = new System.Drawing.Point(343, 254);
            this.CmbLinkC07W.Name = "CmbLinkC07W";
            this.CmbLinkC07W.Size = new System.Drawing.Size(94, 27);
            this.CmbLinkC07W.TabIndex = 6;
            // 
            // tabSensor
            // 
            this.tabSensor.Controls.Add(this.TlpSensorMenu);
            this.tabSensor.Location = new System.Drawing.Point(4, 28);
            this.tabSensor.Name = "tabSensor";
            this.tabSensor.Padding = new System.Windows.Forms.Padding(3);
            this.tabSensor.Size = new System.Drawing.Size(930, 332);
            this.tabSensor.TabIndex = 4;
            this.tabSensor.Text = "センサ補正";
            this.tabSensor.UseVisualStyleBackColor = true;
            // 
            // TlpSensorMenu
            // 
            this.TlpSensorMenu.ColumnCount = 8;
            this.TlpSensorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.TlpSensorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TlpSensorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TlpSensorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TlpSensorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.TlpSensorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TlpSensorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.TlpSensorMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TlpSensorMenu.Controls.Add(this.LblSetValue_SensorLeft, 2, 0);
            this.TlpSensorMenu.Controls.Add(this.LblCurrentValue_SensorLeft, 1, 0);
        }
    }
}
