using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, Interfaces.IAdminForm
    {
        private void InitializeComponentPart7()
        {
            ChartArea chartArea1 = new ChartArea();
            groupBox70.Controls.Add(TxtCharacterT3HighAd);
            groupBox70.Controls.Add(TxtCharacterT2HighAd);
            groupBox70.Controls.Add(TxtCharacterT1HighAd);
            groupBox70.Controls.Add(label176);
            groupBox70.Controls.Add(TxtCharacterT3Resistance);
            groupBox70.Controls.Add(TxtCharacterT2Resistance);
            groupBox70.Controls.Add(TxtCharacterT1Resistance);
            groupBox70.Controls.Add(label175);
            groupBox70.Controls.Add(TxtCharacterT3Temperature);
            groupBox70.Controls.Add(TxtCharacterT2Temperature);
            groupBox70.Controls.Add(TxtCharacterT1Temperature);
            groupBox70.Controls.Add(label174);
            groupBox70.Controls.Add(TxtCharacterT3TemperatureFilter);
            groupBox70.Controls.Add(TxtCharacterT2TemperatureFilter);
            groupBox70.Controls.Add(TxtCharacterT1TemperatureFilter);
            groupBox70.Controls.Add(label173);
            groupBox70.Location = new System.Drawing.Point(6, 6);
            groupBox70.Name = "groupBox70";
            groupBox70.Size = new System.Drawing.Size(467, 287);
            groupBox70.TabIndex = 12;
            groupBox70.TabStop = false;
            groupBox70.Text = "駆動電圧";
            // 
            // label183
            // 
            label183.AutoSize = true;
            label183.Location = new System.Drawing.Point(402, 24);
            label183.Name = "label183";
            label183.Size = new System.Drawing.Size(19, 15);
            label183.TabIndex = 39;
            label183.Text = "T3";
            // 
            // label182
            // 
            label182.AutoSize = true;
            label182.Location = new System.Drawing.Point(296, 24);
            label182.Name = "label182";
            label182.Size = new System.Drawing.Size(19, 15);
            label182.TabIndex = 38;
            label182.Text = "T2";
            // 
            // label181
            // 
            label181.AutoSize = true;
            label181.Location = new System.Drawing.Point(191, 24);
            label181.Name = "label181";
            label181.Size = new System.Drawing.Size(19, 15);
            label181.TabIndex = 37;
            label181.Text = "T1";
            // 
            // TxtCharacterT3FullAd
            // 
            TxtCharacterT3FullAd.Location = new System.Drawing.Point(362, 254);
            TxtCharacterT3FullAd.Name = "TxtCharacterT3FullAd";
            TxtCharacterT3FullAd.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT3FullAd.TabIndex = 36;
            TxtCharacterT3FullAd.Text = "0.00000000";
            TxtCharacterT3FullAd.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT2FullAd
            // 
            TxtCharacterT2FullAd.Location = new System.Drawing.Point(257, 254);
            TxtCharacterT2FullAd.Name = "TxtCharacterT2FullAd";
            TxtCharacterT2FullAd.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT2FullAd.TabIndex = 35;
            TxtCharacterT2FullAd.Text = "0.00000000";
            TxtCharacterT2FullAd.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT1FullAd
            // 
            TxtCharacterT1FullAd.Location = new System.Drawing.Point(152, 254);
            TxtCharacterT1FullAd.Name = "TxtCharacterT1FullAd";
            TxtCharacterT1FullAd.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT1FullAd.TabIndex = 34;
            TxtCharacterT1FullAd.Text = "0.00000000";
            TxtCharacterT1FullAd.TextAlign = HorizontalAlignment.Center;
            // 
            // label180
            // 
            label180.AutoSize = true;
            label180.Location = new System.Drawing.Point(6, 256);
            label180.Name = "label180";
            label180.Size = new System.Drawing.Size(121, 15);
            label180.TabIndex = 33;
            label180.Text = "08. フルレンジAD値[bit]";
            // 
            // TxtCharacterT3FullResistance
            // 
            TxtCharacterT3FullResistance.Location = new System.Drawing.Point(362, 225);
            TxtCharacterT3FullResistance.Name = "TxtCharacterT3FullResistance";
            TxtCharacterT3FullResistance.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT3FullResistance.TabIndex = 32;
            TxtCharacterT3FullResistance.Text = "0.00000000";
            TxtCharacterT3FullResistance.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT2FullResistance
            // 
            TxtCharacterT2FullResistance.Location = new System.Drawing.Point(257, 225);
            TxtCharacterT2FullResistance.Name = "TxtCharacterT2FullResistance";
            TxtCharacterT2FullResistance.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT2FullResistance.TabIndex = 31;
            TxtCharacterT2FullResistance.Text = "0.00000000";
            TxtCharacterT2FullResistance.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT1FullResistance
            // 
            TxtCharacterT1FullResistance.Location = new System.Drawing.Point(152, 225);
            TxtCharacterT1FullResistance.Name = "TxtCharacterT1FullResistance";
            TxtCharacterT1FullResistance.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT1FullResistance.TabIndex = 30;
            TxtCharacterT1FullResistance.Text = "0.00000000";
            TxtCharacterT1FullResistance.TextAlign = HorizontalAlignment.Center;
            // 
            // label179
            // 
            label179.AutoSize = true;
            label179.Location = new System.Drawing.Point(6, 227);
            label179.Name = "label179";
            label179.Size = new System.Drawing.Size(112, 15);
            label179.TabIndex = 29;
            label179.Text = "07. フルレンジ抵抗[Ω]";
            // 
            // TxtCharacterT3FullTemperature
            // 
            TxtCharacterT3FullTemperature.Location = new System.Drawing.Point(362, 196);
            TxtCharacterT3FullTemperature.Name = "TxtCharacterT3FullTemperature";
            TxtCharacterT3FullTemperature.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT3FullTemperature.TabIndex = 28;
            TxtCharacterT3FullTemperature.Text = "0.00000000";
            TxtCharacterT3FullTemperature.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT2FullTemperature
            // 
            TxtCharacterT2FullTemperature.Location = new System.Drawing.Point(257, 196);
            TxtCharacterT2FullTemperature.Name = "TxtCharacterT2FullTemperature";
            TxtCharacterT2FullTemperature.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT2FullTemperature.TabIndex = 27;
            TxtCharacterT2FullTemperature.Text = "0.00000000";
            TxtCharacterT2FullTemperature.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT1FullTemperature
            // 
            TxtCharacterT1FullTemperature.Location = new System.Drawing.Point(152, 196);
            TxtCharacterT1FullTemperature.Name = "TxtCharacterT1FullTemperature";
            TxtCharacterT1FullTemperature.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT1FullTemperature.TabIndex = 26;
            TxtCharacterT1FullTemperature.Text = "0.00000000";
            TxtCharacterT1FullTemperature.TextAlign = HorizontalAlignment.Center;
            // 
            // label178
            // 
            label178.AutoSize = true;
            label178.Location = new System.Drawing.Point(6, 198);
            label178.Name = "label178";
            label178.Size = new System.Drawing.Size(115, 15);
            label178.TabIndex = 25;
            label178.Text = "06. フルレンジ温度[℃]";
            // 
            // TxtCharacterT3LowAd
            // 
            TxtCharacterT3LowAd.Location = new System.Drawing.Point(362, 167);
            TxtCharacterT3LowAd.Name = "TxtCharacterT3LowAd";
            TxtCharacterT3LowAd.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT3LowAd.TabIndex = 24;
            TxtCharacterT3LowAd.Text = "0.00000000";
            TxtCharacterT3LowAd.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT2LowAd
            // 
            TxtCharacterT2LowAd.Location = new System.Drawing.Point(257, 167);
            TxtCharacterT2LowAd.Name = "TxtCharacterT2LowAd";
            TxtCharacterT2LowAd.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT2LowAd.TabIndex = 23;
            TxtCharacterT2LowAd.Text = "0.00000000";
            TxtCharacterT2LowAd.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT1LowAd
            // 
            TxtCharacterT1LowAd.Location = new System.Drawing.Point(152, 167);
            TxtCharacterT1LowAd.Name = "TxtCharacterT1LowAd";
            TxtCharacterT1LowAd.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT1LowAd.TabIndex = 22;
            TxtCharacterT1LowAd.Text = "0.00000000";
            TxtCharacterT1LowAd.TextAlign = HorizontalAlignment.Center;
            // 
            // label177
            // 
            label177.AutoSize = true;
            label177.Location = new System.Drawing.Point(6, 169);
            label177.Name = "label177";
            label177.Size = new System.Drawing.Size(120, 15);
            label177.TabIndex = 21;
            label177.Text = "05. ローレンジAD値[bit]";
            // 
            // TxtCharacterT3HighAd
            // 
            TxtCharacterT3HighAd.Location = new System.Drawing.Point(362, 138);
            TxtCharacterT3HighAd.Name = "TxtCharacterT3HighAd";
            TxtCharacterT3HighAd.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT3HighAd.TabIndex = 20;
            TxtCharacterT3HighAd.Text = "0.00000000";
            TxtCharacterT3HighAd.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT2HighAd
            // 
            TxtCharacterT2HighAd.Location = new System.Drawing.Point(257, 138);
            TxtCharacterT2HighAd.Name = "TxtCharacterT2HighAd";
            TxtCharacterT2HighAd.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT2HighAd.TabIndex = 19;
            TxtCharacterT2HighAd.Text = "0.00000000";
            TxtCharacterT2HighAd.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT1HighAd
            // 
            TxtCharacterT1HighAd.Location = new System.Drawing.Point(152, 138);
            TxtCharacterT1HighAd.Name = "TxtCharacterT1HighAd";
            TxtCharacterT1HighAd.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT1HighAd.TabIndex = 18;
            TxtCharacterT1HighAd.Text = "0.00000000";
            TxtCharacterT1HighAd.TextAlign = HorizontalAlignment.Center;
            // 
            // label176
            // 
            label176.AutoSize = true;
            label176.Location = new System.Drawing.Point(6, 140);
            label176.Name = "label176";
            label176.Size = new System.Drawing.Size(121, 15);
            label176.TabIndex = 17;
            label176.Text = "04. ハイレンジAD値[bit]";
            // 
            // TxtCharacterT3Resistance
            // 
            TxtCharacterT3Resistance.Location = new System.Drawing.Point(362, 109);
            TxtCharacterT3Resistance.Name = "TxtCharacterT3Resistance";
            TxtCharacterT3Resistance.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT3Resistance.TabIndex = 16;
            TxtCharacterT3Resistance.Text = "0.00000000";
            TxtCharacterT3Resistance.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT2Resistance
            // 
            TxtCharacterT2Resistance.Location = new System.Drawing.Point(257, 109);
            TxtCharacterT2Resistance.Name = "TxtCharacterT2Resistance";
            TxtCharacterT2Resistance.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT2Resistance.TabIndex = 15;
            TxtCharacterT2Resistance.Text = "0.00000000";
            TxtCharacterT2Resistance.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT1Resistance
            // 
            TxtCharacterT1Resistance.Location = new System.Drawing.Point(152, 109);
            TxtCharacterT1Resistance.Name = "TxtCharacterT1Resistance";
            TxtCharacterT1Resistance.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT1Resistance.TabIndex = 14;
            TxtCharacterT1Resistance.Text = "0.00000000";
            TxtCharacterT1Resistance.TextAlign = HorizontalAlignment.Center;
            // 
            // label175
            // 
            label175.AutoSize = true;
            label175.Location = new System.Drawing.Point(6, 111);
            label175.Name = "label175";
            label175.Size = new System.Drawing.Size(78, 15);
            label175.TabIndex = 13;
            label175.Text = "03. 抵抗値[Ω]";
            // 
            // TxtCharacterT3Temperature
            // 
            TxtCharacterT3Temperature.Location = new System.Drawing.Point(362, 80);
            TxtCharacterT3Temperature.Name = "TxtCharacterT3Temperature";
            TxtCharacterT3Temperature.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT3Temperature.TabIndex = 12;
            TxtCharacterT3Temperature.Text = "0.00000000";
            TxtCharacterT3Temperature.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT2Temperature
            // 
            TxtCharacterT2Temperature.Location = new System.Drawing.Point(257, 80);
            TxtCharacterT2Temperature.Name = "TxtCharacterT2Temperature";
            TxtCharacterT2Temperature.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT2Temperature.TabIndex = 11;
            TxtCharacterT2Temperature.Text = "0.00000000";
            TxtCharacterT2Temperature.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT1Temperature
            // 
            TxtCharacterT1Temperature.Location = new System.Drawing.Point(152, 80);
            TxtCharacterT1Temperature.Name = "TxtCharacterT1Temperature";
            TxtCharacterT1Temperature.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT1Temperature.TabIndex = 10;
            TxtCharacterT1Temperature.Text = "0.00000000";
            TxtCharacterT1Temperature.TextAlign = HorizontalAlignment.Center;
            // 
            // label174
            // 
            label174.AutoSize = true;
            label174.Location = new System.Drawing.Point(6, 82);
            label174.Name = "label174";
            label174.Size = new System.Drawing.Size(81, 15);
            label174.TabIndex = 9;
            label174.Text = "02. 温度値[℃]";
            // 
            // TxtCharacterT3TemperatureFilter
            // 
            TxtCharacterT3TemperatureFilter.Location = new System.Drawing.Point(362, 51);
            TxtCharacterT3TemperatureFilter.Name = "TxtCharacterT3TemperatureFilter";
            TxtCharacterT3TemperatureFilter.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT3TemperatureFilter.TabIndex = 8;
            TxtCharacterT3TemperatureFilter.Text = "0.00000000";
            TxtCharacterT3TemperatureFilter.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT2TemperatureFilter
            // 
            TxtCharacterT2TemperatureFilter.Location = new System.Drawing.Point(257, 51);
            TxtCharacterT2TemperatureFilter.Name = "TxtCharacterT2TemperatureFilter";
            TxtCharacterT2TemperatureFilter.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT2TemperatureFilter.TabIndex = 7;
            TxtCharacterT2TemperatureFilter.Text = "0.00000000";
            TxtCharacterT2TemperatureFilter.TextAlign = HorizontalAlignment.Center;
            // 
            // TxtCharacterT1TemperatureFilter
            // 
            TxtCharacterT1TemperatureFilter.Location = new System.Drawing.Point(152, 51);
            TxtCharacterT1TemperatureFilter.Name = "TxtCharacterT1TemperatureFilter";
            TxtCharacterT1TemperatureFilter.Size = new System.Drawing.Size(99, 23);
            TxtCharacterT1TemperatureFilter.TabIndex = 6;
            TxtCharacterT1TemperatureFilter.Text = "0.00000000";
            TxtCharacterT1TemperatureFilter.TextAlign = HorizontalAlignment.Center;
            // 
            // label173
            // 
            label173.AutoSize = true;
            label173.Location = new System.Drawing.Point(6, 53);
            label173.Name = "label173";
            label173.Size = new System.Drawing.Size(115, 15);
            label173.TabIndex = 5;
            label173.Text = "01. 温度フィルタ値[℃]";
            //
            // ReadingPositionTP
            // 
            ReadingPositionTP.Controls.Add(groupBox87);
            ReadingPositionTP.Controls.Add(groupBox88);
            ReadingPositionTP.Location = new System.Drawing.Point(4, 24);
            ReadingPositionTP.Name = "ReadingPositionTP";
            ReadingPositionTP.Size = new System.Drawing.Size(1432, 590);
            ReadingPositionTP.TabIndex = 11;
            ReadingPositionTP.Text = "上下限開度テーブル";
            ReadingPositionTP.UseVisualStyleBackColor = true;
            // 
            // groupBox87
            // 
            groupBox87.Controls.Add(PositionChart);
            groupBox87.Location = new System.Drawing.Point(420, 6);
            groupBox87.Name = "groupBox87";
            groupBox87.Size = new System.Drawing.Size(1009, 581);
            groupBox87.TabIndex = 1;
            groupBox87.TabStop = false;
            groupBox87.Text = "グラフ";
            // 
            // PositionChart
            // 
            chartArea1.Name = "ChartArea1";
            PositionChart.ChartAreas.Add(chartArea1);
            PositionChart.Location = new System.Drawing.Point(6, 22);
            PositionChart.Name = "PositionChart";
            PositionChart.Size = new System.Drawing.Size(997, 553);
            PositionChart.TabIndex = 2;
            PositionChart.Text = "chart2";
            // 
            // groupBox88
            // 
            groupBox88.Controls.Add(PositionDGV);
            groupBox88.Location = new System.Drawing.Point(6, 6);
            groupBox88.Name = "groupBox88";
            groupBox88.Size = new System.Drawing.Size(408, 581);
            groupBox88.TabIndex = 0;
            groupBox88.TabStop = false;
            groupBox88.Text = "データ";
            // 
            // PositionDGV
            // 
            PositionDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            PositionDGV.Location = new System.Drawing.Point(6, 22);
            PositionDGV.Name = "PositionDGV";
            PositionDGV.ScrollBars = ScrollBars.Vertical;
            PositionDGV.Size = new System.Drawing.Size(396, 553);
            PositionDGV.TabIndex = 0;
            // 
            // ReadingAdTP
            // 
            ReadingAdTP.Controls.Add(groupBox3);
            ReadingAdTP.Controls.Add(groupBox2);
            ReadingAdTP.Location = new System.Drawing.Point(4, 24);
            ReadingAdTP.Name = "ReadingAdTP";
            ReadingAdTP.Size = new System.Drawing.Size(1432, 590);
            ReadingAdTP.TabIndex = 13;
            ReadingAdTP.Text = "AD値";
            ReadingAdTP.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(AdDGV);
            groupBox3.Location = new System.Drawing.Point(6, 96);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(1423, 491);
            groupBox3.TabIndex = 7;
            groupBox3.TabStop = false;
            groupBox3.Text = "AD値[bit]";
            // 
            // AdDGV
            // 
            AdDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            AdDGV.Location = new System.Drawing.Point(6, 22);
            AdDGV.Name = "AdDGV";
            AdDGV.Size = new System.Drawing.Size(1411, 463);
            AdDGV.TabIndex = 0;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(TxtAdTemperatureSensor);
            groupBox2.Controls.Add(label95);
            groupBox2.Controls.Add(TxtAdIndex);
            groupBox2.Controls.Add(label96);
            groupBox2.Location = new System.Drawing.Point(6, 6);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(467, 84);
            groupBox2.TabIndex = 6;
            groupBox2.TabStop = false;
            groupBox2.Text = "信号";
            // 
            // TxtAdTemperatureSensor
            // 
            TxtAdTemperatureSensor.Location = new System.Drawing.Point(300, 51);
            TxtAdTemperatureSensor.Name = "TxtAdTemperatureSensor";
            TxtAdTemperatureSensor.Size = new System.Drawing.Size(161, 23);
            TxtAdTemperatureSensor.TabIndex = 4;
            TxtAdTemperatureSensor.Text = "0.00000000";
            TxtAdTemperatureSensor.TextAlign = HorizontalAlignment.Center;
            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new System.Drawing.Point(6, 53);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(112, 15);
            label95.TabIndex = 3;
            label95.Text = "2. 基点出し信号フラグ";
            // 
            // TxtAdIndex
            // 
            TxtAdIndex.Location = new System.Drawing.Point(300, 22);
            TxtAdIndex.Name = "TxtAdIndex";
            TxtAdIndex.Size = new System.Drawing.Size(161, 23);
            TxtAdIndex.TabIndex = 2;
            TxtAdIndex.Text = "0.00000000";
            TxtAdIndex.TextAlign = HorizontalAlignment.Center;
            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(6, 24);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(92, 15);
            label96.TabIndex = 0;
            label96.Text = "1. 起動信号フラグ";
            // 
            // ReadingSensorTP
            // 
            ReadingSensorTP.Controls.Add(groupBox41);
            ReadingSensorTP.Controls.Add(groupBox40);
            ReadingSensorTP.Controls.Add(groupBox1);
            ReadingSensorTP.Controls.Add(groupBox35);
            ReadingSensorTP.Location = new System.Drawing.Point(4, 24);
            ReadingSensorTP.Name = "ReadingSensorTP";
            ReadingSensorTP.Size = new System.Drawing.Size(1432, 590);
            ReadingSensorTP.TabIndex = 14;
            ReadingSensorTP.Text = "センサ値";
            ReadingSensorTP.UseVisualStyleBackColor = true;
            // 
            // groupBox41
            // 
            groupBox41.Controls.Add(groupBox49);
            groupBox41.Controls.Add(groupBox42);
            groupBox41.Location = new System.Drawing.Point(952, 240);
            groupBox41.Name = "groupBox41";
            groupBox41.Size = new System.Drawing.Size(467, 347);
            groupBox41.TabIndex = 9;
            groupBox41.TabStop = false;
            groupBox41.Text = "電源電流";
            // 
            // groupBox49
            // 
            groupBox49.Controls.Add(SensorCurrentAdDGV);
            groupBox49.Location = new System.Drawing.Point(6, 112);
            groupBox49.Name = "groupBox49";
            groupBox49.Size = new System.Drawing.Size(455, 228);
            groupBox49.TabIndex = 48;
            groupBox49.TabStop = false;
            groupBox49.Text = "駆動電圧";
            // 
            // SensorCurrentAdDGV
            // 
            SensorCurrentAdDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            SensorCurrentAdDGV.Location = new System.Drawing.Point(6, 22);
            SensorCurrentAdDGV.Name = "SensorCurrentAdDGV";
            SensorCurrentAdDGV.Size = new System.Drawing.Size(443, 200);
            SensorCurrentAdDGV.TabIndex = 3;
            // 
            // groupBox42
            // 
            groupBox42.Controls.Add(TxtSensorCurrentAd100ms);
            groupBox42.Controls.Add(label102);
            groupBox42.Controls.Add(TxtSensorCurrent);
            groupBox42.Controls.Add(label103);
            groupBox42.Location = new System.Drawing.Point(6, 22);
            groupBox42.Name = "groupBox42";
            groupBox42.Size = new System.Drawing.Size(455, 84);
            groupBox42.TabIndex = 47;
            groupBox42.TabStop = false;
            groupBox42.Text = "電流";
            // 
            // TxtSensorCurrentAd100ms
            // 
            TxtSensorCurrentAd100ms.Location = new System.Drawing.Point(300, 51);
            TxtSensorCurrentAd100ms.Name = "TxtSensorCurrentAd100ms";
            TxtSensorCurrentAd100ms.Size = new System.Drawing.Size(149, 23);
            TxtSensorCurrentAd100ms.TabIndex = 4;
            TxtSensorCurrentAd100ms.Text = "0.00000000";
            TxtSensorCurrentAd100ms.TextAlign = HorizontalAlignment.Center;
            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Location = new System.Drawing.Point(6, 53);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(150, 15);
            label102.TabIndex = 3;
            label102.Text = "2. 電流計測AD値100ms[bit]";
            // 
            // TxtSensorCurrent
            // 
            TxtSensorCurrent.Location = new System.Drawing.Point(300, 22);
            TxtSensorCurrent.Name = "TxtSensorCurrent";
            TxtSensorCurrent.Size = new System.Drawing.Size(149, 23);
            TxtSensorCurrent.TabIndex = 2;
            TxtSensorCurrent.Text = "0.00000000";
            TxtSensorCurrent.TextAlign = HorizontalAlignment.Center;
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Location = new System.Drawing.Point(6, 24);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(83, 15);
            label103.TabIndex = 0;
            label103.Text = "1. 電源電流[A]";
            // 
            // groupBox40
            // 
            groupBox40.Controls.Add(TxtSensorResistanceAd10ms);
            groupBox40.Controls.Add(label100);
            groupBox40.Controls.Add(TxtSensorResistanceDifferential);
            groupBox40.Controls.Add(label101);
            groupBox40.Controls.Add(TxtSensorResistanceLast);
            groupBox40.Controls.Add(label1);
            groupBox40.Controls.Add(TxtSensorResistanceNow);
            groupBox40.Controls.Add(label99);
            groupBox40.Location = new System.Drawing.Point(952, 6);
            groupBox40.Name = "groupBox40";
            groupBox40.Size = new System.Drawing.Size(467, 228);
            groupBox40.TabIndex = 8;
            groupBox40.TabStop = false;
            groupBox40.Text = "抵抗";
            // 
            // TxtSensorResistanceAd10ms
            // 
            TxtSensorResistanceAd10ms.Location = new System.Drawing.Point(306, 109);
            TxtSensorResistanceAd10ms.Name = "TxtSensorResistanceAd10ms";
            TxtSensorResistanceAd10ms.Size = new System.Drawing.Size(149, 23);
            TxtSensorResistanceAd10ms.TabIndex = 8;
            TxtSensorResistanceAd10ms.Text = "0.00000000";
            TxtSensorResistanceAd10ms.TextAlign = HorizontalAlignment.Center;
            // 
            // label100
            // 
            label100.AutoSize = true;
            label100.Location = new System.Drawing.Point(6, 111);
            label100.Name = "label100";
            label100.Size = new System.Drawing.Size(144, 15);
            label100.TabIndex = 7;
            label100.Text = "4. 抵抗計測AD値10ms[bit]";
            // 
            // TxtSensorResistanceDifferential
            // 
            TxtSensorResistanceDifferential.Location = new System.Drawing.Point(306, 80);
            TxtSensorResistanceDifferential.Name = "TxtSensorResistanceDifferential";
            TxtSensorResistanceDifferential.Size = new System.Drawing.Size(149, 23);
            TxtSensorResistanceDifferential.TabIndex = 6;
            TxtSensorResistanceDifferential.Text = "0.00000000";
            TxtSensorResistanceDifferential.TextAlign = HorizontalAlignment.Center;
            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(6, 82);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(96, 15);
            label101.TabIndex = 5;
            label101.Text = "3. 抵抗値偏差[Ω]";
            // 
            // TxtSensorResistanceLast
            // 
            TxtSensorResistanceLast.Location = new System.Drawing.Point(306, 51);
            TxtSensorResistanceLast.Name = "TxtSensorResistanceLast";
            TxtSensorResistanceLast.Size = new System.Drawing.Size(149, 23);
            TxtSensorResistanceLast.TabIndex = 4;
            TxtSensorResistanceLast.Text = "0.00000000";
            TxtSensorResistanceLast.TextAlign = HorizontalAlignment.Center;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 53);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(96, 15);
            label1.TabIndex = 3;
            label1.Text = "2. 前回抵抗値[Ω]";
            // 
            // TxtSensorResistanceNow
            // 
            TxtSensorResistanceNow.Location = new System.Drawing.Point(306, 22);
            TxtSensorResistanceNow.Name = "TxtSensorResistanceNow";
            TxtSensorResistanceNow.Size = new System.Drawing.Size(149, 23);
            TxtSensorResistanceNow.TabIndex = 2;
            TxtSensorResistanceNow.Text = "0.00000000";
            TxtSensorResistanceNow.TextAlign = HorizontalAlignment.Center;
            // 
            // label99
            // 
            label99.AutoSize = true;
            label99.Location = new System.Drawing.Point(6, 24);
            label99.Name = "label99";
            label99.Size = new System.Drawing.Size(96, 15);
            label99.TabIndex = 0;
            label99.Text = "1. 現在抵抗値[Ω]";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(groupBox48);
            groupBox1.Controls.Add(groupBox36);
            groupBox1.Controls.Add(groupBox39);
            groupBox1.Location = new System.Drawing.Point(479, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(467, 581);
            groupBox1.TabIndex = 7;
            groupBox1.TabStop = false;
            groupBox1.Text = "圧力センサ";
            // 
            // groupBox48
            // 
            groupBox48.Controls.Add(TxtSensorPgAdIndex);
            groupBox48.Controls.Add(label97);
            groupBox48.Location = new System.Drawing.Point(6, 285);
            groupBox48.Name = "groupBox48";
            groupBox48.Size = new System.Drawing.Size(455, 55);
            groupBox48.TabIndex = 47;
            groupBox48.TabStop = false;
            groupBox48.Text = "計測圧力";
            // 
            // TxtSensorPgAdIndex
            // 
            TxtSensorPgAdIndex.Location = new System.Drawing.Point(300, 22);
            TxtSensorPgAdIndex.Name = "TxtSensorPgAdIndex";
            TxtSensorPgAdIndex.Size = new System.Drawing.Size(149, 23);
            TxtSensorPgAdIndex.TabIndex = 2;
            TxtSensorPgAdIndex.Text = "0.00000000";
            TxtSensorPgAdIndex.TextAlign = HorizontalAlignment.Center;
            // 
            // label97
            // 
            label97.AutoSize = true;
            label97.Location = new System.Drawing.Point(6, 24);
            label97.Name = "label97";
            label97.Size = new System.Drawing.Size(172, 15);
            label97.TabIndex = 0;
            label97.Text = "1. 圧力計測AD値格納インデックス";
            // 
            // groupBox36
            // 
            groupBox36.Controls.Add(SensorPgAdDGV);
            groupBox36.Location = new System.Drawing.Point(6, 346);
            groupBox36.Name = "groupBox36";
            groupBox36.Size = new System.Drawing.Size(455, 228);
            groupBox36.TabIndex = 45;
            groupBox36.TabStop = false;
            groupBox36.Text = "圧力AD値";
            // 
            // SensorPgAdDGV
            // 
            SensorPgAdDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            SensorPgAdDGV.Location = new System.Drawing.Point(6, 22);
            SensorPgAdDGV.Name = "SensorPgAdDGV";
            SensorPgAdDGV.Size = new System.Drawing.Size(443, 200);
            SensorPgAdDGV.TabIndex = 3;
            // 
            // groupBox39
            // 
            groupBox39.Controls.Add(SensorPgDGV);
            groupBox39.Location = new System.Drawing.Point(6, 22);
            groupBox39.Name = "groupBox39";
            groupBox39.Size = new System.Drawing.Size(455, 257);
            groupBox39.TabIndex = 44;
            groupBox39.TabStop = false;
            groupBox39.Text = "PG";
            // 
            // SensorPgDGV
            // 
            SensorPgDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            SensorPgDGV.Location = new System.Drawing.Point(6, 22);
            SensorPgDGV.Name = "SensorPgDGV";
            SensorPgDGV.Size = new System.Drawing.Size(443, 229);
            SensorPgDGV.TabIndex = 0;
            // 
            // groupBox35
            // 
            groupBox35.Controls.Add(groupBox47);
            groupBox35.Controls.Add(groupBox38);
            groupBox35.Controls.Add(groupBox37);
            groupBox35.Location = new System.Drawing.Point(6, 6);
            groupBox35.Name = "groupBox35";
            groupBox35.Size = new System.Drawing.Size(467, 581);
            groupBox35.TabIndex = 6;
            groupBox35.TabStop = false;
            groupBox35.Text = "温度センサ";
            // 
            // groupBox47
            // 
            groupBox47.Controls.Add(TxtSensorTemperatureAdIndex);
            groupBox47.Controls.Add(label98);
            groupBox47.Controls.Add(TxtSensorTemperature);
            groupBox47.Controls.Add(label94);
            groupBox47.Location = new System.Drawing.Point(6, 256);
            groupBox47.Name = "groupBox47";
            groupBox47.Size = new System.Drawing.Size(455, 84);
            groupBox47.TabIndex = 46;
            groupBox47.TabStop = false;
            groupBox47.Text = "計測温度";
            // 
            // TxtSensorTemperatureAdIndex
            // 
            TxtSensorTemperatureAdIndex.Location = new System.Drawing.Point(300, 51);
            TxtSensorTemperatureAdIndex.Name = "TxtSensorTemperatureAdIndex";
            TxtSensorTemperatureAdIndex.Size = new System.Drawing.Size(149, 23);
            TxtSensorTemperatureAdIndex.TabIndex = 4;
            TxtSensorTemperatureAdIndex.Text = "0.00000000";
            TxtSensorTemperatureAdIndex.TextAlign = HorizontalAlignment.Center;
            // 
            // label98
            // 
            label98.AutoSize = true;
            label98.Location = new System.Drawing.Point(6, 53);
            label98.Name = "label98";
            label98.Size = new System.Drawing.Size(172, 15);
            label98.TabIndex = 3;
            label98.Text = "2. 温度計測AD値格納インデックス";
            // 
            // TxtSensorTemperature
            // 
            TxtSensorTemperature.Location = new System.Drawing.Point(300, 22);
            TxtSensorTemperature.Name = "TxtSensorTemperature";
            TxtSensorTemperature.Size = new System.Drawing.Size(149, 23);
            TxtSensorTemperature.TabIndex = 2;
            TxtSensorTemperature.Text = "0.00000000";
            TxtSensorTemperature.TextAlign = HorizontalAlignment.Center;
            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(6, 24);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(120, 15);
            label94.TabIndex = 0;
            label94.Text = "1. 現在計測温度センサ";
            // 
            // groupBox38
            // 
            groupBox38.Controls.Add(SensorTnAdDGV);
            groupBox38.Location = new System.Drawing.Point(6, 346);
            groupBox38.Name = "groupBox38";
            groupBox38.Size = new System.Drawing.Size(455, 228);
            groupBox38.TabIndex = 45;
            groupBox38.TabStop = false;
            groupBox38.Text = "温度 AD値";
            // 
            // SensorTnAdDGV
            // 
            SensorTnAdDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            SensorTnAdDGV.Location = new System.Drawing.Point(6, 22);
            SensorTnAdDGV.Name = "SensorTnAdDGV";
            SensorTnAdDGV.Size = new System.Drawing.Size(443, 200);
            SensorTnAdDGV.TabIndex = 3;
            // 
            // groupBox37
            // 
            groupBox37.Controls.Add(SensorTnDGV);
            groupBox37.Location = new System.Drawing.Point(6, 22);
            groupBox37.Name = "groupBox37";
            groupBox37.Size = new System.Drawing.Size(455, 228);
            groupBox37.TabIndex = 44;
            groupBox37.TabStop = false;
            groupBox37.Text = "T1/2/3";
            // 
            // SensorTnDGV
            // 
            SensorTnDGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            SensorTnDGV.Location = new System.Drawing.Point(6, 22);
            SensorTnDGV.Name = "SensorTnDGV";
            SensorTnDGV.Size = new System.Drawing.Size(443, 200);
            SensorTnDGV.TabIndex = 0;
            // 
            // ReadingShcTP
            // 
            ReadingShcTP.Controls.Add(groupBox52);
            ReadingShcTP.Controls.Add(groupBox51);
            ReadingShcTP.Controls.Add(groupBox50);
            ReadingShcTP.Location = new System.Drawing.Point(4, 24);
            ReadingShcTP.Name = "ReadingShcTP";
            ReadingShcTP.Size = new System.Drawing.Size(1432, 590);
            ReadingShcTP.TabIndex = 15;
            ReadingShcTP.Text = "過熱度制御値";
            ReadingShcTP.UseVisualStyleBackColor = true;
            // 
            // groupBox52
            // 
            groupBox52.Controls.Add(Shc3DGV);
            groupBox52.Location = new System.Drawing.Point(952, 6);
            groupBox52.Name = "groupBox52";
            groupBox52.Size = new System.Drawing.Size(467, 581);
            groupBox52.TabIndex = 11;
            groupBox52.TabStop = false;
            groupBox52.Text = "液検知/親子通信";
            // 
            // Shc3DGV
            // 
            Shc3DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Shc3DGV.Location = new System.Drawing.Point(6, 22);
            Shc3DGV.Name = "Shc3DGV";
            Shc3DGV.Size = new System.Drawing.Size(455, 553);
            Shc3DGV.TabIndex = 0;
            // 
            // groupBox51
            // 
            groupBox51.Controls.Add(Shc2DGV);
            groupBox51.Location = new System.Drawing.Point(479, 6);
            groupBox51.Name = "groupBox51";
            groupBox51.Size = new System.Drawing.Size(467, 581);
            groupBox51.TabIndex = 10;
            groupBox51.TabStop = false;
            groupBox51.Text = "PID/FUZZY/開度";
            // 
            // Shc2DGV
            // 
            Shc2DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Shc2DGV.Location = new System.Drawing.Point(6, 22);
            Shc2DGV.Name = "Shc2DGV";
            Shc2DGV.Size = new System.Drawing.Size(455, 553);
            Shc2DGV.TabIndex = 0;
            // 
            // groupBox50
            // 
            groupBox50.Controls.Add(Shc1DGV);
            groupBox50.Location = new System.Drawing.Point(6, 6);
            groupBox50.Name = "groupBox50";
            groupBox50.Size = new System.Drawing.Size(467, 581);
            groupBox50.TabIndex = 9;
            groupBox50.TabStop = false;
            groupBox50.Text = "タイマ/入力信号/スイッチ/サーモ/過熱度/操作量/開度/目標過熱度補正";
            // 
            // Shc1DGV
            // 
            Shc1DGV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Shc1DGV.Location = new System.Drawing.Point(6, 22);
            Shc1DGV.Name = "Shc1DGV";
            Shc1DGV.Size = new System.Drawing.Size(455, 553);
            Shc1DGV.TabIndex = 0;
            // 
            // tabMainRequest
            // 
            tabMainRequest.Controls.Add(TabRequestMenu);
            tabMainRequest.Location = new System.Drawing.Point(4, 24);
            tabMainRequest.Name = "tabMainRequest";
            tabMainRequest.Padding = new Padding(3);
            tabMainRequest.Size = new System.Drawing.Size(1452, 630);
            tabMainRequest.TabIndex = 2;
            tabMainRequest.Text = "要求";
            tabMainRequest.UseVisualStyleBackColor = true;
            // 
            // TabRequestMenu
            // 
            TabRequestMenu.Controls.Add(RequestOutputTP);
            TabRequestMenu.Controls.Add(RequestTestTP);
            TabRequestMenu.Location = new System.Drawing.Point(6, 6);
            TabRequestMenu.Name = "TabRequestMenu";
            TabRequestMenu.SelectedIndex = 0;
            TabRequestMenu.Size = new System.Drawing.Size(1440, 618);
            TabRequestMenu.TabIndex = 32;
            TabRequestMenu.Selecting += RequestTC_Selecting;
            // 
            // RequestOutputTP
            // 
            RequestOutputTP.Controls.Add(groupBox53);
            RequestOutputTP.Controls.Add(groupBox57);
            RequestOutputTP.Location = new System.Drawing.Point(4, 24);
            RequestOutputTP.Name = "RequestOutputTP";
            RequestOutputTP.Padding = new Padding(3);
            RequestOutputTP.Size = new System.Drawing.Size(1432, 590);
            RequestOutputTP.TabIndex = 0;
            RequestOutputTP.Text = "出力";
            RequestOutputTP.UseVisualStyleBackColor = true;
            // 
            // groupBox53
            // 
            groupBox53.Controls.Add(groupBox59);
            groupBox53.Controls.Add(groupBox58);
            groupBox53.Controls.Add(groupBox54);
            groupBox53.Controls.Add(groupBox56);
            groupBox53.Controls.Add(groupBox55);
            groupBox53.Location = new System.Drawing.Point(6, 6);
            groupBox53.Name = "groupBox53";
            groupBox53.Size = new System.Drawing.Size(478, 578);
            groupBox53.TabIndex = 21;
            groupBox53.TabStop = false;
            groupBox53.Text = "要求";
            // 
            // groupBox59
            // 
            groupBox59.Controls.Add(TxtOutputRequestSegOn);
            groupBox59.Controls.Add(label119);
            groupBox59.Location = new System.Drawing.Point(6, 469);
            groupBox59.Name = "groupBox59";
            groupBox59.Size = new System.Drawing.Size(462, 55);
            groupBox59.TabIndex = 52;
            groupBox59.TabStop = false;
            groupBox59.Text = "電流";
            // 
            // TxtOutputRequestSegOn
            // 
            TxtOutputRequestSegOn.Location = new System.Drawing.Point(300, 22);
            TxtOutputRequestSegOn.Name = "TxtOutputRequestSegOn";
            TxtOutputRequestSegOn.Size = new System.Drawing.Size(156, 23);
            TxtOutputRequestSegOn.TabIndex = 2;
            TxtOutputRequestSegOn.TextAlign = HorizontalAlignment.Center;
            // 
            // label119
            // 
            label119.AutoSize = true;
            label119.Location = new System.Drawing.Point(6, 24);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(61, 15);
            label119.TabIndex = 0;
            label119.Text = "1. セグメント";
            // 
            // groupBox58
            // 
            groupBox58.Controls.Add(TxtOutputRequestDisplayOnTitle);
            groupBox58.Controls.Add(label113);
            groupBox58.Controls.Add(TxtOutputRequestDisplayOnUnit);
            groupBox58.Controls.Add(label114);
            groupBox58.Controls.Add(TxtOutputRequestDisplayOnSensor);
            groupBox58.Controls.Add(label115);
            groupBox58.Location = new System.Drawing.Point(6, 350);
            groupBox58.Name = "groupBox58";
            groupBox58.Size = new System.Drawing.Size(462, 113);
            groupBox58.TabIndex = 51;
            groupBox58.TabStop = false;
            groupBox58.Text = "電流";
            // 
            // TxtOutputRequestDisplayOnTitle
            // 
            TxtOutputRequestDisplayOnTitle.Location = new System.Drawing.Point(300, 80);
            TxtOutputRequestDisplayOnTitle.Name = "TxtOutputRequestDisplayOnTitle";
            TxtOutputRequestDisplayOnTitle.Size = new System.Drawing.Size(156, 23);
            TxtOutputRequestDisplayOnTitle.TabIndex = 6;
            TxtOutputRequestDisplayOnTitle.TextAlign = HorizontalAlignment.Center;
            // 
            // label113
            // 
            label113.AutoSize = true;
            label113.Location = new System.Drawing.Point(6, 82);
            label113.Name = "label113";
            label113.Size = new System.Drawing.Size(55, 15);
            label113.TabIndex = 5;
            label113.Text = "3. タイトル";
            // 
            // TxtOutputRequestDisplayOnUnit
            // 
            TxtOutputRequestDisplayOnUnit.Location = new System.Drawing.Point(300, 51);
            TxtOutputRequestDisplayOnUnit.Name = "TxtOutputRequestDisplayOnUnit";
            TxtOutputRequestDisplayOnUnit.Size = new System.Drawing.Size(156, 23);
        }
    }
}
