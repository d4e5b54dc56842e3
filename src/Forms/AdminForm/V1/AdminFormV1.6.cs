/*
 * Resets the reading and request panels of the admin form, and copies each settings or monitor
 * panel to the clipboard as plain text. The Clear methods hand each text field to ClearTextBox and
 * rebuild grids and charts through the matching Initialize methods, so a panel's old values are
 * gone before new readings arrive. The Copy methods join the Text of a fixed list of controls into
 * one string, one value per line, and put it on the clipboard in a single Clipboard.SetText call.
 * None of these methods keep state of their own; they only read or reset the form's controls.
 */
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows.Forms;

using DorvoLin.Forms.Interfaces;

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, IAdminForm
    {
        /// <summary>
        /// Empties every field on the characteristic reading panel, group by group, so no value
        /// from an earlier reading is left beside new ones. A field left out here would keep
        /// showing its old number after the reset.
        /// </summary>
        private void ClearReadingCharacter()
        {
            // The three temperature sensors T1, T2 and T3 each have the same eight fields:
            // filtered, raw, resistance, high, low and full-range AD values.
            ClearTextBox(TxtCharacterT1TemperatureFilter);
            ClearTextBox(TxtCharacterT1Temperature);
            ClearTextBox(TxtCharacterT1Resistance);
            ClearTextBox(TxtCharacterT1HighAd);
            ClearTextBox(TxtCharacterT1LowAd);
            ClearTextBox(TxtCharacterT1FullTemperature);
            ClearTextBox(TxtCharacterT1FullResistance);
            ClearTextBox(TxtCharacterT1FullAd);

            ClearTextBox(TxtCharacterT2TemperatureFilter);
            ClearTextBox(TxtCharacterT2Temperature);
            ClearTextBox(TxtCharacterT2Resistance);
            ClearTextBox(TxtCharacterT2HighAd);
            ClearTextBox(TxtCharacterT2LowAd);
            ClearTextBox(TxtCharacterT2FullTemperature);
            ClearTextBox(TxtCharacterT2FullResistance);
            ClearTextBox(TxtCharacterT2FullAd);

            ClearTextBox(TxtCharacterT3TemperatureFilter);
            ClearTextBox(TxtCharacterT3Temperature);
            ClearTextBox(TxtCharacterT3Resistance);
            ClearTextBox(TxtCharacterT3HighAd);
            ClearTextBox(TxtCharacterT3LowAd);
            ClearTextBox(TxtCharacterT3FullTemperature);
            ClearTextBox(TxtCharacterT3FullResistance);
            ClearTextBox(TxtCharacterT3FullAd);

            // The Pg group has its own layout of seven fields, with pressure and current values
            // and three AD ranges (high, middle, low) in place of the temperature set.
            ClearTextBox(TxtCharacterPgTemperatureFilter);
            ClearTextBox(TxtCharacterPgPressureFilter);
            ClearTextBox(TxtCharacterPgPressure);
            ClearTextBox(TxtCharacterPgCurrent);
            ClearTextBox(TxtCharacterPgHighAd);
            ClearTextBox(TxtCharacterPgMiddleAd);
            ClearTextBox(TxtCharacterPgLowAd);

            // The resistance and current readings close the panel: three resistance fields, then
            // two current fields.
            ClearTextBox(TxtCharacterResistanceNow);
            ClearTextBox(TxtCharacterResistanceDifference);
            ClearTextBox(TxtCharacterResistanceAd);

            ClearTextBox(TxtCharacterCurrent);
            ClearTextBox(TxtCharacterCurrentAd);
        }

        /// <summary>
        /// The position reading is held in a grid and a chart, not in text boxes, so resetting it
        /// means building both again through their Initialize methods.
        /// </summary>
        private void ClearReadingPosition()
        {
            InitializePositionDGV();
            InitializePositionChart();
        }

        /// <summary>
        /// Clears the AD index and temperature-sensor fields, then builds the AD grid again, so the
        /// fields and the grid are reset together.
        /// </summary>
        private void ClearReadingAd()
        {
            ClearTextBox(TxtAdIndex);
            ClearTextBox(TxtAdTemperatureSensor);
            InitializeAdDGV();
        }

        /// <summary>
        /// Resets the sensor reading panel in two steps: first the nine text fields for
        /// temperature, AD indexes, resistance and current, then the five grids for Tn, Pg and the
        /// AD values.
        /// </summary>
        private void ClearReadingSensor()
        {
            ClearTextBox(TxtSensorTemperature);
            ClearTextBox(TxtSensorTemperatureAdIndex);
            ClearTextBox(TxtSensorPgAdIndex);
            ClearTextBox(TxtSensorResistanceNow);
            ClearTextBox(TxtSensorResistanceLast);
            ClearTextBox(TxtSensorResistanceDifferential);
            ClearTextBox(TxtSensorResistanceAd10ms);
            ClearTextBox(TxtSensorCurrent);
            ClearTextBox(TxtSensorCurrentAd100ms);
            InitializeSensorTnDGV();
            InitializeSensorPgDGV();
            InitializeSensorTnAdDGV();
            InitializeSensorPgAdDGV();
            InitializeSensorCurrentAdDGV();
        }

        /// <summary>
        /// Rebuilds the three Shc grids one after another; no text fields belong to this panel.
        /// </summary>
        private void ClearReadingShc()
        {
            InitializeShc1DGV();
            InitializeShc2DGV();
            InitializeShc3DGV();
        }

        /// <summary>
        /// Empties both halves of the output panel: the twelve request fields come first, then the
        /// twenty-seven response fields.
        /// </summary>
        private void ClearRequestOutput()
        {
            ClearTextBox(TxtOutputRequestTestResistanceOn);
            ClearTextBox(TxtOutputRequestEevVoltage);
            ClearTextBox(TxtOutputRequestPositionTarget);
            ClearTextBox(TxtOutputRequestKeepEevOn);
            ClearTextBox(TxtOutputRequestRelayOnThermo);
            ClearTextBox(TxtOutputRequestRelayOnAlarm);
            ClearTextBox(TxtOutputRequestLedOnRun);
            ClearTextBox(TxtOutputRequestLedOnAlarm);
            ClearTextBox(TxtOutputRequestDisplayOnSensor);
            ClearTextBox(TxtOutputRequestDisplayOnUnit);
            ClearTextBox(TxtOutputRequestDisplayOnTitle);
            ClearTextBox(TxtOutputRequestSegOn);
            // From here on the fields hold values sent back in the response, such as sensor
            // readings, superheat, positions, the error status and the state flags.
            ClearTextBox(TxtOutputResponseSignalStart);
            ClearTextBox(TxtOutputResponseSignalInitialize);
            ClearTextBox(TxtOutputResponseT1);
            ClearTextBox(TxtOutputResponseT2);
            ClearTextBox(TxtOutputResponseT3);
            ClearTextBox(TxtOutputResponsePgPressure);
            ClearTextBox(TxtOutputResponsePgTemperature);
            ClearTextBox(TxtOutputResponseLiquidDefferenceDelta);
            ClearTextBox(TxtOutputResponseLiquidSensorUp);
            ClearTextBox(TxtOutputResponseLiquidSensorDown);
            ClearTextBox(TxtOutputResponseSuperheatTarget);
            ClearTextBox(TxtOutputResponseSuperheatMeasure);
            ClearTextBox(TxtOutputResponseVersion);
            ClearTextBox(TxtOutputResponsePositionTarget);
            ClearTextBox(TxtOutputResponsePositionNow);
            ClearTextBox(TxtOutputResponsePositionMax);
            ClearTextBox(TxtOutputResponsePositionMin);
            ClearTextBox(TxtOutputResponseEevVoltage);
            ClearTextBox(TxtOutputResponseErrorStatus);
            ClearTextBox(TxtOutputResponseState);
            ClearTextBox(TxtOutputResponseStateSw);
            ClearTextBox(TxtOutputResponseStateThermo);
            ClearTextBox(TxtOutputResponseStateShc);
            ClearTextBox(TxtOutputResponseStateAdjust);
            ClearTextBox(TxtOutputResponseStateLiquid);
            ClearTextBox(TxtOutputResponseStateEev);
            ClearTextBox(TxtOutputResponseStateEeprom);
        }

        /// <summary>
        /// Clears the command, state and error code fields of the test panel.
        /// </summary>
        private void ClearRequestTest()
        {
            ClearTextBox(TxtTestCommand);
            ClearTextBox(TxtTestState);
            ClearTextBox(TxtTestErrorCode);
        }

        /// <summary>
        /// Copies the four property values, in this order: firmware version, EEP version, product
        /// type and serial number. Each value ends with CRLF, the last one too, so a paste gives
        /// one value per row. Because of that ending the string is never empty, even when every box
        /// is blank. Clipboard.SetText throws on an empty string, so this matters.
        /// </summary>
        private void CopySettingProperty()
        {
            Clipboard.SetText
                (
                $"{TxtPropertyFwVersion.Text}\r\n" +
                $"{TxtPropertyEepVersion.Text}\r\n" +
                $"{TxtPropertyProductType.Text}\r\n" +
                $"{TxtPropertySerialNumber.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the twenty-eight record values in a fixed order: operating time, the T1 to T3 and
        /// Pg extremes, counters, the resistance extremes, the error records and the five record
        /// variables. Anything that reads the pasted text by line position depends on this order.
        /// Adding or moving a line shifts every value after it.
        /// </summary>
        private void CopySettingRecord()
        {
            Clipboard.SetText
                (
                $"{TxtRecordOperatingTime.Text}\r\n" +
                $"{TxtRecordT1Max.Text}\r\n" +
                $"{TxtRecordT1Min.Text}\r\n" +
                $"{TxtRecordT2Max.Text}\r\n" +
                $"{TxtRecordT2Min.Text}\r\n" +
                $"{TxtRecordT3Max.Text}\r\n" +
                $"{TxtRecordT3Min.Text}\r\n" +
                $"{TxtRecordPgMax.Text}\r\n" +
                $"{TxtRecordCurrentMax.Text}\r\n" +
                $"{TxtRecordThermoCount.Text}\r\n" +
                $"{TxtRecordTotalPulse.Text}\r\n" +
                $"{TxtRecordResistans1phaseMax.Text}\r\n" +
                $"{TxtRecordResistans1phaseMin.Text}\r\n" +
                $"{TxtRecordResistans2phaseMax.Text}\r\n" +
                $"{TxtRecordResistans2phaseMin.Text}\r\n" +
                $"{TxtRecordInitializeCount.Text}\r\n" +
                $"{TxtRecordInitializeCountCorrection.Text}\r\n" +
                $"{TxtRecordRelayCountThermo.Text}\r\n" +
                $"{TxtRecordRelayCountAlarm.Text}\r\n" +
                $"{TxtRecordErrorSensor.Text}\r\n" +
                $"{TxtRecordErrorEev.Text}\r\n" +
                $"{TxtRecordErrorLink.Text}\r\n" +
                $"{TxtRecordAlarm.Text}\r\n" +
                $"{TxtRecordVariable0.Text}\r\n" +
                $"{TxtRecordVariable1.Text}\r\n" +
                $"{TxtRecordVariable2.Text}\r\n" +
                $"{TxtRecordVariable3.Text}\r\n" +
                $"{TxtRecordVariable4.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the nineteen calibration values, each as a span and offset pair: three Tn ranges,
        /// three Pg ranges, resistance (with its division value first), current and voltage. For
        /// example, a TnHighSpan of "1.02" and a TnHighOffset of "-3" start the text as
        /// "1.02\r\n-3\r\n".
        /// </summary>
        private void CopySettingProduct()
        {
            Clipboard.SetText
                (
                $"{TxtCalibrationTnHighSpan.Text}\r\n" +
                $"{TxtCalibrationTnHighOffset.Text}\r\n" +
                $"{TxtCalibrationTnLowSpan.Text}\r\n" +
                $"{TxtCalibrationTnLowOffset.Text}\r\n" +
                $"{TxtCalibrationTnFullSpan.Text}\r\n" +
                $"{TxtCalibrationTnFullOffset.Text}\r\n" +
                $"{TxtCalibrationPgHighSpan.Text}\r\n" +
                $"{TxtCalibrationPgHighOffset.Text}\r\n" +
                $"{TxtCalibrationPgMiddleSpan.Text}\r\n" +
                $"{TxtCalibrationPgMiddleOffset.Text}\r\n" +
                $"{TxtCalibrationPgLowSpan.Text}\r\n" +
                $"{TxtCalibrationPgLowOffset.Text}\r\n" +
                $"{TxtCalibrationResistanceDivision.Text}\r\n" +
                $"{TxtCalibrationResistanceSpan.Text}\r\n" +
                $"{TxtCalibrationResistanceOffset.Text}\r\n" +
                $"{TxtCalibrationCurrentSpan.Text}\r\n" +
                $"{TxtCalibrationCurrentOffset.Text}\r\n" +
                $"{TxtCalibrationVoltageSpan.Text}\r\n" +
                $"{TxtCalibrationVoltageOffset.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the basic settings. For the combo boxes (control mode, link mode, refrigerant,
        /// PID rank, fuzzy rank) this takes the Text shown in the box, not a selected index or
        /// value, so the paste holds whatever label the user sees.
        /// </summary>
        private void CopySettingBasic()
        {
            Clipboard.SetText
                (
                $"{CmbBasicModeControl.Text}\r\n" +
                $"{CmbBasicModeLink.Text}\r\n" +
                $"{CmbBasicRefrigerant.Text}\r\n" +
                $"{TxtBasicSuperheat.Text}\r\n" +
                $"{TxtBasicTemperatureRoom.Text}\r\n" +
                $"{TxtBasicSuperheatMax.Text}\r\n" +
                $"{TxtBasicSuperheatMin.Text}\r\n" +
                $"{TxtBasicStartupPosition.Text}\r\n" +
                $"{TxtBasicStertupTime.Text}\r\n" +
                $"{CmbBasicRankPid.Text}\r\n" +
                $"{CmbBasicRankFuzzy.Text}\r\n" +
                $"{TxtBasicSuperheatOffset.Text}\r\n" +
                $"{TxtBasicStandbyPosition.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the eleven thermo settings: room temperature, differential, alarm limits and
        /// time, the drop group and the setback group, one per line in that order.
        /// </summary>
        private void CopySettingThermo()
        {
            Clipboard.SetText
                (
                $"{TxtThermoTemperatureRoom.Text}\r\n" +
                $"{TxtThermoDifferential.Text}\r\n" +
                $"{TxtThermoAlarmTemperatureMax.Text}\r\n" +
                $"{TxtThermoAlarmTemperatureMin.Text}\r\n" +
                $"{TxtThermoAlarmTime.Text}\r\n" +
                $"{TxtThermoDropTemperature.Text}\r\n" +
                $"{TxtThermoDropStartTemperature.Text}\r\n" +
                $"{TxtThermoDropTime.Text}\r\n" +
                $"{TxtThermoSetbackTemperature.Text}\r\n" +
                $"{TxtThermoSetbackTimeStart.Text}\r\n" +
                $"{TxtThermoSetbackTemperatureRelease.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the position settings. Combo box entries give their shown Text and text boxes
        /// give their raw content, all in one line-by-line list of thirteen values.
        /// </summary>
        private void CopySettingPosition()
        {
            Clipboard.SetText
                (
                $"{CmbPositionSetting.Text}\r\n" +
                $"{TxtPositionPositionMax.Text}\r\n" +
                $"{TxtPositionPositionMin.Text}\r\n" +
                $"{CmbPositionTemperatureTarget.Text}\r\n" +
                $"{TxtPositionPositionMaxTemperatureTarget.Text}\r\n" +
                $"{CmbPositionRefrigerant.Text}\r\n" +
                $"{CmbPositionEev.Text}\r\n" +
                $"{CmbPositionTemperatureEvaporator.Text}\r\n" +
                $"{TxtPositionCapacity.Text}\r\n" +
                $"{CmbPositionSubcool.Text}\r\n" +
                $"{CmbPositionTemperatureCondenser.Text}\r\n" +
                $"{TxtPositionOffsetMax.Text}\r\n" +
                $"{TxtPositionOffsetMin.Text}\r\n"
                );
        }

        /// <summary>
        /// Reads the seven link values into locals first and then joins them. The result is the
        /// same as the inline form used by the other Copy methods: address, three enable flags,
        /// slave address, baud rate and parity, each ending in CRLF.
        /// </summary>
        private void CopySettingLink()
        {
            string txtAddress = CmbLinkAddress.Text;
            string txtEnable1 = CmbLinkEnable1.Text;
            string txtEnable2 = CmbLinkEnable2.Text;
            string txtEnable3 = CmbLinkEnable3.Text;
            string txtSlaveAddress = TxtLinkSlaveAddress.Text;
            string txtBaudrate = CmbLinkBaudrate.Text;
            string txtParity = CmbLinkParity.Text;
            string copyText = $"{txtAddress}\r\n" +
                              $"{txtEnable1}\r\n" +
                              $"{txtEnable2}\r\n" +
                              $"{txtEnable3}\r\n" +
                              $"{txtSlaveAddress}\r\n" +
                              $"{txtBaudrate}\r\n" +
                              $"{txtParity}\r\n";
            // A single SetText call replaces whatever was on the clipboard before. It needs the
            // calling thread to be STA, as the Windows Forms UI thread normally is; on any other
            // thread it throws ThreadStateException.
            Clipboard.SetText(copyText);
        }

        /// <summary>
        /// Copies the sensor settings: the four offsets and four filters for T1, T2, T3 and Pg,
        /// then the pressure limits and the cable resistance.
        /// </summary>
        private void CopySettingSensor()
        {
            Clipboard.SetText
                (
                $"{TxtSensorOffsetT1.Text}\r\n" +
                $"{TxtSensorOffsetT2.Text}\r\n" +
                $"{TxtSensorOffsetT3.Text}\r\n" +
                $"{TxtSensorOffsetPg.Text}\r\n" +
                $"{TxtSensorFilterT1.Text}\r\n" +
                $"{TxtSensorFilterT2.Text}\r\n" +
                $"{TxtSensorFilterT3.Text}\r\n" +
                $"{TxtSensorFilterPg.Text}\r\n" +
                $"{TxtSensorPressureMax.Text}\r\n" +
                $"{TxtSensorPressureMin.Text}\r\n" +
                $"{TxtSensorCableResistance.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the ten PID values: proportional, integral and differential times, then the
        /// alpha, beta and gamma up/down pairs, then eta.
        /// </summary>
        private void CopySettingPid()
        {
            Clipboard.SetText
                (
                $"{TxtPidProportional.Text}\r\n" +
                $"{TxtPidIntegralTime.Text}\r\n" +
                $"{TxtPidDifferentialTime.Text}\r\n" +
                $"{TxtPidAlphaUp.Text}\r\n" +
                $"{TxtPidAlphaDown.Text}\r\n" +
                $"{TxtPidBetaUp.Text}\r\n" +
                $"{TxtPidBetaDown.Text}\r\n" +
                $"{TxtPidGammaUp.Text}\r\n" +
                $"{TxtPidGammaDown.Text}\r\n" +
                $"{TxtPidEta.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the three fuzzy values. With Max "10", Min "2" and Interval "5" the clipboard
        /// gets "10\r\n2\r\n5\r\n", three lines plus a trailing line break.
        /// </summary>
        private void CopySettingFuzzy()
        {
            Clipboard.SetText
                (
                $"{TxtFuzzyMax.Text}\r\n" +
                $"{TxtFuzzyMin.Text}\r\n" +
                $"{TxtFuzzyInterval.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the nine liquid settings: superheat threshold, manipulate value, two times,
        /// temperature, and the T2 and T3 thresholds and filters.
        /// </summary>
        private void CopySettingLiquid()
        {
            Clipboard.SetText
                (
                $"{TxtLiquidSuperheatThreshold.Text}\r\n" +
                $"{TxtLiquidManipulate.Text}\r\n" +
                $"{TxtLiquidTimeMonitoring.Text}\r\n" +
                $"{TxtLiquidTimeNoLiquid.Text}\r\n" +
                $"{TxtLiquidTemperature.Text}\r\n" +
                $"{TxtLiquidThresholdT2.Text}\r\n" +
                $"{TxtLiquidThresholdT3.Text}\r\n" +
                $"{TxtLiquidFilterT2.Text}\r\n" +
                $"{TxtLiquidFilterT3.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the ten EEV settings: voltage, the slow and fast pulse values, the initialize
        /// values, the warm group and the resistance check values.
        /// </summary>
        private void CopySettingEev()
        {
            Clipboard.SetText
                (
                $"{TxtEevVoltage.Text}\r\n" +
                $"{TxtEevPulseSlow.Text}\r\n" +
                $"{TxtEevPulseFast.Text}\r\n" +
                $"{TxtEevInitializeManipulate.Text}\r\n" +
                $"{TxtEevInitializeCorrection.Text}\r\n" +
                $"{TxtEevWarmTemperature.Text}\r\n" +
                $"{TxtEevWarmTime.Text}\r\n" +
                $"{TxtEevWarmCycle.Text}\r\n" +
                $"{TxtEevResistanceTime.Text}\r\n" +
                $"{TxtEevResistanceDifference.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the adjust settings: the mode combo's shown Text first, then eleven text values
        /// for superheat targets, switching offset, times, corrections and the manipulate values.
        /// </summary>
        private void CopySettingAdjust()
        {
            Clipboard.SetText
                (
                $"{CmbAdjustMode.Text}\r\n" +
                $"{TxtAdjustSuperheatTargetHigh.Text}\r\n" +
                $"{TxtAdjustSuperheatTargetLow.Text}\r\n" +
                $"{TxtAdjustSwitchingTemperatureOffset.Text}\r\n" +
                $"{TxtAdjustLowTemperatureTime.Text}\r\n" +
                $"{TxtAdjustSuperheatCorrectionLiquid.Text}\r\n" +
                $"{TxtAdjustSuperheatCorrectionStable.Text}\r\n" +
                $"{TxtAdjustTimeCorrectionInvalid.Text}\r\n" +
                $"{TxtAdjustTimeStable.Text}\r\n" +
                $"{TxtAdjustManipulateStable.Text}\r\n" +
                $"{TxtAdjustManipulateFront.Text}\r\n" +
                $"{TxtAdjustManipulateRear.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the seven error settings. The reset-error entry is a combo box, so its displayed
        /// Text is taken, mixed in among the text box values.
        /// </summary>
        private void CopySettingError()
        {
            Clipboard.SetText
                (
                $"{TxtErrorPositionFault.Text}\r\n" +
                $"{CmbErrorResetError.Text}\r\n" +
                $"{TxtErrorStartAutoReset.Text}\r\n" +
                $"{TxtErrorEnableAutoReset.Text}\r\n" +
                $"{TxtErrorJudgeErrorSensor.Text}\r\n" +
                $"{TxtErrorJudgeErrorEev.Text}\r\n" +
                $"{TxtErrorJudgeErrorLink.Text}\r\n"
                );
        }

        /// <summary>
        /// Copies the twelve spare values through locals, as CopySettingLink does: the eco-mode
        /// flag, the thermo record target, then five Sv variables and five control variables in
        /// index order 0 to 4.
        /// </summary>
        private void CopySettingSpare()
        {
            string txtEnableEcoMode = TxtSpareEnableEcoMode.Text;
            string txtThermoRecordTemperatureTarget = TxtSpareThermoRecordTemperatureTarget.Text;
            string txtSvVariable0 = TxtSpareSvVariable0.Text;
            string txtSvVariable1 = TxtSpareSvVariable1.Text;
            string txtSvVariable2 = TxtSpareSvVariable2.Text;
            string txtSvVariable3 = TxtSpareSvVariable3.Text;
            string txtSvVariable4 = TxtSpareSvVariable4.Text;
            string txtControlVariable0 = TxtSpareControlVariable0.Text;
            string txtControlVariable1 = TxtSpareControlVariable1.Text;
            string txtControlVariable2 = TxtSpareControlVariable2.Text;
            string txtControlVariable3 = TxtSpareControlVariable3.Text;
            string txtControlVariable4 = TxtSpareControlVariable4.Text;
            string copyText = $"{txtEnableEcoMode}\r\n" +
                              $"{txtThermoRecordTemperatureTarget}\r\n" +
                              $"{txtSvVariable0}\r\n" +
                              $"{txtSvVariable1}\r\n" +
                              $"{txtSvVariable2}\r\n" +
                              $"{txtSvVariable3}\r\n" +
                              $"{txtSvVariable4}\r\n" +
                              $"{txtControlVariable0}\r\n" +
                              $"{txtControlVariable1}\r\n" +
                              $"{txtControlVariable2}\r\n" +
                              $"{txtControlVariable3}\r\n" +
                              $"{txtControlVariable4}\r\n";
            // Every value, the last one included, ends with CRLF, so this string is never empty
            // even when all twelve boxes are blank.
            Clipboard.SetText(copyText);
        }

        /// <summary>
        /// Copies the twenty-six monitor readings as they stand on screen: start and initialize
        /// signals, filtered sensor values, the liquid values, superheat target and measure, the
        /// positions, EEV voltage, error status and the eight state fields. Since the text is taken
        /// straight from the controls, the copy is only as current as the last update of the panel.
        /// </summary>
        private void CopyReadingMonitor()
        {
            Clipboard.SetText
                (
                $"{TxtMonitorSignalStart.Text}\r\n" +
                $"{TxtMonitorSignalInitialize.Text}\r\n" +
                $"{TxtMonitorFilterT1.Text}\r\n" +
                $"{TxtMonitorFilterT2.Text}\r\n" +
                $"{TxtMonitorFilterT3.Text}\r\n" +
                $"{TxtMonitorFilterPgPressure.Text}\r\n" +
                $"{TxtMonitorFilterPgTemperature.Text}\r\n" +
                $"{TxtMonitorLiquidTemperature.Text}\r\n" +
                $"{TxtMonitorLiquidFront.Text}\r\n" +
                $"{TxtMonitorLiquidRear.Text}\r\n" +
                $"{TxtMonitorSuperheatTarget.Text}\r\n" +
                $"{TxtMonitorSuperheatMeasure.Text}\r\n" +
                $"{TxtMonitorPositionTarget.Text}\r\n" +
                $"{TxtMonitorPositionNow.Text}\r\n" +
                $"{TxtMonitorPositionMax.Text}\r\n" +
                $"{TxtMonitorPositionMin.Text}\r\n" +
                $"{TxtMonitorEevVoltage.Text}\r\n" +
                $"{TxtMonitorErrorStatus.Text}\r\n" +
                $"{TxtMonitorState.Text}\r\n" +
                $"{TxtMonitorStateSwitch.Text}\r\n" +
                $"{TxtMonitorStateThermo.Text}\r\n" +
                $"{TxtMonitorStateSuperheat.Text}\r\n" +
                $"{TxtMonitorStateOptimization.Text}\r\n" +
                $"{TxtMonitorStateLiquid.Text}\r\n" +
                $"{TxtMonitorStateEev.Text}\r\n" +
                $"{TxtMonitorStateEeprom.Text}\r\n"
                );
        }
    }
}
