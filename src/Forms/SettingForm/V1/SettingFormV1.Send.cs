/*
 * Moves settings values between the device frames held in _usb100 and the form's controls. The
 * CreateWriteRequest methods copy edited controls into the pending write requests. The
 * ApplyDeviceSettingsToCurrentUI methods format read frames as text for the current-value boxes.
 * The ApplyDeviceSettingsToUI methods load either read responses or pending requests back into the
 * editing controls. The RestoreUIDefaults methods load Initial values into those same editing
 * controls and, for several groups, re-run a layout rule. ResetLastCommandState and
 * ThrowIfLastCommandFailed share _lastCommandResult and _lastCommandErrorMessage, so the reset
 * must come before a command and the check after it, and frames are taken as dynamic, so their
 * members are resolved at run time.
 */
using DorvoLin.Usb.V1.Setting;
using DorvoLin.Usb.V1.Enums;
using DorvoLin.Common;
using DorvoLin.Forms.Interfaces;
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace DorvoLin.Forms.SettingForm.V1
{
    public partial class SettingFormV1 : Form, ISettingForm
    {
        /// <summary>
        /// Copies the five liquid editing controls into the pending liquid write request held by
        /// _usb100. Nothing is sent here, so the request only reflects the form if this runs before
        /// the write command that uses it.
        /// </summary>
        private void CreateWriteRequest_Liquid()
        {
            // ■■ 送信要求取得 ■■ 
            var request = _usb100.SettingWriteLiquid.Request;

            // ■■ 変更書込み要求生成 ■■ 
            this.SetRequestValueFromControl(NudLiquidB01W, request.SuperheatThreshold);
            // Each call pairs one editing control with the request field that
            // ApplyDeviceSettingsToUI_Liquid loads into that same control, B01 through B05 in the
            // same order. Keeping both lists aligned lets a read, edit and write round trip land
            // on the same fields.
            this.SetRequestValueFromControl(NudLiquidB02W, request.Manipulate);
            this.SetRequestValueFromControl(NudLiquidB03W, request.TimeMonitoring);
            this.SetRequestValueFromControl(NudLiquidB04W, request.TimeNoLiquid);
            this.SetRequestValueFromControl(NudLiquidB05W, request.Temperature);
        }
        /// <summary>
        /// Builds the adjust write request. The mode comes from a combo box and the two targets and
        /// the offset come from numeric controls, matching the int index and decimal values that
        /// ApplyDeviceSettingsToUI_Adjust puts into those controls.
        /// </summary>
        private void CreateWriteRequest_Adjust()
        {
            // ■■ 送信要求取得 ■■ 
            var request = _usb100.SettingWriteAdjust.Request;

            // ■■ 変更書込み要求生成 ■■ 
            this.SetRequestValueFromControl(CmbAdjustA01W, request.Mode);
            this.SetRequestValueFromControl(NudAdjustA02W, request.SuperheatTargetHigh);
            this.SetRequestValueFromControl(NudAdjustA03W, request.SuperheatTargetLow);
            this.SetRequestValueFromControl(NudAdjustA04W, request.SwitchingTemperatureOffset);

        }
        /// <summary>
        /// Fills the pending PID write request from the three PID editing controls, the same
        /// controls ApplyDeviceSettingsToUI_Pid loads from a frame.
        /// </summary>
        private void CreateWriteRequest_Pid()
        {
            // ■■ 送信要求取得 ■■ 
            var request = _usb100.SettingWritePid.Request;

            // ■■ 変更書込み要求生成 ■■ 
            this.SetRequestValueFromControl(NudPidP01W, request.Proportional);
            this.SetRequestValueFromControl(NudPidP02W, request.IntegralTime);
            this.SetRequestValueFromControl(NudPidP03W, request.DerivativeTime);

        }
        /// <summary>
        /// Fills the pending fuzzy write request with max, min and interval from the fuzzy editing
        /// controls.
        /// </summary>
        private void CreateWriteRequest_Fuzzy()
        {
            // ■■ 送信要求取得 ■■ 
            var request = _usb100.SettingWriteFuzzy.Request;

            // ■■ 変更書込み要求生成 ■■ 
            this.SetRequestValueFromControl(NudFuzzyU01W, request.Max);
            this.SetRequestValueFromControl(NudFuzzyU02W, request.Min);
            this.SetRequestValueFromControl(NudFuzzyU03W, request.Interval);

        }
        /// <summary>
        /// Has no body, so calling it leaves any EEV request unchanged. RestoreDefaultsToAllUI
        /// likewise has no EEV step.
        /// </summary>
        private void CreateWriteRequest_Eev()
        {
        }
        /// <summary>
        /// Fills the pending error write request. The reset mode is taken from a combo box and the
        /// other three fields from numeric controls, mirroring ApplyDeviceSettingsToUI_Error.
        /// </summary>
        private void CreateWriteRequest_Error()
        {
            // ■■ 送信要求取得 ■■ 
            var request = _usb100.SettingWriteError.Request;

            // ■■ 変更書込み要求生成 ■■ 
            this.SetRequestValueFromControl(NudErrorE01W, request.PositionFault);
            this.SetRequestValueFromControl(CmbErrorE02W, request.ResetError);
            this.SetRequestValueFromControl(NudErrorE03W, request.StartAutoReset);
            this.SetRequestValueFromControl(NudErrorE04W, request.EnableAutoReset);
        }
        /// <summary>
        /// Has no body, so no spare-group request is built.
        /// </summary>
        private void CreateWriteRequest_Spare()
        {
        }

        ///////////////////////////////////
        #region 変更書込み2026/03/24以前の処理グループ
        #region 書込み結果のリセット処理
        private void ResetLastCommandState(V1_CommandE command)
        {
            // Clears the outcome to None before a command, so a Success left over from an earlier
            // command cannot satisfy ThrowIfLastCommandFailed.
            _lastCommandResult = SettingCommResultE.None;
            // Stores a fallback message that names the command. If no result is recorded after the
            // command, this is the text ThrowIfLastCommandFailed throws.
            _lastCommandErrorMessage = $"通信結果を取得できませんでした。Command={command}";
        }
        #endregion

        #region 書込み結果判定～フォーム開始時書込み成否施読み取り
        /// <summary>
        /// Returns quietly only when the recorded result is Success; None and every other value
        /// throw. It therefore belongs after ResetLastCommandState and after the command's result
        /// has been recorded.
        /// </summary>
        private void ThrowIfLastCommandFailed()
        {
            if (_lastCommandResult == SettingCommResultE.Success)
            {
                return;
            }
            // The message is whatever text was last stored: either the fallback from
            // ResetLastCommandState or any later replacement.
            throw new InvalidOperationException(_lastCommandErrorMessage);
        }
        #endregion

        #region フォーム開始時（フレーム）→現在値（UI）へ反映（読み取り分）
        /// <summary>上下限開度設定（V1 のフレームは PositionMode、V2 は Setting）</summary>
        private static dynamic PositionModeOf(dynamic positionFrame) => positionFrame is DorvoLin.Usb.V2.Usb200C.SettingPositionC v2 ? v2.Setting : positionFrame.PositionMode;

        /// <summary>
        /// Fills the basic current-value text boxes from a frame. Enum-like fields are cast to int
        /// and used as indexes into the items_ display tables, so a frame value outside a table's
        /// range throws instead of showing text.
        /// </summary>
        private void ApplyDeviceSettingsToCurrentUI_Basic(dynamic basicFrame)
        {
            SetControlValue(TxtBasicF01R, items_ControlMode[(int)basicFrame.ModeControl.Value]);
            SetControlValue(TxtBasicF02R, items_LinkMode[(int)basicFrame.ModeLink.Value]);
            SetControlValue(TxtBasicF03R, items_Refrigerant[(int)basicFrame.Refrigerant.Value]);
            // F1 gives one decimal place, so a superheat of 5 is shown as 5.0 and 12.34 as 12.3.
            SetControlValue(TxtBasicF04R, basicFrame.Superheat.Value.ToString("F1"));
            SetControlValue(TxtBasicF05R, basicFrame.TemperatureRoom.Value.ToString("F1"));
            SetControlValue(TxtBasicF06R, basicFrame.SuperheatMax.Value.ToString("F1"));
            SetControlValue(TxtBasicF07R, basicFrame.SuperheatMin.Value.ToString("F1"));
            // Position and time fields use plain ToString with no fixed number of decimals.
            SetControlValue(TxtBasicF08R, basicFrame.StartupPosition.Value.ToString());
            SetControlValue(TxtBasicF09R, basicFrame.StartupTime.Value.ToString());
            SetControlValue(TxtBasicF10R, items_RankPid[(int)basicFrame.RankPid.Value]);
            SetControlValue(TxtBasicF11R, items_RankFuzzy[(int)basicFrame.RankFuzzy.Value]);
            SetControlValue(TxtBasicF12R, basicFrame.SuperheatOffset.Value.ToString("F1"));
            SetControlValue(TxtBasicF13R, basicFrame.StandbyPosition.Value.ToString());
        }
        /// <summary>
        /// Formats the thermo frame for the current-value boxes. Four temperatures are replaced
        /// with ---- once they reach a cut-off; the rest are shown with one decimal or as whole
        /// values.
        /// </summary>
        private void ApplyDeviceSettingsToCurrentUI_Thermo(dynamic thermoFrame)
        {
            SetControlValue(TxtThermoF05R, thermoFrame.TemperatureRoom.Value.ToString("F1"));
            SetControlValue(TxtThermoT01R, thermoFrame.Differential.Value.ToString("F1"));
            // AlarmTemperatureMax is compared against setback_disable_temp, the same cut-off used
            // for SetbackTemperature further down. A value exactly equal to the cut-off already
            // shows ----.
            SetControlValue(TxtThermoT02R, thermoFrame.AlarmTemperatureMax.Value >= setback_disable_temp ? "----" : thermoFrame.AlarmTemperatureMax.Value.ToString("F1"));
            // The low alarm uses a fixed cut-off of 10 rather than a named field: 10.0 or above
            // shows ----, while 9.5 shows 9.5.
            SetControlValue(TxtThermoT03R, thermoFrame.AlarmTemperatureMin.Value >= 10 ? "----" : thermoFrame.AlarmTemperatureMin.Value.ToString("F1"));
            SetControlValue(TxtThermoT04R, thermoFrame.AlarmTime.Value.ToString());
            // DropTemperature has its own cut-off, stepdown_disable_temp, with the same
            // greater-or-equal test.
            SetControlValue(TxtThermoT05R, thermoFrame.DropTemperature.Value >= stepdown_disable_temp ? "----" : thermoFrame.DropTemperature.Value.ToString("F1"));
            SetControlValue(TxtThermoT06R, thermoFrame.DropStartTemperature.Value.ToString("F1"));
            SetControlValue(TxtThermoT07R, thermoFrame.DropTime.Value.ToString());
            SetControlValue(TxtThermoT08R, thermoFrame.SetbackTemperature.Value >= setback_disable_temp ? "----" : thermoFrame.SetbackTemperature.Value.ToString("F1"));
            SetControlValue(TxtThermoT09R, thermoFrame.SetbackTimeStart.Value.ToString());
            SetControlValue(TxtThermoT10R, thermoFrame.SetbackTemperatureRelease.Value.ToString("F1"));
        }
        /// <summary>
        /// Formats the position frame for display. It accepts V1 and V2 position frames, because
        /// the mode is read through PositionModeOf and every other member is looked up by name at
        /// run time.
        /// </summary>
        private void ApplyDeviceSettingsToCuurentUI_Position(dynamic positionFrame)
        {
            // PositionModeOf returns Setting for a V2 SettingPositionC and PositionMode for any
            // other frame. A frame with neither member fails at run time with a binder exception.
            SetControlValue(TxtPositionL01R, items_PositionLimitMode[(int)PositionModeOf(positionFrame).Value]);
            SetControlValue(TxtPositionL02R, positionFrame.PositionMax.Value.ToString());
            SetControlValue(TxtPositionL03R, positionFrame.PositionMin.Value.ToString());
            SetControlValue(TxtPositionL04R, items_TemperatureTarget[(int)positionFrame.TemperatureTarget.Value]);
            SetControlValue(TxtPositionL05R, positionFrame.PositionMaxTemperatureTarget.Value.ToString());
            SetControlValue(TxtPositionF03R, items_Refrigerant[(int)positionFrame.Refrigerant.Value]);
            SetControlValue(TxtPositionL06R, items_EevKind[(int)positionFrame.Eev.Value]);
            SetControlValue(TxtPositionL07R, items_TemperatureEvaporation[(int)positionFrame.TemperatureEvaporation.Value]);
            // Capacity is the only fractional position field and is shown with one decimal.
            SetControlValue(TxtPositionL08R, positionFrame.Capacity.Value.ToString("F1"));
            SetControlValue(TxtPositionL09R, items_Subcool[(int)positionFrame.Subcool.Value]);
            SetControlValue(TxtPositionL10R, items_TemperatureCondenser[(int)positionFrame.TemperatureCondenser.Value]);
            SetControlValue(TxtPositionL11R, positionFrame.OffsetMax.Value.ToString());
            SetControlValue(TxtPositionL12R, positionFrame.OffsetMin.Value.ToString());
        }
        /// <summary>
        /// Formats the link frame. Address, baud rate and parity index display tables, while the
        /// three enable flags are booleans.
        /// </summary>
        private void ApplyDeviceSettingsToCurrentUI_Link(dynamic linkFrame)
        {
            SetControlValue(TxtLinkC01R, items_LinkAddress[(int)linkFrame.LinkAddress.Value]);
            // A flag maps true to index 1 and false to index 0 of items_LinkEnable, the same 1/0
            // convention the editing combos use.
            SetControlValue(TxtLinkC02R, items_LinkEnable[linkFrame.LinkEnable1.Value ? 1 : 0]);
            SetControlValue(TxtLinkC03R, items_LinkEnable[linkFrame.LinkEnable2.Value ? 1 : 0]);
            SetControlValue(TxtLinkC04R, items_LinkEnable[linkFrame.LinkEnable3.Value ? 1 : 0]);
            SetControlValue(TxtLinkC05R, linkFrame.SlaveAddress.Value.ToString());
            SetControlValue(TxtLinkC06R, items_BaudRate[(int)linkFrame.BaudRate.Value]);
            SetControlValue(TxtLinkC07R, items_Parity[(int)linkFrame.ParityBit.Value]);
        }
        /// <summary>
        /// Shows the three temperature offsets with one decimal and OffsetPg with three.
        /// </summary>
        private void ApplyDeviceSettingsToCurrentUI_Sensor(dynamic sensorFrame)
        {
            SetControlValue(TxtSensorS01R, sensorFrame.OffsetT1.Value.ToString("F1"));
            SetControlValue(TxtSensorS02R, sensorFrame.OffsetT2.Value.ToString("F1"));
            SetControlValue(TxtSensorS03R, sensorFrame.OffsetT3.Value.ToString("F1"));
            // F3 keeps three decimals, so 0.1 shows as 0.100.
            SetControlValue(TxtSensorS04R, sensorFrame.OffsetPg.Value.ToString("F3"));
        }
        /// <summary>
        /// Shows the liquid frame. Threshold and temperature get one decimal; Manipulate and the
        /// two time fields use plain ToString.
        /// </summary>
        private void ApplyDeviceSettingsToCurrentUI_Liquid(dynamic liquidFrame)
        {
            SetControlValue(TxtLiquidB01R, liquidFrame.SuperheatThreshold.Value.ToString("F1"));
            SetControlValue(TxtLiquidB02R, liquidFrame.Manipulate.Value.ToString());
            SetControlValue(TxtLiquidB03R, liquidFrame.TimeMonitoring.Value.ToString());
            SetControlValue(TxtLiquidB04R, liquidFrame.TimeNoLiquid.Value.ToString());
            SetControlValue(TxtLiquidB05R, liquidFrame.Temperature.Value.ToString("F1"));
        }
        /// <summary>
        /// Shows the error frame. Only ResetError goes through a display table; the other three are
        /// shown as raw numbers.
        /// </summary>
        private void ApplyDeviceSettingsToCurrentUI_Error(dynamic errorFrame)
        {
            SetControlValue(TxtErrorE01R, errorFrame.PositionFault.Value.ToString());
            SetControlValue(TxtErrorE02R, items_ResetError[(int)errorFrame.ResetError.Value]);
            SetControlValue(TxtErrorE03R, errorFrame.StartAutoReset.Value.ToString());
            SetControlValue(TxtErrorE04R, errorFrame.EnableAutoReset.Value.ToString());
        }
        /// <summary>
        /// Shows the adjust frame. The mode is translated through items_AdjustMode and the three
        /// temperatures get one decimal.
        /// </summary>
        private void ApplyAdjustCurrentValues(dynamic adjustFrame)
        {
            SetControlValue(TxtAdjustA01R, items_AdjustMode[(int)adjustFrame.Mode.Value]);
            SetControlValue(TxtAdjustA02R, adjustFrame.SuperheatTargetHigh.Value.ToString("F1"));
            SetControlValue(TxtAdjustA03R, adjustFrame.SuperheatTargetLow.Value.ToString("F1"));
            SetControlValue(TxtAdjustA04R, adjustFrame.SwitchingTemperatureOffset.Value.ToString("F1"));
        }
        /// <summary>
        /// Shows the three PID values with plain ToString.
        /// </summary>
        private void ApplyDeviceSettingsToCurrentUI_Pid(dynamic pidFrame)
        {
            SetControlValue(TxtPidP01R, pidFrame.Proportional.Value.ToString());
            SetControlValue(TxtPidP02R, pidFrame.IntegralTime.Value.ToString());
            SetControlValue(TxtPidP03R, pidFrame.DerivativeTime.Value.ToString());
        }
        /// <summary>
        /// Shows fuzzy max, min and interval with plain ToString.
        /// </summary>
        private void ApplyDeviceSettingsToCurrentUI_Fuzzy(dynamic fuzzyFrame)
        {
            SetControlValue(TxtFuzzyU01R, fuzzyFrame.Max.Value.ToString());
            SetControlValue(TxtFuzzyU02R, fuzzyFrame.Min.Value.ToString());
            SetControlValue(TxtFuzzyU03R, fuzzyFrame.Interval.Value.ToString());
        }
        #endregion

        #region フォーム開始時（フレーム）→現在値（UI）へ反映（全域分）
        /// <summary>
        /// 受信データを UI に反映（変更書込み欄の現在値用）
        /// </summary>
        private void ApplyAllDeviceSettingsToWriteUI()
        {
            // Loads the last read response of each group into the editing controls, so edits start
            // from the device's values. The basic group goes through
            // ApplyDeviceSettingsToWriteUI_Basic and the rest through the ApplyDeviceSettingsToUI
            // methods. No EEV or spare group is loaded.
            ApplyDeviceSettingsToWriteUI_Basic(_usb100.SettingReadBasic.Response);
            ApplyDeviceSettingsToUI_Thermo(_usb100.SettingReadThermo.Response);
            ApplyDeviceSettingsToUI_Position(_usb100.SettingReadPosition.Response);
            ApplyDeviceSettingsToUI_Link(_usb100.SettingReadLink.Response);
            ApplyDeviceSettingsToUI_Sensor(_usb100.SettingReadSensor.Response);
            ApplyDeviceSettingsToUI_Liquid(_usb100.SettingReadLiquid.Response);
            ApplyDeviceSettingsToUI_Error(_usb100.SettingReadError.Response);
            ApplyDeviceSettingsToUI_Adjust(_usb100.SettingReadAdjust.Response);
            ApplyDeviceSettingsToUI_Pid(_usb100.SettingReadPid.Response);
            ApplyDeviceSettingsToUI_Fuzzy(_usb100.SettingReadFuzzy.Response);
        }

        /// <summary>
        /// 送信データを UI に反映（変更書込み要求の現在値用）
        /// </summary>
        private void ApplyAllRequestToWriteUI()
        {
            // Uses the same setters as ApplyAllDeviceSettingsToWriteUI but feeds them the pending
            // write requests, so the editing controls show what would be sent. This works because
            // the setters take dynamic and only need members with matching names that expose
            // Value.
            ApplyDeviceSettingsToWriteUI_Basic(_usb100.SettingWriteBasic.Request);
            ApplyDeviceSettingsToUI_Thermo(_usb100.SettingWriteThermo.Request);
            ApplyDeviceSettingsToUI_Position(_usb100.SettingWritePosition.Request);
            ApplyDeviceSettingsToUI_Link(_usb100.SettingWriteLink.Request);
            ApplyDeviceSettingsToUI_Sensor(_usb100.SettingWriteSensor.Request);
            ApplyDeviceSettingsToUI_Liquid(_usb100.SettingWriteLiquid.Request);
            ApplyDeviceSettingsToUI_Error(_usb100.SettingWriteError.Request);
            ApplyDeviceSettingsToUI_Adjust(_usb100.SettingWriteAdjust.Request);
            ApplyDeviceSettingsToUI_Pid(_usb100.SettingWritePid.Request);
            ApplyDeviceSettingsToUI_Fuzzy(_usb100.SettingWriteFuzzy.Request);
        }
        #endregion

        #region フォーム開始時（フレーム）→変更書込み（UIのみ）へ反映
        /// <summary>
        /// Loads a basic frame into the editing controls. Combo boxes receive int indexes from the
        /// enum fields, and numeric controls receive the values.
        /// </summary>
        private void ApplyDeviceSettingsToWriteUI_Basic(dynamic basicFrame)
        {
            // Because basicFrame is dynamic, the SetControlValue overload is chosen at run time
            // from each argument's actual type. The explicit int cast makes the combo receive an
            // int, whatever the enum type is.
            this.SetControlValue(CmbBasicF01W, (int)basicFrame.ModeControl.Value);
            this.SetControlValue(CmbBasicF02W, (int)basicFrame.ModeLink.Value);
            this.SetControlValue(CmbBasicF03W, (int)basicFrame.Refrigerant.Value);
            this.SetControlValue(NudBasicF04W, basicFrame.Superheat.Value);
            this.SetControlValue(NudBasicF05W, basicFrame.TemperatureRoom.Value);
            this.SetControlValue(NudBasicF06W, basicFrame.SuperheatMax.Value);
            this.SetControlValue(NudBasicF07W, basicFrame.SuperheatMin.Value);
            this.SetControlValue(NudBasicF08W, basicFrame.StartupPosition.Value);
            this.SetControlValue(NudBasicF09W, basicFrame.StartupTime.Value);
            this.SetControlValue(CmbBasicF10W, (int)basicFrame.RankPid.Value);
            this.SetControlValue(CmbBasicF11W, (int)basicFrame.RankFuzzy.Value);
            // Only the offset is cast to decimal in this group, so the other numeric fields reach
            // SetControlValue with whatever type the frame holds.
            this.SetControlValue(NudBasicF12W, (decimal)basicFrame.SuperheatOffset.Value);
            this.SetControlValue(NudBasicF13W, basicFrame.StandbyPosition.Value);
        }
        /// <summary>
        /// Loads a thermo frame into the editing controls. Temperatures are cast to decimal, and
        /// the three time fields are passed as read. Unlike the display version, nothing is
        /// replaced with ----, so a value at a cut-off is loaded as a number.
        /// </summary>
        private void ApplyDeviceSettingsToUI_Thermo(dynamic thermoFrame)
        {
            this.SetControlValue(NudThermoF05W, (decimal)thermoFrame.TemperatureRoom.Value);
            this.SetControlValue(NudThermoT01W, (decimal)thermoFrame.Differential.Value);
            this.SetControlValue(NudThermoT02W, (decimal)thermoFrame.AlarmTemperatureMax.Value);
            this.SetControlValue(NudThermoT03W, (decimal)thermoFrame.AlarmTemperatureMin.Value);
            this.SetControlValue(NudThermoT04W, thermoFrame.AlarmTime.Value);
            this.SetControlValue(NudThermoT05W, (decimal)thermoFrame.DropTemperature.Value);
            this.SetControlValue(NudThermoT06W, (decimal)thermoFrame.DropStartTemperature.Value);
            this.SetControlValue(NudThermoT07W, thermoFrame.DropTime.Value);
            this.SetControlValue(NudThermoT08W, (decimal)thermoFrame.SetbackTemperature.Value);
            this.SetControlValue(NudThermoT09W, thermoFrame.SetbackTimeStart.Value);
            this.SetControlValue(NudThermoT10W, (decimal)thermoFrame.SetbackTemperatureRelease.Value);
        }
        private void ApplyDeviceSettingsToUI_Position(dynamic positionFrame)
        {
            // The mode goes through PositionModeOf, so both V1 and V2 frames fill the limit-mode
            // combo.
            this.SetControlValue(CmbPositionL01W, (int)PositionModeOf(positionFrame).Value);
            this.SetControlValue(NudPositionL02W, positionFrame.PositionMax.Value);
            this.SetControlValue(NudPositionL03W, positionFrame.PositionMin.Value);
            // The Dud controls receive int indexes, like the combo boxes.
            this.SetControlValue(DudPositionL04W, (int)positionFrame.TemperatureTarget.Value);
            this.SetControlValue(NudPositionL05W, positionFrame.PositionMaxTemperatureTarget.Value);
            this.SetControlValue(CmbPositionF03W, (int)positionFrame.Refrigerant.Value);
            this.SetControlValue(CmbPositionL06W, (int)positionFrame.Eev.Value);
            this.SetControlValue(DudPositionL07W, (int)positionFrame.TemperatureEvaporation.Value);
            // Capacity is the only position value cast to decimal.
            this.SetControlValue(NudPositionL08W, (decimal)positionFrame.Capacity.Value);
            this.SetControlValue(DudPositionL09W, (int)positionFrame.Subcool.Value);
            this.SetControlValue(DudPositionL10W, (int)positionFrame.TemperatureCondenser.Value);
            this.SetControlValue(NudPositionL11W, positionFrame.OffsetMax.Value);
            this.SetControlValue(NudPositionL12W, positionFrame.OffsetMin.Value);
        }
        /// <summary>
        /// Loads a link frame into the combos and the slave address control, using the index
        /// conventions noted beside each call.
        /// </summary>
        private void ApplyDeviceSettingsToUI_Link(dynamic linkFrame)
        {
            this.SetControlValue(CmbLinkC01W, (int)linkFrame.LinkAddress.Value);          // 現在値・変更値・選択値：index
            this.SetControlValue(CmbLinkC02W, linkFrame.LinkEnable1.Value ? 1 : 0); // 現在値・変更値・選択値：0:未使用・1:使用
            this.SetControlValue(CmbLinkC03W, linkFrame.LinkEnable2.Value ? 1 : 0); // 現在値・変更値・選択値：0:未使用・1:使用
            this.SetControlValue(CmbLinkC04W, linkFrame.LinkEnable3.Value ? 1 : 0); // 現在値・変更値・選択値：0:未使用・1:使用
            this.SetControlValue(NudLinkC05W, linkFrame.SlaveAddress.Value);
            this.SetControlValue(CmbLinkC06W, (int)linkFrame.BaudRate.Value);          // 現在値・変更値・選択値：index
            this.SetControlValue(CmbLinkC07W, (int)linkFrame.ParityBit.Value);          // 現在値・変更値・選択値：index
        }
        /// <summary>
        /// Loads the four sensor offsets, each cast to decimal.
        /// </summary>
        private void ApplyDeviceSettingsToUI_Sensor(dynamic sensorFrame)
        {
            this.SetControlValue(NudSensorS01W, (decimal)sensorFrame.OffsetT1.Value);
            this.SetControlValue(NudSensorS02W, (decimal)sensorFrame.OffsetT2.Value);
            this.SetControlValue(NudSensorS03W, (decimal)sensorFrame.OffsetT3.Value);
            this.SetControlValue(NudSensorS04W, (decimal)sensorFrame.OffsetPg.Value);
        }
        /// <summary>
        /// Loads the liquid frame. Threshold and temperature are cast to decimal; the other three
        /// are passed as read.
        /// </summary>
        private void ApplyDeviceSettingsToUI_Liquid(dynamic liquidFrame)
        {
            this.SetControlValue(NudLiquidB01W, (decimal)liquidFrame.SuperheatThreshold.Value);
            this.SetControlValue(NudLiquidB02W, liquidFrame.Manipulate.Value);
            this.SetControlValue(NudLiquidB03W, liquidFrame.TimeMonitoring.Value);
            this.SetControlValue(NudLiquidB04W, liquidFrame.TimeNoLiquid.Value);
            this.SetControlValue(NudLiquidB05W, (decimal)liquidFrame.Temperature.Value);
        }
        /// <summary>
        /// Loads the error frame; ResetError becomes a combo index.
        /// </summary>
        private void ApplyDeviceSettingsToUI_Error(dynamic errorFrame)
        {
            this.SetControlValue(NudErrorE01W, errorFrame.PositionFault.Value);
            this.SetControlValue(CmbErrorE02W, (int)errorFrame.ResetError.Value);
            this.SetControlValue(NudErrorE03W, errorFrame.StartAutoReset.Value);
            this.SetControlValue(NudErrorE04W, errorFrame.EnableAutoReset.Value);
        }
        /// <summary>
        /// Loads the adjust frame. It is the counterpart of CreateWriteRequest_Adjust and uses the
        /// same four controls.
        /// </summary>
        private void ApplyDeviceSettingsToUI_Adjust(dynamic adjustFrame)
        {
            this.SetControlValue(CmbAdjustA01W, (int)adjustFrame.Mode.Value);
            this.SetControlValue(NudAdjustA02W, (decimal)adjustFrame.SuperheatTargetHigh.Value);
            this.SetControlValue(NudAdjustA03W, (decimal)adjustFrame.SuperheatTargetLow.Value);
            this.SetControlValue(NudAdjustA04W, (decimal)adjustFrame.SwitchingTemperatureOffset.Value);
        }
        /// <summary>
        /// Loads the three PID values as read. It is the counterpart of CreateWriteRequest_Pid.
        /// </summary>
        private void ApplyDeviceSettingsToUI_Pid(dynamic pidFrame)
        {
            this.SetControlValue(NudPidP01W, pidFrame.Proportional.Value);
            this.SetControlValue(NudPidP02W, pidFrame.IntegralTime.Value);
            this.SetControlValue(NudPidP03W, pidFrame.DerivativeTime.Value);
        }
        /// <summary>
        /// Loads fuzzy max, min and interval. It is the counterpart of CreateWriteRequest_Fuzzy.
        /// </summary>
        private void ApplyDeviceSettingsToUI_Fuzzy(dynamic fuzzyFrame)
        {
            this.SetControlValue(NudFuzzyU01W, fuzzyFrame.Max.Value);
            this.SetControlValue(NudFuzzyU02W, fuzzyFrame.Min.Value);
            this.SetControlValue(NudFuzzyU03W, fuzzyFrame.Interval.Value);
        }
        #endregion

        #region デフォルト値のフォーム反映（UIのみ）
        /// <summary>
        /// デフォルト送信データのUI反映（変更書込み用）
        /// </summary>
        private void RestoreDefaultsToAllUI()
        {
            // Calls one restore per group in a fixed order. The basic, thermo, position, link,
            // sensor, liquid and error restores below read Initial values from the read-response
            // frames and write only to controls.
            RestoreUIDefaults_Basic();
            RestoreUIDefaults_Thermo();
            RestoreUIDefaults_Position();
            RestoreUIDefaults_Link();
            RestoreUIDefaults_Sensor();
            RestoreUIDefaults_Liquid();
            RestoreUIDefaults_Error();
            RestoreUIDefaults_Adjust();

            // Eev・Spareはデフォルトでは未定義。
            RestoreUIDefaults_Pid(false);
            RestoreUIDefaults_Fuzzy(false);
        }
        #region デフォルト送信データに基づいてフォーム（UIのみ）に反映
        /// <summary>
        /// Writes each basic field's Initial value into the editing controls. It then derives the
        /// mode rule from the initial control mode and link mode.
        /// </summary>
        private void RestoreUIDefaults_Basic()
        {
            // Defaults come from the Initial members of the read-response frame, not from its
            // current values and not from the write request.
            var basicFrame = _usb100.SettingReadBasic.Response;

            this.SetControlValue(CmbBasicF01W, (int)basicFrame.ModeControl.Initial);
            this.SetControlValue(CmbBasicF02W, (int)basicFrame.ModeLink.Initial);
            this.SetControlValue(CmbBasicF03W, (int)basicFrame.Refrigerant.Initial);
            this.SetControlValue(NudBasicF04W, basicFrame.Superheat.Initial);
            this.SetControlValue(NudBasicF05W, basicFrame.TemperatureRoom.Initial);
            this.SetControlValue(NudBasicF06W, basicFrame.SuperheatMax.Initial);
            this.SetControlValue(NudBasicF07W, basicFrame.SuperheatMin.Initial);
            this.SetControlValue(NudBasicF08W, basicFrame.StartupPosition.Initial);
            this.SetControlValue(NudBasicF09W, basicFrame.StartupTime.Initial);
            this.SetControlValue(CmbBasicF10W, (int)basicFrame.RankPid.Initial);
            this.SetControlValue(CmbBasicF11W, (int)basicFrame.RankFuzzy.Initial);
            this.SetControlValue(NudBasicF12W, basicFrame.SuperheatOffset.Initial);
            this.SetControlValue(NudBasicF13W, basicFrame.StandbyPosition.Initial);

            //  F5：初期値リストアによった後の制御運転モードのモードの状態に応じて、パラメーター欄の表示を切り替え
            SettingFormV1.BasicModeRule basicModeRule = GetBasicModeRule(basicFrame.ModeControl.Initial, basicFrame.ModeLink.Initial);
            // The rule is computed from the same Initial values just written, so the layout agrees
            // with the restored controls.
            ApplyBasicModeUIRule(basicFrame, basicModeRule);
        }
        /// <summary>
        /// Writes the thermo defaults, passing Initial values without the decimal cast used when
        /// loading a frame. It then re-applies the thermo layout rule.
        /// </summary>
        private void RestoreUIDefaults_Thermo()
        {
            var thermoFrame = _usb100.SettingReadThermo.Response;

            this.SetControlValue(NudThermoF05W, thermoFrame.TemperatureRoom.Initial);//室内温度センサ値: F1<=>Single: 小数許容
            this.SetControlValue(NudThermoT01W, thermoFrame.Differential.Initial);//差動: F1<=>Single: 小数許容
            this.SetControlValue(NudThermoT02W, thermoFrame.AlarmTemperatureMax.Initial);//高温警報: F1<=>Single: 小数許容
            this.SetControlValue(NudThermoT03W, thermoFrame.AlarmTemperatureMin.Initial);//低温警報: F1<=>Single: 小数許容
            this.SetControlValue(NudThermoT04W, thermoFrame.AlarmTime.Initial);
            this.SetControlValue(NudThermoT05W, thermoFrame.DropTemperature.Initial);//降下温度: F1<=>Single: 小数許容
            this.SetControlValue(NudThermoT06W, thermoFrame.DropStartTemperature.Initial);//降下開始温度: F1<=>Single: 小数許容
            this.SetControlValue(NudThermoT07W, thermoFrame.DropTime.Initial);
            this.SetControlValue(NudThermoT08W, thermoFrame.SetbackTemperature.Initial);//セットバック温度: F1<=>Single: 小数許容
            this.SetControlValue(NudThermoT09W, thermoFrame.SetbackTimeStart.Initial);
            this.SetControlValue(NudThermoT10W, thermoFrame.SetbackTemperatureRelease.Initial);//セットバック温度解除: F1<=>Single: 小数許容

            // デフォルト値に基づいてセットバック無効のため、警報上限と降下温度のUIを切り替え
            ApplyThermoUIRule(thermoFrame, false);
        }
        /// <summary>
        /// Writes the position defaults, reading the mode through PositionModeOf so either frame
        /// version works. It then applies the position-limit rule to the initial mode.
        /// </summary>
        private void RestoreUIDefaults_Position()
        {
            var positionFrame = _usb100.SettingReadPosition.Response;

            this.SetControlValue(CmbPositionL01W, (int)PositionModeOf(positionFrame).Initial);
            this.SetControlValue(NudPositionL02W, positionFrame.PositionMax.Initial);
            this.SetControlValue(NudPositionL03W, positionFrame.PositionMin.Initial);
            this.SetControlValue(DudPositionL04W, (int)positionFrame.TemperatureTarget.Initial);
            this.SetControlValue(NudPositionL05W, positionFrame.PositionMaxTemperatureTarget.Initial);
            this.SetControlValue(CmbPositionF03W, (int)positionFrame.Refrigerant.Initial);
            this.SetControlValue(CmbPositionL06W, (int)positionFrame.Eev.Initial);
            this.SetControlValue(DudPositionL07W, (int)positionFrame.TemperatureEvaporation.Initial);
            this.SetControlValue(NudPositionL08W, positionFrame.Capacity.Initial);
            this.SetControlValue(DudPositionL09W, (int)positionFrame.Subcool.Initial);
            this.SetControlValue(DudPositionL10W, (int)positionFrame.TemperatureCondenser.Initial);
            this.SetControlValue(NudPositionL11W, positionFrame.OffsetMax.Initial);
            this.SetControlValue(NudPositionL12W, positionFrame.OffsetMin.Initial);

            // デフォルト値に基づいて位置制限の選択に応じて項目を切り替え
            ApplyPositionLimitUIRule(PositionModeOf(positionFrame).Initial);
        }
        /// <summary>
        /// Writes the link defaults, then passes true to ApplyLinkUIRule only when the initial link
        /// address equals 1. For example, an initial address of 0 passes false.
        /// </summary>
        private void RestoreUIDefaults_Link()
        {
            var linkFrame = _usb100.SettingReadLink.Response;
            this.SetControlValue(CmbLinkC01W, (int)linkFrame.LinkAddress.Initial);
            // Boolean defaults become 1 or 0, the same way they do when a frame is loaded.
            this.SetControlValue(CmbLinkC02W, linkFrame.LinkEnable1.Initial ? 1 : 0);
            this.SetControlValue(CmbLinkC03W, linkFrame.LinkEnable2.Initial ? 1 : 0);
            this.SetControlValue(CmbLinkC04W, linkFrame.LinkEnable3.Initial ? 1 : 0);
            this.SetControlValue(NudLinkC05W, linkFrame.SlaveAddress.Initial);
            this.SetControlValue(CmbLinkC06W, (int)linkFrame.BaudRate.Initial);
            this.SetControlValue(CmbLinkC07W, (int)linkFrame.ParityBit.Initial);

            // デフォルト値に基づいて通信モードの選択に応じて項目を切り替え
            ApplyLinkUIRule(linkFrame.LinkAddress.Initial == 1);

        }
        /// <summary>
        /// Writes the four sensor offset defaults; no layout rule follows.
        /// </summary>
        private void RestoreUIDefaults_Sensor()
        {
            var sensorFrame = _usb100.SettingReadSensor.Response;

            this.SetControlValue(NudSensorS01W, sensorFrame.OffsetT1.Initial);
            this.SetControlValue(NudSensorS02W, sensorFrame.OffsetT2.Initial);
            this.SetControlValue(NudSensorS03W, sensorFrame.OffsetT3.Initial);
            this.SetControlValue(NudSensorS04W, sensorFrame.OffsetPg.Initial);
        }
        /// <summary>
        /// Writes the five liquid defaults; no layout rule follows.
        /// </summary>
        private void RestoreUIDefaults_Liquid()
        {
            var liquidFrame = _usb100.SettingReadLiquid.Response;

            this.SetControlValue(NudLiquidB01W, liquidFrame.SuperheatThreshold.Initial);
            this.SetControlValue(NudLiquidB02W, liquidFrame.Manipulate.Initial);
            this.SetControlValue(NudLiquidB03W, liquidFrame.TimeMonitoring.Initial);
            this.SetControlValue(NudLiquidB04W, liquidFrame.TimeNoLiquid.Initial);
            this.SetControlValue(NudLiquidB05W, liquidFrame.Temperature.Initial);
        }
        /// <summary>
        /// Writes the error defaults, then updates the auto-reset fields from the initial reset
        /// mode.
        /// </summary>
        private void RestoreUIDefaults_Error()
        {
            var errorFrame = _usb100.SettingReadError.Response;

            this.SetControlValue(NudErrorE01W, errorFrame.PositionFault.Initial);
            this.SetControlValue(CmbErrorE02W, (int)errorFrame.ResetError.Initial);
            this.SetControlValue(NudErrorE03W, errorFrame.StartAutoReset.Initial);
            // ApplyErrorResetUIRule receives the same ResetError Initial value that was just
            // placed in the combo, so the layout and the selection agree.
            this.SetControlValue(NudErrorE04W, errorFrame.EnableAutoReset.Initial);

            // 初期値リストア後に異常発生時のリセットの状態に応じて、自動復帰時間欄を切り替え
            ApplyErrorResetUIRule(errorFrame.ResetError.Initial);
        }
        #endregion
        #endregion
        #endregion
    }
}
