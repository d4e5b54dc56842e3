/*
 * Builds the admin form's nested tab pages of labelled text boxes and wires the request button and
 * tab-selection events.
 */
using DorvoLin.Forms.Interfaces;

namespace DorvoLin.Forms.AdminForm.V1;

/// <summary>
/// メインフォームクラス（分割定義：コンポーネント部）
/// </summary>
public partial class AdminFormV1 : Form, IAdminForm
{
    /// <summary>
    /// Every control field must already be constructed before this runs, since it only sets their
    /// properties and adds them to their parents.
    /// </summary>
    private void InitializeComponentPart2()
    {
        BtnOutputRequest.Text = "要求";
        BtnOutputRequest.UseVisualStyleBackColor = true;
        BtnOutputRequest.Click += RequestB_Click;

        TabMainMenu.Controls.Add(tabMainSetting);
        TabMainMenu.Controls.Add(tabMainReading);
        TabMainMenu.Controls.Add(tabMainRequest);
        TabMainMenu.Location = new System.Drawing.Point(12, 78);
        TabMainMenu.Name = "TabMainMenu";
        TabMainMenu.SelectedIndex = 0;
        TabMainMenu.Size = new System.Drawing.Size(1460, 658);
        TabMainMenu.TabIndex = 43;
        TabMainMenu.SelectedIndexChanged += MainTC_SelectedIndexChanged;
        TabMainMenu.Selecting += MainTC_Selecting;
        // 
        // tabMainSetting
        // 
        tabMainSetting.Controls.Add(TabSettingMenu);
        tabMainSetting.Location = new System.Drawing.Point(4, 24);
        tabMainSetting.Name = "tabMainSetting";
        tabMainSetting.Padding = new Padding(3);
        tabMainSetting.Size = new System.Drawing.Size(1452, 630);
        tabMainSetting.TabIndex = 0;
        tabMainSetting.Text = "設定";
        tabMainSetting.UseVisualStyleBackColor = true;
        // 
        // TabSettingMenu
        // 
        TabSettingMenu.Controls.Add(tabSettingProperty);
        TabSettingMenu.Controls.Add(tabSettingRecord);
        TabSettingMenu.Controls.Add(tabSettingCalibration);
        TabSettingMenu.Controls.Add(tabSettingBasic);
        TabSettingMenu.Controls.Add(tabSettingThermo);
        TabSettingMenu.Controls.Add(tabSettingPosition);
        TabSettingMenu.Controls.Add(tabSettingLink);
        TabSettingMenu.Controls.Add(tabSettingSensor);
        TabSettingMenu.Controls.Add(tabSettingPid);
        TabSettingMenu.Controls.Add(tabSettingFuzzy);
        TabSettingMenu.Controls.Add(tabSettingLiquid);
        TabSettingMenu.Controls.Add(tabSettingEev);
        TabSettingMenu.Controls.Add(tabSettingAdjust);
        TabSettingMenu.Controls.Add(tabSettingError);
        TabSettingMenu.Controls.Add(tabSettingSpare);
        TabSettingMenu.Location = new System.Drawing.Point(6, 6);
        TabSettingMenu.Name = "TabSettingMenu";
        TabSettingMenu.SelectedIndex = 0;
        TabSettingMenu.Size = new System.Drawing.Size(1440, 618);
        TabSettingMenu.TabIndex = 30;
        TabSettingMenu.Selecting += SettingTC_Selecting;
        // 
        // tabSettingProperty
        // 
        tabSettingProperty.Controls.Add(GrpProperty);
        tabSettingProperty.Location = new System.Drawing.Point(4, 24);
        tabSettingProperty.Name = "tabSettingProperty";
        tabSettingProperty.Padding = new Padding(3);
        tabSettingProperty.Size = new System.Drawing.Size(1432, 590);
        tabSettingProperty.TabIndex = 0;
        tabSettingProperty.Text = "製品プロパティ";
        tabSettingProperty.UseVisualStyleBackColor = true;
        // 
        // GrpProperty
        // 
        GrpProperty.Controls.Add(TxtPropertySerialNumber);
        GrpProperty.Controls.Add(LblPropertySerialNumber);
        GrpProperty.Controls.Add(TxtPropertyProductType);
        GrpProperty.Controls.Add(LblPropertyProductType);
        GrpProperty.Controls.Add(TxtPropertyEepVersion);
        GrpProperty.Controls.Add(LblPropertyEepVersion);
        GrpProperty.Controls.Add(TxtPropertyFwVersion);
        GrpProperty.Controls.Add(LblPropertyFwVersion);
        GrpProperty.Location = new System.Drawing.Point(6, 6);
        GrpProperty.Name = "GrpProperty";
        GrpProperty.Size = new System.Drawing.Size(467, 142);
        GrpProperty.TabIndex = 6;
        GrpProperty.TabStop = false;
        GrpProperty.Text = "製品プロパティ";
        // 
        // TxtPropertySerialNumber
        // 
        TxtPropertySerialNumber.Location = new System.Drawing.Point(300, 109);
        TxtPropertySerialNumber.Name = "TxtPropertySerialNumber";
        TxtPropertySerialNumber.Size = new System.Drawing.Size(161, 23);
        TxtPropertySerialNumber.TabIndex = 3;
        TxtPropertySerialNumber.TextAlign = HorizontalAlignment.Center;
        // 
        // LblPropertySerialNumber
        // 
        LblPropertySerialNumber.AutoSize = true;
        LblPropertySerialNumber.Location = new System.Drawing.Point(6, 112);
        LblPropertySerialNumber.Name = "LblPropertySerialNumber";
        LblPropertySerialNumber.Size = new System.Drawing.Size(92, 15);
        LblPropertySerialNumber.TabIndex = 6;
        LblPropertySerialNumber.Text = "4. シリアルナンバー";
        // 
        // TxtPropertyProductType
        // 
        TxtPropertyProductType.Location = new System.Drawing.Point(300, 80);
        TxtPropertyProductType.Name = "TxtPropertyProductType";
        TxtPropertyProductType.Size = new System.Drawing.Size(161, 23);
        TxtPropertyProductType.TabIndex = 2;
        TxtPropertyProductType.TextAlign = HorizontalAlignment.Center;
        // 
        // LblPropertyProductType
        // 
        LblPropertyProductType.AutoSize = true;
        LblPropertyProductType.Location = new System.Drawing.Point(6, 83);
        LblPropertyProductType.Name = "LblPropertyProductType";
        LblPropertyProductType.Size = new System.Drawing.Size(43, 15);
        LblPropertyProductType.TabIndex = 4;
        LblPropertyProductType.Text = "3. 型式";
        // 
        // TxtPropertyEepVersion
        // 
        TxtPropertyEepVersion.Location = new System.Drawing.Point(300, 51);
        TxtPropertyEepVersion.Name = "TxtPropertyEepVersion";
        TxtPropertyEepVersion.Size = new System.Drawing.Size(161, 23);
        TxtPropertyEepVersion.TabIndex = 1;
        TxtPropertyEepVersion.TextAlign = HorizontalAlignment.Center;
        // 
        // LblPropertyEepVersion
        // 
        LblPropertyEepVersion.AutoSize = true;
        LblPropertyEepVersion.Location = new System.Drawing.Point(6, 54);
        LblPropertyEepVersion.Name = "LblPropertyEepVersion";
        LblPropertyEepVersion.Size = new System.Drawing.Size(109, 15);
        LblPropertyEepVersion.TabIndex = 2;
        LblPropertyEepVersion.Text = "2. EEPROMバージョン";
        // 
        // TxtPropertyFwVersion
        // 
        TxtPropertyFwVersion.Location = new System.Drawing.Point(300, 22);
        TxtPropertyFwVersion.Name = "TxtPropertyFwVersion";
        TxtPropertyFwVersion.Size = new System.Drawing.Size(161, 23);
        TxtPropertyFwVersion.TabIndex = 0;
        TxtPropertyFwVersion.TextAlign = HorizontalAlignment.Center;
        // 
        // LblPropertyFwVersion
        // 
        LblPropertyFwVersion.AutoSize = true;
        LblPropertyFwVersion.Location = new System.Drawing.Point(6, 25);
        LblPropertyFwVersion.Name = "LblPropertyFwVersion";
        LblPropertyFwVersion.Size = new System.Drawing.Size(107, 15);
        LblPropertyFwVersion.TabIndex = 0;
        LblPropertyFwVersion.Text = "1. プログラムバージョン";
        // 
        // tabSettingRecord
        // 
        tabSettingRecord.Controls.Add(GrpRecordVariables);
        tabSettingRecord.Controls.Add(GrpRecordErrorHistory);
        tabSettingRecord.Controls.Add(GrpRecordCounts);
        tabSettingRecord.Controls.Add(GrpRecordResistans);
        tabSettingRecord.Controls.Add(GrpRecordOutputs);
        tabSettingRecord.Controls.Add(GrpRecordSensors);
        tabSettingRecord.Controls.Add(GrpRecordOperatingTime);
        tabSettingRecord.Location = new System.Drawing.Point(4, 24);
        tabSettingRecord.Name = "tabSettingRecord";
        tabSettingRecord.Size = new System.Drawing.Size(1432, 590);
        tabSettingRecord.TabIndex = 13;
        tabSettingRecord.Text = "記録値";
        tabSettingRecord.UseVisualStyleBackColor = true;
        // 
        // GrpRecordVariables
        // 
        GrpRecordVariables.Controls.Add(TxtRecordVariable4);
        GrpRecordVariables.Controls.Add(LblRecordVariable4);
        GrpRecordVariables.Controls.Add(TxtRecordVariable3);
        GrpRecordVariables.Controls.Add(LblRecordVariable3);
        GrpRecordVariables.Controls.Add(TxtRecordVariable2);
        GrpRecordVariables.Controls.Add(LblRecordVariable2);
        GrpRecordVariables.Controls.Add(TxtRecordVariable1);
        GrpRecordVariables.Controls.Add(LblRecordVariable1);
        GrpRecordVariables.Controls.Add(TxtRecordVariable0);
        GrpRecordVariables.Controls.Add(LblRecordVariable0);
        GrpRecordVariables.Location = new System.Drawing.Point(479, 302);
        GrpRecordVariables.Name = "GrpRecordVariables";
        GrpRecordVariables.Size = new System.Drawing.Size(467, 171);
        GrpRecordVariables.TabIndex = 13;
        GrpRecordVariables.TabStop = false;
        GrpRecordVariables.Text = "予備記録値";
        // 
        // TxtRecordVariable4
        // 
        TxtRecordVariable4.Location = new System.Drawing.Point(300, 138);
        TxtRecordVariable4.Name = "TxtRecordVariable4";
        TxtRecordVariable4.Size = new System.Drawing.Size(161, 23);
        TxtRecordVariable4.TabIndex = 7;
        TxtRecordVariable4.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordVariable4
        // 
        LblRecordVariable4.AutoSize = true;
        LblRecordVariable4.Location = new System.Drawing.Point(6, 141);
        LblRecordVariable4.Name = "LblRecordVariable4";
        LblRecordVariable4.Size = new System.Drawing.Size(104, 15);
        LblRecordVariable4.TabIndex = 6;
        LblRecordVariable4.Text = "5. 予備記録値４[-]";
        // 
        // TxtRecordVariable3
        // 
        TxtRecordVariable3.Location = new System.Drawing.Point(300, 109);
        TxtRecordVariable3.Name = "TxtRecordVariable3";
        TxtRecordVariable3.Size = new System.Drawing.Size(161, 23);
        TxtRecordVariable3.TabIndex = 7;
        TxtRecordVariable3.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordVariable3
        // 
        LblRecordVariable3.AutoSize = true;
        LblRecordVariable3.Location = new System.Drawing.Point(6, 112);
        LblRecordVariable3.Name = "LblRecordVariable3";
        LblRecordVariable3.Size = new System.Drawing.Size(104, 15);
        LblRecordVariable3.TabIndex = 6;
        LblRecordVariable3.Text = "4. 予備記録値３[-]";
        // 
        // TxtRecordVariable2
        // 
        TxtRecordVariable2.Location = new System.Drawing.Point(300, 80);
        TxtRecordVariable2.Name = "TxtRecordVariable2";
        TxtRecordVariable2.Size = new System.Drawing.Size(161, 23);
        TxtRecordVariable2.TabIndex = 5;
        TxtRecordVariable2.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordVariable2
        // 
        LblRecordVariable2.AutoSize = true;
        LblRecordVariable2.Location = new System.Drawing.Point(6, 83);
        LblRecordVariable2.Name = "LblRecordVariable2";
        LblRecordVariable2.Size = new System.Drawing.Size(104, 15);
        LblRecordVariable2.TabIndex = 4;
        LblRecordVariable2.Text = "3. 予備記録値２[-]";
        // 
        // TxtRecordVariable1
        // 
        TxtRecordVariable1.Location = new System.Drawing.Point(300, 51);
        TxtRecordVariable1.Name = "TxtRecordVariable1";
        TxtRecordVariable1.Size = new System.Drawing.Size(161, 23);
        TxtRecordVariable1.TabIndex = 3;
        TxtRecordVariable1.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordVariable1
        // 
        LblRecordVariable1.AutoSize = true;
        LblRecordVariable1.Location = new System.Drawing.Point(6, 54);
        LblRecordVariable1.Name = "LblRecordVariable1";
        LblRecordVariable1.Size = new System.Drawing.Size(104, 15);
        LblRecordVariable1.TabIndex = 2;
        LblRecordVariable1.Text = "2. 予備記録値１[-]";
        // 
        // TxtRecordVariable0
        // 
        TxtRecordVariable0.Location = new System.Drawing.Point(300, 22);
        TxtRecordVariable0.Name = "TxtRecordVariable0";
        TxtRecordVariable0.Size = new System.Drawing.Size(161, 23);
        TxtRecordVariable0.TabIndex = 1;
        TxtRecordVariable0.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordVariable0
        // 
        LblRecordVariable0.AutoSize = true;
        LblRecordVariable0.Location = new System.Drawing.Point(6, 25);
        LblRecordVariable0.Name = "LblRecordVariable0";
        LblRecordVariable0.Size = new System.Drawing.Size(104, 15);
        LblRecordVariable0.TabIndex = 0;
        LblRecordVariable0.Text = "1. 予備記録値０[-]";
        // 
        // GrpRecordErrorHistory
        // 
        GrpRecordErrorHistory.Controls.Add(TxtRecordAlarm);
        GrpRecordErrorHistory.Controls.Add(LblRecordAlarm);
        GrpRecordErrorHistory.Controls.Add(TxtRecordErrorLink);
        GrpRecordErrorHistory.Controls.Add(LblRecordErrorLink);
        GrpRecordErrorHistory.Controls.Add(TxtRecordErrorEev);
        GrpRecordErrorHistory.Controls.Add(LblRecordErrorEev);
        GrpRecordErrorHistory.Controls.Add(TxtRecordErrorSensor);
        GrpRecordErrorHistory.Controls.Add(LblRecordErrorSensor);
        GrpRecordErrorHistory.Location = new System.Drawing.Point(479, 154);
        GrpRecordErrorHistory.Name = "GrpRecordErrorHistory";
        GrpRecordErrorHistory.Size = new System.Drawing.Size(467, 142);
        GrpRecordErrorHistory.TabIndex = 12;
        GrpRecordErrorHistory.TabStop = false;
        GrpRecordErrorHistory.Text = "履歴";
        // 
        // TxtRecordAlarm
        // 
        TxtRecordAlarm.Location = new System.Drawing.Point(300, 109);
        TxtRecordAlarm.Name = "TxtRecordAlarm";
        TxtRecordAlarm.Size = new System.Drawing.Size(161, 23);
        TxtRecordAlarm.TabIndex = 7;
        TxtRecordAlarm.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordAlarm
        // 
        LblRecordAlarm.AutoSize = true;
        LblRecordAlarm.Location = new System.Drawing.Point(6, 112);
        LblRecordAlarm.Name = "LblRecordAlarm";
        LblRecordAlarm.Size = new System.Drawing.Size(67, 15);
        LblRecordAlarm.TabIndex = 6;
        LblRecordAlarm.Text = "4. 警報履歴";
        // 
        // TxtRecordErrorLink
        // 
        TxtRecordErrorLink.Location = new System.Drawing.Point(300, 80);
        TxtRecordErrorLink.Name = "TxtRecordErrorLink";
        TxtRecordErrorLink.Size = new System.Drawing.Size(161, 23);
        TxtRecordErrorLink.TabIndex = 5;
        TxtRecordErrorLink.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordErrorLink
        // 
        LblRecordErrorLink.AutoSize = true;
        LblRecordErrorLink.Location = new System.Drawing.Point(6, 83);
        LblRecordErrorLink.Name = "LblRecordErrorLink";
        LblRecordErrorLink.Size = new System.Drawing.Size(116, 15);
        LblRecordErrorLink.TabIndex = 4;
        LblRecordErrorLink.Text = "3. 親子通信エラー履歴";
        // 
        // TxtRecordErrorEev
        // 
        TxtRecordErrorEev.Location = new System.Drawing.Point(300, 51);
        TxtRecordErrorEev.Name = "TxtRecordErrorEev";
        TxtRecordErrorEev.Size = new System.Drawing.Size(161, 23);
        TxtRecordErrorEev.TabIndex = 3;
        TxtRecordErrorEev.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordErrorEev
        // 
        LblRecordErrorEev.AutoSize = true;
        LblRecordErrorEev.Location = new System.Drawing.Point(6, 54);
        LblRecordErrorEev.Name = "LblRecordErrorEev";
        LblRecordErrorEev.Size = new System.Drawing.Size(87, 15);
        LblRecordErrorEev.TabIndex = 2;
        LblRecordErrorEev.Text = "2. EEVエラー履歴";
        // 
        // TxtRecordErrorSensor
        // 
        TxtRecordErrorSensor.Location = new System.Drawing.Point(300, 22);
        TxtRecordErrorSensor.Name = "TxtRecordErrorSensor";
        TxtRecordErrorSensor.Size = new System.Drawing.Size(161, 23);
        TxtRecordErrorSensor.TabIndex = 1;
        TxtRecordErrorSensor.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordErrorSensor
        // 
        LblRecordErrorSensor.AutoSize = true;
        LblRecordErrorSensor.Location = new System.Drawing.Point(6, 25);
        LblRecordErrorSensor.Name = "LblRecordErrorSensor";
        LblRecordErrorSensor.Size = new System.Drawing.Size(97, 15);
        LblRecordErrorSensor.TabIndex = 0;
        LblRecordErrorSensor.Text = "1. センサエラー履歴";
        // 
        // GrpRecordCounts
        // 
        GrpRecordCounts.Controls.Add(TxtRecordRelayCountAlarm);
        GrpRecordCounts.Controls.Add(LblRecordRelayCountAlarm);
        GrpRecordCounts.Controls.Add(TxtRecordRelayCountThermo);
        GrpRecordCounts.Controls.Add(LblRecordRelayCountThermo);
        GrpRecordCounts.Controls.Add(TxtRecordInitializeCountCorrection);
        GrpRecordCounts.Controls.Add(LblRecordInitializeCountCorrection);
        GrpRecordCounts.Controls.Add(TxtRecordInitializeCount);
        GrpRecordCounts.Controls.Add(LblRecordInitializeCount);
        GrpRecordCounts.Location = new System.Drawing.Point(479, 6);
        GrpRecordCounts.Name = "GrpRecordCounts";
        GrpRecordCounts.Size = new System.Drawing.Size(467, 142);
        GrpRecordCounts.TabIndex = 11;
        GrpRecordCounts.TabStop = false;
        GrpRecordCounts.Text = "回数";
        // 
        // TxtRecordRelayCountAlarm
        // 
        TxtRecordRelayCountAlarm.Location = new System.Drawing.Point(300, 109);
        TxtRecordRelayCountAlarm.Name = "TxtRecordRelayCountAlarm";
        TxtRecordRelayCountAlarm.Size = new System.Drawing.Size(161, 23);
        TxtRecordRelayCountAlarm.TabIndex = 7;
        TxtRecordRelayCountAlarm.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordRelayCountAlarm
        // 
        LblRecordRelayCountAlarm.AutoSize = true;
        LblRecordRelayCountAlarm.Location = new System.Drawing.Point(6, 112);
        LblRecordRelayCountAlarm.Name = "LblRecordRelayCountAlarm";
        LblRecordRelayCountAlarm.Size = new System.Drawing.Size(112, 15);
        LblRecordRelayCountAlarm.TabIndex = 6;
        LblRecordRelayCountAlarm.Text = "4. 警報リレー回数[回]";
        // 
        // TxtRecordRelayCountThermo
        // 
        TxtRecordRelayCountThermo.Location = new System.Drawing.Point(300, 80);
        TxtRecordRelayCountThermo.Name = "TxtRecordRelayCountThermo";
        TxtRecordRelayCountThermo.Size = new System.Drawing.Size(161, 23);
        TxtRecordRelayCountThermo.TabIndex = 5;
        TxtRecordRelayCountThermo.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordRelayCountThermo
        // 
        LblRecordRelayCountThermo.AutoSize = true;
        LblRecordRelayCountThermo.Location = new System.Drawing.Point(6, 83);
        LblRecordRelayCountThermo.Name = "LblRecordRelayCountThermo";
        LblRecordRelayCountThermo.Size = new System.Drawing.Size(115, 15);
        LblRecordRelayCountThermo.TabIndex = 4;
        LblRecordRelayCountThermo.Text = "3. サーモリレー回数[回]";
        // 
        // TxtRecordInitializeCountCorrection
        // 
        TxtRecordInitializeCountCorrection.Location = new System.Drawing.Point(300, 51);
        TxtRecordInitializeCountCorrection.Name = "TxtRecordInitializeCountCorrection";
        TxtRecordInitializeCountCorrection.Size = new System.Drawing.Size(161, 23);
        TxtRecordInitializeCountCorrection.TabIndex = 3;
        TxtRecordInitializeCountCorrection.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordInitializeCountCorrection
        // 
        LblRecordInitializeCountCorrection.AutoSize = true;
        LblRecordInitializeCountCorrection.Location = new System.Drawing.Point(6, 54);
        LblRecordInitializeCountCorrection.Name = "LblRecordInitializeCountCorrection";
        LblRecordInitializeCountCorrection.Size = new System.Drawing.Size(111, 15);
        LblRecordInitializeCountCorrection.TabIndex = 2;
        LblRecordInitializeCountCorrection.Text = "2. 基点補正回数[回]";
        // 
        // TxtRecordInitializeCount
        // 
        TxtRecordInitializeCount.Location = new System.Drawing.Point(300, 22);
        TxtRecordInitializeCount.Name = "TxtRecordInitializeCount";
        TxtRecordInitializeCount.Size = new System.Drawing.Size(161, 23);
        TxtRecordInitializeCount.TabIndex = 1;
        TxtRecordInitializeCount.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordInitializeCount
        // 
        LblRecordInitializeCount.AutoSize = true;
        LblRecordInitializeCount.Location = new System.Drawing.Point(6, 25);
        LblRecordInitializeCount.Name = "LblRecordInitializeCount";
        LblRecordInitializeCount.Size = new System.Drawing.Size(107, 15);
        LblRecordInitializeCount.TabIndex = 0;
        LblRecordInitializeCount.Text = "1. 基点出し回数[回]";
        // 
        // GrpRecordResistans
        // 
        GrpRecordResistans.Controls.Add(TxtRecordResistans2phaseMin);
        GrpRecordResistans.Controls.Add(LblRecordResistans2phaseMin);
        GrpRecordResistans.Controls.Add(TxtRecordResistans2phaseMax);
        GrpRecordResistans.Controls.Add(LblRecordResistans2phaseMax);
        GrpRecordResistans.Controls.Add(TxtRecordResistans1phaseMin);
        GrpRecordResistans.Controls.Add(LblRecordResistans1phaseMin);
        GrpRecordResistans.Controls.Add(TxtRecordResistans1phaseMax);
        GrpRecordResistans.Controls.Add(LblRecordResistans1phaseMax);
        GrpRecordResistans.Location = new System.Drawing.Point(6, 421);
        GrpRecordResistans.Name = "GrpRecordResistans";
        GrpRecordResistans.Size = new System.Drawing.Size(467, 142);
        GrpRecordResistans.TabIndex = 10;
        GrpRecordResistans.TabStop = false;
        GrpRecordResistans.Text = "励磁抵抗";
        // 
        // TxtRecordResistans2phaseMin
        // 
        TxtRecordResistans2phaseMin.Location = new System.Drawing.Point(300, 109);
        TxtRecordResistans2phaseMin.Name = "TxtRecordResistans2phaseMin";
        TxtRecordResistans2phaseMin.Size = new System.Drawing.Size(161, 23);
        TxtRecordResistans2phaseMin.TabIndex = 7;
        TxtRecordResistans2phaseMin.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordResistans2phaseMin
        // 
        LblRecordResistans2phaseMin.AutoSize = true;
        LblRecordResistans2phaseMin.Location = new System.Drawing.Point(6, 112);
        LblRecordResistans2phaseMin.Name = "LblRecordResistans2phaseMin";
        LblRecordResistans2phaseMin.Size = new System.Drawing.Size(141, 15);
        LblRecordResistans2phaseMin.TabIndex = 6;
        LblRecordResistans2phaseMin.Text = "4. 2相励磁抵抗 最小値[Ω]";
        // 
        // TxtRecordResistans2phaseMax
        // 
        TxtRecordResistans2phaseMax.Location = new System.Drawing.Point(300, 80);
        TxtRecordResistans2phaseMax.Name = "TxtRecordResistans2phaseMax";
        TxtRecordResistans2phaseMax.Size = new System.Drawing.Size(161, 23);
        TxtRecordResistans2phaseMax.TabIndex = 5;
        TxtRecordResistans2phaseMax.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordResistans2phaseMax
        // 
        LblRecordResistans2phaseMax.AutoSize = true;
        LblRecordResistans2phaseMax.Location = new System.Drawing.Point(6, 83);
        LblRecordResistans2phaseMax.Name = "LblRecordResistans2phaseMax";
        LblRecordResistans2phaseMax.Size = new System.Drawing.Size(141, 15);
        LblRecordResistans2phaseMax.TabIndex = 4;
        LblRecordResistans2phaseMax.Text = "3. 2相励磁抵抗 最大値[Ω]";
        // 
        // TxtRecordResistans1phaseMin
        // 
        TxtRecordResistans1phaseMin.Location = new System.Drawing.Point(300, 51);
        TxtRecordResistans1phaseMin.Name = "TxtRecordResistans1phaseMin";
        TxtRecordResistans1phaseMin.Size = new System.Drawing.Size(161, 23);
        TxtRecordResistans1phaseMin.TabIndex = 3;
        TxtRecordResistans1phaseMin.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordResistans1phaseMin
        // 
        LblRecordResistans1phaseMin.AutoSize = true;
        LblRecordResistans1phaseMin.Location = new System.Drawing.Point(6, 54);
        LblRecordResistans1phaseMin.Name = "LblRecordResistans1phaseMin";
        LblRecordResistans1phaseMin.Size = new System.Drawing.Size(141, 15);
        LblRecordResistans1phaseMin.TabIndex = 2;
        LblRecordResistans1phaseMin.Text = "2. 1相励磁抵抗 最小値[Ω]";
        // 
        // TxtRecordResistans1phaseMax
        // 
        TxtRecordResistans1phaseMax.Location = new System.Drawing.Point(300, 22);
        TxtRecordResistans1phaseMax.Name = "TxtRecordResistans1phaseMax";
        TxtRecordResistans1phaseMax.Size = new System.Drawing.Size(161, 23);
        TxtRecordResistans1phaseMax.TabIndex = 1;
        TxtRecordResistans1phaseMax.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordResistans1phaseMax
        // 
        LblRecordResistans1phaseMax.AutoSize = true;
        LblRecordResistans1phaseMax.Location = new System.Drawing.Point(6, 25);
        LblRecordResistans1phaseMax.Name = "LblRecordResistans1phaseMax";
        LblRecordResistans1phaseMax.Size = new System.Drawing.Size(141, 15);
        LblRecordResistans1phaseMax.TabIndex = 0;
        LblRecordResistans1phaseMax.Text = "1. 1相励磁抵抗 最大値[Ω]";
        // 
        // GrpRecordOutputs
        // 
        GrpRecordOutputs.Controls.Add(TxtRecordTotalPulse);
        GrpRecordOutputs.Controls.Add(LblRecordTotalPulse);
        GrpRecordOutputs.Controls.Add(TxtRecordThermoCount);
        GrpRecordOutputs.Controls.Add(LblRecordThermoCount);
        GrpRecordOutputs.Controls.Add(TxtRecordCurrentMax);
        GrpRecordOutputs.Controls.Add(LblRecordCurrentMax);
        GrpRecordOutputs.Location = new System.Drawing.Point(6, 302);
        GrpRecordOutputs.Name = "GrpRecordOutputs";
        GrpRecordOutputs.Size = new System.Drawing.Size(467, 113);
        GrpRecordOutputs.TabIndex = 9;
        GrpRecordOutputs.TabStop = false;
        GrpRecordOutputs.Text = "出力";
        // 
        // TxtRecordTotalPulse
        // 
        TxtRecordTotalPulse.Location = new System.Drawing.Point(300, 80);
        TxtRecordTotalPulse.Name = "TxtRecordTotalPulse";
        TxtRecordTotalPulse.Size = new System.Drawing.Size(161, 23);
        TxtRecordTotalPulse.TabIndex = 5;
        TxtRecordTotalPulse.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordTotalPulse
        // 
        LblRecordTotalPulse.AutoSize = true;
        LblRecordTotalPulse.Location = new System.Drawing.Point(6, 83);
        LblRecordTotalPulse.Name = "LblRecordTotalPulse";
        LblRecordTotalPulse.Size = new System.Drawing.Size(108, 15);
        LblRecordTotalPulse.TabIndex = 4;
        LblRecordTotalPulse.Text = "3. 総パルス数[pulse]";
        // 
        // TxtRecordThermoCount
        // 
        TxtRecordThermoCount.Location = new System.Drawing.Point(300, 51);
        TxtRecordThermoCount.Name = "TxtRecordThermoCount";
        TxtRecordThermoCount.Size = new System.Drawing.Size(161, 23);
        TxtRecordThermoCount.TabIndex = 3;
        TxtRecordThermoCount.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordThermoCount
        // 
        LblRecordThermoCount.AutoSize = true;
        LblRecordThermoCount.Location = new System.Drawing.Point(6, 54);
        LblRecordThermoCount.Name = "LblRecordThermoCount";
        LblRecordThermoCount.Size = new System.Drawing.Size(114, 15);
        LblRecordThermoCount.TabIndex = 2;
        LblRecordThermoCount.Text = "2. サーモ運転回数[回]";
        // 
        // TxtRecordCurrentMax
        // 
        TxtRecordCurrentMax.Location = new System.Drawing.Point(300, 22);
        TxtRecordCurrentMax.Name = "TxtRecordCurrentMax";
        TxtRecordCurrentMax.Size = new System.Drawing.Size(161, 23);
        TxtRecordCurrentMax.TabIndex = 1;
        TxtRecordCurrentMax.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordCurrentMax
        // 
        LblRecordCurrentMax.AutoSize = true;
        LblRecordCurrentMax.Location = new System.Drawing.Point(6, 25);
        LblRecordCurrentMax.Name = "LblRecordCurrentMax";
        LblRecordCurrentMax.Size = new System.Drawing.Size(105, 15);
        LblRecordCurrentMax.TabIndex = 0;
        LblRecordCurrentMax.Text = "1. 電流最大値[mA]";
        // 
        // GrpRecordSensors
        // 
        GrpRecordSensors.Controls.Add(TxtRecordPgMax);
        GrpRecordSensors.Controls.Add(LblRecordPgMax);
        GrpRecordSensors.Controls.Add(TxtRecordT3Min);
        GrpRecordSensors.Controls.Add(LblRecordT3Min);
        GrpRecordSensors.Controls.Add(TxtRecordT3Max);
        GrpRecordSensors.Controls.Add(LblRecordT3Max);
        GrpRecordSensors.Controls.Add(TxtRecordT2Min);
        GrpRecordSensors.Controls.Add(LblRecordT2Min);
        GrpRecordSensors.Controls.Add(TxtRecordT2Max);
        GrpRecordSensors.Controls.Add(LblRecordT2Max);
        GrpRecordSensors.Controls.Add(TxtRecordT1Min);
        GrpRecordSensors.Controls.Add(LblRecordT1Min);
        GrpRecordSensors.Controls.Add(TxtRecordT1Max);
        GrpRecordSensors.Controls.Add(LblRecordT1Max);
        GrpRecordSensors.Location = new System.Drawing.Point(6, 67);
        GrpRecordSensors.Name = "GrpRecordSensors";
        GrpRecordSensors.Size = new System.Drawing.Size(467, 229);
        GrpRecordSensors.TabIndex = 8;
        GrpRecordSensors.TabStop = false;
        GrpRecordSensors.Text = "センサ";
        // 
        // TxtRecordPgMax
        // 
        TxtRecordPgMax.Location = new System.Drawing.Point(300, 196);
        TxtRecordPgMax.Name = "TxtRecordPgMax";
        TxtRecordPgMax.Size = new System.Drawing.Size(161, 23);
        TxtRecordPgMax.TabIndex = 13;
        TxtRecordPgMax.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordPgMax
        // 
        LblRecordPgMax.AutoSize = true;
        LblRecordPgMax.Location = new System.Drawing.Point(6, 199);
        LblRecordPgMax.Name = "LblRecordPgMax";
        LblRecordPgMax.Size = new System.Drawing.Size(97, 15);
        LblRecordPgMax.TabIndex = 12;
        LblRecordPgMax.Text = "7. PG最大値[kPa]";
        // 
        // TxtRecordT3Min
        // 
        TxtRecordT3Min.Location = new System.Drawing.Point(300, 167);
        TxtRecordT3Min.Name = "TxtRecordT3Min";
        TxtRecordT3Min.Size = new System.Drawing.Size(161, 23);
        TxtRecordT3Min.TabIndex = 11;
        TxtRecordT3Min.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordT3Min
        // 
        LblRecordT3Min.AutoSize = true;
        LblRecordT3Min.Location = new System.Drawing.Point(6, 170);
        LblRecordT3Min.Name = "LblRecordT3Min";
        LblRecordT3Min.Size = new System.Drawing.Size(90, 15);
        LblRecordT3Min.TabIndex = 10;
        LblRecordT3Min.Text = "6. T3 最小値[℃]";
        // 
        // TxtRecordT3Max
        // 
        TxtRecordT3Max.Location = new System.Drawing.Point(300, 138);
        TxtRecordT3Max.Name = "TxtRecordT3Max";
        TxtRecordT3Max.Size = new System.Drawing.Size(161, 23);
        TxtRecordT3Max.TabIndex = 9;
        TxtRecordT3Max.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordT3Max
        // 
        LblRecordT3Max.AutoSize = true;
        LblRecordT3Max.Location = new System.Drawing.Point(6, 141);
        LblRecordT3Max.Name = "LblRecordT3Max";
        LblRecordT3Max.Size = new System.Drawing.Size(90, 15);
        LblRecordT3Max.TabIndex = 8;
        LblRecordT3Max.Text = "5. T3 最大値[℃]";
        // 
        // TxtRecordT2Min
        // 
        TxtRecordT2Min.Location = new System.Drawing.Point(300, 109);
        TxtRecordT2Min.Name = "TxtRecordT2Min";
        TxtRecordT2Min.Size = new System.Drawing.Size(161, 23);
        TxtRecordT2Min.TabIndex = 7;
        TxtRecordT2Min.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordT2Min
        // 
        LblRecordT2Min.AutoSize = true;
        LblRecordT2Min.Location = new System.Drawing.Point(6, 112);
        LblRecordT2Min.Name = "LblRecordT2Min";
        LblRecordT2Min.Size = new System.Drawing.Size(90, 15);
        LblRecordT2Min.TabIndex = 6;
        LblRecordT2Min.Text = "4. T2 最小値[℃]";
        // 
        // TxtRecordT2Max
        // 
        TxtRecordT2Max.Location = new System.Drawing.Point(300, 80);
        TxtRecordT2Max.Name = "TxtRecordT2Max";
        TxtRecordT2Max.Size = new System.Drawing.Size(161, 23);
        TxtRecordT2Max.TabIndex = 5;
        TxtRecordT2Max.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordT2Max
        // 
        LblRecordT2Max.AutoSize = true;
        LblRecordT2Max.Location = new System.Drawing.Point(6, 83);
        LblRecordT2Max.Name = "LblRecordT2Max";
        LblRecordT2Max.Size = new System.Drawing.Size(90, 15);
        LblRecordT2Max.TabIndex = 4;
        LblRecordT2Max.Text = "3. T2 最大値[℃]";
        // 
        // TxtRecordT1Min
        // 
        TxtRecordT1Min.Location = new System.Drawing.Point(300, 51);
        TxtRecordT1Min.Name = "TxtRecordT1Min";
        TxtRecordT1Min.Size = new System.Drawing.Size(161, 23);
        TxtRecordT1Min.TabIndex = 3;
        TxtRecordT1Min.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordT1Min
        // 
        LblRecordT1Min.AutoSize = true;
        LblRecordT1Min.Location = new System.Drawing.Point(6, 54);
        LblRecordT1Min.Name = "LblRecordT1Min";
        LblRecordT1Min.Size = new System.Drawing.Size(90, 15);
        LblRecordT1Min.TabIndex = 2;
        LblRecordT1Min.Text = "2. T1 最小値[℃]";
        // 
        // TxtRecordT1Max
        // 
        TxtRecordT1Max.Location = new System.Drawing.Point(300, 22);
        TxtRecordT1Max.Name = "TxtRecordT1Max";
        TxtRecordT1Max.Size = new System.Drawing.Size(161, 23);
        TxtRecordT1Max.TabIndex = 1;
        TxtRecordT1Max.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordT1Max
        // 
        LblRecordT1Max.AutoSize = true;
        LblRecordT1Max.Location = new System.Drawing.Point(6, 25);
        LblRecordT1Max.Name = "LblRecordT1Max";
        LblRecordT1Max.Size = new System.Drawing.Size(90, 15);
        LblRecordT1Max.TabIndex = 0;
        LblRecordT1Max.Text = "1. T1 最大値[℃]";
        // 
        // GrpRecordOperatingTime
        // 
        GrpRecordOperatingTime.Controls.Add(TxtRecordOperatingTime);
        GrpRecordOperatingTime.Controls.Add(LblRecordOperatingTime);
        GrpRecordOperatingTime.Location = new System.Drawing.Point(6, 6);
        GrpRecordOperatingTime.Name = "GrpRecordOperatingTime";
        GrpRecordOperatingTime.Size = new System.Drawing.Size(467, 55);
        GrpRecordOperatingTime.TabIndex = 7;
        GrpRecordOperatingTime.TabStop = false;
        GrpRecordOperatingTime.Text = "稼働時間";
        // 
        // TxtRecordOperatingTime
        // 
        TxtRecordOperatingTime.Location = new System.Drawing.Point(300, 22);
        TxtRecordOperatingTime.Name = "TxtRecordOperatingTime";
        TxtRecordOperatingTime.Size = new System.Drawing.Size(161, 23);
        TxtRecordOperatingTime.TabIndex = 1;
        TxtRecordOperatingTime.TextAlign = HorizontalAlignment.Center;
        // 
        // LblRecordOperatingTime
        // 
        LblRecordOperatingTime.AutoSize = true;
        LblRecordOperatingTime.Location = new System.Drawing.Point(6, 25);
        LblRecordOperatingTime.Name = "LblRecordOperatingTime";
        LblRecordOperatingTime.Size = new System.Drawing.Size(80, 15);
        LblRecordOperatingTime.TabIndex = 0;
        LblRecordOperatingTime.Text = "1. 稼働時間[s]";
        // 
        // tabSettingCalibration
        // 
        tabSettingCalibration.Controls.Add(GrpCalibrationVoltage);
        tabSettingCalibration.Controls.Add(GrpCalibrationCurrent);
        tabSettingCalibration.Controls.Add(GrpCalibrationResistance);
        tabSettingCalibration.Controls.Add(GrpCalibrationPressure);
        tabSettingCalibration.Controls.Add(GrpCalibrationTemperature);
        tabSettingCalibration.Location = new System.Drawing.Point(4, 24);
        tabSettingCalibration.Name = "tabSettingCalibration";
        tabSettingCalibration.Size = new System.Drawing.Size(1432, 590);
        tabSettingCalibration.TabIndex = 14;
        tabSettingCalibration.Text = "工場出荷";
        tabSettingCalibration.UseVisualStyleBackColor = true;
        // 
        // GrpCalibrationVoltage
        // 
        GrpCalibrationVoltage.Controls.Add(TxtCalibrationVoltageOffset);
        GrpCalibrationVoltage.Controls.Add(LblCalibrationVoltageOffset);
        GrpCalibrationVoltage.Controls.Add(TxtCalibrationVoltageSpan);
        GrpCalibrationVoltage.Controls.Add(LblCalibrationVoltageSpan);
        GrpCalibrationVoltage.Location = new System.Drawing.Point(479, 96);
        GrpCalibrationVoltage.Name = "GrpCalibrationVoltage";
        GrpCalibrationVoltage.Size = new System.Drawing.Size(467, 84);
        GrpCalibrationVoltage.TabIndex = 15;
        GrpCalibrationVoltage.TabStop = false;
        GrpCalibrationVoltage.Text = "駆動電圧";
        // 
        // TxtCalibrationVoltageOffset
        // 
        TxtCalibrationVoltageOffset.Location = new System.Drawing.Point(300, 51);
        TxtCalibrationVoltageOffset.Name = "TxtCalibrationVoltageOffset";
        TxtCalibrationVoltageOffset.Size = new System.Drawing.Size(161, 23);
        TxtCalibrationVoltageOffset.TabIndex = 3;
        TxtCalibrationVoltageOffset.TextAlign = HorizontalAlignment.Center;
        // 
        // LblCalibrationVoltageOffset
        // 
        LblCalibrationVoltageOffset.AutoSize = true;
        LblCalibrationVoltageOffset.Location = new System.Drawing.Point(6, 54);
        LblCalibrationVoltageOffset.Name = "LblCalibrationVoltageOffset";
        LblCalibrationVoltageOffset.Size = new System.Drawing.Size(149, 15);
        LblCalibrationVoltageOffset.TabIndex = 2;
        LblCalibrationVoltageOffset.Text = "2. 駆動電圧オフセット[count]";
        // 
        // TxtCalibrationVoltageSpan
        // 
        TxtCalibrationVoltageSpan.Location = new System.Drawing.Point(300, 22);
        TxtCalibrationVoltageSpan.Name = "TxtCalibrationVoltageSpan";
        TxtCalibrationVoltageSpan.Size = new System.Drawing.Size(161, 23);
        TxtCalibrationVoltageSpan.TabIndex = 1;
        TxtCalibrationVoltageSpan.TextAlign = HorizontalAlignment.Center;
        // 
        // LblCalibrationVoltageSpan
        // 
        LblCalibrationVoltageSpan.AutoSize = true;
        LblCalibrationVoltageSpan.Location = new System.Drawing.Point(6, 25);
        LblCalibrationVoltageSpan.Name = "LblCalibrationVoltageSpan";
        LblCalibrationVoltageSpan.Size = new System.Drawing.Size(146, 15);
        LblCalibrationVoltageSpan.TabIndex = 0;
        LblCalibrationVoltageSpan.Text = "1. 駆動電圧スパン[count/V]";
        // 
        // GrpCalibrationCurrent
        // 
        GrpCalibrationCurrent.Controls.Add(TxtCalibrationCurrentOffset);
        GrpCalibrationCurrent.Controls.Add(LblCalibrationCurrentOffset);
        GrpCalibrationCurrent.Controls.Add(TxtCalibrationCurrentSpan);
        GrpCalibrationCurrent.Controls.Add(LblCalibrationCurrentSpan);
        GrpCalibrationCurrent.Location = new System.Drawing.Point(479, 6);
        GrpCalibrationCurrent.Name = "GrpCalibrationCurrent";
        GrpCalibrationCurrent.Size = new System.Drawing.Size(467, 84);
        GrpCalibrationCurrent.TabIndex = 14;
        GrpCalibrationCurrent.TabStop = false;
        GrpCalibrationCurrent.Text = "電流計測";
        // 
        // TxtCalibrationCurrentOffset
        // 
        TxtCalibrationCurrentOffset.Location = new System.Drawing.Point(300, 51);
        TxtCalibrationCurrentOffset.Name = "TxtCalibrationCurrentOffset";
        TxtCalibrationCurrentOffset.Size = new System.Drawing.Size(161, 23);
        TxtCalibrationCurrentOffset.TabIndex = 3;
        TxtCalibrationCurrentOffset.TextAlign = HorizontalAlignment.Center;
        // 
        // LblCalibrationCurrentOffset
        // 
        LblCalibrationCurrentOffset.AutoSize = true;
        LblCalibrationCurrentOffset.Location = new System.Drawing.Point(6, 54);
        LblCalibrationCurrentOffset.Name = "LblCalibrationCurrentOffset";
        LblCalibrationCurrentOffset.Size = new System.Drawing.Size(158, 15);
        LblCalibrationCurrentOffset.TabIndex = 2;
        LblCalibrationCurrentOffset.Text = "2. 電流計測センサ オフセット[A]";
        // 
        // TxtCalibrationCurrentSpan
        // 
        TxtCalibrationCurrentSpan.Location = new System.Drawing.Point(300, 22);
        TxtCalibrationCurrentSpan.Name = "TxtCalibrationCurrentSpan";
        TxtCalibrationCurrentSpan.Size = new System.Drawing.Size(161, 23);
        TxtCalibrationCurrentSpan.TabIndex = 1;
        TxtCalibrationCurrentSpan.TextAlign = HorizontalAlignment.Center;
        // 
        // LblCalibrationCurrentSpan
        // 
        LblCalibrationCurrentSpan.AutoSize = true;
        LblCalibrationCurrentSpan.Location = new System.Drawing.Point(6, 25);
        LblCalibrationCurrentSpan.Name = "LblCalibrationCurrentSpan";
        LblCalibrationCurrentSpan.Size = new System.Drawing.Size(162, 15);
        LblCalibrationCurrentSpan.TabIndex = 0;
        LblCalibrationCurrentSpan.Text = "1. 電流計測センサ スパン[A/bit]";
        // 
        // GrpCalibrationResistance
        // 
        GrpCalibrationResistance.Controls.Add(TxtCalibrationResistanceOffset);
        GrpCalibrationResistance.Controls.Add(LblCalibrationResistanceOffset);
        GrpCalibrationResistance.Controls.Add(TxtCalibrationResistanceSpan);
        GrpCalibrationResistance.Controls.Add(LblCalibrationResistanceSpan);
        GrpCalibrationResistance.Controls.Add(TxtCalibrationResistanceDivision);
        GrpCalibrationResistance.Controls.Add(LblCalibrationResistanceDivision);
        GrpCalibrationResistance.Location = new System.Drawing.Point(6, 418);
        GrpCalibrationResistance.Name = "GrpCalibrationResistance";
        GrpCalibrationResistance.Size = new System.Drawing.Size(467, 113);
        GrpCalibrationResistance.TabIndex = 13;
        GrpCalibrationResistance.TabStop = false;
        GrpCalibrationResistance.Text = "抵抗";
        // 
        // TxtCalibrationResistanceOffset
        // 
        TxtCalibrationResistanceOffset.Location = new System.Drawing.Point(300, 80);
        TxtCalibrationResistanceOffset.Name = "TxtCalibrationResistanceOffset";
        TxtCalibrationResistanceOffset.Size = new System.Drawing.Size(161, 23);
        TxtCalibrationResistanceOffset.TabIndex = 5;
        TxtCalibrationResistanceOffset.TextAlign = HorizontalAlignment.Center;
        // 
        // LblCalibrationResistanceOffset
        // 
        LblCalibrationResistanceOffset.AutoSize = true;
        LblCalibrationResistanceOffset.Location = new System.Drawing.Point(6, 83);
        LblCalibrationResistanceOffset.Name = "LblCalibrationResistanceOffset";
        LblCalibrationResistanceOffset.Size = new System.Drawing.Size(125, 15);
        LblCalibrationResistanceOffset.TabIndex = 4;
        LblCalibrationResistanceOffset.Text = "3. 抵抗計測オフセット[V]";
        // 
        // TxtCalibrationResistanceSpan
        // 
        TxtCalibrationResistanceSpan.Location = new System.Drawing.Point(300, 51);
        TxtCalibrationResistanceSpan.Name = "TxtCalibrationResistanceSpan";
        TxtCalibrationResistanceSpan.Size = new System.Drawing.Size(161, 23);
        TxtCalibrationResistanceSpan.TabIndex = 3;
    }
}
