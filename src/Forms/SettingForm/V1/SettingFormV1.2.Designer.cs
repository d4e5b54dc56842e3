using System.Drawing;
using System.Windows.Forms;
using DorvoLin.Forms.Interfaces;

namespace DorvoLin.Forms.SettingForm.V1
{
    public partial class SettingFormV1 : Form, ISettingForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // ── ベーシック設定ページ ──
            NudBasicF04W.TabIndex = 3;
            NudBasicF04W.TextAlign = HorizontalAlignment.Center;
            NudBasicF04W.Value = new decimal(new int[] { 1, 0, 0, 0 });

            NudBasicF05W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudBasicF05W.DecimalPlaces = 1;
            NudBasicF05W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudBasicF05W.Location = new Point(343, 184);
            NudBasicF05W.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            NudBasicF05W.Minimum = new decimal(new int[] { 70, 0, 0, -2147483648 });
            NudBasicF05W.Name = "NudBasicF05W";
            NudBasicF05W.Size = new Size(94, 26);
            NudBasicF05W.TabIndex = 4;
            NudBasicF05W.TextAlign = HorizontalAlignment.Center;
            NudBasicF05W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NudBasicF05W.ValueChanged += NudBasicF05W_ValueChanged;

            NudBasicF06W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudBasicF06W.DecimalPlaces = 1;
            NudBasicF06W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudBasicF06W.Location = new Point(343, 219);
            NudBasicF06W.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            NudBasicF06W.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            NudBasicF06W.Name = "NudBasicF06W";
            NudBasicF06W.Size = new Size(94, 26);
            NudBasicF06W.TabIndex = 5;
            NudBasicF06W.TextAlign = HorizontalAlignment.Center;
            NudBasicF06W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NudBasicF06W.ValueChanged += NudBasicF06W_ValueChanged;

            NudBasicF07W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudBasicF07W.DecimalPlaces = 1;
            NudBasicF07W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudBasicF07W.Location = new Point(343, 254);
            NudBasicF07W.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            NudBasicF07W.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            NudBasicF07W.Name = "NudBasicF07W";
            NudBasicF07W.Size = new Size(94, 26);
            NudBasicF07W.TabIndex = 6;
            NudBasicF07W.TextAlign = HorizontalAlignment.Center;
            NudBasicF07W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NudBasicF07W.ValueChanged += NudBasicF07W_ValueChanged;

            NudBasicF09W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudBasicF09W.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            NudBasicF09W.Location = new Point(803, 79);
            NudBasicF09W.Maximum = new decimal(new int[] { 1200, 0, 0, 0 });
            NudBasicF09W.Name = "NudBasicF09W";
            NudBasicF09W.Size = new Size(94, 26);
            NudBasicF09W.TabIndex = 8;
            NudBasicF09W.TextAlign = HorizontalAlignment.Center;
            NudBasicF09W.Value = new decimal(new int[] { 1, 0, 0, 0 });

            NudBasicF12W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudBasicF12W.DecimalPlaces = 1;
            NudBasicF12W.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            NudBasicF12W.Location = new Point(803, 184);
            NudBasicF12W.Maximum = new decimal(new int[] { 30, 0, 0, 0 });
            NudBasicF12W.Minimum = new decimal(new int[] { 30, 0, 0, -2147483648 });
            NudBasicF12W.Name = "NudBasicF12W";
            NudBasicF12W.Size = new Size(94, 26);
            NudBasicF12W.TabIndex = 11;
            NudBasicF12W.TextAlign = HorizontalAlignment.Center;
            NudBasicF12W.Value = new decimal(new int[] { 1, 0, 0, 0 });

            NudBasicF13W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudBasicF13W.DecimalPlaces = 1;
            NudBasicF13W.Location = new Point(803, 219);
            NudBasicF13W.Maximum = new decimal(new int[] { 480, 0, 0, 0 });
            NudBasicF13W.Name = "NudBasicF13W";
            NudBasicF13W.Size = new Size(94, 26);
            NudBasicF13W.TabIndex = 12;
            NudBasicF13W.TextAlign = HorizontalAlignment.Center;
            NudBasicF13W.Value = new decimal(new int[] { 1, 0, 0, 0 });

            CmbBasicF01W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            CmbBasicF01W.DisabledMarkerText = "─";
            CmbBasicF01W.DrawMode = DrawMode.OwnerDrawFixed;
            CmbBasicF01W.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbBasicF01W.FormattingEnabled = true;
            CmbBasicF01W.Location = new Point(343, 44);
            CmbBasicF01W.Name = "CmbBasicF01W";
            CmbBasicF01W.Size = new Size(94, 27);
            CmbBasicF01W.TabIndex = 0;
            CmbBasicF01W.SelectedIndexChanged += CmbBasicF01W_SelectedIndexChanged;

