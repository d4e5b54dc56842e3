/*
 * Places each settings tab's grouped label-and-input rows.
 */
using DorvoLin.Forms.Interfaces;

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : System.Windows.Forms.Form, IAdminForm
    {
        /// <summary>
        /// Rows step 29 pixels down; every input sits at x 300.
        /// </summary>
        private void InitializeComponentPart5()
        {
            TxtLiquidTimeNoLiquid.Location = new System.Drawing.Point(300, 109);
            TxtLiquidTimeNoLiquid.Name = "TxtLiquidTimeNoLiquid";
            TxtLiquidTimeNoLiquid.Size = new System.Drawing.Size(161, 23);
            TxtLiquidTimeNoLiquid.TabIndex = 25;
            TxtLiquidTimeNoLiquid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // TxtLiquidTimeMonitoring
            //
            TxtLiquidTimeMonitoring.Location = new System.Drawing.Point(300, 80);
            TxtLiquidTimeMonitoring.Name = "TxtLiquidTimeMonitoring";
            TxtLiquidTimeMonitoring.Size = new System.Drawing.Size(161, 23);
            TxtLiquidTimeMonitoring.TabIndex = 24;
            TxtLiquidTimeMonitoring.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // TxtLiquidManipulate
            //
            TxtLiquidManipulate.Location = new System.Drawing.Point(300, 51);
            TxtLiquidManipulate.Name = "TxtLiquidManipulate";
            TxtLiquidManipulate.Size = new System.Drawing.Size(161, 23);
            TxtLiquidManipulate.TabIndex = 23;
            TxtLiquidManipulate.TextAlign = HorizontalAlignment.Center;
            //
            // TxtLiquidSuperheatThreshold
            //
            TxtLiquidSuperheatThreshold.Location = new System.Drawing.Point(300, 22);
            TxtLiquidSuperheatThreshold.Name = "TxtLiquidSuperheatThreshold";
            TxtLiquidSuperheatThreshold.Size = new System.Drawing.Size(161, 23);
            TxtLiquidSuperheatThreshold.TabIndex = 22;
            TxtLiquidSuperheatThreshold.TextAlign = HorizontalAlignment.Center;
            //
            // label75
            //
            label75.AutoSize = true;
            label75.Location = new System.Drawing.Point(6, 140);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(158, 15);
            label75.TabIndex = 21;
            label75.Text = "B05. 液バック回避判定温度[K]";
            //
            // label76
            //
            label76.AutoSize = true;
            label76.Location = new System.Drawing.Point(6, 111);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(152, 15);
            label76.TabIndex = 6;
            label76.Text = "B04. 液無し判定タイマ時間[s]";
            //
            // label77
            //
            label77.AutoSize = true;
            label77.Location = new System.Drawing.Point(6, 82);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(159, 15);
            label77.TabIndex = 4;
            label77.Text = "B03. 液バック監視タイマ時間[s]";
            //
            // label78
            //
            label78.AutoSize = true;
            label78.Location = new System.Drawing.Point(6, 53);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(179, 15);
            label78.TabIndex = 2;
            label78.Text = "B02. 液バック時追加操作量[pulse]";
            //
            // label79
            //
            label79.AutoSize = true;
            label79.Location = new System.Drawing.Point(6, 24);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(146, 15);
            label79.TabIndex = 0;
            label79.Text = "B01. 液バック判定過熱度[K]";
            //
            // tabSettingEev
            //
            tabSettingEev.Controls.Add(groupBox30);
            tabSettingEev.Controls.Add(groupBox31);
            tabSettingEev.Controls.Add(groupBox32);
            tabSettingEev.Controls.Add(groupBox33);
            tabSettingEev.Location = new System.Drawing.Point(4, 24);
            tabSettingEev.Name = "tabSettingEev";
            tabSettingEev.Size = new System.Drawing.Size(1432, 590);
            tabSettingEev.TabIndex = 8;
            tabSettingEev.Text = "EEV";
            tabSettingEev.UseVisualStyleBackColor = true;
            //
            // groupBox30
            //
            groupBox30.Controls.Add(TxtEevPulseFast);
            groupBox30.Controls.Add(TxtEevPulseSlow);
            groupBox30.Controls.Add(TxtEevVoltage);
            groupBox30.Controls.Add(label83);
            groupBox30.Controls.Add(label84);
            groupBox30.Controls.Add(label85);
            groupBox30.Location = new System.Drawing.Point(6, 6);
            groupBox30.Name = "groupBox30";
            groupBox30.Size = new System.Drawing.Size(467, 113);
            groupBox30.TabIndex = 26;
            groupBox30.TabStop = false;
            groupBox30.Text = "電圧/パルス";
            //
            // TxtEevPulseFast
            //
            TxtEevPulseFast.Location = new System.Drawing.Point(300, 80);
            TxtEevPulseFast.Name = "TxtEevPulseFast";
            TxtEevPulseFast.Size = new System.Drawing.Size(161, 23);
            TxtEevPulseFast.TabIndex = 15;
            TxtEevPulseFast.TextAlign = HorizontalAlignment.Center;
            //
            // TxtEevPulseSlow
            //
            TxtEevPulseSlow.Location = new System.Drawing.Point(300, 51);
            TxtEevPulseSlow.Name = "TxtEevPulseSlow";
            TxtEevPulseSlow.Size = new System.Drawing.Size(161, 23);
            TxtEevPulseSlow.TabIndex = 14;
            TxtEevPulseSlow.TextAlign = HorizontalAlignment.Center;
            //
            // TxtEevVoltage
            //
            TxtEevVoltage.Location = new System.Drawing.Point(300, 22);
            TxtEevVoltage.Name = "TxtEevVoltage";
            TxtEevVoltage.Size = new System.Drawing.Size(161, 23);
            TxtEevVoltage.TabIndex = 13;
            TxtEevVoltage.TextAlign = HorizontalAlignment.Center;
            //
            // label83
            //
            label83.AutoSize = true;
            label83.Location = new System.Drawing.Point(6, 82);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(132, 15);
            label83.TabIndex = 4;
            label83.Text = "V03. 高速パルス時間[ms]";
            //
            // label84
            //
            label84.AutoSize = true;
            label84.Location = new System.Drawing.Point(6, 53);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(132, 15);
            label84.TabIndex = 2;
            label84.Text = "V02. 低速パルス時間[ms]";
            //
            // label85
            //
            label85.AutoSize = true;
            label85.Location = new System.Drawing.Point(6, 24);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(114, 15);
            label85.TabIndex = 0;
            label85.Text = "V01. EEV駆動電圧[V]";
            //
            // groupBox31
            //
            groupBox31.Controls.Add(TxtEevResistanceDifference);
            groupBox31.Controls.Add(TxtEevResistanceTime);
            groupBox31.Controls.Add(label86);
            groupBox31.Controls.Add(label87);
            groupBox31.Location = new System.Drawing.Point(6, 334);
            groupBox31.Name = "groupBox31";
            groupBox31.Size = new System.Drawing.Size(467, 84);
            groupBox31.TabIndex = 25;
            groupBox31.TabStop = false;
            groupBox31.Text = "抵抗";
            //
            // TxtEevResistanceDifference
            //
            TxtEevResistanceDifference.Location = new System.Drawing.Point(300, 51);
            TxtEevResistanceDifference.Name = "TxtEevResistanceDifference";
            TxtEevResistanceDifference.Size = new System.Drawing.Size(161, 23);
            TxtEevResistanceDifference.TabIndex = 14;
            TxtEevResistanceDifference.TextAlign = HorizontalAlignment.Center;
            //
            // TxtEevResistanceTime
            //
            TxtEevResistanceTime.Location = new System.Drawing.Point(300, 22);
            TxtEevResistanceTime.Name = "TxtEevResistanceTime";
            TxtEevResistanceTime.Size = new System.Drawing.Size(161, 23);
            TxtEevResistanceTime.TabIndex = 13;
            TxtEevResistanceTime.TextAlign = HorizontalAlignment.Center;
            //
            // label86
            //
            label86.AutoSize = true;
            label86.Location = new System.Drawing.Point(6, 53);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(133, 15);
            label86.TabIndex = 2;
            label86.Text = "V10. 安定判定抵抗差[Ω]";
            //
            // label87
            //
            label87.AutoSize = true;
            label87.Location = new System.Drawing.Point(6, 24);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(117, 15);
            label87.TabIndex = 0;
            label87.Text = "V09. 抵抗確認時間[s]";
            //
            // groupBox32
            //
            groupBox32.Controls.Add(TxtEevWarmCycle);
            groupBox32.Controls.Add(TxtEevWarmTime);
            groupBox32.Controls.Add(TxtEevWarmTemperature);
            groupBox32.Controls.Add(label88);
            groupBox32.Controls.Add(label89);
            groupBox32.Controls.Add(label90);
            groupBox32.Location = new System.Drawing.Point(6, 215);
            groupBox32.Name = "groupBox32";
            groupBox32.Size = new System.Drawing.Size(467, 113);
            groupBox32.TabIndex = 24;
            groupBox32.TabStop = false;
            groupBox32.Text = "保温励磁";
            //
            // TxtEevWarmCycle
            //
            TxtEevWarmCycle.Location = new System.Drawing.Point(300, 80);
            TxtEevWarmCycle.Name = "TxtEevWarmCycle";
            TxtEevWarmCycle.Size = new System.Drawing.Size(161, 23);
            TxtEevWarmCycle.TabIndex = 15;
            TxtEevWarmCycle.TextAlign = HorizontalAlignment.Center;
            //
            // TxtEevWarmTime
            //
            TxtEevWarmTime.Location = new System.Drawing.Point(300, 51);
            TxtEevWarmTime.Name = "TxtEevWarmTime";
            TxtEevWarmTime.Size = new System.Drawing.Size(161, 23);
            TxtEevWarmTime.TabIndex = 14;
            TxtEevWarmTime.TextAlign = HorizontalAlignment.Center;
            //
            // TxtEevWarmTemperature
            //
            TxtEevWarmTemperature.Location = new System.Drawing.Point(300, 22);
            TxtEevWarmTemperature.Name = "TxtEevWarmTemperature";
            TxtEevWarmTemperature.Size = new System.Drawing.Size(161, 23);
            TxtEevWarmTemperature.TabIndex = 13;
            TxtEevWarmTemperature.TextAlign = HorizontalAlignment.Center;
            //
            // label88
            //
            label88.AutoSize = true;
            label88.Location = new System.Drawing.Point(6, 82);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(120, 15);
            label88.TabIndex = 4;
            label88.Text = "V08. 保温励磁 周期[s]";
            //
            // label89
            //
            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(6, 53);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(138, 15);
            label89.TabIndex = 2;
            label89.Text = "V07. 保温励磁 ON時間[s]";
            //
            // label90
            //
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(6, 24);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(127, 15);
            label90.TabIndex = 0;
            label90.Text = "V06. 保温励磁 温度[℃]";
            //
            // groupBox33
            //
            groupBox33.Controls.Add(TxtEevInitializeCorrection);
            groupBox33.Controls.Add(TxtEevInitializeManipulate);
            groupBox33.Controls.Add(label91);
            groupBox33.Controls.Add(label92);
            groupBox33.Location = new System.Drawing.Point(6, 125);
            groupBox33.Name = "groupBox33";
            groupBox33.Size = new System.Drawing.Size(467, 84);
            groupBox33.TabIndex = 23;
            groupBox33.TabStop = false;
            groupBox33.Text = "基点";
            //
            // TxtEevInitializeCorrection
            //
            TxtEevInitializeCorrection.Location = new System.Drawing.Point(300, 51);
            TxtEevInitializeCorrection.Name = "TxtEevInitializeCorrection";
            TxtEevInitializeCorrection.Size = new System.Drawing.Size(161, 23);
            TxtEevInitializeCorrection.TabIndex = 14;
            TxtEevInitializeCorrection.TextAlign = HorizontalAlignment.Center;
            //
            // TxtEevInitializeManipulate
            //
            TxtEevInitializeManipulate.Location = new System.Drawing.Point(300, 22);
            TxtEevInitializeManipulate.Name = "TxtEevInitializeManipulate";
            TxtEevInitializeManipulate.Size = new System.Drawing.Size(161, 23);
            TxtEevInitializeManipulate.TabIndex = 13;
            TxtEevInitializeManipulate.TextAlign = HorizontalAlignment.Center;
            //
            // label91
            //
            label91.AutoSize = true;
            label91.Location = new System.Drawing.Point(6, 53);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(128, 15);
            label91.TabIndex = 2;
            label91.Text = "V05. 基点補正量[pulse]";
            //
            // label92
            //
            label92.AutoSize = true;
            label92.Location = new System.Drawing.Point(6, 24);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(148, 15);
            label92.TabIndex = 0;
            label92.Text = "V04. 基点出し操作量[pulse]";
            //
            // tabSettingAdjust
            //
            tabSettingAdjust.Controls.Add(groupBox46);
            tabSettingAdjust.Controls.Add(groupBox45);
            tabSettingAdjust.Controls.Add(groupBox44);
            tabSettingAdjust.Controls.Add(groupBox43);
            tabSettingAdjust.Controls.Add(groupBox22);
            tabSettingAdjust.Location = new System.Drawing.Point(4, 24);
            tabSettingAdjust.Name = "tabSettingAdjust";
            tabSettingAdjust.Size = new System.Drawing.Size(1432, 590);
            tabSettingAdjust.TabIndex = 9;
            tabSettingAdjust.Text = "目標過熱度";
            tabSettingAdjust.UseVisualStyleBackColor = true;
            //
            // groupBox46
            //
            groupBox46.Controls.Add(TxtAdjustManipulateRear);
            groupBox46.Controls.Add(TxtAdjustManipulateFront);
            groupBox46.Controls.Add(label129);
            groupBox46.Controls.Add(label130);
            groupBox46.Location = new System.Drawing.Point(479, 6);
            groupBox46.Name = "groupBox46";
            groupBox46.Size = new System.Drawing.Size(467, 84);
            groupBox46.TabIndex = 32;
            groupBox46.TabStop = false;
            groupBox46.Text = "液検出時 追加操作量";
            //
            // TxtAdjustManipulateRear
            //
            TxtAdjustManipulateRear.Location = new System.Drawing.Point(300, 51);
            TxtAdjustManipulateRear.Name = "TxtAdjustManipulateRear";
            TxtAdjustManipulateRear.Size = new System.Drawing.Size(161, 23);
            TxtAdjustManipulateRear.TabIndex = 14;
            TxtAdjustManipulateRear.TextAlign = HorizontalAlignment.Center;
            //
            // TxtAdjustManipulateFront
            //
            TxtAdjustManipulateFront.Location = new System.Drawing.Point(300, 22);
            TxtAdjustManipulateFront.Name = "TxtAdjustManipulateFront";
            TxtAdjustManipulateFront.Size = new System.Drawing.Size(161, 23);
            TxtAdjustManipulateFront.TabIndex = 13;
            TxtAdjustManipulateFront.TextAlign = HorizontalAlignment.Center;
            //
            // label129
            //
            label129.AutoSize = true;
            label129.Location = new System.Drawing.Point(6, 53);
            label129.Name = "label129";
            label129.Size = new System.Drawing.Size(204, 15);
            label129.TabIndex = 2;
            label129.Text = "A12. 後段液検出時 追加操作量[pulse]";
            //
            // label130
            //
            label130.AutoSize = true;
            label130.Location = new System.Drawing.Point(6, 24);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(204, 15);
            label130.TabIndex = 0;
            label130.Text = "A11. 前段液検出時 追加操作量[pulse]";
            //
            // groupBox45
            //
            groupBox45.Controls.Add(TxtAdjustManipulateStable);
            groupBox45.Controls.Add(TxtAdjustTimeStable);
            groupBox45.Controls.Add(label127);
            groupBox45.Controls.Add(label128);
            groupBox45.Location = new System.Drawing.Point(6, 334);
            groupBox45.Name = "groupBox45";
            groupBox45.Size = new System.Drawing.Size(467, 84);
            groupBox45.TabIndex = 31;
            groupBox45.TabStop = false;
            groupBox45.Text = "安定判定";
            //
            // TxtAdjustManipulateStable
            //
            TxtAdjustManipulateStable.Location = new System.Drawing.Point(300, 51);
            TxtAdjustManipulateStable.Name = "TxtAdjustManipulateStable";
            TxtAdjustManipulateStable.Size = new System.Drawing.Size(161, 23);
            TxtAdjustManipulateStable.TabIndex = 14;
            TxtAdjustManipulateStable.TextAlign = HorizontalAlignment.Center;
            //
            // TxtAdjustTimeStable
            //
            TxtAdjustTimeStable.Location = new System.Drawing.Point(300, 22);
            TxtAdjustTimeStable.Name = "TxtAdjustTimeStable";
            TxtAdjustTimeStable.Size = new System.Drawing.Size(161, 23);
            TxtAdjustTimeStable.TabIndex = 13;
            TxtAdjustTimeStable.TextAlign = HorizontalAlignment.Center;
            //
            // label127
            //
            label127.AutoSize = true;
            label127.Location = new System.Drawing.Point(6, 53);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(192, 15);
            label127.TabIndex = 2;
            label127.Text = "A10. 安定判定時 追加操作量[pulse]";
            //
            // label128
            //
            label128.AutoSize = true;
            label128.Location = new System.Drawing.Point(6, 24);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(118, 15);
            label128.TabIndex = 0;
            label128.Text = "A09. 安定判定時間[s]";
            //
            // groupBox44
            //
            groupBox44.Controls.Add(TxtAdjustTimeCorrectionInvalid);
            groupBox44.Controls.Add(TxtAdjustSuperheatCorrectionStable);
            groupBox44.Controls.Add(TxtAdjustSuperheatCorrectionLiquid);
            groupBox44.Controls.Add(TxtAdjustLowTemperatureTime);
            groupBox44.Controls.Add(TxtAdjustSwitchingTemperatureOffset);
            groupBox44.Controls.Add(label122);
            groupBox44.Controls.Add(label123);
            groupBox44.Controls.Add(label124);
            groupBox44.Controls.Add(label125);
            groupBox44.Controls.Add(label126);
            groupBox44.Location = new System.Drawing.Point(6, 157);
            groupBox44.Name = "groupBox44";
            groupBox44.Size = new System.Drawing.Size(467, 171);
            groupBox44.TabIndex = 30;
            groupBox44.TabStop = false;
            groupBox44.Text = "詳細";
            //
            // TxtAdjustTimeCorrectionInvalid
            //
            TxtAdjustTimeCorrectionInvalid.Location = new System.Drawing.Point(300, 138);
            TxtAdjustTimeCorrectionInvalid.Name = "TxtAdjustTimeCorrectionInvalid";
            TxtAdjustTimeCorrectionInvalid.Size = new System.Drawing.Size(161, 23);
            TxtAdjustTimeCorrectionInvalid.TabIndex = 26;
            TxtAdjustTimeCorrectionInvalid.TextAlign = HorizontalAlignment.Center;
            //
            // TxtAdjustSuperheatCorrectionStable
            //
            TxtAdjustSuperheatCorrectionStable.Location = new System.Drawing.Point(300, 109);
            TxtAdjustSuperheatCorrectionStable.Name = "TxtAdjustSuperheatCorrectionStable";
            TxtAdjustSuperheatCorrectionStable.Size = new System.Drawing.Size(161, 23);
            TxtAdjustSuperheatCorrectionStable.TabIndex = 25;
            TxtAdjustSuperheatCorrectionStable.TextAlign = HorizontalAlignment.Center;
            //
            // TxtAdjustSuperheatCorrectionLiquid
            //
            TxtAdjustSuperheatCorrectionLiquid.Location = new System.Drawing.Point(300, 80);
            TxtAdjustSuperheatCorrectionLiquid.Name = "TxtAdjustSuperheatCorrectionLiquid";
            TxtAdjustSuperheatCorrectionLiquid.Size = new System.Drawing.Size(161, 23);
            TxtAdjustSuperheatCorrectionLiquid.TabIndex = 24;
            TxtAdjustSuperheatCorrectionLiquid.TextAlign = HorizontalAlignment.Center;
            //
            // TxtAdjustLowTemperatureTime
            //
            TxtAdjustLowTemperatureTime.Location = new System.Drawing.Point(300, 51);
            TxtAdjustLowTemperatureTime.Name = "TxtAdjustLowTemperatureTime";
            TxtAdjustLowTemperatureTime.Size = new System.Drawing.Size(161, 23);
            TxtAdjustLowTemperatureTime.TabIndex = 23;
            TxtAdjustLowTemperatureTime.TextAlign = HorizontalAlignment.Center;
            //
            // TxtAdjustSwitchingTemperatureOffset
            //
            TxtAdjustSwitchingTemperatureOffset.Location = new System.Drawing.Point(300, 22);
            TxtAdjustSwitchingTemperatureOffset.Name = "TxtAdjustSwitchingTemperatureOffset";
            TxtAdjustSwitchingTemperatureOffset.Size = new System.Drawing.Size(161, 23);
            TxtAdjustSwitchingTemperatureOffset.TabIndex = 22;
            TxtAdjustSwitchingTemperatureOffset.TextAlign = HorizontalAlignment.Center;
            //
            // label122
            //
            label122.AutoSize = true;
            label122.Location = new System.Drawing.Point(6, 140);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(145, 15);
            label122.TabIndex = 21;
            label122.Text = "A08. 補正判定 無効時間[s]";
            //
            // label123
            //
            label123.AutoSize = true;
            label123.Location = new System.Drawing.Point(6, 111);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(147, 15);
            label123.TabIndex = 6;
            label123.Text = "A07. 安定時 補正過熱度[K]";
            //
            // label124
            //
            label124.AutoSize = true;
            label124.Location = new System.Drawing.Point(6, 82);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(159, 15);
            label124.TabIndex = 4;
            label124.Text = "A06. 液検出時 補正過熱度[K]";
            //
            // label125
            //
            label125.AutoSize = true;
            label125.Location = new System.Drawing.Point(6, 53);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(145, 15);
            label125.TabIndex = 2;
            label125.Text = "A05. 低温判定 無効時間[s]";
            //
            // label126
            //
            label126.AutoSize = true;
            label126.Location = new System.Drawing.Point(6, 24);
            label126.Name = "label126";
            label126.Size = new System.Drawing.Size(144, 15);
            label126.TabIndex = 0;
            label126.Text = "A04. 切替温度オフセット[℃]";
            //
            // groupBox43
            //
            groupBox43.Controls.Add(TxtAdjustSuperheatTargetLow);
            groupBox43.Controls.Add(TxtAdjustSuperheatTargetHigh);
            groupBox43.Controls.Add(label120);
            groupBox43.Controls.Add(label121);
            groupBox43.Location = new System.Drawing.Point(6, 67);
            groupBox43.Name = "groupBox43";
            groupBox43.Size = new System.Drawing.Size(467, 84);
            groupBox43.TabIndex = 29;
            groupBox43.TabStop = false;
            groupBox43.Text = "目標過熱度";
            //
            // TxtAdjustSuperheatTargetLow
            //
            TxtAdjustSuperheatTargetLow.Location = new System.Drawing.Point(300, 51);
            TxtAdjustSuperheatTargetLow.Name = "TxtAdjustSuperheatTargetLow";
            TxtAdjustSuperheatTargetLow.Size = new System.Drawing.Size(161, 23);
            TxtAdjustSuperheatTargetLow.TabIndex = 14;
            TxtAdjustSuperheatTargetLow.TextAlign = HorizontalAlignment.Center;
            //
            // TxtAdjustSuperheatTargetHigh
            //
            TxtAdjustSuperheatTargetHigh.Location = new System.Drawing.Point(300, 22);
            TxtAdjustSuperheatTargetHigh.Name = "TxtAdjustSuperheatTargetHigh";
            TxtAdjustSuperheatTargetHigh.Size = new System.Drawing.Size(161, 23);
            TxtAdjustSuperheatTargetHigh.TabIndex = 13;
            TxtAdjustSuperheatTargetHigh.TextAlign = HorizontalAlignment.Center;
            //
            // label120
            //
            label120.AutoSize = true;
            label120.Location = new System.Drawing.Point(6, 53);
            label120.Name = "label120";
            label120.Size = new System.Drawing.Size(147, 15);
            label120.TabIndex = 2;
            label120.Text = "A03. 低温時 目標過熱度[K]";
            //
            // label121
            //
            label121.AutoSize = true;
            label121.Location = new System.Drawing.Point(6, 24);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(147, 15);
            label121.TabIndex = 0;
            label121.Text = "A02. 高温時 目標過熱度[K]";
            //
            // groupBox22
            //
            groupBox22.Controls.Add(label58);
            groupBox22.Controls.Add(CmbAdjustMode);
            groupBox22.Location = new System.Drawing.Point(6, 6);
            groupBox22.Name = "groupBox22";
            groupBox22.Size = new System.Drawing.Size(467, 55);
            groupBox22.TabIndex = 28;
            groupBox22.TabStop = false;
            groupBox22.Text = "モード";
            //
            // label58
            //
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(6, 24);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(118, 15);
            label58.TabIndex = 0;
            label58.Text = "A01. 過熱度補正モード";
            //
            // CmbAdjustMode
            //
            CmbAdjustMode.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbAdjustMode.FormattingEnabled = true;
            CmbAdjustMode.Location = new System.Drawing.Point(300, 22);
            CmbAdjustMode.Name = "CmbAdjustMode";
            CmbAdjustMode.Size = new System.Drawing.Size(161, 23);
            CmbAdjustMode.TabIndex = 33;
            //
            // tabSettingError
            //
            tabSettingError.Controls.Add(groupBox34);
            tabSettingError.Location = new System.Drawing.Point(4, 24);
            tabSettingError.Name = "tabSettingError";
            tabSettingError.Size = new System.Drawing.Size(1432, 590);
            tabSettingError.TabIndex = 15;
            tabSettingError.Text = "エラー設定";
            tabSettingError.UseVisualStyleBackColor = true;
            //
            // groupBox34
            //
            groupBox34.Controls.Add(TxtErrorJudgeErrorLink);
            groupBox34.Controls.Add(CmbErrorResetError);
            groupBox34.Controls.Add(label93);
            groupBox34.Controls.Add(TxtErrorJudgeErrorEev);
            groupBox34.Controls.Add(label251);
            groupBox34.Controls.Add(TxtErrorJudgeErrorSensor);
            groupBox34.Controls.Add(label252);
            groupBox34.Controls.Add(TxtErrorEnableAutoReset);
            groupBox34.Controls.Add(label253);
            groupBox34.Controls.Add(TxtErrorStartAutoReset);
            groupBox34.Controls.Add(label254);
            groupBox34.Controls.Add(label255);
            groupBox34.Controls.Add(TxtErrorPositionFault);
            groupBox34.Controls.Add(label256);
            groupBox34.Location = new System.Drawing.Point(6, 6);
            groupBox34.Name = "groupBox34";
            groupBox34.Size = new System.Drawing.Size(467, 229);
            groupBox34.TabIndex = 9;
            groupBox34.TabStop = false;
            groupBox34.Text = "エラー設定";
            //
            // TxtErrorJudgeErrorLink
            //
            TxtErrorJudgeErrorLink.Location = new System.Drawing.Point(300, 196);
            TxtErrorJudgeErrorLink.Name = "TxtErrorJudgeErrorLink";
            TxtErrorJudgeErrorLink.Size = new System.Drawing.Size(161, 23);
            TxtErrorJudgeErrorLink.TabIndex = 13;
            TxtErrorJudgeErrorLink.TextAlign = HorizontalAlignment.Center;
            //
            // CmbErrorResetError
            //
            CmbErrorResetError.DropDownStyle = ComboBoxStyle.DropDownList;
            CmbErrorResetError.FormattingEnabled = true;
            CmbErrorResetError.Location = new System.Drawing.Point(300, 51);
            CmbErrorResetError.Name = "CmbErrorResetError";
            CmbErrorResetError.Size = new System.Drawing.Size(161, 23);
            CmbErrorResetError.TabIndex = 34;
            //
            // label93
            //
            label93.AutoSize = true;
            label93.Location = new System.Drawing.Point(6, 199);
            label93.Name = "label93";
            label93.Size = new System.Drawing.Size(192, 15);
            label93.TabIndex = 12;
            label93.Text = "「Ｅ０７」親子通信エラー判定時間 [s]";
            //
            // TxtErrorJudgeErrorEev
            //
            TxtErrorJudgeErrorEev.Location = new System.Drawing.Point(300, 167);
            TxtErrorJudgeErrorEev.Name = "TxtErrorJudgeErrorEev";
            TxtErrorJudgeErrorEev.Size = new System.Drawing.Size(161, 23);
            TxtErrorJudgeErrorEev.TabIndex = 11;
            TxtErrorJudgeErrorEev.TextAlign = HorizontalAlignment.Center;
            //
            // label251
            //
            label251.AutoSize = true;
            label251.Location = new System.Drawing.Point(6, 170);
            label251.Name = "label251";
            label251.Size = new System.Drawing.Size(174, 15);
            label251.TabIndex = 10;
            label251.Text = "「Ｅ０6」ＥＥＶエラー判定時間 [s]";
            //
            // TxtErrorJudgeErrorSensor
            //
            TxtErrorJudgeErrorSensor.Location = new System.Drawing.Point(300, 138);
            TxtErrorJudgeErrorSensor.Name = "TxtErrorJudgeErrorSensor";
            TxtErrorJudgeErrorSensor.Size = new System.Drawing.Size(161, 23);
            TxtErrorJudgeErrorSensor.TabIndex = 9;
            TxtErrorJudgeErrorSensor.TextAlign = HorizontalAlignment.Center;
            //
            // label252
            //
            label252.AutoSize = true;
            label252.Location = new System.Drawing.Point(6, 141);
            label252.Name = "label252";
            label252.Size = new System.Drawing.Size(167, 15);
            label252.TabIndex = 8;
            label252.Text = "「Ｅ０5」センサエラー判定時間 [s]";
            //
            // TxtErrorEnableAutoReset
            //
            TxtErrorEnableAutoReset.Location = new System.Drawing.Point(300, 109);
            TxtErrorEnableAutoReset.Name = "TxtErrorEnableAutoReset";
            TxtErrorEnableAutoReset.Size = new System.Drawing.Size(161, 23);
            TxtErrorEnableAutoReset.TabIndex = 7;
            TxtErrorEnableAutoReset.TextAlign = HorizontalAlignment.Center;
            //
            // label253
            //
            label253.AutoSize = true;
            label253.Location = new System.Drawing.Point(6, 112);
            label253.Name = "label253";
            label253.Size = new System.Drawing.Size(178, 15);
            label253.TabIndex = 6;
            label253.Text = "「Ｅ０４」オートリセット有効時間 [s]";
            //
            // TxtErrorStartAutoReset
            //
            TxtErrorStartAutoReset.Location = new System.Drawing.Point(300, 80);
            TxtErrorStartAutoReset.Name = "TxtErrorStartAutoReset";
            TxtErrorStartAutoReset.Size = new System.Drawing.Size(161, 23);
            TxtErrorStartAutoReset.TabIndex = 5;
            TxtErrorStartAutoReset.TextAlign = HorizontalAlignment.Center;
            //
            // label254
            //
            label254.AutoSize = true;
            label254.Location = new System.Drawing.Point(6, 83);
            label254.Name = "label254";
            label254.Size = new System.Drawing.Size(178, 15);
            label254.TabIndex = 4;
            label254.Text = "「Ｅ０３」オートリセット開始時間 [s]";
            //
            // label255
            //
            label255.AutoSize = true;
            label255.Location = new System.Drawing.Point(6, 54);
            label255.Name = "label255";
            label255.Size = new System.Drawing.Size(130, 15);
            label255.TabIndex = 2;
            label255.Text = "「Ｅ０２」エラーリセット [-]";
            //
            // TxtErrorPositionFault
            //
            TxtErrorPositionFault.Location = new System.Drawing.Point(300, 22);
            TxtErrorPositionFault.Name = "TxtErrorPositionFault";
            TxtErrorPositionFault.Size = new System.Drawing.Size(161, 23);
            TxtErrorPositionFault.TabIndex = 1;
            TxtErrorPositionFault.TextAlign = HorizontalAlignment.Center;
            //
            // label256
            //
            label256.AutoSize = true;
            label256.Location = new System.Drawing.Point(6, 25);
            label256.Name = "label256";
            label256.Size = new System.Drawing.Size(154, 15);
            label256.TabIndex = 0;
            label256.Text = "「Ｅ０１」異常時開度 [pulse]";
            //
            // tabSettingSpare
            //
            tabSettingSpare.Controls.Add(groupBox98);
            tabSettingSpare.Controls.Add(groupBox97);
            tabSettingSpare.Controls.Add(groupBox96);
            tabSettingSpare.Controls.Add(groupBox95);
            tabSettingSpare.Location = new System.Drawing.Point(4, 24);
            tabSettingSpare.Name = "tabSettingSpare";
            tabSettingSpare.Size = new System.Drawing.Size(1432, 590);
            tabSettingSpare.TabIndex = 16;
            tabSettingSpare.Text = "予備変数";
            tabSettingSpare.UseVisualStyleBackColor = true;
            //
            // groupBox98
            //
            groupBox98.Controls.Add(TxtSpareControlVariable4);
            groupBox98.Controls.Add(TxtSpareControlVariable3);
            groupBox98.Controls.Add(TxtSpareControlVariable2);
            groupBox98.Controls.Add(TxtSpareControlVariable1);
            groupBox98.Controls.Add(TxtSpareControlVariable0);
            groupBox98.Controls.Add(label264);
            groupBox98.Controls.Add(label265);
            groupBox98.Controls.Add(label266);
            groupBox98.Controls.Add(label267);
            groupBox98.Controls.Add(label268);
            groupBox98.Location = new System.Drawing.Point(6, 305);
            groupBox98.Name = "groupBox98";
            groupBox98.Size = new System.Drawing.Size(467, 171);
            groupBox98.TabIndex = 32;
            groupBox98.TabStop = false;
            groupBox98.Text = "予備制御値";
            //
            // TxtSpareControlVariable4
            //
            TxtSpareControlVariable4.Location = new System.Drawing.Point(300, 138);
            TxtSpareControlVariable4.Name = "TxtSpareControlVariable4";
            TxtSpareControlVariable4.Size = new System.Drawing.Size(161, 23);
            TxtSpareControlVariable4.TabIndex = 26;
            TxtSpareControlVariable4.TextAlign = HorizontalAlignment.Center;
            //
            // TxtSpareControlVariable3
            //
            TxtSpareControlVariable3.Location = new System.Drawing.Point(300, 109);
            TxtSpareControlVariable3.Name = "TxtSpareControlVariable3";
            TxtSpareControlVariable3.Size = new System.Drawing.Size(161, 23);
            TxtSpareControlVariable3.TabIndex = 25;
            TxtSpareControlVariable3.TextAlign = HorizontalAlignment.Center;
            //
            // TxtSpareControlVariable2
            //
            TxtSpareControlVariable2.Location = new System.Drawing.Point(300, 80);
            TxtSpareControlVariable2.Name = "TxtSpareControlVariable2";
            TxtSpareControlVariable2.Size = new System.Drawing.Size(161, 23);
            TxtSpareControlVariable2.TabIndex = 24;
            TxtSpareControlVariable2.TextAlign = HorizontalAlignment.Center;
            //
            // TxtSpareControlVariable1
            //
            TxtSpareControlVariable1.Location = new System.Drawing.Point(300, 51);
            TxtSpareControlVariable1.Name = "TxtSpareControlVariable1";
            TxtSpareControlVariable1.Size = new System.Drawing.Size(161, 23);
            TxtSpareControlVariable1.TabIndex = 23;
            TxtSpareControlVariable1.TextAlign = HorizontalAlignment.Center;
            //
            // TxtSpareControlVariable0
            //
            TxtSpareControlVariable0.Location = new System.Drawing.Point(300, 22);
            TxtSpareControlVariable0.Name = "TxtSpareControlVariable0";
            TxtSpareControlVariable0.Size = new System.Drawing.Size(161, 23);
            TxtSpareControlVariable0.TabIndex = 22;
            TxtSpareControlVariable0.TextAlign = HorizontalAlignment.Center;
            //
            // label264
            //
            label264.AutoSize = true;
            label264.Location = new System.Drawing.Point(6, 140);
            label264.Name = "label264";
            label264.Size = new System.Drawing.Size(104, 15);
            label264.TabIndex = 21;
            label264.Text = "5, 予備制御値４[-]";
            //
            // label265
            //
            label265.AutoSize = true;
            label265.Location = new System.Drawing.Point(6, 111);
            label265.Name = "label265";
            label265.Size = new System.Drawing.Size(104, 15);
            label265.TabIndex = 6;
            label265.Text = "4. 予備制御値３[-]";
            //
            // label266
            //
            label266.AutoSize = true;
            label266.Location = new System.Drawing.Point(6, 82);
            label266.Name = "label266";
            label266.Size = new System.Drawing.Size(104, 15);
            label266.TabIndex = 4;
            label266.Text = "3. 予備制御値２[-]";
            //
            // label267
            //
            label267.AutoSize = true;
            label267.Location = new System.Drawing.Point(6, 53);
            label267.Name = "label267";
            label267.Size = new System.Drawing.Size(104, 15);
            label267.TabIndex = 2;
            label267.Text = "2. 予備制御値１[-]";
            //
            // label268
            //
            label268.AutoSize = true;
            label268.Location = new System.Drawing.Point(6, 24);
            label268.Name = "label268";
            label268.Size = new System.Drawing.Size(104, 15);
            label268.TabIndex = 0;
            label268.Text = "1. 予備制御値０[-]";
            //
            // groupBox97
            //
            groupBox97.Controls.Add(TxtSpareSvVariable4);
            groupBox97.Controls.Add(TxtSpareSvVariable3);
            groupBox97.Controls.Add(TxtSpareSvVariable2);
            groupBox97.Controls.Add(TxtSpareSvVariable1);
            groupBox97.Controls.Add(TxtSpareSvVariable0);
            groupBox97.Controls.Add(label259);
            groupBox97.Controls.Add(label260);
            groupBox97.Controls.Add(label261);
            groupBox97.Controls.Add(label262);
            groupBox97.Controls.Add(label263);
            groupBox97.Location = new System.Drawing.Point(6, 128);
            groupBox97.Name = "groupBox97";
            groupBox97.Size = new System.Drawing.Size(467, 171);
            groupBox97.TabIndex = 31;
            groupBox97.TabStop = false;
            groupBox97.Text = "予備設定値";
            //
            // TxtSpareSvVariable4
            //
            TxtSpareSvVariable4.Location = new System.Drawing.Point(300, 138);
            TxtSpareSvVariable4.Name = "TxtSpareSvVariable4";
            TxtSpareSvVariable4.Size = new System.Drawing.Size(161, 23);
            TxtSpareSvVariable4.TabIndex = 26;
            TxtSpareSvVariable4.TextAlign = HorizontalAlignment.Center;
            //
            // TxtSpareSvVariable3
            //
            TxtSpareSvVariable3.Location = new System.Drawing.Point(300, 109);
            TxtSpareSvVariable3.Name = "TxtSpareSvVariable3";
            TxtSpareSvVariable3.Size = new System.Drawing.Size(161, 23);
            TxtSpareSvVariable3.TabIndex = 25;
            TxtSpareSvVariable3.TextAlign = HorizontalAlignment.Center;
            //
            // TxtSpareSvVariable2
            //
            TxtSpareSvVariable2.Location = new System.Drawing.Point(300, 80);
            TxtSpareSvVariable2.Name = "TxtSpareSvVariable2";
            TxtSpareSvVariable2.Size = new System.Drawing.Size(161, 23);
            TxtSpareSvVariable2.TabIndex = 24;
            TxtSpareSvVariable2.TextAlign = HorizontalAlignment.Center;
            //
            // TxtSpareSvVariable1
            //
            TxtSpareSvVariable1.Location = new System.Drawing.Point(300, 51);
            TxtSpareSvVariable1.Name = "TxtSpareSvVariable1";
            TxtSpareSvVariable1.Size = new System.Drawing.Size(161, 23);
            TxtSpareSvVariable1.TabIndex = 23;
            TxtSpareSvVariable1.TextAlign = HorizontalAlignment.Center;
            //
            // TxtSpareSvVariable0
            //
            TxtSpareSvVariable0.Location = new System.Drawing.Point(300, 22);
            TxtSpareSvVariable0.Name = "TxtSpareSvVariable0";
            TxtSpareSvVariable0.Size = new System.Drawing.Size(161, 23);
            TxtSpareSvVariable0.TabIndex = 22;
            TxtSpareSvVariable0.TextAlign = HorizontalAlignment.Center;
            //
            // label259
            //
            label259.AutoSize = true;
            label259.Location = new System.Drawing.Point(6, 140);
            label259.Name = "label259";
            label259.Size = new System.Drawing.Size(104, 15);
            label259.TabIndex = 21;
            label259.Text = "5. 予備設定値４[-]";
            //
            // label260
            //
            label260.AutoSize = true;
            label260.Location = new System.Drawing.Point(6, 111);
            label260.Name = "label260";
            label260.Size = new System.Drawing.Size(104, 15);
            label260.TabIndex = 6;
            label260.Text = "4. 予備設定値３[-]";
            //
            // label261
            //
            label261.AutoSize = true;
            label261.Location = new System.Drawing.Point(6, 82);
            label261.Name = "label261";
            label261.Size = new System.Drawing.Size(104, 15);
            label261.TabIndex = 4;
            label261.Text = "3. 予備設定値２[-]";
            //
            // label262
            //
            label262.AutoSize = true;
            label262.Location = new System.Drawing.Point(6, 53);
            label262.Name = "label262";
            label262.Size = new System.Drawing.Size(104, 15);
            label262.TabIndex = 2;
            label262.Text = "2. 予備設定値１[-]";
            //
            // label263
            //
            label263.AutoSize = true;
            label263.Location = new System.Drawing.Point(6, 24);
            label263.Name = "label263";
            label263.Size = new System.Drawing.Size(104, 15);
            label263.TabIndex = 0;
            label263.Text = "1. 予備設定値０[-]";
            //
            // groupBox96
            //
            groupBox96.Controls.Add(TxtSpareThermoRecordTemperatureTarget);
            groupBox96.Controls.Add(label258);
            groupBox96.Location = new System.Drawing.Point(6, 67);
            groupBox96.Name = "groupBox96";
            groupBox96.Size = new System.Drawing.Size(467, 55);
            groupBox96.TabIndex = 30;
            groupBox96.TabStop = false;
            groupBox96.Text = "サーモ";
            //
            // TxtSpareThermoRecordTemperatureTarget
            //
            TxtSpareThermoRecordTemperatureTarget.Location = new System.Drawing.Point(300, 22);
            TxtSpareThermoRecordTemperatureTarget.Name = "TxtSpareThermoRecordTemperatureTarget";
            TxtSpareThermoRecordTemperatureTarget.Size = new System.Drawing.Size(161, 23);
            TxtSpareThermoRecordTemperatureTarget.TabIndex = 13;
            TxtSpareThermoRecordTemperatureTarget.TextAlign = HorizontalAlignment.Center;
            //
            // label258
            //
            label258.AutoSize = true;
            label258.Location = new System.Drawing.Point(6, 24);
            label258.Name = "label258";
            label258.Size = new System.Drawing.Size(153, 15);
            label258.TabIndex = 0;
            label258.Text = "1. サーモ目標温度保存値 [℃]";
            //
            // groupBox95
            //
            groupBox95.Controls.Add(TxtSpareEnableEcoMode);
            groupBox95.Controls.Add(label257);
            groupBox95.Location = new System.Drawing.Point(6, 6);
            groupBox95.Name = "groupBox95";
        }
    }
}
