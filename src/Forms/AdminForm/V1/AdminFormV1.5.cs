/*
 * Renders device readings from the USB command objects on _usb100 into the admin form's grids and
 * text boxes, and fills one settings request from form input. Each Receive method takes the
 * Response of one command, clears its target grids and re-adds rows in a fixed order, so calling
 * it again replaces the display rather than appending to it. Response members are reached through
 * dynamic, so a renamed or missing member fails only at run time, not at compile time.
 * WriteSettingWriteProperty works the other way: it reads the property text boxes, brings the
 * serial number to nine characters, and writes the parsed values into the SettingWriteProperty
 * request, throwing FormatException on input it cannot convert.
 */
using System.Text;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Usb.V1.Output;
using DorvoLin.Usb.V1.Setting;
using DorvoLin.Usb.V1.Reading;

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, IAdminForm
    {
        #region 読み込みデータ画面描画

        /// <summary>
        /// Title : センサ記憶情報の画面描画
        /// </summary>
        private void ReceiveReadingReadSensor()
        {
            // Reads whatever the ReadingReadSensor command holds as its response right now. The
            // variable is dynamic, so every member below is bound at run time, and a name the
            // response lacks throws RuntimeBinderException only when this method runs. Each field
            // used here exposes Value and Format, and Value.ToString(Format) renders it with that
            // field's own format string.
            dynamic sensorResponse = _usb100.ReadingReadSensor.Response;
            // Clearing first makes each call rebuild the table from scratch; without it every new
            // reading would add another nine rows under the old ones.
            SensorTnDGV.Rows.Clear();
            // Each row is a fixed Japanese label followed by the T1, T2 and T3 values in that
            // order, so the four array entries fill the grid's columns left to right, and the
            // order of these Add calls is the order shown on screen.
            SensorTnDGV.Rows.Add(new object[] { "温度フィルタ値 [℃]", sensorResponse.T1Filter.Value.ToString(sensorResponse.T1Filter.Format), sensorResponse.T2Filter.Value.ToString(sensorResponse.T2Filter.Format), sensorResponse.T3Filter.Value.ToString(sensorResponse.T3Filter.Format) });
            SensorTnDGV.Rows.Add(new object[] { "温度フィルタ値(前回) [℃]", sensorResponse.T1FilterLast.Value.ToString(sensorResponse.T1FilterLast.Format), sensorResponse.T2FilterLast.Value.ToString(sensorResponse.T2FilterLast.Format), sensorResponse.T3FilterLast.Value.ToString(sensorResponse.T3FilterLast.Format) });
            SensorTnDGV.Rows.Add(new object[] { "温度値 [℃]", sensorResponse.T1.Value.ToString(sensorResponse.T1.Format), sensorResponse.T2.Value.ToString(sensorResponse.T2.Format), sensorResponse.T3.Value.ToString(sensorResponse.T3.Format) });
            SensorTnDGV.Rows.Add(new object[] { "抵抗値 [Ω]", sensorResponse.T1Resistance.Value.ToString(sensorResponse.T1Resistance.Format), sensorResponse.T2Resistance.Value.ToString(sensorResponse.T2Resistance.Format), sensorResponse.T3Resistance.Value.ToString(sensorResponse.T3Resistance.Format) });
            SensorTnDGV.Rows.Add(new object[] { "ハイレンジＡＤ値 [bit]", sensorResponse.T1HighAd.Value.ToString(sensorResponse.T1HighAd.Format), sensorResponse.T2HighAd.Value.ToString(sensorResponse.T2HighAd.Format), sensorResponse.T3HighAd.Value.ToString(sensorResponse.T3HighAd.Format) });
            SensorTnDGV.Rows.Add(new object[] { "ローレンジＡＤ値 [bit]", sensorResponse.T1LowAd.Value.ToString(sensorResponse.T1LowAd.Format), sensorResponse.T2LowAd.Value.ToString(sensorResponse.T2LowAd.Format), sensorResponse.T3LowAd.Value.ToString(sensorResponse.T3LowAd.Format) });
            SensorTnDGV.Rows.Add(new object[] { "フルレンジ温度 [℃]", sensorResponse.T1Full.Value.ToString(sensorResponse.T1Full.Format), sensorResponse.T2Full.Value.ToString(sensorResponse.T2Full.Format), sensorResponse.T3Full.Value.ToString(sensorResponse.T3Full.Format) });
            SensorTnDGV.Rows.Add(new object[] { "フルレンジ抵抗値 [Ω]", sensorResponse.T1FullResistance.Value.ToString(sensorResponse.T1FullResistance.Format), sensorResponse.T2FullResistance.Value.ToString(sensorResponse.T2FullResistance.Format), sensorResponse.T3FullResistance.Value.ToString(sensorResponse.T3FullResistance.Format) });
            SensorTnDGV.Rows.Add(new object[] { "フルレンジＡＤ値 [bit]", sensorResponse.T1FullAd.Value.ToString(sensorResponse.T1FullAd.Format), sensorResponse.T2FullAd.Value.ToString(sensorResponse.T2FullAd.Format), sensorResponse.T3FullAd.Value.ToString(sensorResponse.T3FullAd.Format) });
            // The temperature summary and its AD index go to text boxes by passing the whole
            // response field to SetTextBox, not a string formatted here.
            SetTextBox(TxtSensorTemperature, sensorResponse.Tn);
            SetTextBox(TxtSensorTemperatureAdIndex, sensorResponse.TnAdIndex);
            SensorTnAdDGV.Rows.Clear();
            // Fifteen rows are built, one per buffer slot, so each of the three buffers must hold
            // at least 15 elements or the indexing throws, and any slots past the fifteenth are
            // not shown.
            for (int i = 0; i < 15; i++)
            {
                // Unlike the other buffer loops in this method, these cells receive the raw
                // element without the buffer's Format, so the grid shows the value's default text.
                // The index in the label counts from 0, giving [0] through [14].
                SensorTnAdDGV.Rows.Add(new object[] { "温度計測 ＡＤ値[bit][" + i.ToString() + "]", sensorResponse.TnHighAdBuffer.Value[i], sensorResponse.TnLowAdBuffer.Value[i], sensorResponse.TnFullAdBuffer.Value[i]});
            }
            // The PG grid has a single value column, so each row below is just a label and one
            // formatted value.
            SensorPgDGV.Rows.Clear();
            SensorPgDGV.Rows.Add(new object[] { "ＰＧ温度フィルタ値 [℃]", sensorResponse.PgTemperatureFilter.Value.ToString(sensorResponse.PgTemperatureFilter.Format) });
            SensorPgDGV.Rows.Add(new object[] { "ＰＧ圧力フィルタ値 [MPa]", sensorResponse.PgPressureFilter.Value.ToString(sensorResponse.PgPressureFilter.Format) });
            SensorPgDGV.Rows.Add(new object[] { "ＰＧ圧力フィルタ値(前回) [MPa]", sensorResponse.PgPressureFilterLast.Value.ToString(sensorResponse.PgPressureFilterLast.Format) });
            SensorPgDGV.Rows.Add(new object[] { "ＰＧ圧力値 [MPa]", sensorResponse.PgPressure.Value.ToString(sensorResponse.PgPressure.Format) });
            SensorPgDGV.Rows.Add(new object[] { "ＰＧ電流値 [mA]", sensorResponse.PgCurrent.Value.ToString(sensorResponse.PgCurrent.Format) });
            SensorPgDGV.Rows.Add(new object[] { "ＰＧハイレンジＡＤ値 [bit]", sensorResponse.PgHighAd.Value.ToString(sensorResponse.PgHighAd.Format) });
            SensorPgDGV.Rows.Add(new object[] { "ＰＧミドルレンジＡＤ値 [bit]", sensorResponse.PgMiddleAd.Value.ToString(sensorResponse.PgMiddleAd.Format) });
            SensorPgDGV.Rows.Add(new object[] { "ＰＧローレンジＡＤ値 [bit]", sensorResponse.PgLowAd.Value.ToString(sensorResponse.PgLowAd.Format) });
            SetTextBox(TxtSensorPgAdIndex, sensorResponse.PgAdIndex);
            SensorPgAdDGV.Rows.Clear();
            // Ten rows, one per slot of the high, middle and low pressure AD buffers, so each
            // buffer needs at least ten elements; here every element is formatted with its own
            // buffer's Format string.
            for (int i = 0; i < 10; i++)
            {
                SensorPgAdDGV.Rows.Add(new object[] { "圧力計測 ＡＤ値バッファ[bit][" + i.ToString() + "]", sensorResponse.PgHighAdBuffer.Value[i].ToString(sensorResponse.PgHighAdBuffer.Format), sensorResponse.PgMiddleAdBuffer.Value[i].ToString(sensorResponse.PgMiddleAdBuffer.Format), sensorResponse.PgLowAdBuffer.Value[i].ToString(sensorResponse.PgLowAdBuffer.Format)  });
            }
            // Present and previous resistance, their deviation, and the current readings each go
            // to a single text box, again by passing the whole field to SetTextBox.
            SetTextBox(TxtSensorResistanceNow, sensorResponse.ResistanceNow);
            SetTextBox(TxtSensorResistanceLast, sensorResponse.ResistanceLast);
            SetTextBox(TxtSensorResistanceDifferential, sensorResponse.ResistanceDeviation);
            SetTextBox(TxtSensorResistanceAd10ms, sensorResponse.ResistanceAd);
            SetTextBox(TxtSensorCurrent, sensorResponse.CurrentCurrent);
            SetTextBox(TxtSensorCurrentAd100ms, sensorResponse.CurrentAd);
            // Rebuilt on each call like the other grids, with ten rows taken from CurrentAdBuffer,
            // which therefore needs at least ten elements.
            SensorCurrentAdDGV.Rows.Clear();
            for (int i = 0; i < 10; i++)
            {
                // The label carries a CR LF pair, splitting it into a caption line and an index
                // line such as [3]; whether that break is visible depends on the grid's wrap
                // settings.
                SensorCurrentAdDGV.Rows.Add(new object[] { "電流計測ＡＤ値バッファ１０ｍｓ [bit]\r\n[" + i.ToString() + "]", sensorResponse.CurrentAdBuffer.Value[i].ToString(sensorResponse.CurrentAdBuffer.Format)});
            }
        }

        /// <summary>
        /// Title : SHCデータの画面描画
        /// </summary>
        private void ReceiveReadingReadShc()
        {
            // Reads the ReadingReadShc response, also as dynamic. Unlike the sensor screen, every
            // field here brings its own Title, so the first-column text comes from the response
            // object rather than from this method.
            dynamic shcResponse = _usb100.ReadingReadShc.Response;
            // Shc1DGV gets the timers, switch and thermo state, and the superheat, position and
            // adjustment values; clearing first keeps repeated calls from stacking rows.
            Shc1DGV.Rows.Clear();
            // Each row is the field's Title plus its Value formatted with the field's Format, the
            // pattern used for most rows in this method.
            Shc1DGV.Rows.Add(new object[] { shcResponse.Timer10ms.Title, shcResponse.Timer10ms.Value.ToString(shcResponse.Timer10ms.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.Timer100ms.Title, shcResponse.Timer100ms.Value.ToString(shcResponse.Timer100ms.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.Timer1000ms.Title, shcResponse.Timer1000ms.Value.ToString(shcResponse.Timer1000ms.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.SignalStatus.Title, shcResponse.SignalStatus.Value.ToString(shcResponse.SignalStatus.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.SwStatus.Title, shcResponse.SwStatus.Value.ToString(shcResponse.SwStatus.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.SwEnable.Title, shcResponse.SwEnable.Value.ToString(shcResponse.SwEnable.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.State.Title, shcResponse.State.Value.ToString(shcResponse.State.Format) });
            // Status bytes are shown as bits instead of through Format: Convert.ToString(value, 2)
            // gives base 2 text and PadLeft restores the leading zeros, so a value of 5 becomes
            // "101" and then "00000101". PadLeft never shortens, so a value above 255 would show
            // more than eight digits.
            Shc1DGV.Rows.Add(new object[] { shcResponse.ThermoStatus0.Title, Convert.ToString(shcResponse.ThermoStatus0.Value, 2).PadLeft(8, '0') });
            Shc1DGV.Rows.Add(new object[] { shcResponse.ThermoStatus1.Title, Convert.ToString(shcResponse.ThermoStatus1.Value, 2).PadLeft(8, '0') });
            Shc1DGV.Rows.Add(new object[] { shcResponse.ThermoTimerAlarm.Title, shcResponse.ThermoTimerAlarm.Value.ToString(shcResponse.ThermoTimerAlarm.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.ThermoTimerDrop.Title, shcResponse.ThermoTimerDrop.Value.ToString(shcResponse.ThermoTimerDrop.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.ThermoTimerSetback.Title, shcResponse.ThermoTimerSetback.Value.ToString(shcResponse.ThermoTimerSetback.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.ThermoState.Title, shcResponse.ThermoState.Value.ToString(shcResponse.ThermoState.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.ThermoMode.Title, shcResponse.ThermoMode.Value.ToString(shcResponse.ThermoMode.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.ThermoTemperatureTarget.Title, shcResponse.ThermoTemperatureTarget.Value.ToString(shcResponse.ThermoTemperatureTarget.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.ThermoTemperatureOn.Title, shcResponse.ThermoTemperatureOn.Value.ToString(shcResponse.ThermoTemperatureOn.Format) });
            // Same eight-digit binary rendering as the thermo status bytes, so each character is
            // one status bit, most significant first.
            Shc1DGV.Rows.Add(new object[] { shcResponse.Status0.Title, Convert.ToString(shcResponse.Status0.Value, 2).PadLeft(8, '0') });
            Shc1DGV.Rows.Add(new object[] { shcResponse.TimerStart.Title, shcResponse.TimerStart.Value.ToString(shcResponse.TimerStart.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.TimerInterval.Title, shcResponse.TimerInterval.Value.ToString(shcResponse.TimerInterval.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.TimerTest.Title, shcResponse.TimerTest.Value.ToString(shcResponse.TimerTest.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.StateNow.Title, shcResponse.StateNow.Value.ToString(shcResponse.StateNow.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.StateLast.Title, shcResponse.StateLast.Value.ToString(shcResponse.StateLast.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.SuperheatTarget.Title, shcResponse.SuperheatTarget.Value.ToString(shcResponse.SuperheatTarget.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.SuperheatMeasure.Title, shcResponse.SuperheatMeasure.Value.ToString(shcResponse.SuperheatMeasure.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.ManipulativeNow.Title, shcResponse.ManipulativeNow.Value.ToString(shcResponse.ManipulativeNow.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.ManipulativeLast.Title, shcResponse.ManipulativeLast.Value.ToString(shcResponse.ManipulativeLast.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.PositionTarget.Title, shcResponse.PositionTarget.Value.ToString(shcResponse.PositionTarget.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.PositionStart.Title, shcResponse.PositionStart.Value.ToString(shcResponse.PositionStart.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.AdjustTimer.Title, shcResponse.AdjustTimer.Value.ToString(shcResponse.AdjustTimer.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.AdjustTimerLow.Title, shcResponse.AdjustTimerLow.Value.ToString(shcResponse.AdjustTimerLow.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.AdjustState.Title, shcResponse.AdjustState.Value.ToString(shcResponse.AdjustState.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.AdjustSuperheatTarget.Title, shcResponse.AdjustSuperheatTarget.Value.ToString(shcResponse.AdjustSuperheatTarget.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.AdjustSuperheatTargetHigh.Title, shcResponse.AdjustSuperheatTargetHigh.Value.ToString(shcResponse.AdjustSuperheatTargetHigh.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.AdjustSuperheatTargetLow.Title, shcResponse.AdjustSuperheatTargetLow.Value.ToString(shcResponse.AdjustSuperheatTargetLow.Format) });
            Shc1DGV.Rows.Add(new object[] { shcResponse.AdjustManipulative.Title, shcResponse.AdjustManipulative.Value.ToString(shcResponse.AdjustManipulative.Format) });
            // Shc2DGV holds the PID values for the current and previous cycles, then the
            // fuzzy-control figures and the position limits, in the order they are added here.
            Shc2DGV.Rows.Clear();
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidProportional.Title, shcResponse.PidProportional.Value.ToString(shcResponse.PidProportional.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidIntegralTime.Title, shcResponse.PidIntegralTime.Value.ToString(shcResponse.PidIntegralTime.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidDerivativeTime.Title, shcResponse.PidDerivativeTime.Value.ToString(shcResponse.PidDerivativeTime.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidCycle.Title, shcResponse.PidCycle.Value.ToString(shcResponse.PidCycle.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowSuperheatTargetFilter.Title, shcResponse.PidNowSuperheatTargetFilter.Value.ToString(shcResponse.PidNowSuperheatTargetFilter.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowSuperheatTarget.Title, shcResponse.PidNowSuperheatTarget.Value.ToString(shcResponse.PidNowSuperheatTarget.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowSuperheatMeasure.Title, shcResponse.PidNowSuperheatMeasure.Value.ToString(shcResponse.PidNowSuperheatMeasure.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowSuperheatDeviation.Title, shcResponse.PidNowSuperheatDeviation.Value.ToString(shcResponse.PidNowSuperheatDeviation.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowDifferential.Title, shcResponse.PidNowDifferential.Value.ToString(shcResponse.PidNowDifferential.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowDifferentialDelta.Title, shcResponse.PidNowDifferentialDelta.Value.ToString(shcResponse.PidNowDifferentialDelta.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowProportional.Title, shcResponse.PidNowProportional.Value.ToString(shcResponse.PidNowProportional.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowIntegral.Title, shcResponse.PidNowIntegral.Value.ToString(shcResponse.PidNowIntegral.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowProportionalGain.Title, shcResponse.PidNowProportionalGain.Value.ToString(shcResponse.PidNowProportionalGain.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowManipulative.Title, shcResponse.PidNowManipulative.Value.ToString(shcResponse.PidNowManipulative.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowRemainder.Title, shcResponse.PidNowRemainder.Value.ToString(shcResponse.PidNowRemainder.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidNowTransfer.Title, shcResponse.PidNowTransfer.Value.ToString(shcResponse.PidNowTransfer.Format) });
            // The previous-cycle block mirrors the current-cycle block row for row, so the two
            // halves line up when read side by side.
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastSuperheatTargetFilter.Title, shcResponse.PidLastSuperheatTargetFilter.Value.ToString(shcResponse.PidLastSuperheatTargetFilter.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastSuperheatTarget.Title, shcResponse.PidLastSuperheatTarget.Value.ToString(shcResponse.PidLastSuperheatTarget.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastSuperheatMeasure.Title, shcResponse.PidLastSuperheatMeasure.Value.ToString(shcResponse.PidLastSuperheatMeasure.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastSuperheatDeviation.Title, shcResponse.PidLastSuperheatDeviation.Value.ToString(shcResponse.PidLastSuperheatDeviation.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastDifferential.Title, shcResponse.PidLastDifferential.Value.ToString(shcResponse.PidLastDifferential.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastDifferentialDelta.Title, shcResponse.PidLastDifferentialDelta.Value.ToString(shcResponse.PidLastDifferentialDelta.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastProportional.Title, shcResponse.PidLastProportional.Value.ToString(shcResponse.PidLastProportional.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastIntegral.Title, shcResponse.PidLastIntegral.Value.ToString(shcResponse.PidLastIntegral.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastProportionalGain.Title, shcResponse.PidLastProportionalGain.Value.ToString(shcResponse.PidLastProportionalGain.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastManipulative.Title, shcResponse.PidLastManipulative.Value.ToString(shcResponse.PidLastManipulative.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastRemainder.Title, shcResponse.PidLastRemainder.Value.ToString(shcResponse.PidLastRemainder.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidLastTransfer.Title, shcResponse.PidLastTransfer.Value.ToString(shcResponse.PidLastTransfer.Format) });
            // PidFirst goes in as its raw Value with no Format, so the grid decides how it is
            // displayed; the position flags and limits below and several liquid and link fields
            // are added the same way.
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidFirst.Title, shcResponse.PidFirst.Value });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PidManipulative.Title, shcResponse.PidManipulative.Value.ToString(shcResponse.PidManipulative.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyManipulative.Title, shcResponse.FuzzyManipulative.Value.ToString(shcResponse.FuzzyManipulative.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyMultiplier.Title, shcResponse.FuzzyMultiplier.Value.ToString(shcResponse.FuzzyMultiplier.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyMaxBig.Title, shcResponse.FuzzyMaxBig.Value.ToString(shcResponse.FuzzyMaxBig.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyMaxMiddle.Title, shcResponse.FuzzyMaxMiddle.Value.ToString(shcResponse.FuzzyMaxMiddle.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyMaxSmall.Title, shcResponse.FuzzyMaxSmall.Value.ToString(shcResponse.FuzzyMaxSmall.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyMaxZero.Title, shcResponse.FuzzyMaxZero.Value.ToString(shcResponse.FuzzyMaxZero.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyMinBig.Title, shcResponse.FuzzyMinBig.Value.ToString(shcResponse.FuzzyMinBig.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyMinMIddle.Title, shcResponse.FuzzyMinMIddle.Value.ToString(shcResponse.FuzzyMinMIddle.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyMinSmall.Title, shcResponse.FuzzyMinSmall.Value.ToString(shcResponse.FuzzyMinSmall.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyMinZero.Title, shcResponse.FuzzyMinZero.Value.ToString(shcResponse.FuzzyMinZero.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyIntervalBig.Title, shcResponse.FuzzyIntervalBig.Value.ToString(shcResponse.FuzzyIntervalBig.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyIntervalMiddle.Title, shcResponse.FuzzyIntervalMiddle.Value.ToString(shcResponse.FuzzyIntervalMiddle.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyIntervalSmall.Title, shcResponse.FuzzyIntervalSmall.Value.ToString(shcResponse.FuzzyIntervalSmall.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.FuzzyIntervalZero.Title, shcResponse.FuzzyIntervalZero.Value.ToString(shcResponse.FuzzyIntervalZero.Format) });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PositionMaxFlag.Title, shcResponse.PositionMaxFlag.Value });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PositionMinFlag.Title, shcResponse.PositionMinFlag.Value });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PositionMax.Title, shcResponse.PositionMax.Value });
            Shc2DGV.Rows.Add(new object[] { shcResponse.PositionMin.Title, shcResponse.PositionMin.Value });
            // Shc3DGV collects the liquid-detection values, a ten-slot liquid buffer, and the link
            // values, in that order.
            Shc3DGV.Rows.Clear();
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidFlag.Title, shcResponse.LiquidFlag.Value });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidSensorUp.Title, shcResponse.LiquidSensorUp.Value });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidSensorDown.Title, shcResponse.LiquidSensorDown.Value });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidTimer100ms.Title, shcResponse.LiquidTimer100ms.Value.ToString(shcResponse.LiquidTimer100ms.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidTimerWatch.Title, shcResponse.LiquidTimerWatch.Value.ToString(shcResponse.LiquidTimerWatch.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidTimerGas.Title, shcResponse.LiquidTimerGas.Value.ToString(shcResponse.LiquidTimerGas.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidTemperatureUpNow.Title, shcResponse.LiquidTemperatureUpNow.Value.ToString(shcResponse.LiquidTemperatureUpNow.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidTemperatureUpLast.Title, shcResponse.LiquidTemperatureUpLast.Value.ToString(shcResponse.LiquidTemperatureUpLast.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidTemperatureDownNow.Title, shcResponse.LiquidTemperatureDownNow.Value.ToString(shcResponse.LiquidTemperatureDownNow.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidTemperatureDownLast.Title, shcResponse.LiquidTemperatureDownLast.Value.ToString(shcResponse.LiquidTemperatureDownLast.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidTemperatureDifferenceNow.Title, shcResponse.LiquidTemperatureDifferenceNow.Value.ToString(shcResponse.LiquidTemperatureDifferenceNow.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidTemperatureDifferenceLast.Title, shcResponse.LiquidTemperatureDifferenceLast.Value.ToString(shcResponse.LiquidTemperatureDifferenceLast.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LiquidTemperatureDifferenceDelta.Title, shcResponse.LiquidTemperatureDifferenceDelta.Value.ToString(shcResponse.LiquidTemperatureDifferenceDelta.Format) });
            // The buffer rows sit between the liquid fields and the link fields, so their place in
            // the grid depends on this loop staying here; LiquidBuffer must hold at least ten
            // elements.
            for (int i = 0; i < 10; i++)
            {
                // This label is built here rather than taken from a Title, with the slot index
                // from 0 to 9 appended.
                Shc3DGV.Rows.Add(new object[] { "液検知データバッファ [m℃/s][" + i.ToString() + "]", shcResponse.LiquidBuffer.Value[i].ToString(shcResponse.LiquidBuffer.Format) });
            }
            // Link rows follow the buffer; LinkMode and LinkStart are added raw like the flag
            // fields, the rest through their Format strings.
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkVersion.Title, shcResponse.LinkVersion.Value.ToString(shcResponse.LinkVersion.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkMode.Title, shcResponse.LinkMode.Value });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkStart.Title, shcResponse.LinkStart.Value });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkT1.Title, shcResponse.LinkT1.Value.ToString(shcResponse.LinkT1.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkT2.Title, shcResponse.LinkT2.Value.ToString(shcResponse.LinkT2.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkT3.Title, shcResponse.LinkT3.Value.ToString(shcResponse.LinkT3.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkPressureTemperature.Title, shcResponse.LinkPressureTemperature.Value.ToString(shcResponse.LinkPressureTemperature.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkPressurePressure.Title, shcResponse.LinkPressurePressure.Value.ToString(shcResponse.LinkPressurePressure.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkPositionNow.Title, shcResponse.LinkPositionNow.Value.ToString(shcResponse.LinkPositionNow.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkPulseTimeChange.Title, shcResponse.LinkPulseTimeChange.Value.ToString(shcResponse.LinkPulseTimeChange.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkPulseTimeLow.Title, shcResponse.LinkPulseTimeLow.Value.ToString(shcResponse.LinkPulseTimeLow.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkPulseTimeHigh.Title, shcResponse.LinkPulseTimeHigh.Value.ToString(shcResponse.LinkPulseTimeHigh.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkPulseTimeHoldBefore.Title, shcResponse.LinkPulseTimeHoldBefore.Value.ToString(shcResponse.LinkPulseTimeHoldBefore.Format) });
            Shc3DGV.Rows.Add(new object[] { shcResponse.LinkPulseTimeHoldAfter.Title, shcResponse.LinkPulseTimeHoldAfter.Value.ToString(shcResponse.LinkPulseTimeHoldAfter.Format) });
        }

        #endregion

        #region 出力画面描画

        /// <summary>
        /// Title : 制御情報要求受信後、テキストボックスを描画する
        /// </summary>
        private void ReceiveRequestOutput()
        {
            // Takes the RequestOutput response and sends each field to its own text box; fields
            // are passed whole to SetTextBox, with no formatting done in this method except for
            // the error status.
            dynamic res = _usb100.RequestOutput.Response;
            SetTextBox(TxtOutputResponseSignalStart, res.SignalStart);
            SetTextBox(TxtOutputResponseSignalInitialize, res.SignalInitialize);
            SetTextBox(TxtOutputResponseT1, res.T1);
            SetTextBox(TxtOutputResponseT2, res.T2);
            SetTextBox(TxtOutputResponseT3, res.T3);
            SetTextBox(TxtOutputResponsePgPressure, res.PgPressure);
            SetTextBox(TxtOutputResponsePgTemperature, res.PgTemperature);
            SetTextBox(TxtOutputResponseLiquidDefferenceDelta, res.LiquidDefferenceDelta);
            SetTextBox(TxtOutputResponseLiquidSensorUp, res.LiquidSensorUp);
            SetTextBox(TxtOutputResponseLiquidSensorDown, res.LiquidSensorDown);
            SetTextBox(TxtOutputResponseSuperheatTarget, res.SuperheatTarget);
            SetTextBox(TxtOutputResponseSuperheatMeasure, res.SuperheatMeasure);
            SetTextBox(TxtOutputResponseVersion, res.Version);
            SetTextBox(TxtOutputResponsePositionTarget, res.PositionTarget);
            SetTextBox(TxtOutputResponsePositionNow, res.PositionNow);
            SetTextBox(TxtOutputResponsePositionMax, res.PositionMax);
            SetTextBox(TxtOutputResponsePositionMin, res.PositionMin);
            SetTextBox(TxtOutputResponseEevVoltage, res.EevVoltage);
            // ErrorStatus is the one value turned into text here: its value in binary, left-padded
            // to 16 digits and cut into four 4-bit groups joined by spaces. For 0x1234 the padded
            // text is 0001001000110100, shown as 0001 0010 0011 0100. The binary text is rebuilt
            // inside the lambda for each of the four groups.
            SetTextBox(TxtOutputResponseErrorStatus,
                       string.Join(" ",
                           Enumerable.Range(0, 4)
                                   .Select(i => Convert.ToString(res.ErrorStatus.Value, 2)
                                                    .PadLeft(16, '0')
                                                    .Substring(i * 4, 4)))
                           );
            // The state fields follow the error status and are passed whole to SetTextBox like the
            // fields above it.
            SetTextBox(TxtOutputResponseState, res.State);
            SetTextBox(TxtOutputResponseStateSw, res.StateSw);
            SetTextBox(TxtOutputResponseStateThermo, res.StateThermo);
            SetTextBox(TxtOutputResponseStateShc, res.StateShc);
            SetTextBox(TxtOutputResponseStateAdjust, res.StateAdjust);
            SetTextBox(TxtOutputResponseStateLiquid, res.StateLiquid);
            SetTextBox(TxtOutputResponseStateEev, res.StateEev);
            SetTextBox(TxtOutputResponseStateEeprom, res.StateEeprom);
        }

        #endregion

        #region テスト画面描画

        /// <summary>
        /// Title : テスト要求の描画
        /// </summary>
        private void ReceiveRequestTest()
        {
            // The test response has one field shown on this screen, the error code, passed whole
            // to SetTextBox.
            dynamic res = _usb100.RequestTest.Response;
            SetTextBox(TxtTestErrorCode, res.ErrorCode);
        }

        #endregion

        /// <summary>
        /// Fills the SettingWriteProperty request from the property text boxes: the two versions
        /// through SetData, the model as space-padded ASCII bytes, and the serial number split into
        /// two ushort parts. It changes the request in place and returns nothing; on bad input it
        /// throws FormatException, and any field set before the throw keeps its new value.
        /// </summary>
        private void WriteSettingWriteProperty()
        {
            dynamic req = _usb100.SettingWriteProperty.Request;
            // Surrounding spaces are trimmed before the length test, so spaces typed around the
            // number do not count toward the nine characters.
            string serialNumberText = TxtPropertySerialNumber.Text.Trim();
            // The serial is brought to exactly nine characters: longer input keeps its last nine,
            // shorter input is left-padded with zeros. For example "12345" becomes "000012345",
            // and "1234567890" becomes "234567890". Non-digit characters are kept here and surface
            // later as parse failures.
            string serialNumber = serialNumberText.Length > 9
                              ? serialNumberText.Substring(serialNumberText.Length - 9, 9)
                              : serialNumberText.PadLeft(9, '0');
            // The nine characters split into the first four (lower) and the last five (upper);
            // with "000012345", lower is "0000" and upper is "12345".
            string lower = serialNumber.Substring(0, 4);
            string upper = serialNumber.Substring(4, 5);

            // The version fields are written through SetData before any of the checks below, so
            // they are set even if the model or serial later fails.
            SetData(TxtPropertyFwVersion, req.Version);
            SetData(TxtPropertyEepVersion, req.Eeprom);
            try
            {
                // PadRight pads up to req.Model.Size but never truncates longer text, and
                // Encoding.ASCII replaces non-ASCII characters with '?' rather than throwing.
                req.Model.Value = Encoding.ASCII.GetBytes(TxtPropertyProductType.Text.PadRight(req.Model.Size)); // 形式の欄 (8 バイト) まで空白で埋める
            }
            catch (Exception)
            {
                // Any exception from building or assigning the bytes is replaced by this
                // FormatException quoting the entered text; the original exception is not attached
                // as an inner exception.
                throw new FormatException("型式が不正です: '" + TxtPropertyProductType.Text + "'");
            }
            ushort serialDown;
            // The five-character upper part is parsed into serialDown; ushort tops out at 65535,
            // so an upper part from 65536 to 99999, or one with a non-digit, fails here with a
            // FormatException.
            if (!ushort.TryParse(upper, out serialDown))
            {
                throw new FormatException("シリアル番号先頭4桁の値が不正です: '" + upper + "'");
            }
            // Written only after a successful parse, so a failure leaves the previous SerialDown
            // value in place.
            req.SerialDown.Value = serialDown;

            ushort serialUpper;
            // Four digits always fit in a ushort, so a failure here comes from characters that do
            // not form a number, not from the range.
            if (!ushort.TryParse(lower, out serialUpper))
            {
                throw new FormatException("シリアル番号後半4桁の値が不正です: '" + lower + "'");
            }
            // The first four characters end up in SerialUpper and the last five in SerialDown;
            // with "000012345", SerialUpper is 0 and SerialDown is 12345.
            req.SerialUpper.Value = serialUpper;
        }
    }
}