            CmbBasicF02W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            CmbBasicF02W.DisabledMarkerText = "─";
            CmbBasicF02W.DrawMode = DrawMode.OwnerDrawFixed;
            CmbBasicF02W.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbBasicF02W.FormattingEnabled = true;
            CmbBasicF02W.Location = new Point(343, 79);
            CmbBasicF02W.Name = "CmbBasicF02W";
            CmbBasicF02W.Size = new Size(94, 27);
            CmbBasicF02W.TabIndex = 1;
            CmbBasicF02W.SelectedIndexChanged += CmbBasicF02W_SelectedIndexChanged;

            CmbBasicF03W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            CmbBasicF03W.DisabledMarkerText = "─";
            CmbBasicF03W.DrawMode = DrawMode.OwnerDrawFixed;
            CmbBasicF03W.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbBasicF03W.FormattingEnabled = true;
            CmbBasicF03W.Location = new Point(343, 114);
            CmbBasicF03W.Name = "CmbBasicF03W";
            CmbBasicF03W.Size = new Size(94, 27);
            CmbBasicF03W.TabIndex = 2;
            CmbBasicF03W.SelectedIndexChanged += CmbBasicF03W_SelectedIndexChanged;

            NudBasicF08W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudBasicF08W.Location = new Point(803, 44);
            NudBasicF08W.Maximum = new decimal(new int[] { 481, 0, 0, 0 });
            NudBasicF08W.Name = "NudBasicF08W";
            NudBasicF08W.Size = new Size(94, 26);
            NudBasicF08W.SpecialText = null;
            NudBasicF08W.SpecialValue = new decimal(new int[] { 0, 0, 0, 0 });
            NudBasicF08W.TabIndex = 7;
            NudBasicF08W.TextAlign = HorizontalAlignment.Center;

            CmbBasicF10W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            CmbBasicF10W.DisabledMarkerText = "─";
            CmbBasicF10W.DrawMode = DrawMode.OwnerDrawFixed;
            CmbBasicF10W.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbBasicF10W.FormattingEnabled = true;
            CmbBasicF10W.Location = new Point(803, 114);
            CmbBasicF10W.Name = "CmbBasicF10W";
            CmbBasicF10W.Size = new Size(94, 27);
            CmbBasicF10W.TabIndex = 9;
            CmbBasicF10W.SelectedIndexChanged += CmbBasicF10W_SelectedIndexChanged;

            CmbBasicF11W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            CmbBasicF11W.DisabledMarkerText = "─";
            CmbBasicF11W.DrawMode = DrawMode.OwnerDrawFixed;
            CmbBasicF11W.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbBasicF11W.FormattingEnabled = true;
            CmbBasicF11W.Location = new Point(803, 149);
            CmbBasicF11W.Name = "CmbBasicF11W";
            CmbBasicF11W.Size = new Size(94, 27);
            CmbBasicF11W.TabIndex = 10;
            CmbBasicF11W.SelectedIndexChanged += CmbBasicF11W_SelectedIndexChanged;

            // ── サーモ設定ページ ──
            tabThermo.Controls.Add(TlpThermoMenu);
            tabThermo.Location = new Point(4, 28);
            tabThermo.Name = "tabThermo";
            tabThermo.Padding = new Padding(3);
            tabThermo.Size = new Size(930, 332);
            tabThermo.TabIndex = 1;
            tabThermo.Text = "サーモ設定";
            tabThermo.UseVisualStyleBackColor = true;

