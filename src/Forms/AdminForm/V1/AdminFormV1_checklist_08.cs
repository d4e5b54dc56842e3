/*
 * Positions and captions the settings tabs' labels, text boxes and list-only combo boxes, grouping
 * each tab's inputs into group boxes.
 */
using System.Drawing;
using System.Windows.Forms;
using DorvoLin.Forms.Interfaces;

#pragma warning disable 0169,8618  // 未使用メソッド警告、かつフィールド未初期化警告を無効にする

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, IAdminForm
    {
        #region デザイナ設定箇所
        /// <summary>
        /// Rows sit 29 pixels apart, with labels at x=6 and inputs at x=300.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.label37.Location = new System.Drawing.Point(6, 82);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(94, 15);
            this.label37.TabIndex = 4;
            this.label37.Text = "L09. 過冷却度[K]";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 53);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(140, 15);
            this.label38.TabIndex = 2;
            this.label38.Text = "L08. 冷凍能力代表値[kW]";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 24);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(135, 15);
            this.label39.TabIndex = 0;
            this.label39.Text = "L07. 蒸発温度代表値[℃]";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.CmbPositionEev);
            this.groupBox15.Controls.Add(this.CmbPositionRefrigerant);
            this.groupBox15.Controls.Add(this.label34);
            this.groupBox15.Controls.Add(this.label35);
            this.groupBox15.Location = new System.Drawing.Point(6, 215);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(467, 84);
            this.groupBox15.TabIndex = 15;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "使用冷媒/EEV";
            // 
            // CmbPositionEev
            // 
            this.CmbPositionEev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPositionEev.FormattingEnabled = true;
            this.CmbPositionEev.Location = new System.Drawing.Point(300, 51);
            this.CmbPositionEev.Name = "CmbPositionEev";
            this.CmbPositionEev.Size = new System.Drawing.Size(161, 23);
            this.CmbPositionEev.TabIndex = 19;
            // 
            // CmbPositionRefrigerant
            // 
            this.CmbPositionRefrigerant.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPositionRefrigerant.FormattingEnabled = true;
            this.CmbPositionRefrigerant.Location = new System.Drawing.Point(300, 22);
            this.CmbPositionRefrigerant.Name = "CmbPositionRefrigerant";
            this.CmbPositionRefrigerant.Size = new System.Drawing.Size(161, 23);
            this.CmbPositionRefrigerant.TabIndex = 19;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 53);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(74, 15);
            this.label34.TabIndex = 2;
            this.label34.Text = "L06. 使用EEV";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 24);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(79, 15);
            this.label35.TabIndex = 0;
            this.label35.Text = "F03. 使用冷媒";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.TxtPositionPositionMaxTemperatureTarget);
            this.groupBox14.Controls.Add(this.CmbPositionTemperatureTarget);
            this.groupBox14.Controls.Add(this.label32);
            this.groupBox14.Controls.Add(this.label33);
            this.groupBox14.Location = new System.Drawing.Point(6, 125);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(467, 84);
            this.groupBox14.TabIndex = 14;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "目標温度";
            // 
            // TxtPositionPositionMaxTemperatureTarget
            // 
            this.TxtPositionPositionMaxTemperatureTarget.Location = new System.Drawing.Point(300, 51);
            this.TxtPositionPositionMaxTemperatureTarget.Name = "TxtPositionPositionMaxTemperatureTarget";
            this.TxtPositionPositionMaxTemperatureTarget.Size = new System.Drawing.Size(161, 23);
            this.TxtPositionPositionMaxTemperatureTarget.TabIndex = 10;
            this.TxtPositionPositionMaxTemperatureTarget.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CmbPositionTemperatureTarget
            // 
            this.CmbPositionTemperatureTarget.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPositionTemperatureTarget.FormattingEnabled = true;
            this.CmbPositionTemperatureTarget.Location = new System.Drawing.Point(300, 22);
            this.CmbPositionTemperatureTarget.Name = "CmbPositionTemperatureTarget";
            this.CmbPositionTemperatureTarget.Size = new System.Drawing.Size(161, 23);
            this.CmbPositionTemperatureTarget.TabIndex = 18;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 53);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(178, 15);
            this.label32.TabIndex = 2;
            this.label32.Text = "L05. 目標温度時 上限開度[pulse]";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(99, 15);
            this.label33.TabIndex = 0;
            this.label33.Text = "L04. 目標温度[℃]";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.TxtPositionPositionMin);
            this.groupBox13.Controls.Add(this.CmbPositionSetting);
            this.groupBox13.Controls.Add(this.TxtPositionPositionMax);
            this.groupBox13.Controls.Add(this.label29);
            this.groupBox13.Controls.Add(this.label30);
            this.groupBox13.Controls.Add(this.label31);
            this.groupBox13.Location = new System.Drawing.Point(6, 6);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(467, 113);
            this.groupBox13.TabIndex = 13;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "開度";
            // 
            // TxtPositionPositionMin
            // 
            this.TxtPositionPositionMin.Location = new System.Drawing.Point(300, 80);
            this.TxtPositionPositionMin.Name = "TxtPositionPositionMin";
            this.TxtPositionPositionMin.Size = new System.Drawing.Size(161, 23);
            this.TxtPositionPositionMin.TabIndex = 10;
            this.TxtPositionPositionMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // CmbPositionSetting
            // 
            this.CmbPositionSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPositionSetting.FormattingEnabled = true;
            this.CmbPositionSetting.Location = new System.Drawing.Point(300, 22);
            this.CmbPositionSetting.Name = "CmbPositionSetting";
            this.CmbPositionSetting.Size = new System.Drawing.Size(161, 23);
            this.CmbPositionSetting.TabIndex = 18;
            // 
            // TxtPositionPositionMax
            // 
            this.TxtPositionPositionMax.Location = new System.Drawing.Point(300, 51);
            this.TxtPositionPositionMax.Name = "TxtPositionPositionMax";
            this.TxtPositionPositionMax.Size = new System.Drawing.Size(161, 23);
            this.TxtPositionPositionMax.TabIndex = 9;
            this.TxtPositionPositionMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 82);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(115, 15);
            this.label29.TabIndex = 4;
            this.label29.Text = "L03. 下限開度[pulse]";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 53);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(115, 15);
            this.label30.TabIndex = 2;
            this.label30.Text = "L02. 上限開度[pulse]";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(115, 15);
            this.label31.TabIndex = 0;
            this.label31.Text = "L01. 上下限開度設定";
            // 
            // tabSettingLink
            // 
            this.tabSettingLink.Controls.Add(this.groupBox19);
            this.tabSettingLink.Controls.Add(this.groupBox18);
            this.tabSettingLink.Location = new System.Drawing.Point(4, 24);
            this.tabSettingLink.Name = "tabSettingLink";
            this.tabSettingLink.Size = new System.Drawing.Size(1432, 590);
            this.tabSettingLink.TabIndex = 4;
            this.tabSettingLink.Text = "通信";
            this.tabSettingLink.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.TxtLinkSlaveAddress);
            this.groupBox19.Controls.Add(this.label46);
            this.groupBox19.Controls.Add(this.label47);
            this.groupBox19.Controls.Add(this.CmbLinkParity);
            this.groupBox19.Controls.Add(this.CmbLinkBaudrate);
            this.groupBox19.Controls.Add(this.label48);
            this.groupBox19.Location = new System.Drawing.Point(6, 154);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(467, 113);
            this.groupBox19.TabIndex = 18;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "モニタ通信";
            // 
            // TxtLinkSlaveAddress
            // 
            this.TxtLinkSlaveAddress.Location = new System.Drawing.Point(300, 22);
            this.TxtLinkSlaveAddress.Name = "TxtLinkSlaveAddress";
            this.TxtLinkSlaveAddress.Size = new System.Drawing.Size(161, 23);
            this.TxtLinkSlaveAddress.TabIndex = 13;
            this.TxtLinkSlaveAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 82);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(221, 15);
            this.label46.TabIndex = 4;
            this.label46.Text = "C07. パリティチェック[0=無, 1=奇数, 2=偶数]";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 53);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(102, 15);
            this.label47.TabIndex = 2;
            this.label47.Text = "C06. ボーレート[bps]";
            // 
            // CmbLinkParity
            // 
            this.CmbLinkParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkParity.FormattingEnabled = true;
            this.CmbLinkParity.Location = new System.Drawing.Point(300, 80);
            this.CmbLinkParity.Name = "CmbLinkParity";
            this.CmbLinkParity.Size = new System.Drawing.Size(161, 23);
            this.CmbLinkParity.TabIndex = 25;
            // 
            // CmbLinkBaudrate
            // 
            this.CmbLinkBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkBaudrate.FormattingEnabled = true;
            this.CmbLinkBaudrate.Location = new System.Drawing.Point(300, 51);
            this.CmbLinkBaudrate.Name = "CmbLinkBaudrate";
            this.CmbLinkBaudrate.Size = new System.Drawing.Size(161, 23);
            this.CmbLinkBaudrate.TabIndex = 25;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 24);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(102, 15);
            this.label48.TabIndex = 0;
            this.label48.Text = "C05. スレーブアドレス";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label42);
            this.groupBox18.Controls.Add(this.label43);
            this.groupBox18.Controls.Add(this.label44);
            this.groupBox18.Controls.Add(this.CmbLinkEnable3);
            this.groupBox18.Controls.Add(this.CmbLinkEnable2);
            this.groupBox18.Controls.Add(this.CmbLinkEnable1);
            this.groupBox18.Controls.Add(this.CmbLinkAddress);
            this.groupBox18.Controls.Add(this.label45);
            this.groupBox18.Location = new System.Drawing.Point(6, 6);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(467, 142);
            this.groupBox18.TabIndex = 17;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "親子通信";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(6, 111);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(176, 15);
            this.label42.TabIndex = 6;
            this.label42.Text = "C04. 子機3有効[0=無効, 1=有効]";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 82);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(176, 15);
            this.label43.TabIndex = 4;
            this.label43.Text = "C03. 子機2有効[0=無効, 1=有効]";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 53);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(176, 15);
            this.label44.TabIndex = 2;
            this.label44.Text = "C02. 子機1有効[0=無効, 1=有効]";
            // 
            // CmbLinkEnable3
            // 
            this.CmbLinkEnable3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkEnable3.FormattingEnabled = true;
            this.CmbLinkEnable3.Location = new System.Drawing.Point(300, 109);
            this.CmbLinkEnable3.Name = "CmbLinkEnable3";
            this.CmbLinkEnable3.Size = new System.Drawing.Size(161, 23);
            this.CmbLinkEnable3.TabIndex = 25;
            // 
            // CmbLinkEnable2
            // 
            this.CmbLinkEnable2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkEnable2.FormattingEnabled = true;
            this.CmbLinkEnable2.Location = new System.Drawing.Point(300, 80);
            this.CmbLinkEnable2.Name = "CmbLinkEnable2";
            this.CmbLinkEnable2.Size = new System.Drawing.Size(161, 23);
            this.CmbLinkEnable2.TabIndex = 25;
            // 
            // CmbLinkEnable1
            // 
            this.CmbLinkEnable1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkEnable1.FormattingEnabled = true;
            this.CmbLinkEnable1.Location = new System.Drawing.Point(300, 51);
            this.CmbLinkEnable1.Name = "CmbLinkEnable1";
            this.CmbLinkEnable1.Size = new System.Drawing.Size(161, 23);
            this.CmbLinkEnable1.TabIndex = 25;
            // 
            // CmbLinkAddress
            // 
            this.CmbLinkAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbLinkAddress.FormattingEnabled = true;
            this.CmbLinkAddress.Location = new System.Drawing.Point(300, 22);
            this.CmbLinkAddress.Name = "CmbLinkAddress";
            this.CmbLinkAddress.Size = new System.Drawing.Size(161, 23);
            this.CmbLinkAddress.TabIndex = 25;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 24);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(91, 15);
            this.label45.TabIndex = 0;
            this.label45.Text = "C01. 親子アドレス";
            // 
            // tabSettingSensor
            // 
            this.tabSettingSensor.Controls.Add(this.groupBox24);
            this.tabSettingSensor.Controls.Add(this.groupBox23);
            this.tabSettingSensor.Controls.Add(this.groupBox21);
            this.tabSettingSensor.Controls.Add(this.groupBox20);
            this.tabSettingSensor.Location = new System.Drawing.Point(4, 24);
            this.tabSettingSensor.Name = "tabSettingSensor";
            this.tabSettingSensor.Size = new System.Drawing.Size(1432, 590);
            this.tabSettingSensor.TabIndex = 5;
            this.tabSettingSensor.Text = "センサ";
            this.tabSettingSensor.UseVisualStyleBackColor = true;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.TxtSensorCableResistance);
            this.groupBox24.Controls.Add(this.label62);
            this.groupBox24.Location = new System.Drawing.Point(479, 6);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(467, 55);
            this.groupBox24.TabIndex = 21;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "ケーブル抵抗";
            // 
            // TxtSensorCableResistance
            // 
            this.TxtSensorCableResistance.Location = new System.Drawing.Point(300, 22);
            this.TxtSensorCableResistance.Name = "TxtSensorCableResistance";
            this.TxtSensorCableResistance.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorCableResistance.TabIndex = 13;
            this.TxtSensorCableResistance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(6, 24);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(119, 15);
            this.label62.TabIndex = 0;
            this.label62.Text = "S11. ケーブル抵抗値[Ω]";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.TxtSensorPressureMin);
            this.groupBox23.Controls.Add(this.TxtSensorPressureMax);
            this.groupBox23.Controls.Add(this.label59);
            this.groupBox23.Controls.Add(this.label60);
            this.groupBox23.Location = new System.Drawing.Point(6, 302);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(467, 84);
            this.groupBox23.TabIndex = 20;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "PGセンサ";
            // 
            // TxtSensorPressureMin
            // 
            this.TxtSensorPressureMin.Location = new System.Drawing.Point(300, 51);
            this.TxtSensorPressureMin.Name = "TxtSensorPressureMin";
            this.TxtSensorPressureMin.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorPressureMin.TabIndex = 14;
            this.TxtSensorPressureMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtSensorPressureMax
            // 
            this.TxtSensorPressureMax.Location = new System.Drawing.Point(300, 22);
            this.TxtSensorPressureMax.Name = "TxtSensorPressureMax";
            this.TxtSensorPressureMax.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorPressureMax.TabIndex = 13;
            this.TxtSensorPressureMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 53);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(143, 15);
            this.label59.TabIndex = 2;
            this.label59.Text = "S10. PGセンサ最小値[MPa]";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(6, 24);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(143, 15);
            this.label60.TabIndex = 0;
            this.label60.Text = "S09. PGセンサ最大値[MPa]";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.TxtSensorFilterPg);
            this.groupBox21.Controls.Add(this.TxtSensorFilterT3);
            this.groupBox21.Controls.Add(this.TxtSensorFilterT2);
            this.groupBox21.Controls.Add(this.TxtSensorFilterT1);
            this.groupBox21.Controls.Add(this.label53);
            this.groupBox21.Controls.Add(this.label54);
            this.groupBox21.Controls.Add(this.label55);
            this.groupBox21.Controls.Add(this.label56);
            this.groupBox21.Location = new System.Drawing.Point(6, 154);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(467, 142);
            this.groupBox21.TabIndex = 19;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "フィルタ";
            // 
            // TxtSensorFilterPg
            // 
            this.TxtSensorFilterPg.Location = new System.Drawing.Point(300, 109);
            this.TxtSensorFilterPg.Name = "TxtSensorFilterPg";
            this.TxtSensorFilterPg.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorFilterPg.TabIndex = 16;
            this.TxtSensorFilterPg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtSensorFilterT3
            // 
            this.TxtSensorFilterT3.Location = new System.Drawing.Point(300, 80);
            this.TxtSensorFilterT3.Name = "TxtSensorFilterT3";
            this.TxtSensorFilterT3.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorFilterT3.TabIndex = 15;
            this.TxtSensorFilterT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtSensorFilterT2
            // 
            this.TxtSensorFilterT2.Location = new System.Drawing.Point(300, 51);
            this.TxtSensorFilterT2.Name = "TxtSensorFilterT2";
            this.TxtSensorFilterT2.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorFilterT2.TabIndex = 14;
            this.TxtSensorFilterT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtSensorFilterT1
            // 
            this.TxtSensorFilterT1.Location = new System.Drawing.Point(300, 22);
            this.TxtSensorFilterT1.Name = "TxtSensorFilterT1";
            this.TxtSensorFilterT1.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorFilterT1.TabIndex = 13;
            this.TxtSensorFilterT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 111);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(155, 15);
            this.label53.TabIndex = 6;
            this.label53.Text = "S08. 圧力計測温度フィルタ[%]";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 82);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(119, 15);
            this.label54.TabIndex = 4;
            this.label54.Text = "S07. T3温度フィルタ[%]";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 53);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(119, 15);
            this.label55.TabIndex = 2;
            this.label55.Text = "S06. T2温度フィルタ[%]";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 24);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(119, 15);
            this.label56.TabIndex = 0;
            this.label56.Text = "S05. T1温度フィルタ[%]";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.TxtSensorOffsetPg);
            this.groupBox20.Controls.Add(this.TxtSensorOffsetT3);
            this.groupBox20.Controls.Add(this.TxtSensorOffsetT2);
            this.groupBox20.Controls.Add(this.TxtSensorOffsetT1);
            this.groupBox20.Controls.Add(this.label49);
            this.groupBox20.Controls.Add(this.label50);
            this.groupBox20.Controls.Add(this.label51);
            this.groupBox20.Controls.Add(this.label52);
            this.groupBox20.Location = new System.Drawing.Point(6, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(467, 142);
            this.groupBox20.TabIndex = 18;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "オフセット";
            // 
            // TxtSensorOffsetPg
            // 
            this.TxtSensorOffsetPg.Location = new System.Drawing.Point(300, 109);
            this.TxtSensorOffsetPg.Name = "TxtSensorOffsetPg";
            this.TxtSensorOffsetPg.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorOffsetPg.TabIndex = 16;
            this.TxtSensorOffsetPg.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtSensorOffsetT3
            // 
            this.TxtSensorOffsetT3.Location = new System.Drawing.Point(300, 80);
            this.TxtSensorOffsetT3.Name = "TxtSensorOffsetT3";
            this.TxtSensorOffsetT3.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorOffsetT3.TabIndex = 15;
            this.TxtSensorOffsetT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtSensorOffsetT2
            // 
            this.TxtSensorOffsetT2.Location = new System.Drawing.Point(300, 51);
            this.TxtSensorOffsetT2.Name = "TxtSensorOffsetT2";
            this.TxtSensorOffsetT2.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorOffsetT2.TabIndex = 14;
            this.TxtSensorOffsetT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtSensorOffsetT1
            // 
            this.TxtSensorOffsetT1.Location = new System.Drawing.Point(300, 22);
            this.TxtSensorOffsetT1.Name = "TxtSensorOffsetT1";
            this.TxtSensorOffsetT1.Size = new System.Drawing.Size(161, 23);
            this.TxtSensorOffsetT1.TabIndex = 13;
            this.TxtSensorOffsetT1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 111);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(154, 15);
            this.label49.TabIndex = 6;
            this.label49.Text = "S04. 蒸発圧力オフセット[MPa]";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 82);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(130, 15);
            this.label50.TabIndex = 4;
            this.label50.Text = "S03. T3温度オフセット[℃]";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 53);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(130, 15);
            this.label51.TabIndex = 2;
            this.label51.Text = "S02. T2温度オフセット[℃]";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 24);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(130, 15);
            this.label52.TabIndex = 0;
            this.label52.Text = "S01. T1温度オフセット[℃]";
            // 
            // tabSettingPid
            // 
            this.tabSettingPid.Controls.Add(this.groupBox26);
            this.tabSettingPid.Controls.Add(this.groupBox25);
            this.tabSettingPid.Location = new System.Drawing.Point(4, 24);
            this.tabSettingPid.Name = "tabSettingPid";
            this.tabSettingPid.Size = new System.Drawing.Size(1432, 590);
            this.tabSettingPid.TabIndex = 6;
            this.tabSettingPid.Text = "PID";
            this.tabSettingPid.UseVisualStyleBackColor = true;
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.TxtPidEta);
            this.groupBox26.Controls.Add(this.TxtPidGammaDown);
            this.groupBox26.Controls.Add(this.TxtPidGammaUp);
            this.groupBox26.Controls.Add(this.TxtPidBetaDown);
            this.groupBox26.Controls.Add(this.TxtPidBetaUp);
            this.groupBox26.Controls.Add(this.TxtPidAlphaDown);
            this.groupBox26.Controls.Add(this.TxtPidAlphaUp);
            this.groupBox26.Controls.Add(this.label57);
            this.groupBox26.Controls.Add(this.label70);
            this.groupBox26.Controls.Add(this.label69);
            this.groupBox26.Controls.Add(this.label65);
            this.groupBox26.Controls.Add(this.label66);
            this.groupBox26.Controls.Add(this.label67);
            this.groupBox26.Controls.Add(this.label68);
            this.groupBox26.Location = new System.Drawing.Point(6, 125);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(467, 229);
            this.groupBox26.TabIndex = 20;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "定数";
            // 
            // TxtPidEta
            // 
            this.TxtPidEta.Location = new System.Drawing.Point(300, 196);
            this.TxtPidEta.Name = "TxtPidEta";
            this.TxtPidEta.Size = new System.Drawing.Size(161, 23);
            this.TxtPidEta.TabIndex = 32;
            this.TxtPidEta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPidGammaDown
            // 
            this.TxtPidGammaDown.Location = new System.Drawing.Point(300, 167);
            this.TxtPidGammaDown.Name = "TxtPidGammaDown";
            this.TxtPidGammaDown.Size = new System.Drawing.Size(161, 23);
            this.TxtPidGammaDown.TabIndex = 31;
            this.TxtPidGammaDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPidGammaUp
            // 
            this.TxtPidGammaUp.Location = new System.Drawing.Point(300, 138);
            this.TxtPidGammaUp.Name = "TxtPidGammaUp";
            this.TxtPidGammaUp.Size = new System.Drawing.Size(161, 23);
            this.TxtPidGammaUp.TabIndex = 30;
            this.TxtPidGammaUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPidBetaDown
            // 
            this.TxtPidBetaDown.Location = new System.Drawing.Point(300, 109);
            this.TxtPidBetaDown.Name = "TxtPidBetaDown";
            this.TxtPidBetaDown.Size = new System.Drawing.Size(161, 23);
            this.TxtPidBetaDown.TabIndex = 29;
            this.TxtPidBetaDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPidBetaUp
            // 
            this.TxtPidBetaUp.Location = new System.Drawing.Point(300, 80);
            this.TxtPidBetaUp.Name = "TxtPidBetaUp";
            this.TxtPidBetaUp.Size = new System.Drawing.Size(161, 23);
            this.TxtPidBetaUp.TabIndex = 28;
            this.TxtPidBetaUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPidAlphaDown
            // 
            this.TxtPidAlphaDown.Location = new System.Drawing.Point(300, 51);
            this.TxtPidAlphaDown.Name = "TxtPidAlphaDown";
            this.TxtPidAlphaDown.Size = new System.Drawing.Size(161, 23);
            this.TxtPidAlphaDown.TabIndex = 27;
            this.TxtPidAlphaDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPidAlphaUp
            // 
            this.TxtPidAlphaUp.Location = new System.Drawing.Point(300, 22);
            this.TxtPidAlphaUp.Name = "TxtPidAlphaUp";
            this.TxtPidAlphaUp.Size = new System.Drawing.Size(161, 23);
            this.TxtPidAlphaUp.TabIndex = 26;
            this.TxtPidAlphaUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 198);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(81, 15);
            this.label57.TabIndex = 25;
            this.label57.Text = "P10. η定数[%]";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(6, 169);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(104, 15);
            this.label70.TabIndex = 23;
            this.label70.Text = "P09. γ定数下方[%]";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(6, 140);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(104, 15);
            this.label69.TabIndex = 21;
            this.label69.Text = "P08. γ定数上方[%]";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(6, 111);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(105, 15);
            this.label65.TabIndex = 6;
            this.label65.Text = "P07. β定数下方[%]";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 82);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(105, 15);
            this.label66.TabIndex = 4;
            this.label66.Text = "P06. β定数上方[%]";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 53);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(105, 15);
            this.label67.TabIndex = 2;
            this.label67.Text = "P05. α定数下方[%]";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(6, 24);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(105, 15);
            this.label68.TabIndex = 0;
            this.label68.Text = "P04. α定数上方[%]";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.TxtPidDifferentialTime);
            this.groupBox25.Controls.Add(this.TxtPidIntegralTime);
            this.groupBox25.Controls.Add(this.TxtPidProportional);
            this.groupBox25.Controls.Add(this.label61);
            this.groupBox25.Controls.Add(this.label63);
            this.groupBox25.Controls.Add(this.label64);
            this.groupBox25.Location = new System.Drawing.Point(6, 6);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(467, 113);
            this.groupBox25.TabIndex = 19;
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "ランク";
            // 
            // TxtPidDifferentialTime
            // 
            this.TxtPidDifferentialTime.Location = new System.Drawing.Point(300, 80);
            this.TxtPidDifferentialTime.Name = "TxtPidDifferentialTime";
            this.TxtPidDifferentialTime.Size = new System.Drawing.Size(161, 23);
            this.TxtPidDifferentialTime.TabIndex = 15;
            this.TxtPidDifferentialTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPidIntegralTime
            // 
            this.TxtPidIntegralTime.Location = new System.Drawing.Point(300, 51);
            this.TxtPidIntegralTime.Name = "TxtPidIntegralTime";
            this.TxtPidIntegralTime.Size = new System.Drawing.Size(161, 23);
            this.TxtPidIntegralTime.TabIndex = 14;
            this.TxtPidIntegralTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtPidProportional
            // 
            this.TxtPidProportional.Location = new System.Drawing.Point(300, 22);
            this.TxtPidProportional.Name = "TxtPidProportional";
            this.TxtPidProportional.Size = new System.Drawing.Size(161, 23);
            this.TxtPidProportional.TabIndex = 13;
            this.TxtPidProportional.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(6, 82);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(125, 15);
            this.label61.TabIndex = 4;
            this.label61.Text = "P03. 微分時間ランク0[s]";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(6, 53);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(125, 15);
            this.label63.TabIndex = 2;
            this.label63.Text = "P02. 積分時間ランク0[s]";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(6, 24);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(130, 15);
            this.label64.TabIndex = 0;
            this.label64.Text = "P01. 比例定数ランク0[%]";
            // 
            // tabSettingFuzzy
            // 
            this.tabSettingFuzzy.Controls.Add(this.groupBox27);
            this.tabSettingFuzzy.Location = new System.Drawing.Point(4, 24);
            this.tabSettingFuzzy.Name = "tabSettingFuzzy";
            this.tabSettingFuzzy.Size = new System.Drawing.Size(1432, 590);
            this.tabSettingFuzzy.TabIndex = 7;
            this.tabSettingFuzzy.Text = "FUZZY";
            this.tabSettingFuzzy.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.TxtFuzzyInterval);
            this.groupBox27.Controls.Add(this.TxtFuzzyMin);
            this.groupBox27.Controls.Add(this.TxtFuzzyMax);
            this.groupBox27.Controls.Add(this.label71);
            this.groupBox27.Controls.Add(this.label72);
            this.groupBox27.Controls.Add(this.label73);
            this.groupBox27.Location = new System.Drawing.Point(6, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(467, 113);
            this.groupBox27.TabIndex = 20;
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "操作ランク";
            // 
            // TxtFuzzyInterval
            // 
            this.TxtFuzzyInterval.Location = new System.Drawing.Point(300, 80);
            this.TxtFuzzyInterval.Name = "TxtFuzzyInterval";
            this.TxtFuzzyInterval.Size = new System.Drawing.Size(161, 23);
            this.TxtFuzzyInterval.TabIndex = 15;
            this.TxtFuzzyInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtFuzzyMin
            // 
            this.TxtFuzzyMin.Location = new System.Drawing.Point(300, 51);
            this.TxtFuzzyMin.Name = "TxtFuzzyMin";
            this.TxtFuzzyMin.Size = new System.Drawing.Size(161, 23);
            this.TxtFuzzyMin.TabIndex = 14;
            this.TxtFuzzyMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtFuzzyMax
            // 
            this.TxtFuzzyMax.Location = new System.Drawing.Point(300, 22);
            this.TxtFuzzyMax.Name = "TxtFuzzyMax";
            this.TxtFuzzyMax.Size = new System.Drawing.Size(161, 23);
            this.TxtFuzzyMax.TabIndex = 13;
            this.TxtFuzzyMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(6, 82);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(150, 15);
            this.label71.TabIndex = 4;
            this.label71.Text = "U03. 最大操作間隔ランク0[s]";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 53);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(173, 15);
            this.label72.TabIndex = 2;
            this.label72.Text = "U02. 異常操作下限ランク0[pulse]";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(6, 24);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(173, 15);
            this.label73.TabIndex = 0;
            this.label73.Text = "U01. 異常操作上限ランク0[pulse]";
            // 
            // tabSettingLiquid
            // 
            this.tabSettingLiquid.Controls.Add(this.groupBox29);
            this.tabSettingLiquid.Controls.Add(this.groupBox28);
            this.tabSettingLiquid.Location = new System.Drawing.Point(4, 24);
            this.tabSettingLiquid.Name = "tabSettingLiquid";
            this.tabSettingLiquid.Size = new System.Drawing.Size(1432, 590);
            this.tabSettingLiquid.TabIndex = 12;
            this.tabSettingLiquid.Text = "液バック";
            this.tabSettingLiquid.UseVisualStyleBackColor = true;
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.TxtLiquidFilterT3);
            this.groupBox29.Controls.Add(this.TxtLiquidFilterT2);
            this.groupBox29.Controls.Add(this.TxtLiquidThresholdT3);
            this.groupBox29.Controls.Add(this.TxtLiquidThresholdT2);
            this.groupBox29.Controls.Add(this.label74);
            this.groupBox29.Controls.Add(this.label80);
            this.groupBox29.Controls.Add(this.label81);
            this.groupBox29.Controls.Add(this.label82);
            this.groupBox29.Location = new System.Drawing.Point(6, 183);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(467, 142);
            this.groupBox29.TabIndex = 23;
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "T2/T3";
            // 
            // TxtLiquidFilterT3
            // 
            this.TxtLiquidFilterT3.Location = new System.Drawing.Point(300, 109);
            this.TxtLiquidFilterT3.Name = "TxtLiquidFilterT3";
            this.TxtLiquidFilterT3.Size = new System.Drawing.Size(161, 23);
            this.TxtLiquidFilterT3.TabIndex = 16;
            this.TxtLiquidFilterT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtLiquidFilterT2
            // 
            this.TxtLiquidFilterT2.Location = new System.Drawing.Point(300, 80);
            this.TxtLiquidFilterT2.Name = "TxtLiquidFilterT2";
            this.TxtLiquidFilterT2.Size = new System.Drawing.Size(161, 23);
            this.TxtLiquidFilterT2.TabIndex = 15;
            this.TxtLiquidFilterT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtLiquidThresholdT3
            // 
            this.TxtLiquidThresholdT3.Location = new System.Drawing.Point(300, 51);
            this.TxtLiquidThresholdT3.Name = "TxtLiquidThresholdT3";
            this.TxtLiquidThresholdT3.Size = new System.Drawing.Size(161, 23);
            this.TxtLiquidThresholdT3.TabIndex = 14;
            this.TxtLiquidThresholdT3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // TxtLiquidThresholdT2
            // 
            this.TxtLiquidThresholdT2.Location = new System.Drawing.Point(300, 22);
            this.TxtLiquidThresholdT2.Name = "TxtLiquidThresholdT2";
            this.TxtLiquidThresholdT2.Size = new System.Drawing.Size(161, 23);
            this.TxtLiquidThresholdT2.TabIndex = 13;
            this.TxtLiquidThresholdT2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(6, 111);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(96, 15);
            this.label74.TabIndex = 6;
            this.label74.Text = "B09. T3フィルタ[%]";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 82);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(96, 15);
            this.label80.TabIndex = 4;
            this.label80.Text = "B08. T2フィルタ[%]";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 53);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(156, 15);
            this.label81.TabIndex = 2;
            this.label81.Text = "B07. T3液検出判定値[m℃/s]";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(6, 24);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(156, 15);
            this.label82.TabIndex = 0;
            this.label82.Text = "B06. T2液検出判定値[m℃/s]";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.TxtLiquidTemperature);
            this.groupBox28.Controls.Add(this.TxtLiquidTimeNoLiquid);
            this.groupBox28.Controls.Add(this.TxtLiquidTimeMonitoring);
            this.groupBox28.Controls.Add(this.TxtLiquidManipulate);
            this.groupBox28.Controls.Add(this.TxtLiquidSuperheatThreshold);
            this.groupBox28.Controls.Add(this.label75);
            this.groupBox28.Controls.Add(this.label76);
            this.groupBox28.Controls.Add(this.label77);
            this.groupBox28.Controls.Add(this.label78);
            this.groupBox28.Controls.Add(this.label79);
            this.groupBox28.Location = new System.Drawing.Point(6, 6);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(467, 171);
            this.groupBox28.TabIndex = 22;
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "液バック";
            // 
            // TxtLiquidTemperature
            // 
            this.TxtLiquidTemperature.Location = new System.Drawing.Point(300, 138);
            this.TxtLiquidTemperature.Name = "TxtLiquidTemperature";
            this.TxtLiquidTemperature.Size = new System.Drawing.Size(161, 23);
            this.TxtLiquidTemperature.TabIndex = 26;
            this.TxtLiquidTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        }
        #endregion
    }
}
