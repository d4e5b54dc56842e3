/*
 * Fills the admin form's controls from the settings and request objects held by _usb100, builds
 * the table columns, and copies displayed readings to the clipboard as text. Each copy method
 * either joins text box contents one per CRLF-ended line in a fixed order, or hands DataGridViews
 * to CopyGrids, which joins cells with tabs. Each InitializeSetting or InitializeRequest method
 * reads one Response or Request through dynamic and passes each field, or its Initial value, to
 * InitializeTextBox or InitializeComboBox. Members are resolved at run time, so a response lacking
 * a named member throws only when that line runs. Some lines branch on whether _usb100 is a
 * Usb.V1.UsbV1, because the two kinds expose different members.
 */
using System.Text;

using DorvoLin.Forms.Interfaces;
using DorvoLin.Usb.V1.Output;
using DorvoLin.Usb.V1.Setting;

namespace DorvoLin.Forms.AdminForm.V1;

public partial class AdminFormV1 : Form, IAdminForm {
	/// <summary>
	/// Writes 36 values, one per line: eight for each of T1, T2 and T3, seven for Pg, then five
	/// resistance and current values. The order is fixed, so pasting into one spreadsheet column
	/// always puts a given value in the same row. Every line ends with CRLF, including the last, so
	/// the text is never empty and the empty-string guard used in CopyGrids is not needed here.
	/// </summary>
	private void CopyReadingCharacter() {
		Clipboard.SetText($"{TxtCharacterT1TemperatureFilter.Text}\r\n"
		                  + $"{TxtCharacterT1Temperature.Text}\r\n"
		                  + $"{TxtCharacterT1Resistance.Text}\r\n"
		                  + $"{TxtCharacterT1HighAd.Text}\r\n"
		                  + $"{TxtCharacterT1LowAd.Text}\r\n"
		                  + $"{TxtCharacterT1FullTemperature.Text}\r\n"
		                  + $"{TxtCharacterT1FullResistance.Text}\r\n"
		                  + $"{TxtCharacterT1FullAd.Text}\r\n"
		                  + $"{TxtCharacterT2TemperatureFilter.Text}\r\n"
		                  + $"{TxtCharacterT2Temperature.Text}\r\n"
		                  + $"{TxtCharacterT2Resistance.Text}\r\n"
		                  + $"{TxtCharacterT2HighAd.Text}\r\n"
		                  + $"{TxtCharacterT2LowAd.Text}\r\n"
		                  + $"{TxtCharacterT2FullTemperature.Text}\r\n"
		                  + $"{TxtCharacterT2FullResistance.Text}\r\n"
		                  + $"{TxtCharacterT2FullAd.Text}\r\n"
		                  + $"{TxtCharacterT3TemperatureFilter.Text}\r\n"
		                  + $"{TxtCharacterT3Temperature.Text}\r\n"
		                  + $"{TxtCharacterT3Resistance.Text}\r\n"
		                  + $"{TxtCharacterT3HighAd.Text}\r\n"
		                  + $"{TxtCharacterT3LowAd.Text}\r\n"
		                  + $"{TxtCharacterT3FullTemperature.Text}\r\n"
		                  + $"{TxtCharacterT3FullResistance.Text}\r\n"
		                  + $"{TxtCharacterT3FullAd.Text}\r\n"
		                  + $"{TxtCharacterPgTemperatureFilter.Text}\r\n"
		                  + $"{TxtCharacterPgPressureFilter.Text}\r\n"
		                  + $"{TxtCharacterPgPressure.Text}\r\n"
		                  + $"{TxtCharacterPgCurrent.Text}\r\n"
		                  + $"{TxtCharacterPgHighAd.Text}\r\n"
		                  + $"{TxtCharacterPgMiddleAd.Text}\r\n"
		                  + $"{TxtCharacterPgLowAd.Text}\r\n"
		                  + $"{TxtCharacterResistanceNow.Text}\r\n"
		                  + $"{TxtCharacterResistanceDifference.Text}\r\n"
		                  + $"{TxtCharacterResistanceAd.Text}\r\n"
		                  + $"{TxtCharacterCurrent.Text}\r\n"
		                  + $"{TxtCharacterCurrentAd.Text}\r\n");
	}

	/// <summary>
	/// Copies the position table's rows as tab-separated lines, one line per row.
	/// </summary>
	private void CopyReadingPosition() {
		CopyGrids(PositionDGV);
	}