            TlpThermoMenu.ColumnCount = 8;
            TlpThermoMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpThermoMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpThermoMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpThermoMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            TlpThermoMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpThermoMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpThermoMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpThermoMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpThermoMenu.Controls.Add(LblSetValue_ThermoLeft, 2, 0);
            TlpThermoMenu.Controls.Add(LblCurrentValue_ThermoLeft, 1, 0);
            TlpThermoMenu.Controls.Add(LblSettingName_ThermoLeft, 0, 0);
            TlpThermoMenu.Controls.Add(LblThermoF05, 0, 1);
            TlpThermoMenu.Controls.Add(LblThermoT01, 0, 2);
            TlpThermoMenu.Controls.Add(LblThermoT02, 0, 3);
            TlpThermoMenu.Controls.Add(LblThermoT03, 0, 4);
            TlpThermoMenu.Controls.Add(LblThermoT04, 0, 5);
            TlpThermoMenu.Controls.Add(LblSettingName_ThermoRight, 4, 0);
            TlpThermoMenu.Controls.Add(LblThermoT05, 4, 1);
            TlpThermoMenu.Controls.Add(LblThermoT06, 4, 2);
            TlpThermoMenu.Controls.Add(LblThermoT07, 4, 3);
            TlpThermoMenu.Controls.Add(LblThermoT08, 4, 4);
            TlpThermoMenu.Controls.Add(LblThermoT09, 4, 5);
            TlpThermoMenu.Controls.Add(LblThermoT10, 4, 6);
            TlpThermoMenu.Controls.Add(LblCurrentValue_ThermoRight, 5, 0);
            TlpThermoMenu.Controls.Add(LblSetValue_ThermoRight, 6, 0);
            TlpThermoMenu.Controls.Add(TxtThermoF05R, 1, 1);
            TlpThermoMenu.Controls.Add(TxtThermoT01R, 1, 2);
            TlpThermoMenu.Controls.Add(TxtThermoT02R, 1, 3);
            TlpThermoMenu.Controls.Add(TxtThermoT03R, 1, 4);
            TlpThermoMenu.Controls.Add(TxtThermoT04R, 1, 5);
            TlpThermoMenu.Controls.Add(TxtThermoT05R, 5, 1);
            TlpThermoMenu.Controls.Add(TxtThermoT06R, 5, 2);
            TlpThermoMenu.Controls.Add(TxtThermoT07R, 5, 3);
            TlpThermoMenu.Controls.Add(TxtThermoT08R, 5, 4);
            TlpThermoMenu.Controls.Add(TxtThermoT09R, 5, 5);
            TlpThermoMenu.Controls.Add(TxtThermoT10R, 5, 6);
            TlpThermoMenu.Controls.Add(NudThermoT04W, 2, 5);
            TlpThermoMenu.Controls.Add(NudThermoT09W, 6, 5);
            TlpThermoMenu.Controls.Add(NudThermoT10W, 6, 6);
            TlpThermoMenu.Controls.Add(NudThermoT01W, 2, 2);
            TlpThermoMenu.Controls.Add(NudThermoF05W, 2, 1);
            TlpThermoMenu.Controls.Add(NudThermoT07W, 6, 3);
            TlpThermoMenu.Controls.Add(NudThermoT06W, 6, 2);
            TlpThermoMenu.Controls.Add(NudThermoT02W, 2, 3);
            TlpThermoMenu.Controls.Add(NudThermoT03W, 2, 4);
            TlpThermoMenu.Controls.Add(NudThermoT05W, 6, 1);
            TlpThermoMenu.Controls.Add(NudThermoT08W, 6, 4);
            TlpThermoMenu.Dock = DockStyle.Fill;
            TlpThermoMenu.Location = new Point(3, 3);
            TlpThermoMenu.Name = "TlpThermoMenu";
            TlpThermoMenu.RowCount = 10;
            TlpThermoMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TlpThermoMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpThermoMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpThermoMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpThermoMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpThermoMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpThermoMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpThermoMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpThermoMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpThermoMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpThermoMenu.Size = new Size(924, 326);
            TlpThermoMenu.TabIndex = 1;

            // Thermo tab labels / textboxes / NudBoxes
            LblSetValue_ThermoLeft.Dock = DockStyle.Fill;
            LblSetValue_ThermoLeft.Location = new Point(343, 3);
            LblSetValue_ThermoLeft.Margin = new Padding(3);
            LblSetValue_ThermoLeft.Name = "LblSetValue_ThermoLeft";
            LblSetValue_ThermoLeft.Size = new Size(94, 34);
            LblSetValue_ThermoLeft.TabIndex = 16;
            LblSetValue_ThermoLeft.Text = "書込値";
            LblSetValue_ThermoLeft.TextAlign = ContentAlignment.MiddleCenter;

            LblCurrentValue_ThermoLeft.Dock = DockStyle.Fill;
            LblCurrentValue_ThermoLeft.Location = new Point(243, 3);
            LblCurrentValue_ThermoLeft.Margin = new Padding(3);
            LblCurrentValue_ThermoLeft.Name = "LblCurrentValue_ThermoLeft";
            LblCurrentValue_ThermoLeft.Size = new Size(94, 34);
            LblCurrentValue_ThermoLeft.TabIndex = 15;
            LblCurrentValue_ThermoLeft.Text = "現在値";
            LblCurrentValue_ThermoLeft.TextAlign = ContentAlignment.MiddleCenter;

