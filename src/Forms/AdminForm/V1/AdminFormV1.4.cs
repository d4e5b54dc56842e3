/*
 * Part of the admin form. It sends one request command over the COM link, and its handlers copy
 * the decoded response fields from the device object `_usb100` into the text boxes, combo boxes,
 * grids and chart of each tab. `Request` checks that the port is still open, runs any
 * command-specific preparation and then queues the command through `_startForm.SubmitTask`. The
 * `ReceiveSettingRead*` and `ReceiveReading*` handlers each read the `Response` of one command
 * object on `_usb100` and fill that tab's controls. The `ReceiveSettingWrite*` handlers wait and
 * then call `Read` so the tab is refreshed after a write. `Copy` and `Clear` dispatch through maps
 * keyed by the selected tab. Failure paths reset the shared `isProcessing` flag and re-enable the
 * buttons.
 */
using DorvoLin.Common.Enums;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Usb.V1.Enums;

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, IAdminForm
    {

        #region イベント
        /// <summary>
        /// 通信処理
        /// </summary>
        private void Request()
        {
            // The command is chosen before the port check. Its value picks the preparation branch
            // below and is also the byte passed with the queued task, so both must agree on the
            // same command.
            V1_CommandE command = IsRequestCommand();
            // If the port has closed, the user is told to restart from the start screen, and the
            // method returns without queuing anything. It clears `isProcessing` and re-enables the
            // buttons first; without that, the form would stay in its busy state with every button
            // disabled.
            if (!_usb100.UsbPort.IsOpen)
            {
                MessageBox.Show("COM ポートの接続が切れました。\nスタート画面から再度通信開始してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isProcessing = false;
                EnableButton(true);
                return;
            }
            try
            {
                // Only `RequestOutput` and `RequestTest` have a preparation step. Every other
                // command skips the switch and is passed straight to `SubmitTask` below, inside
                // the same try block.
                switch (command)
                {
                    case V1_CommandE.RequestOutput:
                        ProcessRequestOutput();
                        break;

                    case V1_CommandE.RequestTest:
                        ProcessRequestTest();
                        // After the switch, the command is cast to a byte and queued under
                        // `TaskE.Admin`. If a preparation method throws, that call is skipped and
                        // nothing is queued.
                        break;
                }
                // 通信開始
                _startForm.SubmitTask(TaskE.Admin, (byte)command);
            }
            catch (Exception ex)
            {
                // An exception from preparation or from queuing is shown as a message box. The
                // busy state is then undone just like the closed-port path, so the user can try
                // again; the command is not retried automatically.
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isProcessing = false;
                EnableButton(true);
            }
        }

        /// <summary>
        /// コピー処理を実行
        /// </summary>
        private void Copy()
        {
            // Looks up the action registered for the currently selected tab and runs it. A tab
            // with no entry in `_copyMap` does nothing, with no message and no exception.
            if (_copyMap.TryGetValue(GetSelectedTab(), out Action? act))
            {
                act.Invoke();
            }
        }

        /// <summary>
        /// クリア処理を実行
        /// </summary>
        private void Clear()
        {
            // Works the same way as `Copy`, using `_clearMap`. A tab with no registered clear
            // action is left unchanged.
            if (_clearMap.TryGetValue(GetSelectedTab(), out Action? act))
            {
                act.Invoke();
            }
        }

        #endregion



        #region 受信処理

        #region 設定値読込
        /// <summary>
        /// 設定値読込[性能情報]
        /// </summary>
        private void ReceiveSettingReadProperty()
        {
            // Reads the last response held by the device object; this handler does not send
            // anything itself. The firmware and EEPROM versions are passed to `SetTextBox` as they
            // are.
            var res = _usb100.SettingReadProperty.Response;
            SetTextBox(TxtPropertyFwVersion, res.Version);
            SetTextBox(TxtPropertyEepVersion, res.Eeprom);
            // The model bytes are decoded as ASCII. `Encoding.ASCII` replaces any byte above 0x7F
            // with '?', and zero bytes are kept as NUL characters in the text.
            SetTextBox(TxtPropertyProductType, System.Text.Encoding.ASCII.GetString(res.Model.Value));
            // The serial number is built by formatting the upper and lower parts, each with its
            // own `Format` string, and joining them with no separator. For example, an upper part
            // that formats to "12" and a lower part that formats to "0034" gives "120034".
            SetTextBox(TxtPropertySerialNumber, res.SerialUpper.Value.ToString(res.SerialUpper.Format) + res.SerialDown.Value.ToString(res.SerialDown.Format));
        }


        /// <summary>
        /// 設定値読込[動作情報]
        /// </summary>
        private void ReceiveSettingReadRecord()
        {
            // Fills the operating-record tab. Most fields go straight to `SetTextBox`; the four
            // error and alarm fields below are shown in binary.
            var res = _usb100.SettingReadRecord.Response;
            SetTextBox(TxtRecordOperatingTime, res.OperationTime);
            SetTextBox(TxtRecordT1Max, res.T1Max);
            SetTextBox(TxtRecordT1Min, res.T1Min);
            SetTextBox(TxtRecordT2Max, res.T2Max);
            SetTextBox(TxtRecordT2Min, res.T2Min);
            SetTextBox(TxtRecordT3Max, res.T3Max);
            SetTextBox(TxtRecordT3Min, res.T3Min);
            SetTextBox(TxtRecordPgMax, res.PgMax);
            SetTextBox(TxtRecordCurrentMax, res.CurrentMax);
            SetTextBox(TxtRecordThermoCount, res.ThermoCount);
            SetTextBox(TxtRecordTotalPulse, res.TotalPulse);
            SetTextBox(TxtRecordResistans1phaseMax, res.Resistance1PhaseMax);
            SetTextBox(TxtRecordResistans1phaseMin, res.Resistance1PhaseMin);
            SetTextBox(TxtRecordResistans2phaseMax, res.Resistance2PhaseMax);
            SetTextBox(TxtRecordResistans2phaseMin, res.Resistance2PhaseMin);
            SetTextBox(TxtRecordInitializeCount, res.InitializeCount);
            SetTextBox(TxtRecordInitializeCountCorrection, res.InitializeCountCorrection);
            SetTextBox(TxtRecordRelayCountThermo, res.RelayCountThermo);
            SetTextBox(TxtRecordRelayCountAlarm, res.RelayCountAlarm);
            // Each error field is shown as a base-2 string padded to at least eight digits, so a
            // value of 5 appears as "00000101". `PadLeft` never truncates, so a value above 255
            // gives a longer string.
            SetTextBox(TxtRecordErrorSensor, Convert.ToString(res.ErrorSensor.Value, 2).PadLeft(8, '0'));
            SetTextBox(TxtRecordErrorEev, Convert.ToString(res.ErrorEev.Value, 2).PadLeft(8, '0'));
            SetTextBox(TxtRecordErrorLink, Convert.ToString(res.ErrorLink.Value, 2).PadLeft(8, '0'));
            SetTextBox(TxtRecordAlarm, Convert.ToString(res.Alarm.Value, 2).PadLeft(8, '0'));
            SetTextBox(TxtRecordVariable0, res.Variable0);
            SetTextBox(TxtRecordVariable1, res.Variable1);
            SetTextBox(TxtRecordVariable2, res.Variable2);
            SetTextBox(TxtRecordVariable3, res.Variable3);
            SetTextBox(TxtRecordVariable4, res.Variable4);
        }

        /// <summary>
        /// 設定値読込[校正情報]
        /// </summary>
        private void ReceiveSettingReadProduct()
        {
            // Fills the calibration tab. Each span and offset pair is copied field by field with
            // no conversion in this method.
            var res = _usb100.SettingReadProduct.Response;
            SetTextBox(TxtCalibrationTnHighSpan, res.TnHighSpan);
            SetTextBox(TxtCalibrationTnHighOffset, res.TnHighOffset);
            SetTextBox(TxtCalibrationTnLowSpan, res.TnLowSpan);
            SetTextBox(TxtCalibrationTnLowOffset, res.TnLowOffset);
            SetTextBox(TxtCalibrationTnFullSpan, res.TnFullSpan);
            SetTextBox(TxtCalibrationTnFullOffset, res.TnFullOffset);
            SetTextBox(TxtCalibrationPgHighSpan, res.PgHighSpan);
            SetTextBox(TxtCalibrationPgHighOffset, res.PgHighOffset);
            SetTextBox(TxtCalibrationPgMiddleSpan, res.PgMiddleSpan);
            SetTextBox(TxtCalibrationPgMiddleOffset, res.PgMiddleOffset);
            SetTextBox(TxtCalibrationPgLowSpan, res.PgLowSpan);
            SetTextBox(TxtCalibrationPgLowOffset, res.PgLowOffset);
            SetTextBox(TxtCalibrationResistanceDivision, res.ResistanceDivision);
            SetTextBox(TxtCalibrationResistanceSpan, res.ResistanceSpan);
            SetTextBox(TxtCalibrationResistanceOffset, res.ResistanceOffset);
            SetTextBox(TxtCalibrationCurrentSpan, res.CurrentSpan);
            SetTextBox(TxtCalibrationCurrentOffset, res.CurrentOffset);
            SetTextBox(TxtCalibrationVoltageSpan, res.VoltageSpan);
            SetTextBox(TxtCalibrationVoltageOffset, res.VoltageOffset);
        }

        /// <summary>
        /// 設定値読込[基本設定]
        /// </summary>
        private void ReceiveSettingReadBasic()
        {
            // For the selection fields, the raw `Value` is passed to `SetComboBox`, while numeric
            // settings go to text boxes. How the value maps to an item is decided by
            // `SetComboBox`.
            var res = _usb100.SettingReadBasic.Response;
            SetComboBox(CmbBasicModeControl, res.ModeControl.Value);
            SetComboBox(CmbBasicModeLink, res.ModeLink.Value);
            SetComboBox(CmbBasicRefrigerant, res.Refrigerant.Value);
            SetTextBox(TxtBasicSuperheat, res.Superheat);
            SetTextBox(TxtBasicTemperatureRoom, res.TemperatureRoom);
            SetTextBox(TxtBasicSuperheatMax, res.SuperheatMax);
            SetTextBox(TxtBasicSuperheatMin, res.SuperheatMin);
            SetTextBox(TxtBasicStartupPosition, res.StartupPosition);
            SetTextBox(TxtBasicStertupTime, res.StartupTime);
            SetComboBox(CmbBasicRankPid, res.RankPid.Value);
            SetComboBox(CmbBasicRankFuzzy, res.RankFuzzy.Value);
            SetTextBox(TxtBasicSuperheatOffset, res.SuperheatOffset);
            SetTextBox(TxtBasicStandbyPosition, res.StandbyPosition);
        }

        /// <summary>
        /// 設定値読込[サーモ設定]
        /// </summary>
        private void ReceiveSettingReadThermo()
        {
            var res = _usb100.SettingReadThermo.Response;
            SetTextBox(TxtThermoTemperatureRoom, res.TemperatureRoom);
            SetTextBox(TxtThermoDifferential, res.Differential);
            SetTextBox(TxtThermoAlarmTemperatureMax, res.AlarmTemperatureMax);
            SetTextBox(TxtThermoAlarmTemperatureMin, res.AlarmTemperatureMin);
            SetTextBox(TxtThermoAlarmTime, res.AlarmTime);
            SetTextBox(TxtThermoDropTemperature, res.DropTemperature);
            SetTextBox(TxtThermoDropStartTemperature, res.DropStartTemperature);
            SetTextBox(TxtThermoDropTime, res.DropTime);
            SetTextBox(TxtThermoSetbackTemperature, res.SetbackTemperature);
            SetTextBox(TxtThermoSetbackTimeStart, res.SetbackTimeStart);
            SetTextBox(TxtThermoSetbackTemperatureRelease, res.SetbackTemperatureRelease);
        }

        /// <summary>
        /// 設定値読込[開度設定]
        /// </summary>
        private void ReceiveSettingReadPosition()
        {
            var res = _usb100.SettingReadPosition.Response;
            // The combo source depends on the runtime type of `_usb100`: `PositionMode` when it is
            // `UsbV1`, otherwise `Setting`. Both must expose a `Value` that `SetComboBox` accepts.
            SetComboBox(CmbPositionSetting, (_usb100 is Usb.V1.UsbV1 ? res.PositionMode : res.Setting).Value); // V2 は Setting
            SetTextBox(TxtPositionPositionMax, res.PositionMax);
            SetTextBox(TxtPositionPositionMin, res.PositionMin);
            SetComboBox(CmbPositionTemperatureTarget, res.TemperatureTarget.Value);
            SetTextBox(TxtPositionPositionMaxTemperatureTarget, res.PositionMaxTemperatureTarget);
            SetComboBox(CmbPositionRefrigerant, res.Refrigerant.Value);
            SetComboBox(CmbPositionEev, res.Eev.Value);
            SetComboBox(CmbPositionTemperatureEvaporator, res.TemperatureEvaporation.Value);
            SetTextBox(TxtPositionCapacity, res.Capacity);
            SetComboBox(CmbPositionSubcool, res.Subcool.Value);
            SetComboBox(CmbPositionTemperatureCondenser, res.TemperatureCondenser.Value);
            SetTextBox(TxtPositionOffsetMax, res.OffsetMax);
            SetTextBox(TxtPositionOffsetMin, res.OffsetMin);
        }

        /// <summary>
        /// 設定値読込[通信設定]
        /// </summary>
        private void ReceiveSettingReadLink()
        {
            var res = _usb100.SettingReadLink.Response;
            SetComboBox(CmbLinkAddress, res.LinkAddress.Value);
            // The three link-enable flags are booleans, so they are mapped to 0 for false and 1
            // for true before being passed to the combo boxes.
            SetComboBox(CmbLinkEnable1, res.LinkEnable1.Value ? 1 : 0);
            SetComboBox(CmbLinkEnable2, res.LinkEnable2.Value ? 1 : 0);
            SetComboBox(CmbLinkEnable3, res.LinkEnable3.Value ? 1 : 0);
            SetTextBox(TxtLinkSlaveAddress, res.SlaveAddress);
            SetComboBox(CmbLinkBaudrate, res.BaudRate.Value);
            SetComboBox(CmbLinkParity, res.ParityBit.Value);
        }

        /// <summary>
        /// 設定値読込[センサ補正]
        /// </summary>
        private void ReceiveSettingReadSensor()
        {
            // Fills the sensor-correction tab. Offsets, filters, pressure limits and cable
            // resistance are copied one-to-one.
            var res = _usb100.SettingReadSensor.Response;
            SetTextBox(TxtSensorOffsetT1, res.OffsetT1);
            SetTextBox(TxtSensorOffsetT2, res.OffsetT2);
            SetTextBox(TxtSensorOffsetT3, res.OffsetT3);
            SetTextBox(TxtSensorOffsetPg, res.OffsetPg);
            SetTextBox(TxtSensorFilterT1, res.FilterT1);
            SetTextBox(TxtSensorFilterT2, res.FilterT2);
            SetTextBox(TxtSensorFilterT3, res.FilterT3);
            SetTextBox(TxtSensorFilterPg, res.FilterPg);
            SetTextBox(TxtSensorPressureMax, res.PressureMax);
            SetTextBox(TxtSensorPressureMin, res.PressureMin);
            SetTextBox(TxtSensorCableResistance, res.CableResistance);
        }

        /// <summary>
        /// 設定値読込[ＰＩＤ制御]
        /// </summary>
        private void ReceiveSettingReadPid()
        {
            // The derivative time from the response goes into the text box named
            // `TxtPidDifferentialTime`. The other PID gains map by matching names.
            var res = _usb100.SettingReadPid.Response;
            SetTextBox(TxtPidProportional, res.Proportional);
            SetTextBox(TxtPidIntegralTime, res.IntegralTime);
            SetTextBox(TxtPidDifferentialTime, res.DerivativeTime);
            SetTextBox(TxtPidAlphaUp, res.AlphaUp);
            SetTextBox(TxtPidAlphaDown, res.AlphaDown);
            SetTextBox(TxtPidBetaUp, res.BetaUp);
            SetTextBox(TxtPidBetaDown, res.BetaDown);
            SetTextBox(TxtPidGammaUp, res.GammaUp);
            SetTextBox(TxtPidGammaDown, res.GammaDown);
            SetTextBox(TxtPidEta, res.Eta);
        }

        /// <summary>
        /// 設定値読込[高温域設定]
        /// </summary>
        private void ReceiveSettingReadFuzzy()
        {
            // Only three fields, Max, Min and Interval, are shown on this tab.
            var res = _usb100.SettingReadFuzzy.Response;
            SetTextBox(TxtFuzzyMax, res.Max);
            SetTextBox(TxtFuzzyMin, res.Min);
            SetTextBox(TxtFuzzyInterval, res.Interval);
        }

        /// <summary>
        /// 設定値読込[液バック対策]
        /// </summary>
        private void ReceiveSettingReadLiquid()
        {
            // Fills the liquid-back tab with the thresholds, times and filters from the response.
            var res = _usb100.SettingReadLiquid.Response;
            SetTextBox(TxtLiquidSuperheatThreshold, res.SuperheatThreshold);
            SetTextBox(TxtLiquidManipulate, res.Manipulate);
            SetTextBox(TxtLiquidTimeMonitoring, res.TimeMonitoring);
            SetTextBox(TxtLiquidTimeNoLiquid, res.TimeNoLiquid);
            SetTextBox(TxtLiquidTemperature, res.Temperature);
            SetTextBox(TxtLiquidThresholdT2, res.ThresholdT2);
            SetTextBox(TxtLiquidThresholdT3, res.ThresholdT3);
            SetTextBox(TxtLiquidFilterT2, res.FilterT2);
            SetTextBox(TxtLiquidFilterT3, res.FilterT3);
        }

        /// <summary>
        /// 設定値読込[ＥＥＶ設定]
        /// </summary>
        private void ReceiveSettingReadEev()
        {
            // Fills the EEV tab. The initial manipulate and correction values go into the text
            // boxes named "Initialize".
            var res = _usb100.SettingReadEev.Response;
            SetTextBox(TxtEevVoltage, res.Voltage);
            SetTextBox(TxtEevPulseSlow, res.PulseSlow);
            SetTextBox(TxtEevPulseFast, res.PulseFast);
            SetTextBox(TxtEevInitializeManipulate, res.InitialManipulate);
            SetTextBox(TxtEevInitializeCorrection, res.InitialCorrection);
            SetTextBox(TxtEevWarmTemperature, res.WarmTemperature);
            SetTextBox(TxtEevWarmTime, res.WarmTime);
            SetTextBox(TxtEevWarmCycle, res.WarmCycle);
            SetTextBox(TxtEevResistanceTime, res.ResistanceTime);
            SetTextBox(TxtEevResistanceDifference,res.ResistanceDifference);
        }

        /// <summary>
        /// 設定値読込[調整運転]
        /// </summary>
        private void ReceiveSettingReadAdjust()
        {
            // The adjust mode goes to a combo box, and the remaining superheat, time and
            // manipulate values go to text boxes.
            var res = _usb100.SettingReadAdjust.Response;
            SetComboBox(CmbAdjustMode, res.Mode.Value);
            SetTextBox(TxtAdjustSuperheatTargetHigh, res.SuperheatTargetHigh);
            SetTextBox(TxtAdjustSuperheatTargetLow, res.SuperheatTargetLow);
            SetTextBox(TxtAdjustSwitchingTemperatureOffset, res.SwitchingTemperatureOffset);
            SetTextBox(TxtAdjustLowTemperatureTime, res.LowTemperatureTime);
            SetTextBox(TxtAdjustSuperheatCorrectionLiquid, res.SuperheatCorrectionLiquid);
            SetTextBox(TxtAdjustSuperheatCorrectionStable, res.SuperheatCorrectionStable);
            SetTextBox(TxtAdjustTimeCorrectionInvalid, res.TimeCorrectionInvalid);
            SetTextBox(TxtAdjustTimeStable, res.TimeStable);
            SetTextBox(TxtAdjustManipulateStable, res.ManipulateStable);
            SetTextBox(TxtAdjustManipulateFront, res.ManipulateFront);
            SetTextBox(TxtAdjustManipulateRear, res.ManipulateRear);
        }

        /// <summary>
        /// 設定値読込[エラー処理]
        /// </summary>
        private void ReceiveSettingReadError()
        {
            // `ResetError` is the only combo field here. The auto-reset and judge values go to
            // text boxes.
            var res = _usb100.SettingReadError.Response;
            SetTextBox(TxtErrorPositionFault, res.PositionFault);
            SetComboBox(CmbErrorResetError, res.ResetError.Value);
            SetTextBox(TxtErrorStartAutoReset, res.StartAutoReset);
            SetTextBox(TxtErrorEnableAutoReset, res.EnableAutoReset);
            SetTextBox(TxtErrorJudgeErrorSensor, res.JudgeErrorSensor);
            SetTextBox(TxtErrorJudgeErrorEev, res.JudgeErrorEev);
            SetTextBox(TxtErrorJudgeErrorLink, res.JudgeErrorLink);
        }

        /// <summary>
        /// 設定値読込[ＳＶ・スペア]
        /// </summary>
        private void ReceiveSettingReadSpare()
        {
            var res = _usb100.SettingReadSpare.Response;
            SetTextBox(TxtSpareEnableEcoMode, res.EnableEcoMode);
            SetTextBox(TxtSpareThermoRecordTemperatureTarget, res.ThermoRecordTemperatureTarget);
            SetTextBox(TxtSpareSvVariable0, res.SvVariable0);
            SetTextBox(TxtSpareSvVariable1, res.SvVariable1);
            // When `_usb100` is not `UsbV1`, `TxtSpareSvVariable2` is not written, so it keeps
            // whatever text it already had.
            if (_usb100 is Usb.V1.UsbV1) SetTextBox(TxtSpareSvVariable2, res.SvVariable2); // V2 に SvVariable2 はない
            SetTextBox(TxtSpareSvVariable3, res.SvVariable3);
            SetTextBox(TxtSpareSvVariable4, res.SvVariable4);
            SetTextBox(TxtSpareControlVariable0, res.ControlVariable0);
            SetTextBox(TxtSpareControlVariable1, res.ControlVariable1);
            SetTextBox(TxtSpareControlVariable2, res.ControlVariable2);
            SetTextBox(TxtSpareControlVariable3, res.ControlVariable3);
            SetTextBox(TxtSpareControlVariable4, res.ControlVariable4);
        }

        #endregion

        #region 設定値書込


        /// <summary>
        /// 設定値書込[性能情報]
        /// </summary>
        private async void ReceiveSettingWriteProperty()
        {
            // Each write handler waits without blocking and then calls `Read` to reload the tab.
            // In WinForms the code after `await` resumes on the UI thread, so `Read` can touch
            // controls. Because the method is async void, an exception thrown by `Read` cannot be
            // caught by whoever called this handler.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[動作情報]
        /// </summary>
        private async void ReceiveSettingWriteRecord()
        {
            // Same 149 ms wait followed by a reload as the other write handlers.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[校正情報]
        /// </summary>
        private async void ReceiveSettingWriteProduct()
        {
            // Waits 149 ms, then calls `Read` so the tab shows the calibration values read back
            // after the write.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[基本設定]
        /// </summary>
        private async void ReceiveSettingWriteBasic()
        {
            // Same delayed reload. After a write, the displayed values come from the next read,
            // not from what was typed.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[サーモ設定]
        /// </summary>
        private async void ReceiveSettingWriteThermo()
        {
            // Waits 149 ms and reloads with `Read`, like every other write-completion handler in
            // this file.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[開度設定]
        /// </summary>
        private async void ReceiveSettingWritePosition()
        {
            // Waits 149 ms and reloads with `Read`, like the other write handlers.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[通信設定]
        /// </summary>
        private async void ReceiveSettingWriteLink()
        {
            // Waits 149 ms and reloads with `Read`, like the other write handlers.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[センサ補正]
        /// </summary>
        private async void ReceiveSettingWriteSensor()
        {
            // Waits 149 ms and reloads with `Read`, like the other write handlers.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[ＰＩＤ制御]
        /// </summary>
        private async void ReceiveSettingWritePid()
        {
            // Waits 149 ms and reloads with `Read`, like the other write handlers.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[高温域設定]
        /// </summary>
        private async void ReceiveSettingWriteFuzzy()
        {
            // Waits 149 ms and reloads with `Read`, like the other write handlers.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[液バック対策]
        /// </summary>
        private async void ReceiveSettingWriteLiquid()
        {
            // Waits 149 ms and reloads with `Read`, like the other write handlers.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[ＥＥＶ設定]
        /// </summary>
        private async void ReceiveSettingWriteEev()
        {
            // Waits 149 ms and reloads with `Read`, like the other write handlers.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[調整運転]
        /// </summary>
        private async void ReceiveSettingWriteAdjust()
        {
            // Waits 149 ms and reloads with `Read`, like the other write handlers.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[エラー処理]
        /// </summary>
        private async void ReceiveSettingWriteError()
        {
            // Waits 149 ms and reloads with `Read`, like the other write handlers.
            await Task.Delay(149);
            Read();
        }

        /// <summary>
        /// 設定値書込[ＳＶ・スペア]
        /// </summary>
        private async void ReceiveSettingWriteSpare()
        {
            // Last of the write handlers; it also waits 149 ms and then calls `Read`.
            await Task.Delay(149);
            Read();
        }

        #endregion

        #region 参照モード
        /// <summary>
        /// 読込[モニタ]
        /// </summary>
        private void ReceiveReadingReadMonitor()
        {
            // Fills the monitor tab. The two signal flags become text, the error status is grouped
            // in binary, and the other values pass straight to `SetTextBox`.
            var res = _usb100.ReadingReadMonitor.Response;
            // Boolean signals are shown as "ON" for true and "OFF" for false.
            SetTextBox(TxtMonitorSignalStart, res.SignalStart.Value ? "ON" : "OFF");
            SetTextBox(TxtMonitorSignalInitialize, res.SignalInitialize.Value ? "ON" : "OFF");
            SetTextBox(TxtMonitorFilterT1, (res.FilterT1));
            SetTextBox(TxtMonitorFilterT2, (res.FilterT2));
            SetTextBox(TxtMonitorFilterT3, (res.FilterT3));
            SetTextBox(TxtMonitorFilterPgPressure, (res.FilterPgPressure));
            SetTextBox(TxtMonitorFilterPgTemperature, (res.FilterPgTemperature));
            SetTextBox(TxtMonitorLiquidTemperature, (res.LiquidTemperature));
            SetTextBox(TxtMonitorLiquidFront, (res.LiquidFront));
            SetTextBox(TxtMonitorLiquidRear, (res.LiquidRear));
            SetTextBox(TxtMonitorSuperheatTarget, (res.SuperheatTarget));
            SetTextBox(TxtMonitorSuperheatMeasure, (res.SuperheatMeasure));
            SetTextBox(TxtMonitorPositionTarget, (res.PositionTarget));
            SetTextBox(TxtMonitorPositionNow, (res.PositionNow));
            SetTextBox(TxtMonitorPositionMax, (res.PositionMax));
            SetTextBox(TxtMonitorPositionMin, (res.PositionMin));
            SetTextBox(TxtMonitorEevVoltage, (res.EevVoltage));
            // The error status is cast to int, written in binary, padded to 16 digits and split
            // into four space-separated groups of four. For example, 4660 becomes "0001 0010 0011
            // 0100". If the binary string is longer than 16 digits, only its first 16 characters
            // are shown.
            SetTextBox(TxtMonitorErrorStatus, string.Join(" ", Enumerable.Range(0, 4).Select(i => Convert.ToString((int)res.ErrorStatus.Value, 2).PadLeft(16, '0').Substring(i * 4, 4))));
            SetTextBox(TxtMonitorState, (res.State));
            SetTextBox(TxtMonitorStateSwitch, (res.StateSwitch));
            SetTextBox(TxtMonitorStateThermo, (res.StateThermo));
            SetTextBox(TxtMonitorStateSuperheat, (res.StateSuperheat));
            SetTextBox(TxtMonitorStateOptimization, (res.StateOptimization));
            SetTextBox(TxtMonitorStateLiquid, (res.StateLiquid));
            SetTextBox(TxtMonitorStateEev, (res.StateEev));
            SetTextBox(TxtMonitorStateEeprom, (res.StateEeprom));
        }

        /// <summary>
        /// 読込[入力値]
        /// </summary>
        private void ReceiveReadingReadCharacter()
        {
            // Fills the input-value tab with eight fields for each of T1, T2 and T3. These are
            // followed by the pressure values and the resistance and current values with their AD
            // readings.
            var res = _usb100.ReadingReadCharacter.Response;
            SetTextBox(TxtCharacterT1TemperatureFilter, res.T1TemperatureFilter);
            SetTextBox(TxtCharacterT1Temperature, res.T1Temperature);
            SetTextBox(TxtCharacterT1Resistance, res.T1Resistance);
            SetTextBox(TxtCharacterT1HighAd, res.T1HighAd);
            SetTextBox(TxtCharacterT1LowAd, res.T1LowAd);
            SetTextBox(TxtCharacterT1FullTemperature, res.T1FullTemperature);
            SetTextBox(TxtCharacterT1FullResistance, res.T1FullResistance);
            SetTextBox(TxtCharacterT1FullAd, res.T1FullAd);
            SetTextBox(TxtCharacterT2TemperatureFilter, res.T2TemperatureFilter);
            SetTextBox(TxtCharacterT2Temperature, res.T2Temperature);
            SetTextBox(TxtCharacterT2Resistance, res.T2Resistance);
            SetTextBox(TxtCharacterT2HighAd, res.T2HighAd);
            SetTextBox(TxtCharacterT2LowAd, res.T2LowAd);
            SetTextBox(TxtCharacterT2FullTemperature, res.T2FullTemperature);
            SetTextBox(TxtCharacterT2FullResistance, res.T2FullResistance);
            SetTextBox(TxtCharacterT2FullAd, res.T2FullAd);
            SetTextBox(TxtCharacterT3TemperatureFilter, res.T3TemperatureFilter);
            SetTextBox(TxtCharacterT3Temperature, res.T3Temperature);
            SetTextBox(TxtCharacterT3Resistance, res.T3Resistance);
            SetTextBox(TxtCharacterT3HighAd, res.T3HighAd);
            SetTextBox(TxtCharacterT3LowAd, res.T3LowAd);
            SetTextBox(TxtCharacterT3FullTemperature, res.T3FullTemperature);
            SetTextBox(TxtCharacterT3FullResistance, res.T3FullResistance);
            SetTextBox(TxtCharacterT3FullAd, res.T3FullAd);
            SetTextBox(TxtCharacterPgTemperatureFilter, res.PgTemperatureFilter);
            SetTextBox(TxtCharacterPgPressureFilter, res.PgPressureFilter);
            SetTextBox(TxtCharacterPgPressure, res.PgPressure);
            SetTextBox(TxtCharacterPgCurrent, res.PgCurrent);
            SetTextBox(TxtCharacterPgHighAd, res.PgHighAd);
            SetTextBox(TxtCharacterPgMiddleAd, res.PgMiddleAd);
            SetTextBox(TxtCharacterPgLowAd, res.PgLowAd);
            SetTextBox(TxtCharacterResistanceNow, res.ResistanceNow);
            SetTextBox(TxtCharacterResistanceDifference, res.ResistanceDifference);
            SetTextBox(TxtCharacterResistanceAd, res.ResistanceAd);
            SetTextBox(TxtCharacterCurrent, res.Current);
            SetTextBox(TxtCharacterCurrentAd, res.CurrentAd);
        }

        /// <summary>
        /// 読込[ステッピングモータ]
        /// </summary>
        private void ReceiveReadingReadPosition()
        {
            var res = _usb100.ReadingReadPosition.Response;
            // The rows are cleared first so that a repeated read replaces the table instead of
            // appending 17 more rows.
            PositionDGV.Rows.Clear();
            for (int i = 0; i < 17; i++)
            {
                // Adds 17 rows whose first column runs from -70 to 10 in steps of 5: i=0 gives -70
                // and i=16 gives 10. Both `res.Max.Value` and `res.Min.Value` must hold at least
                // 17 entries, or indexing throws.
                PositionDGV.Rows.Add(new object[] { -70 + (i * 5), res.Max.Value[i], res.Min.Value[i] });
            }
            // Series 0 holds the Max values and series 1 the Min values. Both are cleared before
            // the loop below re-adds points at the same x positions as the grid.
            PositionChart.Series[0].Points.Clear();
            PositionChart.Series[1].Points.Clear();
            for (int i = 0; i < 17; i++)
            {
                PositionChart.Series[0].Points.AddXY((-70 + (i * 5)), res.Max.Value[i]);
                PositionChart.Series[1].Points.AddXY((-70 + (i * 5)), res.Min.Value[i]);
            }
        }

        /// <summary>
        /// 読込[ＡＤ]
        /// </summary>
        private void ReceiveReadingReadAd()
        {
            var res = _usb100.ReadingReadAd.Response;
            // The index and temperature number are shown above the grid that follows.
            SetTextBox(TxtAdIndex, (res.Index));
            SetTextBox(TxtAdTemperatureSensor, (res.TemperatureNumber));

            // Clearing first keeps the grid at exactly 21 rows after each read: one average row
            // plus 20 buffer rows.
            AdDGV.Rows.Clear();
            // The first row holds the `Average` of each of the eight AD channels, in the same
            // column order as the buffer rows.
            AdDGV.Rows.Add(new object[] { "AD値１０ｍｓ", res.TemperatureHigh.Average, res.TemperatureLow.Average, res.TemperatureFull.Average, res.PressureHigh.Average, res.PressureMiddle.Average, res.PressureLow.Average, res.Resistance.Average, res.Current.Average });
            // Adds one row per sample, Buffer[0] through Buffer[19], labeled with its index. Each
            // of the eight channel buffers must hold at least 20 values.
            for (int i = 0; i < 20; i++)
            {
                AdDGV.Rows.Add(new object[] { "AD値１ｍｓ[" + i + "]", res.TemperatureHigh.Buffer[i], res.TemperatureLow.Buffer[i], res.TemperatureFull.Buffer[i], res.PressureHigh.Buffer[i], res.PressureMiddle.Buffer[i], res.PressureLow.Buffer[i], res.Resistance.Buffer[i], res.Current.Buffer[i] });
            }
        }

        #endregion

        #endregion
    }
}
