using DorvoLin.Forms.Interfaces;

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, IAdminForm
    {
        private void InitializeComponentPart6()
        {
            groupBox95.Size = new Size(467, 55);
            groupBox95.TabIndex = 29;
            groupBox95.TabStop = false;
            groupBox95.Text = "表示エコモード";
            // 
            // TxtSpareEnableEcoMode
            // 
            TxtSpareEnableEcoMode.Location = new Point(300, 22);
            TxtSpareEnableEcoMode.Name = "TxtSpareEnableEcoMode";
            TxtSpareEnableEcoMode.Size = new Size(161, 23);
            TxtSpareEnableEcoMode.TabIndex = 13;
            TxtSpareEnableEcoMode.TextAlign = HorizontalAlignment.Center;
            // 
            // label257
            // 
            label257.AutoSize = true;
            label257.Location = new Point(6, 24);
            label257.Name = "label257";
            label257.Size = new Size(85, 15);
            label257.TabIndex = 0;
            label257.Text = "1. 表示エコモード";
            // 
            // tabMainReading
            // 
            tabMainReading.Controls.Add(TabReadingMenu);
            tabMainReading.Location = new Point(4, 24);
            tabMainReading.Name = "tabMainReading";
            tabMainReading.Padding = new Padding(3);
            tabMainReading.Size = new Size(1452, 630);
            tabMainReading.TabIndex = 1;
            tabMainReading.Text = "読出";
            tabMainReading.UseVisualStyleBackColor = true;
            // 
            // TabReadingMenu
            // 
            TabReadingMenu.Controls.Add(ReadingMonitorTP);
            TabReadingMenu.Controls.Add(ReadingCharacterTP);
            TabReadingMenu.Controls.Add(ReadingPositionTP);
            TabReadingMenu.Controls.Add(ReadingAdTP);
            TabReadingMenu.Controls.Add(ReadingSensorTP);
            TabReadingMenu.Controls.Add(ReadingShcTP);
            TabReadingMenu.Location = new Point(6, 6);
            TabReadingMenu.Name = "TabReadingMenu";
            TabReadingMenu.SelectedIndex = 0;
            TabReadingMenu.Size = new Size(1440, 618);
            TabReadingMenu.TabIndex = 31;
            TabReadingMenu.Selecting += ReadingTC_Selecting;
            // 
            // ReadingMonitorTP
            // 
            ReadingMonitorTP.Controls.Add(groupBox71);
            ReadingMonitorTP.Controls.Add(groupBox80);
            ReadingMonitorTP.Controls.Add(groupBox81);
            ReadingMonitorTP.Controls.Add(groupBox82);
            ReadingMonitorTP.Controls.Add(groupBox83);
            ReadingMonitorTP.Controls.Add(groupBox84);
            ReadingMonitorTP.Controls.Add(groupBox85);
            ReadingMonitorTP.Controls.Add(groupBox86);
            ReadingMonitorTP.Location = new Point(4, 24);
            ReadingMonitorTP.Name = "ReadingMonitorTP";
            ReadingMonitorTP.Size = new Size(1432, 590);
            ReadingMonitorTP.TabIndex = 10;
            ReadingMonitorTP.Text = "モニタデータ";
            ReadingMonitorTP.UseVisualStyleBackColor = true;
            // 
            // groupBox71
            // 
            groupBox71.Controls.Add(TxtMonitorLiquidRear);
            groupBox71.Controls.Add(label185);
            groupBox71.Controls.Add(TxtMonitorLiquidFront);
            groupBox71.Controls.Add(label172);
            groupBox71.Controls.Add(TxtMonitorLiquidTemperature);
            groupBox71.Controls.Add(label184);
            groupBox71.Location = new Point(3, 270);
            groupBox71.Name = "groupBox71";
            groupBox71.Size = new Size(467, 113);
            groupBox71.TabIndex = 16;
            groupBox71.TabStop = false;
            groupBox71.Text = "液検知";
            // 
            // TxtMonitorLiquidRear
            // 
            TxtMonitorLiquidRear.Location = new Point(300, 80);
            TxtMonitorLiquidRear.Name = "TxtMonitorLiquidRear";
            TxtMonitorLiquidRear.Size = new Size(161, 23);
            TxtMonitorLiquidRear.TabIndex = 6;
            TxtMonitorLiquidRear.Text = "0.00000000";
            TxtMonitorLiquidRear.TextAlign = HorizontalAlignment.Center;
            // 
            // label185
            // 
            label185.AutoSize = true;
            label185.Location = new Point(6, 82);
            label185.Name = "label185";
            label185.Size = new Size(221, 15);
            label185.TabIndex = 5;
            label185.Text = "10. 液検知 センサ後段[0=未検知、1=検知]";
            // 
            // TxtMonitorLiquidFront
            // 
            TxtMonitorLiquidFront.Location = new Point(300, 51);
            TxtMonitorLiquidFront.Name = "TxtMonitorLiquidFront";
            TxtMonitorLiquidFront.Size = new Size(161, 23);
            TxtMonitorLiquidFront.TabIndex = 4;
            TxtMonitorLiquidFront.Text = "0.00000000";
            TxtMonitorLiquidFront.TextAlign = HorizontalAlignment.Center;
            // 
            // label172
            // 
            label172.AutoSize = true;
            label172.Location = new Point(6, 53);
            label172.Name = "label172";
            label172.Size = new Size(221, 15);
            label172.TabIndex = 3;
            label172.Text = "09. 液検知 センサ前段[0=未検知、1=検知]";
            // 
            // TxtMonitorLiquidTemperature
            // 
            TxtMonitorLiquidTemperature.Location = new Point(300, 22);
            TxtMonitorLiquidTemperature.Name = "TxtMonitorLiquidTemperature";
            TxtMonitorLiquidTemperature.Size = new Size(161, 23);
            TxtMonitorLiquidTemperature.TabIndex = 2;
            TxtMonitorLiquidTemperature.Text = "0.00000000";
            TxtMonitorLiquidTemperature.TextAlign = HorizontalAlignment.Center;
            // 
            // label184
            // 
            label184.AutoSize = true;
            label184.Location = new Point(6, 24);
            label184.Name = "label184";
            label184.Size = new Size(168, 15);
            label184.TabIndex = 0;
            label184.Text = "08. 液検知 温度差時間変化[℃]";
            // 
            // groupBox80
            // 
            groupBox80.Controls.Add(TxtMonitorStateEeprom);
            groupBox80.Controls.Add(label190);
            groupBox80.Controls.Add(TxtMonitorStateEev);
            groupBox80.Controls.Add(label191);
            groupBox80.Controls.Add(TxtMonitorStateLiquid);
            groupBox80.Controls.Add(label187);
            groupBox80.Controls.Add(TxtMonitorStateOptimization);
            groupBox80.Controls.Add(label188);
            groupBox80.Controls.Add(TxtMonitorStateSuperheat);
            groupBox80.Controls.Add(label189);
            groupBox80.Controls.Add(TxtMonitorStateThermo);
            groupBox80.Controls.Add(label186);
            groupBox80.Controls.Add(TxtMonitorStateSwitch);
            groupBox80.Controls.Add(label224);
            groupBox80.Controls.Add(TxtMonitorState);
            groupBox80.Controls.Add(label225);
            groupBox80.Location = new Point(479, 273);
            groupBox80.Name = "groupBox80";
            groupBox80.Size = new Size(467, 258);
            groupBox80.TabIndex = 15;
            groupBox80.TabStop = false;
            groupBox80.Text = "状態";
            // 
            // TxtMonitorStateEeprom
            // 
            TxtMonitorStateEeprom.Location = new Point(300, 225);
            TxtMonitorStateEeprom.Name = "TxtMonitorStateEeprom";
            TxtMonitorStateEeprom.Size = new Size(161, 23);
            TxtMonitorStateEeprom.TabIndex = 16;
            TxtMonitorStateEeprom.Text = "0.00000000";
            TxtMonitorStateEeprom.TextAlign = HorizontalAlignment.Center;
            // 
            // label190
            // 
            label190.AutoSize = true;
            label190.Location = new Point(6, 227);
            label190.Name = "label190";
            label190.Size = new Size(95, 15);
            label190.TabIndex = 15;
            label190.Text = "26. EEPROM状態";
            // 
            // TxtMonitorStateEev
            // 
            TxtMonitorStateEev.Location = new Point(300, 196);
            TxtMonitorStateEev.Name = "TxtMonitorStateEev";
            TxtMonitorStateEev.Size = new Size(161, 23);
            TxtMonitorStateEev.TabIndex = 14;
            TxtMonitorStateEev.Text = "0.00000000";
            TxtMonitorStateEev.TextAlign = HorizontalAlignment.Center;
            // 
            // label191
            // 
            label191.AutoSize = true;
            label191.Location = new Point(6, 198);
            label191.Name = "label191";
            label191.Size = new Size(92, 15);
            label191.TabIndex = 13;
            label191.Text = "25. EEV現在状態";
            // 
            // TxtMonitorStateLiquid
            // 
            TxtMonitorStateLiquid.Location = new Point(300, 167);
            TxtMonitorStateLiquid.Name = "TxtMonitorStateLiquid";
            TxtMonitorStateLiquid.Size = new Size(161, 23);
            TxtMonitorStateLiquid.TabIndex = 12;
            TxtMonitorStateLiquid.Text = "0.00000000";
            TxtMonitorStateLiquid.TextAlign = HorizontalAlignment.Center;
            // 
            // label187
            // 
            label187.AutoSize = true;
            label187.Location = new Point(6, 169);
            label187.Name = "label187";
            label187.Size = new Size(88, 15);
            label187.TabIndex = 11;
            label187.Text = "24. 液バック状態";
            // 
            // TxtMonitorStateOptimization
            // 
            TxtMonitorStateOptimization.Location = new Point(300, 138);
            TxtMonitorStateOptimization.Name = "TxtMonitorStateOptimization";
            TxtMonitorStateOptimization.Size = new Size(161, 23);
            TxtMonitorStateOptimization.TabIndex = 10;
            TxtMonitorStateOptimization.Text = "0.00000000";
            TxtMonitorStateOptimization.TextAlign = HorizontalAlignment.Center;
            // 
            // label188
            // 
            label188.AutoSize = true;
            label188.Location = new Point(6, 140);
            label188.Name = "label188";
            label188.Size = new Size(133, 15);
            label188.TabIndex = 9;
            label188.Text = "23. 目標過熱度補正状態";
            // 
            // TxtMonitorStateSuperheat
            // 
            TxtMonitorStateSuperheat.Location = new Point(300, 109);
            TxtMonitorStateSuperheat.Name = "TxtMonitorStateSuperheat";
            TxtMonitorStateSuperheat.Size = new Size(161, 23);
            TxtMonitorStateSuperheat.TabIndex = 8;
            TxtMonitorStateSuperheat.Text = "0.00000000";
            TxtMonitorStateSuperheat.TextAlign = HorizontalAlignment.Center;
            // 
            // label189
            // 
            label189.AutoSize = true;
            label189.Location = new Point(6, 111);
            label189.Name = "label189";
            label189.Size = new Size(133, 15);
            label189.TabIndex = 7;
            label189.Text = "22. 過熱度制御現在状態";
            // 
            // TxtMonitorStateThermo
            // 
            TxtMonitorStateThermo.Location = new Point(300, 80);
            TxtMonitorStateThermo.Name = "TxtMonitorStateThermo";
            TxtMonitorStateThermo.Size = new Size(161, 23);
            TxtMonitorStateThermo.TabIndex = 6;
            TxtMonitorStateThermo.Text = "0.00000000";
            TxtMonitorStateThermo.TextAlign = HorizontalAlignment.Center;
            // 
            // label186
            // 
            label186.AutoSize = true;
            label186.Location = new Point(6, 82);
            label186.Name = "label186";
            label186.Size = new Size(76, 15);
            label186.TabIndex = 5;
            label186.Text = "21. サーモ状態";
            // 
            // TxtMonitorStateSwitch
            // 
            TxtMonitorStateSwitch.Location = new Point(300, 51);
            TxtMonitorStateSwitch.Name = "TxtMonitorStateSwitch";
            TxtMonitorStateSwitch.Size = new Size(161, 23);
            TxtMonitorStateSwitch.TabIndex = 4;
            TxtMonitorStateSwitch.Text = "0.00000000";
            TxtMonitorStateSwitch.TextAlign = HorizontalAlignment.Center;
            // 
            // label224
            // 
            label224.AutoSize = true;
            label224.Location = new Point(6, 53);
            label224.Name = "label224";
            label224.Size = new Size(108, 15);
            label224.TabIndex = 3;
            label224.Text = "20. スイッチ現在状態";
            // 
            // TxtMonitorState
            // 
            TxtMonitorState.Location = new Point(300, 22);
            TxtMonitorState.Name = "TxtMonitorState";
            TxtMonitorState.Size = new Size(161, 23);
            TxtMonitorState.TabIndex = 2;
            TxtMonitorState.Text = "0.00000000";
            TxtMonitorState.TextAlign = HorizontalAlignment.Center;
            // 
            // label225
            // 
            label225.AutoSize = true;
            label225.Location = new Point(6, 24);
            label225.Name = "label225";
            label225.Size = new Size(73, 15);
            label225.TabIndex = 0;
            label225.Text = "19. 現在状態";
            // 
            // groupBox81
            // 
            groupBox81.Controls.Add(TxtMonitorErrorStatus);
            groupBox81.Controls.Add(label226);
            groupBox81.Location = new Point(479, 212);
            groupBox81.Name = "groupBox81";
            groupBox81.Size = new Size(467, 55);
            groupBox81.TabIndex = 12;
            groupBox81.TabStop = false;
            groupBox81.Text = "エラーステイタス";
            // 
            // TxtMonitorErrorStatus
            // 
            TxtMonitorErrorStatus.Location = new Point(300, 22);
            TxtMonitorErrorStatus.Name = "TxtMonitorErrorStatus";
            TxtMonitorErrorStatus.Size = new Size(161, 23);
            TxtMonitorErrorStatus.TabIndex = 2;
            TxtMonitorErrorStatus.Text = "0.00000000";
            TxtMonitorErrorStatus.TextAlign = HorizontalAlignment.Center;
            // 
            // label226
            // 
            label226.AutoSize = true;
            label226.Location = new Point(6, 24);
            label226.Name = "label226";
            label226.Size = new Size(95, 15);
            label226.TabIndex = 0;
            label226.Text = "18. エラーステイタス";
            // 
            // groupBox82
            // 
            groupBox82.Controls.Add(TxtMonitorEevVoltage);
            groupBox82.Controls.Add(label227);
            groupBox82.Location = new Point(479, 151);
            groupBox82.Name = "groupBox82";
            groupBox82.Size = new Size(467, 55);
            groupBox82.TabIndex = 11;
            groupBox82.TabStop = false;
            groupBox82.Text = "駆動電圧";
            // 
            // TxtMonitorEevVoltage
            // 
            TxtMonitorEevVoltage.Location = new Point(300, 22);
            TxtMonitorEevVoltage.Name = "TxtMonitorEevVoltage";
            TxtMonitorEevVoltage.Size = new Size(161, 23);
            TxtMonitorEevVoltage.TabIndex = 2;
            TxtMonitorEevVoltage.Text = "0.00000000";
            TxtMonitorEevVoltage.TextAlign = HorizontalAlignment.Center;
            // 
            // label227
            // 
            label227.AutoSize = true;
            label227.Location = new Point(6, 24);
            label227.Name = "label227";
            label227.Size = new Size(124, 15);
            label227.TabIndex = 0;
            label227.Text = "17. 駆動電圧実効値[V]";
            // 
            // groupBox83
            // 
            groupBox83.Controls.Add(TxtMonitorPositionMin);
            groupBox83.Controls.Add(label228);
            groupBox83.Controls.Add(TxtMonitorPositionMax);
            groupBox83.Controls.Add(label229);
            groupBox83.Controls.Add(TxtMonitorPositionNow);
            groupBox83.Controls.Add(label230);
            groupBox83.Controls.Add(TxtMonitorPositionTarget);
            groupBox83.Controls.Add(label231);
            groupBox83.Location = new Point(479, 3);
            groupBox83.Name = "groupBox83";
            groupBox83.Size = new Size(467, 142);
            groupBox83.TabIndex = 10;
            groupBox83.TabStop = false;
            groupBox83.Text = "開度";
            // 
            // TxtMonitorPositionMin
            // 
            TxtMonitorPositionMin.Location = new Point(300, 109);
            TxtMonitorPositionMin.Name = "TxtMonitorPositionMin";
            TxtMonitorPositionMin.Size = new Size(161, 23);
            TxtMonitorPositionMin.TabIndex = 8;
            TxtMonitorPositionMin.Text = "0.00000000";
            TxtMonitorPositionMin.TextAlign = HorizontalAlignment.Center;
            // 
            // label228
            // 
            label228.AutoSize = true;
            label228.Location = new Point(6, 111);
            label228.Name = "label228";
            label228.Size = new Size(109, 15);
            label228.TabIndex = 7;
            label228.Text = "16. 下限開度[pulse]";
            // 
            // TxtMonitorPositionMax
            // 
            TxtMonitorPositionMax.Location = new Point(300, 80);
            TxtMonitorPositionMax.Name = "TxtMonitorPositionMax";
            TxtMonitorPositionMax.Size = new Size(161, 23);
            TxtMonitorPositionMax.TabIndex = 6;
            TxtMonitorPositionMax.Text = "0.00000000";
            TxtMonitorPositionMax.TextAlign = HorizontalAlignment.Center;
            // 
            // label229
            // 
            label229.AutoSize = true;
            label229.Location = new Point(6, 82);
            label229.Name = "label229";
            label229.Size = new Size(109, 15);
            label229.TabIndex = 5;
            label229.Text = "15. 上限開度[pulse]";
            // 
            // TxtMonitorPositionNow
            // 
            TxtMonitorPositionNow.Location = new Point(300, 51);
            TxtMonitorPositionNow.Name = "TxtMonitorPositionNow";
            TxtMonitorPositionNow.Size = new Size(161, 23);
            TxtMonitorPositionNow.TabIndex = 4;
            TxtMonitorPositionNow.Text = "0.00000000";
            TxtMonitorPositionNow.TextAlign = HorizontalAlignment.Center;
            // 
            // label230
            // 
            label230.AutoSize = true;
            label230.Location = new Point(6, 53);
            label230.Name = "label230";
            label230.Size = new Size(109, 15);
            label230.TabIndex = 3;
            label230.Text = "14. 現在開度[pulse]";
            // 
            // TxtMonitorPositionTarget
            // 
            TxtMonitorPositionTarget.Location = new Point(300, 22);
            TxtMonitorPositionTarget.Name = "TxtMonitorPositionTarget";
            TxtMonitorPositionTarget.Size = new Size(161, 23);
            TxtMonitorPositionTarget.TabIndex = 2;
            TxtMonitorPositionTarget.Text = "0.00000000";
            TxtMonitorPositionTarget.TextAlign = HorizontalAlignment.Center;
            // 
            // label231
            // 
            label231.AutoSize = true;
            label231.Location = new Point(6, 24);
            label231.Name = "label231";
            label231.Size = new Size(109, 15);
            label231.TabIndex = 0;
            label231.Text = "13. 目標開度[pulse]";
            // 
            // groupBox84
            // 
            groupBox84.Controls.Add(TxtMonitorSuperheatMeasure);
            groupBox84.Controls.Add(label232);
            groupBox84.Controls.Add(TxtMonitorSuperheatTarget);
            groupBox84.Controls.Add(label233);
            groupBox84.Location = new Point(3, 389);
            groupBox84.Name = "groupBox84";
            groupBox84.Size = new Size(467, 84);
            groupBox84.TabIndex = 9;
            groupBox84.TabStop = false;
            groupBox84.Text = "過熱度";
            // 
            // TxtMonitorSuperheatMeasure
            // 
            TxtMonitorSuperheatMeasure.Location = new Point(300, 51);
            TxtMonitorSuperheatMeasure.Name = "TxtMonitorSuperheatMeasure";
            TxtMonitorSuperheatMeasure.Size = new Size(161, 23);
            TxtMonitorSuperheatMeasure.TabIndex = 4;
            TxtMonitorSuperheatMeasure.Text = "0.00000000";
            TxtMonitorSuperheatMeasure.TextAlign = HorizontalAlignment.Center;
            // 
            // label232
            // 
            label232.AutoSize = true;
            label232.Location = new Point(6, 53);
            label232.Name = "label232";
            label232.Size = new Size(112, 15);
            label232.TabIndex = 3;
            label232.Text = "12. 過熱度計測値[K]";
            // 
            // TxtMonitorSuperheatTarget
            // 
            TxtMonitorSuperheatTarget.Location = new Point(300, 22);
            TxtMonitorSuperheatTarget.Name = "TxtMonitorSuperheatTarget";
            TxtMonitorSuperheatTarget.Size = new Size(161, 23);
            TxtMonitorSuperheatTarget.TabIndex = 2;
            TxtMonitorSuperheatTarget.Text = "0.00000000";
            TxtMonitorSuperheatTarget.TextAlign = HorizontalAlignment.Center;
            // 
            // label233
            // 
            label233.AutoSize = true;
            label233.Location = new Point(6, 24);
            label233.Name = "label233";
            label233.Size = new Size(112, 15);
            label233.TabIndex = 0;
            label233.Text = "11. 過熱度目標値[K]";
            // 
            // groupBox85
            // 
            groupBox85.Controls.Add(TxtMonitorFilterPgTemperature);
            groupBox85.Controls.Add(label234);
            groupBox85.Controls.Add(TxtMonitorFilterPgPressure);
            groupBox85.Controls.Add(label235);
            groupBox85.Controls.Add(TxtMonitorFilterT3);
            groupBox85.Controls.Add(label236);
            groupBox85.Controls.Add(TxtMonitorFilterT2);
            groupBox85.Controls.Add(label237);
            groupBox85.Controls.Add(TxtMonitorFilterT1);
            groupBox85.Controls.Add(label238);
            groupBox85.Location = new Point(3, 93);
            groupBox85.Name = "groupBox85";
            groupBox85.Size = new Size(467, 171);
            groupBox85.TabIndex = 7;
            groupBox85.TabStop = false;
            groupBox85.Text = "センサ";
            // 
            // TxtMonitorFilterPgTemperature
            // 
            TxtMonitorFilterPgTemperature.Location = new Point(300, 138);
            TxtMonitorFilterPgTemperature.Name = "TxtMonitorFilterPgTemperature";
            TxtMonitorFilterPgTemperature.Size = new Size(161, 23);
            TxtMonitorFilterPgTemperature.TabIndex = 10;
            TxtMonitorFilterPgTemperature.Text = "0.00000000";
            TxtMonitorFilterPgTemperature.TextAlign = HorizontalAlignment.Center;
            // 
            // label234
            // 
            label234.AutoSize = true;
            label234.Location = new Point(6, 140);
            label234.Name = "label234";
            label234.Size = new Size(130, 15);
            label234.TabIndex = 9;
            label234.Text = "07. PG温度フィルタ値[℃]";
            // 
            // TxtMonitorFilterPgPressure
            // 
            TxtMonitorFilterPgPressure.Location = new Point(300, 109);
            TxtMonitorFilterPgPressure.Name = "TxtMonitorFilterPgPressure";
            TxtMonitorFilterPgPressure.Size = new Size(161, 23);
            TxtMonitorFilterPgPressure.TabIndex = 8;
            TxtMonitorFilterPgPressure.Text = "0.00000000";
            TxtMonitorFilterPgPressure.TextAlign = HorizontalAlignment.Center;
            // 
            // label235
            // 
            label235.AutoSize = true;
            label235.Location = new Point(6, 111);
            label235.Name = "label235";
            label235.Size = new Size(142, 15);
            label235.TabIndex = 7;
            label235.Text = "06. PG圧力フィルタ値[MPa]";
            // 
            // TxtMonitorFilterT3
            // 
            TxtMonitorFilterT3.Location = new Point(300, 80);
            TxtMonitorFilterT3.Name = "TxtMonitorFilterT3";
            TxtMonitorFilterT3.Size = new Size(161, 23);
            TxtMonitorFilterT3.TabIndex = 6;
            TxtMonitorFilterT3.Text = "0.00000000";
            TxtMonitorFilterT3.TextAlign = HorizontalAlignment.Center;
            // 
            // label236
            // 
            label236.AutoSize = true;
            label236.Location = new Point(6, 82);
            label236.Name = "label236";
            label236.Size = new Size(127, 15);
            label236.TabIndex = 5;
            label236.Text = "05. T3温度フィルタ値[℃]";
            // 
            // TxtMonitorFilterT2
            // 
            TxtMonitorFilterT2.Location = new Point(300, 51);
            TxtMonitorFilterT2.Name = "TxtMonitorFilterT2";
            TxtMonitorFilterT2.Size = new Size(161, 23);
            TxtMonitorFilterT2.TabIndex = 4;
            TxtMonitorFilterT2.Text = "0.00000000";
            TxtMonitorFilterT2.TextAlign = HorizontalAlignment.Center;
            // 
            // label237
            // 
            label237.AutoSize = true;
            label237.Location = new Point(6, 53);
            label237.Name = "label237";
            label237.Size = new Size(127, 15);
            label237.TabIndex = 3;
            label237.Text = "04. T2温度フィルタ値[℃]";
            // 
            // TxtMonitorFilterT1
            // 
            TxtMonitorFilterT1.Location = new Point(300, 22);
            TxtMonitorFilterT1.Name = "TxtMonitorFilterT1";
            TxtMonitorFilterT1.Size = new Size(161, 23);
            TxtMonitorFilterT1.TabIndex = 2;
            TxtMonitorFilterT1.Text = "0.00000000";
            TxtMonitorFilterT1.TextAlign = HorizontalAlignment.Center;
            // 
            // label238
            // 
            label238.AutoSize = true;
            label238.Location = new Point(6, 24);
            label238.Name = "label238";
            label238.Size = new Size(127, 15);
            label238.TabIndex = 0;
            label238.Text = "03. T1温度フィルタ値[℃]";
            // 
            // groupBox86
            // 
            groupBox86.Controls.Add(TxtMonitorSignalInitialize);
            groupBox86.Controls.Add(label239);
            groupBox86.Controls.Add(TxtMonitorSignalStart);
            groupBox86.Controls.Add(label240);
            groupBox86.Location = new Point(3, 3);
            groupBox86.Name = "groupBox86";
            groupBox86.Size = new Size(467, 84);
            groupBox86.TabIndex = 4;
            groupBox86.TabStop = false;
            groupBox86.Text = "信号";
            // 
            // TxtMonitorSignalInitialize
            // 
            TxtMonitorSignalInitialize.Location = new Point(300, 51);
            TxtMonitorSignalInitialize.Name = "TxtMonitorSignalInitialize";
            TxtMonitorSignalInitialize.Size = new Size(161, 23);
            TxtMonitorSignalInitialize.TabIndex = 4;
            TxtMonitorSignalInitialize.Text = "0.00000000";
            TxtMonitorSignalInitialize.TextAlign = HorizontalAlignment.Center;
            // 
            // label239
            // 
            label239.AutoSize = true;
            label239.Location = new Point(6, 53);
            label239.Name = "label239";
            label239.Size = new Size(118, 15);
            label239.TabIndex = 3;
            label239.Text = "02. 基点出し信号フラグ";
            // 
            // TxtMonitorSignalStart
            // 
            TxtMonitorSignalStart.Location = new Point(300, 22);
            TxtMonitorSignalStart.Name = "TxtMonitorSignalStart";
            TxtMonitorSignalStart.Size = new Size(161, 23);
            TxtMonitorSignalStart.TabIndex = 2;
            TxtMonitorSignalStart.Text = "0.00000000";
            TxtMonitorSignalStart.TextAlign = HorizontalAlignment.Center;
            // 
            // label240
            // 
            label240.AutoSize = true;
            label240.Location = new Point(6, 24);
            label240.Name = "label240";
            label240.Size = new Size(98, 15);
            label240.TabIndex = 0;
            label240.Text = "01. 起動信号フラグ";
            // 
            // ReadingCharacterTP
            // 
            ReadingCharacterTP.Controls.Add(groupBox75);
            ReadingCharacterTP.Controls.Add(groupBox74);
            ReadingCharacterTP.Controls.Add(groupBox73);
            ReadingCharacterTP.Controls.Add(groupBox72);
            ReadingCharacterTP.Controls.Add(groupBox70);
            ReadingCharacterTP.Location = new Point(4, 24);
            ReadingCharacterTP.Name = "ReadingCharacterTP";
            ReadingCharacterTP.Size = new Size(1432, 590);
            ReadingCharacterTP.TabIndex = 12;
            ReadingCharacterTP.Text = "特性データ";
            ReadingCharacterTP.UseVisualStyleBackColor = true;
            // 
            // groupBox75
            // 
            groupBox75.Controls.Add(TxtCharacterCurrentAd);
            groupBox75.Controls.Add(label202);
            groupBox75.Controls.Add(TxtCharacterCurrent);
            groupBox75.Controls.Add(label203);
            groupBox75.Location = new Point(479, 392);
            groupBox75.Name = "groupBox75";
            groupBox75.Size = new Size(467, 84);
            groupBox75.TabIndex = 19;
            groupBox75.TabStop = false;
            groupBox75.Text = "電源電流";
            // 
            // TxtCharacterCurrentAd
            // 
            TxtCharacterCurrentAd.BackColor = SystemColors.Window;
            TxtCharacterCurrentAd.Location = new Point(300, 51);
            TxtCharacterCurrentAd.Name = "TxtCharacterCurrentAd";
            TxtCharacterCurrentAd.Size = new Size(161, 23);
            TxtCharacterCurrentAd.TabIndex = 4;
            TxtCharacterCurrentAd.Text = "0.00000000";
            TxtCharacterCurrentAd.TextAlign = HorizontalAlignment.Center;
            // 
            // label202
            // 
            label202.AutoSize = true;
            label202.Location = new Point(6, 53);
            label202.Name = "label202";
            label202.Size = new Size(156, 15);
            label202.TabIndex = 3;
            label202.Text = "21. 電流計測AD値100ms[bit]";
            // 
            // TxtCharacterCurrent
            // 
            TxtCharacterCurrent.Location = new Point(300, 22);
            TxtCharacterCurrent.Name = "TxtCharacterCurrent";
            TxtCharacterCurrent.Size = new Size(161, 23);
            TxtCharacterCurrent.TabIndex = 2;
            TxtCharacterCurrent.Text = "0.00000000";
            TxtCharacterCurrent.TextAlign = HorizontalAlignment.Center;
            // 
            // label203
            // 
            label203.AutoSize = true;
            label203.Location = new Point(6, 24);
            label203.Name = "label203";
            label203.Size = new Size(101, 15);
            label203.TabIndex = 0;
            label203.Text = "20. 電源電流値[A]";
            // 
            // groupBox74
            // 
            groupBox74.Controls.Add(TxtCharacterResistanceAd);
            groupBox74.Controls.Add(label199);
            groupBox74.Controls.Add(TxtCharacterResistanceDifference);
            groupBox74.Controls.Add(label200);
            groupBox74.Controls.Add(TxtCharacterResistanceNow);
            groupBox74.Controls.Add(label201);
            groupBox74.Location = new Point(479, 273);
            groupBox74.Name = "groupBox74";
            groupBox74.Size = new Size(467, 113);
            groupBox74.TabIndex = 18;
            groupBox74.TabStop = false;
            groupBox74.Text = "液検知";
            // 
            // TxtCharacterResistanceAd
            // 
            TxtCharacterResistanceAd.Location = new Point(300, 80);
            TxtCharacterResistanceAd.Name = "TxtCharacterResistanceAd";
            TxtCharacterResistanceAd.Size = new Size(161, 23);
            TxtCharacterResistanceAd.TabIndex = 6;
            TxtCharacterResistanceAd.Text = "0.00000000";
            TxtCharacterResistanceAd.TextAlign = HorizontalAlignment.Center;
            // 
            // label199
            // 
            label199.AutoSize = true;
            label199.Location = new Point(6, 82);
            label199.Name = "label199";
            label199.Size = new Size(150, 15);
            label199.TabIndex = 5;
            label199.Text = "19. 抵抗計測AD値10ms[bit]";
            // 
            // TxtCharacterResistanceDifference
            // 
            TxtCharacterResistanceDifference.Location = new Point(300, 51);
            TxtCharacterResistanceDifference.Name = "TxtCharacterResistanceDifference";
            TxtCharacterResistanceDifference.Size = new Size(161, 23);
            TxtCharacterResistanceDifference.TabIndex = 4;
            TxtCharacterResistanceDifference.Text = "0.00000000";
            TxtCharacterResistanceDifference.TextAlign = HorizontalAlignment.Center;
            // 
            // label200
            // 
            label200.AutoSize = true;
            label200.Location = new Point(6, 53);
            label200.Name = "label200";
            label200.Size = new Size(102, 15);
            label200.TabIndex = 3;
            label200.Text = "18. 抵抗値偏差[Ω]";
            // 
            // TxtCharacterResistanceNow
            // 
            TxtCharacterResistanceNow.Location = new Point(300, 22);
            TxtCharacterResistanceNow.Name = "TxtCharacterResistanceNow";
            TxtCharacterResistanceNow.Size = new Size(161, 23);
            TxtCharacterResistanceNow.TabIndex = 2;
            TxtCharacterResistanceNow.Text = "0.00000000";
            TxtCharacterResistanceNow.TextAlign = HorizontalAlignment.Center;
            // 
            // label201
            // 
            label201.AutoSize = true;
            label201.Location = new Point(6, 24);
            label201.Name = "label201";
            label201.Size = new Size(102, 15);
            label201.TabIndex = 0;
            label201.Text = "17. 現在抵抗値[Ω]";
            // 
            // groupBox73
            // 
            groupBox73.Controls.Add(TxtCharacterPgLowAd);
            groupBox73.Controls.Add(label196);
            groupBox73.Controls.Add(TxtCharacterPgMiddleAd);
            groupBox73.Controls.Add(label197);
            groupBox73.Controls.Add(TxtCharacterPgHighAd);
            groupBox73.Controls.Add(label198);
            groupBox73.Location = new Point(479, 154);
            groupBox73.Name = "groupBox73";
            groupBox73.Size = new Size(467, 113);
            groupBox73.TabIndex = 17;
            groupBox73.TabStop = false;
            groupBox73.Text = "液検知";
            // 
            // TxtCharacterPgLowAd
            // 
            TxtCharacterPgLowAd.Location = new Point(300, 80);
            TxtCharacterPgLowAd.Name = "TxtCharacterPgLowAd";
            TxtCharacterPgLowAd.Size = new Size(161, 23);
            TxtCharacterPgLowAd.TabIndex = 6;
            TxtCharacterPgLowAd.Text = "0.00000000";
            TxtCharacterPgLowAd.TextAlign = HorizontalAlignment.Center;
            // 
            // label196
            // 
            label196.AutoSize = true;
            label196.Location = new Point(6, 82);
            label196.Name = "label196";
            label196.Size = new Size(135, 15);
            label196.TabIndex = 5;
            label196.Text = "16. PGローレンジAD値[bit]";
            // 
            // TxtCharacterPgMiddleAd
            // 
            TxtCharacterPgMiddleAd.Location = new Point(300, 51);
            TxtCharacterPgMiddleAd.Name = "TxtCharacterPgMiddleAd";
            TxtCharacterPgMiddleAd.Size = new Size(161, 23);
            TxtCharacterPgMiddleAd.TabIndex = 4;
            TxtCharacterPgMiddleAd.Text = "0.00000000";
            TxtCharacterPgMiddleAd.TextAlign = HorizontalAlignment.Center;
            // 
            // label197
            // 
            label197.AutoSize = true;
            label197.Location = new Point(6, 53);
            label197.Name = "label197";
            label197.Size = new Size(143, 15);
            label197.TabIndex = 3;
            label197.Text = "15. PGミドルレンジAD値[bit]";
            // 
            // TxtCharacterPgHighAd
            // 
            TxtCharacterPgHighAd.Location = new Point(300, 22);
            TxtCharacterPgHighAd.Name = "TxtCharacterPgHighAd";
            TxtCharacterPgHighAd.Size = new Size(161, 23);
            TxtCharacterPgHighAd.TabIndex = 2;
            TxtCharacterPgHighAd.Text = "0.00000000";
            TxtCharacterPgHighAd.TextAlign = HorizontalAlignment.Center;
            // 
            // label198
            // 
            label198.AutoSize = true;
            label198.Location = new Point(6, 24);
            label198.Name = "label198";
            label198.Size = new Size(136, 15);
            label198.TabIndex = 0;
            label198.Text = "14. PGハイレンジAD値[bit]";
            // 
            // groupBox72
            // 
            groupBox72.Controls.Add(TxtCharacterPgCurrent);
            groupBox72.Controls.Add(label192);
            groupBox72.Controls.Add(TxtCharacterPgPressure);
            groupBox72.Controls.Add(label193);
            groupBox72.Controls.Add(TxtCharacterPgPressureFilter);
            groupBox72.Controls.Add(label194);
            groupBox72.Controls.Add(TxtCharacterPgTemperatureFilter);
            groupBox72.Controls.Add(label195);
            groupBox72.Location = new Point(479, 6);
            groupBox72.Name = "groupBox72";
            groupBox72.Size = new Size(467, 142);
            groupBox72.TabIndex = 13;
            groupBox72.TabStop = false;
            groupBox72.Text = "開度";
            // 
            // TxtCharacterPgCurrent
            // 
            TxtCharacterPgCurrent.Location = new Point(300, 109);
            TxtCharacterPgCurrent.Name = "TxtCharacterPgCurrent";
            TxtCharacterPgCurrent.Size = new Size(161, 23);
            TxtCharacterPgCurrent.TabIndex = 8;
            TxtCharacterPgCurrent.Text = "0.00000000";
            TxtCharacterPgCurrent.TextAlign = HorizontalAlignment.Center;
            // 
            // label192
            // 
            label192.AutoSize = true;
            label192.Location = new Point(6, 111);
            label192.Name = "label192";
            label192.Size = new Size(87, 15);
            label192.TabIndex = 7;
            label192.Text = "13. 電流値[mA]";
            // 
            // TxtCharacterPgPressure
            // 
            TxtCharacterPgPressure.Location = new Point(300, 80);
            TxtCharacterPgPressure.Name = "TxtCharacterPgPressure";
            TxtCharacterPgPressure.Size = new Size(161, 23);
            TxtCharacterPgPressure.TabIndex = 6;
            TxtCharacterPgPressure.Text = "0.00000000";
            TxtCharacterPgPressure.TextAlign = HorizontalAlignment.Center;
            // 
            // label193
            // 
            label193.AutoSize = true;
            label193.Location = new Point(6, 82);
            label193.Name = "label193";
            label193.Size = new Size(108, 15);
            label193.TabIndex = 5;
            label193.Text = "12. PG圧力値[MPa]";
            // 
            // TxtCharacterPgPressureFilter
            // 
            TxtCharacterPgPressureFilter.Location = new Point(300, 51);
            TxtCharacterPgPressureFilter.Name = "TxtCharacterPgPressureFilter";
            TxtCharacterPgPressureFilter.Size = new Size(161, 23);
            TxtCharacterPgPressureFilter.TabIndex = 4;
            TxtCharacterPgPressureFilter.Text = "0.00000000";
            TxtCharacterPgPressureFilter.TextAlign = HorizontalAlignment.Center;
            // 
            // label194
            // 
            label194.AutoSize = true;
            label194.Location = new Point(6, 53);
            label194.Name = "label194";
            label194.Size = new Size(142, 15);
            label194.TabIndex = 3;
            label194.Text = "11. PG圧力フィルタ値[MPa]";
            // 
            // TxtCharacterPgTemperatureFilter
            // 
            TxtCharacterPgTemperatureFilter.Location = new Point(300, 22);
            TxtCharacterPgTemperatureFilter.Name = "TxtCharacterPgTemperatureFilter";
            TxtCharacterPgTemperatureFilter.Size = new Size(161, 23);
            TxtCharacterPgTemperatureFilter.TabIndex = 2;
            TxtCharacterPgTemperatureFilter.Text = "0.00000000";
            TxtCharacterPgTemperatureFilter.TextAlign = HorizontalAlignment.Center;
            // 
            // label195
            // 
            label195.AutoSize = true;
            label195.Location = new Point(6, 24);
            label195.Name = "label195";
            label195.Size = new Size(133, 15);
            label195.TabIndex = 0;
            label195.Text = "09. PG 温度フィルタ値[℃]";
            // 
            // groupBox70
            // 
            groupBox70.Controls.Add(label183);
            groupBox70.Controls.Add(label182);
            groupBox70.Controls.Add(label181);
            groupBox70.Controls.Add(TxtCharacterT3FullAd);
            groupBox70.Controls.Add(TxtCharacterT2FullAd);
            groupBox70.Controls.Add(TxtCharacterT1FullAd);
            groupBox70.Controls.Add(label180);
            groupBox70.Controls.Add(TxtCharacterT3FullResistance);
            groupBox70.Controls.Add(TxtCharacterT2FullResistance);
            groupBox70.Controls.Add(TxtCharacterT1FullResistance);
            groupBox70.Controls.Add(label179);
            groupBox70.Controls.Add(TxtCharacterT3FullTemperature);
            groupBox70.Controls.Add(TxtCharacterT2FullTemperature);
            groupBox70.Controls.Add(TxtCharacterT1FullTemperature);
            groupBox70.Controls.Add(label178);
            groupBox70.Controls.Add(TxtCharacterT3LowAd);
            groupBox70.Controls.Add(TxtCharacterT2LowAd);
            groupBox70.Controls.Add(TxtCharacterT1LowAd);
            groupBox70.Controls.Add(label177);
        }
    }
}