            LblSettingName_ThermoLeft.Dock = DockStyle.Fill;
            LblSettingName_ThermoLeft.Location = new Point(3, 3);
            LblSettingName_ThermoLeft.Margin = new Padding(3);
            LblSettingName_ThermoLeft.Name = "LblSettingName_ThermoLeft";
            LblSettingName_ThermoLeft.Size = new Size(234, 34);
            LblSettingName_ThermoLeft.TabIndex = 0;
            LblSettingName_ThermoLeft.Text = "設定名称";
            LblSettingName_ThermoLeft.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoF05.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoF05.Location = new Point(3, 48);
            LblThermoF05.Margin = new Padding(3);
            LblThermoF05.Name = "LblThermoF05";
            LblThermoF05.Size = new Size(234, 19);
            LblThermoF05.TabIndex = 1;
            LblThermoF05.Text = "F05 目標温度 [℃]";
            LblThermoF05.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoT01.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoT01.Location = new Point(3, 83);
            LblThermoT01.Margin = new Padding(3);
            LblThermoT01.Name = "LblThermoT01";
            LblThermoT01.Size = new Size(234, 19);
            LblThermoT01.TabIndex = 2;
            LblThermoT01.Text = "t01 ディファレンシャル [K]";
            LblThermoT01.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoT02.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoT02.Location = new Point(3, 118);
            LblThermoT02.Margin = new Padding(3);
            LblThermoT02.Name = "LblThermoT02";
            LblThermoT02.Size = new Size(234, 19);
            LblThermoT02.TabIndex = 3;
            LblThermoT02.Text = "t02 上限警報温度 [℃]";
            LblThermoT02.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoT03.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoT03.Location = new Point(3, 153);
            LblThermoT03.Margin = new Padding(3);
            LblThermoT03.Name = "LblThermoT03";
            LblThermoT03.Size = new Size(234, 19);
            LblThermoT03.TabIndex = 4;
            LblThermoT03.Text = "t03 下限警報温度 [℃]";
            LblThermoT03.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoT04.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoT04.Location = new Point(3, 188);
            LblThermoT04.Margin = new Padding(3);
            LblThermoT04.Name = "LblThermoT04";
            LblThermoT04.Size = new Size(234, 19);
            LblThermoT04.TabIndex = 5;
            LblThermoT04.Text = "t04 警報監視時間 [分]";
            LblThermoT04.TextAlign = ContentAlignment.MiddleLeft;

            LblSettingName_ThermoRight.Dock = DockStyle.Fill;
            LblSettingName_ThermoRight.Location = new Point(463, 3);
            LblSettingName_ThermoRight.Margin = new Padding(3);
            LblSettingName_ThermoRight.Name = "LblSettingName_ThermoRight";
            LblSettingName_ThermoRight.Size = new Size(234, 34);
            LblSettingName_ThermoRight.TabIndex = 8;
            LblSettingName_ThermoRight.Text = "設定名称";
            LblSettingName_ThermoRight.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoT05.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoT05.Location = new Point(463, 48);
            LblThermoT05.Margin = new Padding(3);
            LblThermoT05.Name = "LblThermoT05";
            LblThermoT05.Size = new Size(234, 19);
            LblThermoT05.TabIndex = 9;
            LblThermoT05.Text = "t05 ステップ温度 [K]";
            LblThermoT05.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoT06.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoT06.Location = new Point(463, 83);
            LblThermoT06.Margin = new Padding(3);
            LblThermoT06.Name = "LblThermoT06";
            LblThermoT06.Size = new Size(234, 19);
            LblThermoT06.TabIndex = 10;
            LblThermoT06.Text = "t06 ステップダウン開始温度 [℃]";
            LblThermoT06.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoT07.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoT07.Location = new Point(463, 118);
            LblThermoT07.Margin = new Padding(3);
            LblThermoT07.Name = "LblThermoT07";
            LblThermoT07.Size = new Size(234, 19);
            LblThermoT07.TabIndex = 11;
            LblThermoT07.Text = "t07 ステップ時間 [分]";
            LblThermoT07.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoT08.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoT08.Location = new Point(463, 153);
            LblThermoT08.Margin = new Padding(3);
            LblThermoT08.Name = "LblThermoT08";
            LblThermoT08.Size = new Size(234, 19);
            LblThermoT08.TabIndex = 12;
            LblThermoT08.Text = "t08 セットバック温度 [℃]";
            LblThermoT08.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoT09.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoT09.Location = new Point(463, 188);
            LblThermoT09.Margin = new Padding(3);
            LblThermoT09.Name = "LblThermoT09";
            LblThermoT09.Size = new Size(234, 19);
            LblThermoT09.TabIndex = 13;
            LblThermoT09.Text = "t09 セットバック開始時間 [分]";
            LblThermoT09.TextAlign = ContentAlignment.MiddleLeft;

            LblThermoT10.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            LblThermoT10.Location = new Point(463, 223);
            LblThermoT10.Margin = new Padding(3);
            LblThermoT10.Name = "LblThermoT10";
            LblThermoT10.Size = new Size(234, 19);
            LblThermoT10.TabIndex = 14;
            LblThermoT10.Text = "t10 セットバック解除温度 [℃]";
            LblThermoT10.TextAlign = ContentAlignment.MiddleLeft;

            LblCurrentValue_ThermoRight.Dock = DockStyle.Fill;
            LblCurrentValue_ThermoRight.Location = new Point(703, 3);
            LblCurrentValue_ThermoRight.Margin = new Padding(3);
            LblCurrentValue_ThermoRight.Name = "LblCurrentValue_ThermoRight";
            LblCurrentValue_ThermoRight.Size = new Size(94, 34);
            LblCurrentValue_ThermoRight.TabIndex = 17;
            LblCurrentValue_ThermoRight.Text = "現在値";
            LblCurrentValue_ThermoRight.TextAlign = ContentAlignment.MiddleCenter;