	// 表の行をタブ区切りでコピーする (Clipboard.SetText は空文字を受け付けないので、空の表では何もしない)
	private void CopyGrids(params DataGridView[] grids) {
		// Rows from all grids are flattened in argument order, so later grids follow earlier ones
		// with no separator line. The placeholder row for adding new entries is skipped. Each
		// cell's raw Value is joined with tabs, not its formatted display text, and null values
		// become empty fields. For example, a row holding 25, 100 and 10 becomes
		// "25\t100\t10\r\n".
		string text = string.Concat(grids.SelectMany(g => g.Rows.Cast<DataGridViewRow>()).Where(r => !r.IsNewRow)
		                                 .Select(r => string.Join("\t", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value)) + "\r\n"));
		// If there are no grids, or none has a real row, the concatenation is empty and the
		// clipboard keeps its previous contents.
		if (text.Length > 0) Clipboard.SetText(text);
	}

	/// <summary>
	/// Copies two values, the AD index and the temperature sensor text, each on its own line.
	/// </summary>
	private void CopyReadingAd() {
		Clipboard.SetText($"{TxtAdIndex.Text}\r\n"
		                  + $"{TxtAdTemperatureSensor.Text}\r\n");
	}

	/// <summary>
	/// Copies nine sensor values in a fixed order: temperature, the two AD indexes, three
	/// resistance values, the 10 ms resistance AD value, current, and the 100 ms current AD value.
	/// </summary>
	private void CopyReadingSensor() {
		Clipboard.SetText($"{TxtSensorTemperature.Text}\r\n"
		                  + $"{TxtSensorTemperatureAdIndex.Text}\r\n"
		                  + $"{TxtSensorPgAdIndex.Text}\r\n"
		                  + $"{TxtSensorResistanceNow.Text}\r\n"
		                  + $"{TxtSensorResistanceLast.Text}\r\n"
		                  + $"{TxtSensorResistanceDifferential.Text}\r\n"
		                  + $"{TxtSensorResistanceAd10ms.Text}\r\n"
		                  + $"{TxtSensorCurrent.Text}\r\n"
		                  + $"{TxtSensorCurrentAd100ms.Text}\r\n");
	}

	/// <summary>
	/// The three SHC tables are copied into one block, one after another, with no blank line
	/// between them.
	/// </summary>
	private void CopyReadingShc() {
		CopyGrids(Shc1DGV, Shc2DGV, Shc3DGV);
	}

	/// <summary>
	/// Copies the twelve output request boxes in the same order that InitializeRequestOutput fills
	/// them. The last line is the hexadecimal segment string built there.
	/// </summary>
	private void CopyRequestOutput() {
		Clipboard.SetText($"{TxtOutputRequestTestResistanceOn.Text}\r\n"
		                  + $"{TxtOutputRequestEevVoltage.Text}\r\n"
		                  + $"{TxtOutputRequestPositionTarget.Text}\r\n"
		                  + $"{TxtOutputRequestKeepEevOn.Text}\r\n"
		                  + $"{TxtOutputRequestRelayOnThermo.Text}\r\n"
		                  + $"{TxtOutputRequestRelayOnAlarm.Text}\r\n"
		                  + $"{TxtOutputRequestLedOnRun.Text}\r\n"
		                  + $"{TxtOutputRequestLedOnAlarm.Text}\r\n"
		                  + $"{TxtOutputRequestDisplayOnSensor.Text}\r\n"
		                  + $"{TxtOutputRequestDisplayOnUnit.Text}\r\n"
		                  + $"{TxtOutputRequestDisplayOnTitle.Text}\r\n"
		                  + $"{TxtOutputRequestSegOn.Text}\r\n");
	}

	/// <summary>
	/// Copies the test command and test state, one per line.
	/// </summary>
	private void CopyRequestTest() {
		Clipboard.SetText($"{TxtTestCommand.Text}\r\n"
		                  + $"{TxtTestState.Text}\r\n");
	}

	/// <summary>
	/// Fills the device property boxes. Version and Eeprom are passed as whole field objects. The
	/// model bytes are decoded as ASCII, so any byte outside that range shows as a question mark.
	/// The serial number is the upper part's Initial formatted with its own Format string, directly
	/// followed by the lower part's. For example, if both formats were "D4" with values 12 and 345,
	/// the result would be "00120345".
	/// </summary>
	private void InitializeSettingProperty() {
		dynamic response = _usb100.SettingReadProperty.Response;
		InitializeTextBox(TxtPropertyFwVersion, response.Version);
		InitializeTextBox(TxtPropertyEepVersion, response.Eeprom);
		InitializeTextBox(TxtPropertyProductType, Encoding.ASCII.GetString(response.Model.Value));
		InitializeTextBox(TxtPropertySerialNumber, response.SerialUpper.Initial.ToString(response.SerialUpper.Format) + response.SerialDown.Initial.ToString(response.SerialDown.Format));
	}

	/// <summary>
	/// Fills the operation record boxes. Most fields are passed whole, so the overload of
	/// InitializeTextBox is chosen at run time from each field's actual type. Only the error and
	/// alarm fields are turned into strings here.
	/// </summary>
	private void InitializeSettingRecord() {
		dynamic response = _usb100.SettingReadRecord.Response;
		InitializeTextBox(TxtRecordOperatingTime, response.OperationTime);
		InitializeTextBox(TxtRecordT1Max, response.T1Max);
		InitializeTextBox(TxtRecordT1Min, response.T1Min);
		InitializeTextBox(TxtRecordT2Max, response.T2Max);
		InitializeTextBox(TxtRecordT2Min, response.T2Min);
		InitializeTextBox(TxtRecordT3Max, response.T3Max);
		InitializeTextBox(TxtRecordT3Min, response.T3Min);
		InitializeTextBox(TxtRecordPgMax, response.PgMax);
		InitializeTextBox(TxtRecordCurrentMax, response.CurrentMax);
		InitializeTextBox(TxtRecordThermoCount, response.ThermoCount);
		InitializeTextBox(TxtRecordTotalPulse, response.TotalPulse);
		InitializeTextBox(TxtRecordResistans1phaseMax, response.Resistance1PhaseMax);
		InitializeTextBox(TxtRecordResistans1phaseMin, response.Resistance1PhaseMin);
		InitializeTextBox(TxtRecordResistans2phaseMax, response.Resistance2PhaseMax);
		InitializeTextBox(TxtRecordResistans2phaseMin, response.Resistance2PhaseMin);
		InitializeTextBox(TxtRecordInitializeCount, response.InitializeCount);
		InitializeTextBox(TxtRecordInitializeCountCorrection, response.InitializeCountCorrection);
		InitializeTextBox(TxtRecordRelayCountThermo, response.RelayCountThermo);
		InitializeTextBox(TxtRecordRelayCountAlarm, response.RelayCountAlarm);
		// The four error and alarm values are shown as binary text, highest bit first, padded on
		// the left to eight digits. For example, 5 becomes "101" and then "00000101". PadLeft
		// never truncates, so a value above 255 shows more than eight digits.
		InitializeTextBox(TxtRecordErrorSensor, Convert.ToString(response.ErrorSensor.Initial, 2).PadLeft(8, '0'));
		InitializeTextBox(TxtRecordErrorEev, Convert.ToString(response.ErrorEev.Initial, 2).PadLeft(8, '0'));
		InitializeTextBox(TxtRecordErrorLink, Convert.ToString(response.ErrorLink.Initial, 2).PadLeft(8, '0'));
		InitializeTextBox(TxtRecordAlarm, Convert.ToString(response.Alarm.Initial, 2).PadLeft(8, '0'));
		InitializeTextBox(TxtRecordVariable0, response.Variable0);
		InitializeTextBox(TxtRecordVariable1, response.Variable1);
		InitializeTextBox(TxtRecordVariable2, response.Variable2);
		InitializeTextBox(TxtRecordVariable3, response.Variable3);
		InitializeTextBox(TxtRecordVariable4, response.Variable4);
	}

	/// <summary>
	/// Fills the calibration boxes with span and offset pairs. These cover the temperature sensors
	/// in high, low and full ranges, and the pressure sensor in high, middle and low ranges.
	/// Resistance also gets a division value, followed by the current and voltage span and offset
	/// pairs.
	/// </summary>
	private void InitializeSettingProduct() {
		dynamic response = _usb100.SettingReadProduct.Response;
		InitializeTextBox(TxtCalibrationTnHighSpan, response.TnHighSpan);
		InitializeTextBox(TxtCalibrationTnHighOffset, response.TnHighOffset);
		InitializeTextBox(TxtCalibrationTnLowSpan, response.TnLowSpan);
		InitializeTextBox(TxtCalibrationTnLowOffset, response.TnLowOffset);
		InitializeTextBox(TxtCalibrationTnFullSpan, response.TnFullSpan);
		InitializeTextBox(TxtCalibrationTnFullOffset, response.TnFullOffset);
		InitializeTextBox(TxtCalibrationPgHighSpan, response.PgHighSpan);
		InitializeTextBox(TxtCalibrationPgHighOffset, response.PgHighOffset);
		InitializeTextBox(TxtCalibrationPgMiddleSpan, response.PgMiddleSpan);
		InitializeTextBox(TxtCalibrationPgMiddleOffset, response.PgMiddleOffset);
		InitializeTextBox(TxtCalibrationPgLowSpan, response.PgLowSpan);
		InitializeTextBox(TxtCalibrationPgLowOffset, response.PgLowOffset);
		InitializeTextBox(TxtCalibrationResistanceDivision, response.ResistanceDivision);
		InitializeTextBox(TxtCalibrationResistanceSpan, response.ResistanceSpan);
		InitializeTextBox(TxtCalibrationResistanceOffset, response.ResistanceOffset);
		InitializeTextBox(TxtCalibrationCurrentSpan, response.CurrentSpan);
		InitializeTextBox(TxtCalibrationCurrentOffset, response.CurrentOffset);
		InitializeTextBox(TxtCalibrationVoltageSpan, response.VoltageSpan);
		InitializeTextBox(TxtCalibrationVoltageOffset, response.VoltageOffset);
	}

	/// <summary>
	/// Fills the basic settings. Selection-type fields pass their Initial value to
	/// InitializeComboBox. Numeric fields pass the whole field object to InitializeTextBox.
	/// </summary>
	private void InitializeSettingBasic() {
		dynamic response = _usb100.SettingReadBasic.Response;
		// The Initial value is handed over unchanged as the combo box value, so the combo box
		// items must line up with the device's encoding of this setting.
		InitializeComboBox(CmbBasicModeControl, response.ModeControl.Initial);
		InitializeComboBox(CmbBasicModeLink, response.ModeLink.Initial);
		InitializeComboBox(CmbBasicRefrigerant, response.Refrigerant.Initial);
		InitializeTextBox(TxtBasicSuperheat, response.Superheat);
		InitializeTextBox(TxtBasicTemperatureRoom, response.TemperatureRoom);
		InitializeTextBox(TxtBasicSuperheatMax, response.SuperheatMax);
		InitializeTextBox(TxtBasicSuperheatMin, response.SuperheatMin);
		InitializeTextBox(TxtBasicStartupPosition, response.StartupPosition);
		InitializeTextBox(TxtBasicStertupTime, response.StartupTime);
		InitializeComboBox(CmbBasicRankPid, response.RankPid.Initial);
		InitializeComboBox(CmbBasicRankFuzzy, response.RankFuzzy.Initial);
		InitializeTextBox(TxtBasicSuperheatOffset, response.SuperheatOffset);
		InitializeTextBox(TxtBasicStandbyPosition, response.StandbyPosition);
	}

	/// <summary>
	/// Fills the thermostat settings: room temperature and differential, alarm limits and time,
	/// drop temperature and timing, and setback values. Every field is passed whole to
	/// InitializeTextBox.
	/// </summary>
	private void InitializeSettingThermo() {
		dynamic response = _usb100.SettingReadThermo.Response;
		InitializeTextBox(TxtThermoTemperatureRoom, response.TemperatureRoom);
		InitializeTextBox(TxtThermoDifferential, response.Differential);
		InitializeTextBox(TxtThermoAlarmTemperatureMax, response.AlarmTemperatureMax);
		InitializeTextBox(TxtThermoAlarmTemperatureMin, response.AlarmTemperatureMin);
		InitializeTextBox(TxtThermoAlarmTime, response.AlarmTime);
		InitializeTextBox(TxtThermoDropTemperature, response.DropTemperature);
		InitializeTextBox(TxtThermoDropStartTemperature, response.DropStartTemperature);
		InitializeTextBox(TxtThermoDropTime, response.DropTime);
		InitializeTextBox(TxtThermoSetbackTemperature, response.SetbackTemperature);
		InitializeTextBox(TxtThermoSetbackTimeStart, response.SetbackTimeStart);
		InitializeTextBox(TxtThermoSetbackTemperatureRelease, response.SetbackTemperatureRelease);
	}

	/// <summary>
	/// Fills the position settings. Each selection field's Initial value goes to a combo box, and
	/// the limits, capacity and offsets go to text boxes.
	/// </summary>
	private void InitializeSettingPosition() {
		dynamic response = _usb100.SettingReadPosition.Response;
		// A UsbV1 exposes the mode as PositionMode, and other implementations expose it as
		// Setting. Because response is dynamic, only the member on the chosen branch is looked up,
		// so the other name need not exist on the object.
		InitializeComboBox(CmbPositionSetting, (_usb100 is Usb.V1.UsbV1 ? response.PositionMode : response.Setting).Initial);
		InitializeTextBox(TxtPositionPositionMax, response.PositionMax);
		InitializeTextBox(TxtPositionPositionMin, response.PositionMin);
		InitializeComboBox(CmbPositionTemperatureTarget, response.TemperatureTarget.Initial);
		InitializeTextBox(TxtPositionPositionMaxTemperatureTarget, response.PositionMaxTemperatureTarget);
		InitializeComboBox(CmbPositionRefrigerant, response.Refrigerant.Initial);
		InitializeComboBox(CmbPositionEev, response.Eev.Initial);
		InitializeComboBox(CmbPositionTemperatureEvaporator, response.TemperatureEvaporation.Initial);
		InitializeTextBox(TxtPositionCapacity, response.Capacity);
		InitializeComboBox(CmbPositionSubcool, response.Subcool.Initial);
		InitializeComboBox(CmbPositionTemperatureCondenser, response.TemperatureCondenser.Initial);
		InitializeTextBox(TxtPositionOffsetMax, response.OffsetMax);
		InitializeTextBox(TxtPositionOffsetMin, response.OffsetMin);
	}

	/// <summary>
	/// Fills the link settings. The address, baud rate and parity Initial values go straight to
	/// combo boxes. The slave address goes to a text box.
	/// </summary>
	private void InitializeSettingLink() {
		dynamic response = _usb100.SettingReadLink.Response;
		InitializeComboBox(CmbLinkAddress, response.LinkAddress.Initial);
		// Each link enable flag is mapped to a combo index: false gives 0 and anything else gives
		// 1. This means the first item of each enable combo box stands for disabled.
		InitializeComboBox(CmbLinkEnable1, response.LinkEnable1.Initial == false ? 0 : 1);
		InitializeComboBox(CmbLinkEnable2, response.LinkEnable2.Initial == false ? 0 : 1);
		InitializeComboBox(CmbLinkEnable3, response.LinkEnable3.Initial == false ? 0 : 1);
		InitializeTextBox(TxtLinkSlaveAddress, response.SlaveAddress);
		InitializeComboBox(CmbLinkBaudrate, response.BaudRate.Initial);
		InitializeComboBox(CmbLinkParity, response.ParityBit.Initial);
	}

	/// <summary>
	/// Fills the sensor settings: offsets and filters for T1, T2, T3 and Pg, the pressure range
	/// limits, and cable resistance.
	/// </summary>
	private void InitializeSettingSensor() {
		dynamic response = _usb100.SettingReadSensor.Response;
		InitializeTextBox(TxtSensorOffsetT1, response.OffsetT1);
		InitializeTextBox(TxtSensorOffsetT2, response.OffsetT2);
		InitializeTextBox(TxtSensorOffsetT3, response.OffsetT3);
		InitializeTextBox(TxtSensorOffsetPg, response.OffsetPg);
		InitializeTextBox(TxtSensorFilterT1, response.FilterT1);
		InitializeTextBox(TxtSensorFilterT2, response.FilterT2);
		InitializeTextBox(TxtSensorFilterT3, response.FilterT3);
		InitializeTextBox(TxtSensorFilterPg, response.FilterPg);
		InitializeTextBox(TxtSensorPressureMax, response.PressureMax);
		InitializeTextBox(TxtSensorPressureMin, response.PressureMin);
		InitializeTextBox(TxtSensorCableResistance, response.CableResistance);
	}

	/// <summary>
	/// Fills the PID settings. The DerivativeTime field is shown in the box named
	/// TxtPidDifferentialTime. The alpha, beta and gamma values each come as an up and down pair,
	/// followed by eta.
	/// </summary>
	private void InitializeSettingPid() {
		dynamic response = _usb100.SettingReadPid.Response;
		InitializeTextBox(TxtPidProportional, response.Proportional);
		InitializeTextBox(TxtPidIntegralTime, response.IntegralTime);
		InitializeTextBox(TxtPidDifferentialTime, response.DerivativeTime);
		InitializeTextBox(TxtPidAlphaUp, response.AlphaUp);
		InitializeTextBox(TxtPidAlphaDown, response.AlphaDown);
		InitializeTextBox(TxtPidBetaUp, response.BetaUp);
		InitializeTextBox(TxtPidBetaDown, response.BetaDown);
		InitializeTextBox(TxtPidGammaUp, response.GammaUp);
		InitializeTextBox(TxtPidGammaDown, response.GammaDown);
		InitializeTextBox(TxtPidEta, response.Eta);
	}

	/// <summary>
	/// Fills the three fuzzy control values: maximum, minimum and interval.
	/// </summary>
	private void InitializeSettingFuzzy() {
		dynamic response = _usb100.SettingReadFuzzy.Response;
		InitializeTextBox(TxtFuzzyMax, response.Max);
		InitializeTextBox(TxtFuzzyMin, response.Min);
		InitializeTextBox(TxtFuzzyInterval, response.Interval);
	}

	/// <summary>
	/// Fills the liquid settings: superheat threshold, manipulation amount, the monitoring and
	/// no-liquid times, temperature, and threshold and filter values for T2 and T3.
	/// </summary>
	private void InitializeSettingLiquid() {
		dynamic response = _usb100.SettingReadLiquid.Response;
		InitializeTextBox(TxtLiquidSuperheatThreshold, response.SuperheatThreshold);
		InitializeTextBox(TxtLiquidManipulate, response.Manipulate);
		InitializeTextBox(TxtLiquidTimeMonitoring, response.TimeMonitoring);
		InitializeTextBox(TxtLiquidTimeNoLiquid, response.TimeNoLiquid);
		InitializeTextBox(TxtLiquidTemperature, response.Temperature);
		InitializeTextBox(TxtLiquidThresholdT2, response.ThresholdT2);
		InitializeTextBox(TxtLiquidThresholdT3, response.ThresholdT3);
		InitializeTextBox(TxtLiquidFilterT2, response.FilterT2);
		InitializeTextBox(TxtLiquidFilterT3, response.FilterT3);
	}

	/// <summary>
	/// Fills the valve drive settings: voltage, slow and fast pulse rates, the initialization
	/// manipulation and correction values, the warm-up temperature, time and cycle, and the
	/// resistance check time and difference.
	/// </summary>
	private void InitializeSettingEev() {
		dynamic response = _usb100.SettingReadEev.Response;
		InitializeTextBox(TxtEevVoltage, response.Voltage);
		InitializeTextBox(TxtEevPulseSlow, response.PulseSlow);
		InitializeTextBox(TxtEevPulseFast, response.PulseFast);
		InitializeTextBox(TxtEevInitializeManipulate, response.InitialManipulate);
		InitializeTextBox(TxtEevInitializeCorrection, response.InitialCorrection);
		InitializeTextBox(TxtEevWarmTemperature, response.WarmTemperature);
		InitializeTextBox(TxtEevWarmTime, response.WarmTime);
		InitializeTextBox(TxtEevWarmCycle, response.WarmCycle);
		InitializeTextBox(TxtEevResistanceTime, response.ResistanceTime);
		InitializeTextBox(TxtEevResistanceDifference, response.ResistanceDifference);
	}

	/// <summary>
	/// Fills the adjustment settings. The mode goes to a combo box through its Initial value, and
	/// the superheat targets, corrections, times and manipulation values go to text boxes.
	/// </summary>
	private void InitializeSettingAdjust() {
		dynamic response = _usb100.SettingReadAdjust.Response;
		InitializeComboBox(CmbAdjustMode, response.Mode.Initial);
		InitializeTextBox(TxtAdjustSuperheatTargetHigh, response.SuperheatTargetHigh);
		InitializeTextBox(TxtAdjustSuperheatTargetLow, response.SuperheatTargetLow);
		InitializeTextBox(TxtAdjustSwitchingTemperatureOffset, response.SwitchingTemperatureOffset);
		InitializeTextBox(TxtAdjustLowTemperatureTime, response.LowTemperatureTime);
		InitializeTextBox(TxtAdjustSuperheatCorrectionLiquid, response.SuperheatCorrectionLiquid);
		InitializeTextBox(TxtAdjustSuperheatCorrectionStable, response.SuperheatCorrectionStable);
		InitializeTextBox(TxtAdjustTimeCorrectionInvalid, response.TimeCorrectionInvalid);
		InitializeTextBox(TxtAdjustTimeStable, response.TimeStable);
		InitializeTextBox(TxtAdjustManipulateStable, response.ManipulateStable);
		InitializeTextBox(TxtAdjustManipulateFront, response.ManipulateFront);
		InitializeTextBox(TxtAdjustManipulateRear, response.ManipulateRear);
	}

	/// <summary>
	/// Fills the error settings. The reset selection goes to a combo box, and the position fault,
	/// auto-reset and judge values for sensor, valve and link errors go to text boxes.
	/// </summary>
	private void InitializeSettingError() {
		dynamic response = _usb100.SettingReadError.Response;
		InitializeTextBox(TxtErrorPositionFault, response.PositionFault);
		InitializeComboBox(CmbErrorResetError, response.ResetError.Initial);
		InitializeTextBox(TxtErrorStartAutoReset, response.StartAutoReset);
		InitializeTextBox(TxtErrorEnableAutoReset, response.EnableAutoReset);
		InitializeTextBox(TxtErrorJudgeErrorSensor, response.JudgeErrorSensor);
		InitializeTextBox(TxtErrorJudgeErrorEev, response.JudgeErrorEev);
		InitializeTextBox(TxtErrorJudgeErrorLink, response.JudgeErrorLink);
	}

	/// <summary>
	/// Fills the spare settings: the eco mode flag, the thermo record target, five SV variables and
	/// five control variables.
	/// </summary>
	private void InitializeSettingSpare() {
		dynamic response = _usb100.SettingReadSpare.Response;
		InitializeTextBox(TxtSpareEnableEcoMode, response.EnableEcoMode);
		InitializeTextBox(TxtSpareThermoRecordTemperatureTarget, response.ThermoRecordTemperatureTarget);
		InitializeTextBox(TxtSpareSvVariable0, response.SvVariable0);
		InitializeTextBox(TxtSpareSvVariable1, response.SvVariable1);
		// SvVariable2 is read only for a UsbV1, so the member is never looked up on other
		// implementations. For those, TxtSpareSvVariable2 keeps whatever it already held.
		if (_usb100 is Usb.V1.UsbV1) InitializeTextBox(TxtSpareSvVariable2, response.SvVariable2);
		InitializeTextBox(TxtSpareSvVariable3, response.SvVariable3);
		InitializeTextBox(TxtSpareSvVariable4, response.SvVariable4);
		InitializeTextBox(TxtSpareControlVariable0, response.ControlVariable0);
		InitializeTextBox(TxtSpareControlVariable1, response.ControlVariable1);
		InitializeTextBox(TxtSpareControlVariable2, response.ControlVariable2);
		InitializeTextBox(TxtSpareControlVariable3, response.ControlVariable3);
		InitializeTextBox(TxtSpareControlVariable4, response.ControlVariable4);
	}

	/// <summary>
	/// Unlike the InitializeSetting methods, this reads the Request object, which holds the values
	/// the form sends, not a device response.
	/// </summary>
	private void InitializeRequestOutput() {
		dynamic request = _usb100.RequestOutput.Request;
		InitializeTextBox(TxtOutputRequestTestResistanceOn, request.TestResistanceOn);
		InitializeTextBox(TxtOutputRequestEevVoltage, request.EevVoltage);
		InitializeTextBox(TxtOutputRequestPositionTarget, request.PositionTarget);
		InitializeTextBox(TxtOutputRequestKeepEevOn, request.KeepEevOn);
		InitializeTextBox(TxtOutputRequestRelayOnThermo, request.RelayOnThermo);
		InitializeTextBox(TxtOutputRequestRelayOnAlarm, request.RelayOnAlarm);
		InitializeTextBox(TxtOutputRequestLedOnRun, request.LedOnRun);
		InitializeTextBox(TxtOutputRequestLedOnAlarm, request.LedOnAlarm);
		InitializeTextBox(TxtOutputRequestDisplayOnSensor, request.DisplayOnSensor);
		InitializeTextBox(TxtOutputRequestDisplayOnUnit, request.DisplayOnUnit);
		InitializeTextBox(TxtOutputRequestDisplayOnTitle, request.DisplayOnTitle);
		// The eight segment bytes are written from SegOn7 down to SegOn0, each as two uppercase
		// hex digits, giving one 16-character string. For example, SegOn7 = 0x3F with the rest
		// zero gives "3F00000000000000". "X2" sets only a minimum width, so a value above 0xFF
		// would widen the string.
		string reply = request.SegOn7.Initial.ToString("X2") + request.SegOn6.Initial.ToString("X2") +
		               request.SegOn5.Initial.ToString("X2") + request.SegOn4.Initial.ToString("X2") +
		               request.SegOn3.Initial.ToString("X2") + request.SegOn2.Initial.ToString("X2") +
		               request.SegOn1.Initial.ToString("X2") + request.SegOn0.Initial.ToString("X2");
		InitializeTextBox(TxtOutputRequestSegOn, reply);
	}

	/// <summary>
	/// Fills the test command and state boxes from the test Request object, passing each field
	/// whole.
	/// </summary>
	private void InitializeRequestTest() {
		dynamic request = _usb100.RequestTest.Request;
		InitializeTextBox(TxtTestCommand, request.TestCommand);
		InitializeTextBox(TxtTestState, request.State);
	}

	/// <summary>
	/// Clearing the columns first means a repeated call rebuilds the table instead of adding a
	/// second set of columns. The three columns, a temperature followed by the upper and lower
	/// limits, match the three tab-separated fields per row that CopyReadingPosition copies.
	/// </summary>
	private void InitializePositionDGV() {
		PositionDGV.Columns.Clear();
		PositionDGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		AddColumn(PositionDGV, "温度(℃)", 80);
		AddColumn(PositionDGV, "上限", 60);
		AddColumn(PositionDGV, "下限", 60);
	}

	/// <summary>
	/// Builds a Title column followed by eight AD columns: three temperature ranges, three pressure
	/// ranges, resistance and current.
	/// </summary>
	private void InitializeAdDGV() {
		AdDGV.Columns.Clear();
		AdDGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		AddColumn(AdDGV, "Title", 140);
		AddColumn(AdDGV, "温度計測ハイレンジ", 120);
		AddColumn(AdDGV, "温度計測ローレンジ", 120);
		AddColumn(AdDGV, "温度計測フルレンジ", 120);
		AddColumn(AdDGV, "圧力計測フルレンジ", 120);
		AddColumn(AdDGV, "圧力計測ミドルレンジ", 120);
		AddColumn(AdDGV, "圧力計測ローレンジ", 120);
		AddColumn(AdDGV, "抵抗計測", 100);
		AddColumn(AdDGV, "電流計測", 100);
	}

	/// <summary>
	/// Builds a Title column followed by one value column for each of the temperature sensors T1,
	/// T2 and T3.
	/// </summary>
	private void InitializeSensorTnDGV() {
		SensorTnDGV.Columns.Clear();
		SensorTnDGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		AddColumn(SensorTnDGV, "Title", 140);
		AddColumn(SensorTnDGV, "T1", 100);
		AddColumn(SensorTnDGV, "T2", 100);
		AddColumn(SensorTnDGV, "T3", 100);
	}

	/// <summary>
	/// Builds a two-column table with a Title and a single Value column for the pressure sensor.
	/// </summary>
	private void InitializeSensorPgDGV() {
		SensorPgDGV.Columns.Clear();
		SensorPgDGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		AddColumn(SensorPgDGV, "Title", 140);
		AddColumn(SensorPgDGV, "Value", 100);
	}

	/// <summary>
	/// Builds a Title column followed by the high, low and full range columns for the temperature
	/// sensor AD values.
	/// </summary>
	private void InitializeSensorTnAdDGV() {
		SensorTnAdDGV.Columns.Clear();
		SensorTnAdDGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		AddColumn(SensorTnAdDGV, "Title", 140);
		AddColumn(SensorTnAdDGV, "ハイレンジ", 100);
		AddColumn(SensorTnAdDGV, "ローレンジ", 100);
		AddColumn(SensorTnAdDGV, "フルレンジ", 100);
	}

	/// <summary>
	/// Builds a Title column followed by the high, middle and low range columns for the pressure
	/// sensor AD values.
	/// </summary>
	private void InitializeSensorPgAdDGV() {
		SensorPgAdDGV.Columns.Clear();
		SensorPgAdDGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		AddColumn(SensorPgAdDGV, "Title", 140);
		AddColumn(SensorPgAdDGV, "ハイレンジ", 100);
		AddColumn(SensorPgAdDGV, "ミドルレンジ", 100);
		AddColumn(SensorPgAdDGV, "ローレンジ", 100);
	}

	/// <summary>
	/// Builds a two-column table with a Title and a single Value column for the current AD values.
	/// </summary>
	private void InitializeSensorCurrentAdDGV() {
		SensorCurrentAdDGV.Columns.Clear();
		SensorCurrentAdDGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		AddColumn(SensorCurrentAdDGV, "Title", 140);
		AddColumn(SensorCurrentAdDGV, "Value", 100);
	}

	/// <summary>
	/// Builds a Title and Value column pair. Its rows are copied first by CopyReadingShc.
	/// </summary>
	private void InitializeShc1DGV() {
		Shc1DGV.Columns.Clear();
		Shc1DGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		AddColumn(Shc1DGV, "Title", 140);
		AddColumn(Shc1DGV, "Value", 100);
	}

	/// <summary>
	/// Builds the same Title and Value layout as the first SHC table. Its rows follow those of
	/// Shc1DGV when CopyReadingShc copies them.
	/// </summary>
	private void InitializeShc2DGV() {
		Shc2DGV.Columns.Clear();
		Shc2DGV.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		AddColumn(Shc2DGV, "Title", 140);
		AddColumn(Shc2DGV, "Value", 100);
	}
}