            LblSetValue_ThermoRight.Dock = DockStyle.Fill;
            LblSetValue_ThermoRight.Location = new Point(803, 3);
            LblSetValue_ThermoRight.Margin = new Padding(3);
            LblSetValue_ThermoRight.Name = "LblSetValue_ThermoRight";
            LblSetValue_ThermoRight.Size = new Size(94, 34);
            LblSetValue_ThermoRight.TabIndex = 18;
            LblSetValue_ThermoRight.Text = "書込値";
            LblSetValue_ThermoRight.TextAlign = ContentAlignment.MiddleCenter;

            TxtThermoF05R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoF05R.Location = new Point(243, 44);
            TxtThermoF05R.Name = "TxtThermoF05R";
            TxtThermoF05R.ReadOnly = true;
            TxtThermoF05R.Size = new Size(94, 26);
            TxtThermoF05R.TabIndex = 19;
            TxtThermoF05R.TabStop = false;
            TxtThermoF05R.TextAlign = HorizontalAlignment.Center;

            TxtThermoT01R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoT01R.Location = new Point(243, 79);
            TxtThermoT01R.Name = "TxtThermoT01R";
            TxtThermoT01R.ReadOnly = true;
            TxtThermoT01R.Size = new Size(94, 26);
            TxtThermoT01R.TabIndex = 20;
            TxtThermoT01R.TabStop = false;
            TxtThermoT01R.TextAlign = HorizontalAlignment.Center;

            TxtThermoT02R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoT02R.Location = new Point(243, 114);
            TxtThermoT02R.Name = "TxtThermoT02R";
            TxtThermoT02R.ReadOnly = true;
            TxtThermoT02R.Size = new Size(94, 26);
            TxtThermoT02R.TabIndex = 20;
            TxtThermoT02R.TabStop = false;
            TxtThermoT02R.TextAlign = HorizontalAlignment.Center;

            TxtThermoT03R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoT03R.Location = new Point(243, 149);
            TxtThermoT03R.Name = "TxtThermoT03R";
            TxtThermoT03R.ReadOnly = true;
            TxtThermoT03R.Size = new Size(94, 26);
            TxtThermoT03R.TabIndex = 20;
            TxtThermoT03R.TabStop = false;
            TxtThermoT03R.TextAlign = HorizontalAlignment.Center;

            TxtThermoT04R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoT04R.Location = new Point(243, 184);
            TxtThermoT04R.Name = "TxtThermoT04R";
            TxtThermoT04R.ReadOnly = true;
            TxtThermoT04R.Size = new Size(94, 26);
            TxtThermoT04R.TabIndex = 20;
            TxtThermoT04R.TabStop = false;
            TxtThermoT04R.TextAlign = HorizontalAlignment.Center;

            TxtThermoT05R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoT05R.Location = new Point(703, 44);
            TxtThermoT05R.Name = "TxtThermoT05R";
            TxtThermoT05R.ReadOnly = true;
            TxtThermoT05R.Size = new Size(94, 26);
            TxtThermoT05R.TabIndex = 19;
            TxtThermoT05R.TabStop = false;
            TxtThermoT05R.TextAlign = HorizontalAlignment.Center;

            TxtThermoT06R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoT06R.Location = new Point(703, 79);
            TxtThermoT06R.Name = "TxtThermoT06R";
            TxtThermoT06R.ReadOnly = true;
            TxtThermoT06R.Size = new Size(94, 26);
            TxtThermoT06R.TabIndex = 19;
            TxtThermoT06R.TabStop = false;
            TxtThermoT06R.TextAlign = HorizontalAlignment.Center;

            TxtThermoT07R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoT07R.Location = new Point(703, 114);
            TxtThermoT07R.Name = "TxtThermoT07R";
            TxtThermoT07R.ReadOnly = true;
            TxtThermoT07R.Size = new Size(94, 26);
            TxtThermoT07R.TabIndex = 19;
            TxtThermoT07R.TabStop = false;
            TxtThermoT07R.TextAlign = HorizontalAlignment.Center;

            TxtThermoT08R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoT08R.Location = new Point(703, 149);
            TxtThermoT08R.Name = "TxtThermoT08R";
            TxtThermoT08R.ReadOnly = true;
            TxtThermoT08R.Size = new Size(94, 26);
            TxtThermoT08R.TabIndex = 19;
            TxtThermoT08R.TabStop = false;
            TxtThermoT08R.TextAlign = HorizontalAlignment.Center;

            TxtThermoT09R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoT09R.Location = new Point(703, 184);
            TxtThermoT09R.Name = "TxtThermoT09R";
            TxtThermoT09R.ReadOnly = true;
            TxtThermoT09R.Size = new Size(94, 26);
            TxtThermoT09R.TabIndex = 19;
            TxtThermoT09R.TabStop = false;
            TxtThermoT09R.TextAlign = HorizontalAlignment.Center;

            TxtThermoT10R.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            TxtThermoT10R.Location = new Point(703, 219);
            TxtThermoT10R.Name = "TxtThermoT10R";
            TxtThermoT10R.ReadOnly = true;
            TxtThermoT10R.Size = new Size(94, 26);
            TxtThermoT10R.TabIndex = 19;
            TxtThermoT10R.TabStop = false;
            TxtThermoT10R.TextAlign = HorizontalAlignment.Center;

            NudThermoT04W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoT04W.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            NudThermoT04W.Location = new Point(343, 184);
            NudThermoT04W.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            NudThermoT04W.Name = "NudThermoT04W";
            NudThermoT04W.Size = new Size(94, 26);
            NudThermoT04W.TabIndex = 4;
            NudThermoT04W.TextAlign = HorizontalAlignment.Center;
            NudThermoT04W.Value = new decimal(new int[] { 1, 0, 0, 0 });

            NudThermoT09W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoT09W.Increment = new decimal(new int[] { 30, 0, 0, 0 });
            NudThermoT09W.Location = new Point(803, 184);
            NudThermoT09W.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            NudThermoT09W.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            NudThermoT09W.Name = "NudThermoT09W";
            NudThermoT09W.Size = new Size(94, 26);
            NudThermoT09W.TabIndex = 9;
            NudThermoT09W.TextAlign = HorizontalAlignment.Center;
            NudThermoT09W.Value = new decimal(new int[] { 30, 0, 0, 0 });

            NudThermoT10W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoT10W.DecimalPlaces = 1;
            NudThermoT10W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudThermoT10W.Location = new Point(803, 219);
            NudThermoT10W.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            NudThermoT10W.Minimum = new decimal(new int[] { 60, 0, 0, -2147483648 });
            NudThermoT10W.Name = "NudThermoT10W";
            NudThermoT10W.Size = new Size(94, 26);
            NudThermoT10W.TabIndex = 10;
            NudThermoT10W.TextAlign = HorizontalAlignment.Center;
            NudThermoT10W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NudThermoT10W.ValueChanged += NudThermoT10W_ValueChanged;

            NudThermoT01W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoT01W.DecimalPlaces = 1;
            NudThermoT01W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudThermoT01W.Location = new Point(343, 79);
            NudThermoT01W.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            NudThermoT01W.Minimum = new decimal(new int[] { 5, 0, 0, 65536 });
            NudThermoT01W.Name = "NudThermoT01W";
            NudThermoT01W.Size = new Size(94, 26);
            NudThermoT01W.TabIndex = 1;
            NudThermoT01W.TextAlign = HorizontalAlignment.Center;
            NudThermoT01W.Value = new decimal(new int[] { 1, 0, 0, 0 });

            NudThermoF05W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoF05W.DecimalPlaces = 1;
            NudThermoF05W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudThermoF05W.Location = new Point(343, 44);
            NudThermoF05W.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            NudThermoF05W.Minimum = new decimal(new int[] { 70, 0, 0, -2147483648 });
            NudThermoF05W.Name = "NudThermoF05W";
            NudThermoF05W.Size = new Size(94, 26);
            NudThermoF05W.TabIndex = 0;
            NudThermoF05W.TextAlign = HorizontalAlignment.Center;
            NudThermoF05W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NudThermoF05W.ValueChanged += NudThermoF05W_ValueChanged;

            NudThermoT07W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoT07W.Increment = new decimal(new int[] { 30, 0, 0, 0 });
            NudThermoT07W.Location = new Point(803, 114);
            NudThermoT07W.Maximum = new decimal(new int[] { 1440, 0, 0, 0 });
            NudThermoT07W.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            NudThermoT07W.Name = "NudThermoT07W";
            NudThermoT07W.Size = new Size(94, 26);
            NudThermoT07W.TabIndex = 7;
            NudThermoT07W.TextAlign = HorizontalAlignment.Center;
            NudThermoT07W.Value = new decimal(new int[] { 30, 0, 0, 0 });

            NudThermoT06W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoT06W.DecimalPlaces = 1;
            NudThermoT06W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudThermoT06W.Location = new Point(803, 79);
            NudThermoT06W.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            NudThermoT06W.Minimum = new decimal(new int[] { 695, 0, 0, -2147418112 });
            NudThermoT06W.Name = "NudThermoT06W";
            NudThermoT06W.Size = new Size(94, 26);
            NudThermoT06W.TabIndex = 6;
            NudThermoT06W.TextAlign = HorizontalAlignment.Center;
            NudThermoT06W.Value = new decimal(new int[] { 1, 0, 0, 0 });
            NudThermoT06W.ValueChanged += NudThermoT06W_ValueChanged;

            NudThermoT02W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoT02W.DecimalPlaces = 1;
            NudThermoT02W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudThermoT02W.Location = new Point(343, 114);
            NudThermoT02W.Maximum = new decimal(new int[] { 205, 0, 0, 65536 });
            NudThermoT02W.Minimum = new decimal(new int[] { 65, 0, 0, -2147483648 });
            NudThermoT02W.Name = "NudThermoT02W";
            NudThermoT02W.Size = new Size(94, 26);
            NudThermoT02W.SpecialText = null;
            NudThermoT02W.SpecialValue = new decimal(new int[] { 0, 0, 0, 0 });
            NudThermoT02W.TabIndex = 2;
            NudThermoT02W.TextAlign = HorizontalAlignment.Center;
            NudThermoT02W.ValueChanged += NudThermoT02W_ValueChanged;

            NudThermoT03W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoT03W.DecimalPlaces = 1;
            NudThermoT03W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudThermoT03W.Location = new Point(343, 149);
            NudThermoT03W.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            NudThermoT03W.Minimum = new decimal(new int[] { 75, 0, 0, -2147483648 });
            NudThermoT03W.Name = "NudThermoT03W";
            NudThermoT03W.Size = new Size(94, 26);
            NudThermoT03W.SpecialText = null;
            NudThermoT03W.SpecialValue = new decimal(new int[] { 0, 0, 0, 0 });
            NudThermoT03W.TabIndex = 3;
            NudThermoT03W.TextAlign = HorizontalAlignment.Center;
            NudThermoT03W.ValueChanged += NudThermoT03W_ValueChanged;

            NudThermoT05W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoT05W.DecimalPlaces = 1;
            NudThermoT05W.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            NudThermoT05W.Location = new Point(803, 44);
            NudThermoT05W.Maximum = new decimal(new int[] { 101, 0, 0, 65536 });
            NudThermoT05W.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            NudThermoT05W.Name = "NudThermoT05W";
            NudThermoT05W.Size = new Size(94, 26);
            NudThermoT05W.SpecialText = null;
            NudThermoT05W.SpecialValue = new decimal(new int[] { 0, 0, 0, 0 });
            NudThermoT05W.TabIndex = 5;
            NudThermoT05W.TextAlign = HorizontalAlignment.Center;
            NudThermoT05W.Value = new decimal(new int[] { 1, 0, 0, 65536 });
            NudThermoT05W.ValueChanged += NudThermoT05W_ValueChanged;

            NudThermoT08W.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            NudThermoT08W.DecimalPlaces = 1;
            NudThermoT08W.Increment = new decimal(new int[] { 5, 0, 0, 65536 });
            NudThermoT08W.Location = new Point(803, 149);
            NudThermoT08W.Maximum = new decimal(new int[] { 205, 0, 0, 65536 });
            NudThermoT08W.Minimum = new decimal(new int[] { 65, 0, 0, -2147483648 });
            NudThermoT08W.Name = "NudThermoT08W";
            NudThermoT08W.Size = new Size(94, 26);
            NudThermoT08W.SpecialText = null;
            NudThermoT08W.SpecialValue = new decimal(new int[] { 0, 0, 0, 0 });
            NudThermoT08W.TabIndex = 8;
            NudThermoT08W.TextAlign = HorizontalAlignment.Center;
            NudThermoT08W.ValueChanged += NudThermoT08W_ValueChanged;

            // ── 上下限開度制限ページ ──
            tabPosition.Controls.Add(TlpPositionMenu);
            tabPosition.Location = new Point(4, 28);
            tabPosition.Name = "tabPosition";
            tabPosition.Padding = new Padding(3);
            tabPosition.Size = new Size(930, 332);
            tabPosition.TabIndex = 2;
            tabPosition.Text = "上下限開度制限";
            tabPosition.UseVisualStyleBackColor = true;

            TlpPositionMenu.ColumnCount = 8;
            TlpPositionMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpPositionMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpPositionMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpPositionMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            TlpPositionMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 240F));
            TlpPositionMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpPositionMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            TlpPositionMenu.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            TlpPositionMenu.Controls.Add(LblSetValue_PositionLeft, 2, 0);
            TlpPositionMenu.Controls.Add(LblCurrentValue_PositionLeft, 1, 0);
            TlpPositionMenu.Controls.Add(LblSettingName_PositionLeft, 0, 0);
            TlpPositionMenu.Controls.Add(LblPositionL01, 0, 1);
            TlpPositionMenu.Controls.Add(LblPositionL02, 0, 2);
            TlpPositionMenu.Controls.Add(LblPositionL03, 0, 3);
            TlpPositionMenu.Controls.Add(LblPositionL04, 0, 4);
            TlpPositionMenu.Controls.Add(LblPositionL05, 0, 5);
            TlpPositionMenu.Controls.Add(LblSettingName_PositionRight, 4, 0);
            TlpPositionMenu.Controls.Add(LblPositionF03, 4, 1);
            TlpPositionMenu.Controls.Add(LblPositionL06, 4, 2);
            TlpPositionMenu.Controls.Add(LblPositionL07, 4, 3);
            TlpPositionMenu.Controls.Add(LblPositionL08, 4, 4);
            TlpPositionMenu.Controls.Add(LblPositionL09, 4, 5);
            TlpPositionMenu.Controls.Add(LblPositionL10, 4, 6);
            TlpPositionMenu.Controls.Add(LblCurrentValue_PositionRight, 5, 0);
            TlpPositionMenu.Controls.Add(LblSetValue_PositionRight, 6, 0);
            TlpPositionMenu.Controls.Add(TxtPositionL01R, 1, 1);
            TlpPositionMenu.Controls.Add(TxtPositionL02R, 1, 2);
            TlpPositionMenu.Controls.Add(TxtPositionL03R, 1, 3);
            TlpPositionMenu.Controls.Add(TxtPositionL04R, 1, 4);
            TlpPositionMenu.Controls.Add(TxtPositionL05R, 1, 5);
            TlpPositionMenu.Controls.Add(TxtPositionF03R, 5, 1);
            TlpPositionMenu.Controls.Add(TxtPositionL06R, 5, 2);
            TlpPositionMenu.Controls.Add(TxtPositionL07R, 5, 3);
            TlpPositionMenu.Controls.Add(TxtPositionL08R, 5, 4);
            TlpPositionMenu.Controls.Add(TxtPositionL09R, 5, 5);
            TlpPositionMenu.Controls.Add(TxtPositionL10R, 5, 6);
            TlpPositionMenu.Controls.Add(NudPositionL05W, 2, 5);
            TlpPositionMenu.Controls.Add(NudPositionL03W, 2, 3);
            TlpPositionMenu.Controls.Add(NudPositionL02W, 2, 2);
            TlpPositionMenu.Controls.Add(NudPositionL08W, 6, 4);
            TlpPositionMenu.Controls.Add(LblPositionL11, 4, 7);
            TlpPositionMenu.Controls.Add(LblPositionL12, 4, 8);
            TlpPositionMenu.Controls.Add(TxtPositionL11R, 5, 7);
            TlpPositionMenu.Controls.Add(TxtPositionL12R, 5, 8);
            TlpPositionMenu.Controls.Add(NudPositionL11W, 6, 7);
            TlpPositionMenu.Controls.Add(NudPositionL12W, 6, 8);
            TlpPositionMenu.Controls.Add(DudPositionL09W, 6, 5);
            TlpPositionMenu.Controls.Add(DudPositionL04W, 2, 4);
            TlpPositionMenu.Controls.Add(DudPositionL07W, 6, 3);
            TlpPositionMenu.Controls.Add(DudPositionL10W, 6, 6);
            TlpPositionMenu.Controls.Add(CmbPositionL01W, 2, 1);
            TlpPositionMenu.Controls.Add(CmbPositionF03W, 6, 1);
            TlpPositionMenu.Controls.Add(CmbPositionL06W, 6, 2);
            TlpPositionMenu.Dock = DockStyle.Fill;
            TlpPositionMenu.Location = new Point(3, 3);
            TlpPositionMenu.Name = "TlpPositionMenu";
            TlpPositionMenu.RowCount = 10;
            TlpPositionMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            TlpPositionMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpPositionMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpPositionMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpPositionMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpPositionMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpPositionMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpPositionMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpPositionMenu.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            TlpPositionMenu.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            TlpPositionMenu.Size = new Size(924, 326);
            TlpPositionMenu.TabIndex = 2;

            LblSetValue_PositionLeft.Dock = DockStyle.Fill;
            LblSetValue_PositionLeft.Location = new Point(343, 3);
            LblSetValue_PositionLeft.Margin = new Padding(3);
            LblSetValue_PositionLeft.Name = "LblSetValue_PositionLeft";
            LblSetValue_PositionLeft.Size = new Size(94, 34);
            LblSetValue_PositionLeft.TabIndex = 16;
            LblSetValue_PositionLeft.Text = "書込値";
            LblSetValue_PositionLeft.TextAlign = ContentAlignment.MiddleCenter;

            LblCurrentValue_PositionLeft.Dock = DockStyle.Fill;
            LblCurrentValue_PositionLeft.Location = new Point(243, 3);
            LblCurrentValue_PositionLeft.Margin = new Padding(3);
            LblCurrentValue_PositionLeft.Name = "LblCurrentValue_PositionLeft";
            LblCurrentValue_PositionLeft.Size = new Size(94, 34);
            LblCurrentValue_PositionLeft.TabIndex = 15;
            LblCurrentValue_PositionLeft.Text = "現在値";
        }

        #endregion
    }
}
