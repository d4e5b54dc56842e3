/*
 * Fills the request objects held by _usb100 from the admin form's text boxes and combo boxes, one
 * method per settings group, and empties those controls again. Each WriteSetting or ProcessRequest
 * method takes the Request of one group and hands each control, with its matching field, to
 * SetData or CmbSetData. A few fields are converted inline instead: error bytes from bit strings,
 * segment bytes from a hex string, and link flags from combo indices. These throw FormatException
 * or ArgumentException when the input does not fit. Version differences are chosen by testing
 * whether _usb100 is a UsbV1, and ClearAll runs the clearing helper of every group.
 */
using System;
using System.Windows.Forms;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Usb.V1;

namespace DorvoLin.Forms.AdminForm.V1
{
	public partial class AdminFormV1 : Form, IAdminForm
	{
		/// <summary>
		/// Fills the record request in three stages: plain fields through SetData, then four bytes
		/// parsed from bit strings, then Variable0 to Variable4. A bad bit string stops the method
		/// there, so the earlier fields have already been handed over and the five variables are
		/// not reached.
		/// </summary>
		private void WriteSettingWriteRecord()
		{
			var r = _usb100.SettingWriteRecord.Request;
				
			SetData(TxtRecordOperatingTime, r.OperationTime);
			SetData(TxtRecordT1Max, r.T1Max);
			SetData(TxtRecordT1Min, r.T1Min);
			SetData(TxtRecordT2Max, r.T2Max);
			SetData(TxtRecordT2Min, r.T2Min);
			SetData(TxtRecordT3Max, r.T3Max);
			SetData(TxtRecordT3Min, r.T3Min);
			SetData(TxtRecordPgMax, r.PgMax);
			SetData(TxtRecordCurrentMax, r.CurrentMax);
			SetData(TxtRecordThermoCount, r.ThermoCount);
			SetData(TxtRecordTotalPulse, r.TotalPulse);
			SetData(TxtRecordResistans1phaseMax, r.Resistance1PhaseMax);
			SetData(TxtRecordResistans1phaseMin, r.Resistance1PhaseMin);
			SetData(TxtRecordResistans2phaseMax, r.Resistance2PhaseMax);
			SetData(TxtRecordResistans2phaseMin, r.Resistance2PhaseMin);
			SetData(TxtRecordInitializeCount, r.InitializeCount);
			SetData(TxtRecordInitializeCountCorrection, r.InitializeCountCorrection);
			SetData(TxtRecordRelayCountThermo, r.RelayCountThermo);
			SetData(TxtRecordRelayCountAlarm, r.RelayCountAlarm);
		
			// Base 2 reads the text as bits, so "00000101" gives 5 and "11111111" gives 255.
			// "100000000" is 256, which does not fit a byte and raises OverflowException. A digit
			// other than 0 or 1 raises FormatException.
			try
			{
				//2進数(ビット列)をbyte型に数値変換
				r.ErrorSensor.Value = Convert.ToByte(TxtRecordErrorSensor.Text, 2);
				r.ErrorEev.Value = Convert.ToByte(TxtRecordErrorEev.Text, 2);
				r.ErrorLink.Value = Convert.ToByte(TxtRecordErrorLink.Text, 2);
				r.Alarm.Value = Convert.ToByte(TxtRecordAlarm.Text, 2);
			}
			catch(Exception ex) when (ex is FormatException || ex is OverflowException)
			{
				// Both failure kinds leave as one FormatException whose message starts with the
				// full text of the caught exception. Bytes assigned earlier in the try keep their
				// new values.
				throw new FormatException($"{ex}：エラーログのビット数が不正です");
			}
		
			SetData(TxtRecordVariable0, r.Variable0);
			SetData(TxtRecordVariable1, r.Variable1);
			SetData(TxtRecordVariable2, r.Variable2);
			SetData(TxtRecordVariable3, r.Variable3);
			SetData(TxtRecordVariable4, r.Variable4);
		}

		/// <summary>
		/// Calibration group: every field is a plain text box passed with its request field, in the
		/// same order as ClearSettingProduct.
		/// </summary>
		private void WriteSettingWriteProduct()
		{
			var r = _usb100.SettingWriteProduct.Request;
				
			SetData(TxtCalibrationTnHighSpan, r.TnHighSpan);
			SetData(TxtCalibrationTnHighOffset, r.TnHighOffset);
			SetData(TxtCalibrationTnLowSpan, r.TnLowSpan);
			SetData(TxtCalibrationTnLowOffset, r.TnLowOffset);
			SetData(TxtCalibrationTnFullSpan, r.TnFullSpan);
			SetData(TxtCalibrationTnFullOffset, r.TnFullOffset);
			SetData(TxtCalibrationPgHighSpan, r.PgHighSpan);
			SetData(TxtCalibrationPgHighOffset, r.PgHighOffset);
			SetData(TxtCalibrationPgMiddleSpan, r.PgMiddleSpan);
			SetData(TxtCalibrationPgMiddleOffset, r.PgMiddleOffset);
			SetData(TxtCalibrationPgLowSpan, r.PgLowSpan);
			SetData(TxtCalibrationPgLowOffset, r.PgLowOffset);
			SetData(TxtCalibrationResistanceDivision, r.ResistanceDivision);
			SetData(TxtCalibrationResistanceSpan, r.ResistanceSpan);
			SetData(TxtCalibrationResistanceOffset, r.ResistanceOffset);
			SetData(TxtCalibrationCurrentSpan, r.CurrentSpan);
			SetData(TxtCalibrationCurrentOffset, r.CurrentOffset);
			SetData(TxtCalibrationVoltageSpan, r.VoltageSpan);
			SetData(TxtCalibrationVoltageOffset, r.VoltageOffset);
		}

		/// <summary>
		/// Basic group mixes selections (CmbSetData) and typed values (SetData).
		/// </summary>
		private void WriteSettingWriteBasic()
		{
			var r = _usb100.SettingWriteBasic.Request;
				
			CmbSetData(CmbBasicModeControl, r.ModeControl);
			CmbSetData(CmbBasicModeLink, r.ModeLink);
			CmbSetData(CmbBasicRefrigerant, r.Refrigerant);
			SetData(TxtBasicSuperheat, r.Superheat);
			SetData(TxtBasicTemperatureRoom, r.TemperatureRoom);
			SetData(TxtBasicSuperheatMax, r.SuperheatMax);
			SetData(TxtBasicSuperheatMin, r.SuperheatMin);
			SetData(TxtBasicStartupPosition, r.StartupPosition);
			SetData(TxtBasicStertupTime, r.StartupTime);
			CmbSetData(CmbBasicRankPid, r.RankPid);
			CmbSetData(CmbBasicRankFuzzy, r.RankFuzzy);
			SetData(TxtBasicSuperheatOffset, r.SuperheatOffset);
			SetData(TxtBasicStandbyPosition, r.StandbyPosition);
			// For any device other than UsbV1, EevType is copied from SettingReadBasic.Response as
			// that object stands at this moment, so the request carries the last read value rather
			// than anything from the form. For UsbV1 this field is left as it is.
			if (_usb100 is not UsbV1) r.EevType.Value = _usb100.SettingReadBasic.Response.EevType.Value; // V2 の EEV 型式は画面にないので読んだ値のまま書く
		}

		/// <summary>
		/// Thermo group: eleven text boxes, each passed with its request field.
		/// </summary>
		private void WriteSettingWriteThermo()
		{
			var r = _usb100.SettingWriteThermo.Request;
				
			SetData(TxtThermoTemperatureRoom, r.TemperatureRoom);
			SetData(TxtThermoDifferential, r.Differential);
			SetData(TxtThermoAlarmTemperatureMax, r.AlarmTemperatureMax);
			SetData(TxtThermoAlarmTemperatureMin, r.AlarmTemperatureMin);
			SetData(TxtThermoAlarmTime, r.AlarmTime);
			SetData(TxtThermoDropTemperature, r.DropTemperature);
			SetData(TxtThermoDropStartTemperature, r.DropStartTemperature);
			SetData(TxtThermoDropTime, r.DropTime);
			SetData(TxtThermoSetbackTemperature, r.SetbackTemperature);
			SetData(TxtThermoSetbackTimeStart, r.SetbackTimeStart);
			SetData(TxtThermoSetbackTemperatureRelease, r.SetbackTemperatureRelease);
		}

		/// <summary>
		/// Position group: combo boxes carry the selection fields and text boxes carry the numeric
		/// limits and offsets.
		/// </summary>
		private void WriteSettingWritePosition()
		{
			var r = _usb100.SettingWritePosition.Request;
				
			// One combo box feeds PositionMode on UsbV1 and Setting on every other device type.
			// The field not chosen is not written here.
			CmbSetData(CmbPositionSetting, _usb100 is UsbV1 ? r.PositionMode : r.Setting); // V2 は Setting
			SetData(TxtPositionPositionMax, r.PositionMax);
			SetData(TxtPositionPositionMin, r.PositionMin);
			CmbSetData(CmbPositionTemperatureTarget, r.TemperatureTarget);
			SetData(TxtPositionPositionMaxTemperatureTarget, r.PositionMaxTemperatureTarget);
			CmbSetData(CmbPositionRefrigerant, r.Refrigerant);
			CmbSetData(CmbPositionEev, r.Eev);
			CmbSetData(CmbPositionTemperatureEvaporator, r.TemperatureEvaporation);
			SetData(TxtPositionCapacity, r.Capacity);
			CmbSetData(CmbPositionSubcool, r.Subcool);
			CmbSetData(CmbPositionTemperatureCondenser, r.TemperatureCondenser);
			SetData(TxtPositionOffsetMax, r.OffsetMax);
			SetData(TxtPositionOffsetMin, r.OffsetMin);
		}

		/// <summary>
		/// Link group: the address selection, then three enable flags derived from combo indices,
		/// then slave address, baud rate and parity.
		/// </summary>
		private void WriteSettingWriteLink()
		{
			var r = _usb100.SettingWriteLink.Request;
				
			// The address is passed to CmbSetData before the enable checks. If a check throws, the
			// address has already been handled while the slave address, baud rate and parity are
			// not reached.
			CmbSetData(CmbLinkAddress, r.LinkAddress);
			
			//LinkEnable1の値判定処理
			if (CmbLinkEnable1.SelectedIndex == -1)
			{
				// SelectedIndex -1 means no item is chosen; the message names the field by its
				// Title.
				throw new ArgumentException($"{r.LinkEnable1.Title}：選択されていません。");
			}
			else if (CmbLinkEnable1.SelectedIndex == 0)
			{
				// Index 0 maps to false and index 1 to true, so the first two combo items must
				// keep that order. Any index of 2 or more is rejected.
				r.LinkEnable1.Value = false;
			}
			else if (CmbLinkEnable1.SelectedIndex == 1)
			{
				r.LinkEnable1.Value = true;
			}
			else
			{
				throw new ArgumentException($"{r.LinkEnable1.Title}：選択された値が不正です。");
			}
			
			//LinkEnable2の値判定処理
			if (CmbLinkEnable2.SelectedIndex == -1)
			{
				// LinkEnable2 follows the same index rule as LinkEnable1. A failure here leaves
				// LinkEnable1 already set.
				throw new ArgumentException($"{r.LinkEnable2.Title}：選択されていません。");
			}
			else if (CmbLinkEnable2.SelectedIndex == 0)
			{
				r.LinkEnable2.Value = false;
			}
			else if (CmbLinkEnable2.SelectedIndex == 1)
			{
				r.LinkEnable2.Value = true;
			}
			else
			{
				throw new ArgumentException($"{r.LinkEnable2.Title}：選択された値が不正です。");
			}
			
			//LinkEnable3の値判定処理
			if (CmbLinkEnable3.SelectedIndex == -1)
			{
				// LinkEnable3 uses the same rule, and a failure leaves the first two flags already
				// set.
				throw new ArgumentException($"{r.LinkEnable3.Title}：選択されていません。");
			}
			else if (CmbLinkEnable3.SelectedIndex == 0)
			{
				r.LinkEnable3.Value = false;
			}
			else if (CmbLinkEnable3.SelectedIndex == 1)
			{
				r.LinkEnable3.Value = true;
			}
			else
			{
				throw new ArgumentException($"{r.LinkEnable3.Title}：選択された値が不正です。");
			}
			
			// Reached only when all three flags hold index 0 or 1.
			SetData(TxtLinkSlaveAddress, r.SlaveAddress);
			CmbSetData(CmbLinkBaudrate, r.BaudRate);
			CmbSetData(CmbLinkParity, r.ParityBit);
		}

		
		/// <summary>
		/// Sensor group: offsets, filters, pressure limits and cable resistance, all from text
		/// boxes.
		/// </summary>
		private void WriteSettingWriteSensor()
		{
			var r = _usb100.SettingWriteSensor.Request;
				
			SetData(TxtSensorOffsetT1, r.OffsetT1);
			SetData(TxtSensorOffsetT2, r.OffsetT2);
			SetData(TxtSensorOffsetT3, r.OffsetT3);
			SetData(TxtSensorOffsetPg, r.OffsetPg);
			SetData(TxtSensorFilterT1, r.FilterT1);
			SetData(TxtSensorFilterT2, r.FilterT2);
			SetData(TxtSensorFilterT3, r.FilterT3);
			SetData(TxtSensorFilterPg, r.FilterPg);
			SetData(TxtSensorPressureMax, r.PressureMax);
			SetData(TxtSensorPressureMin, r.PressureMin);
			SetData(TxtSensorCableResistance, r.CableResistance);
		}

		/// <summary>
		/// PID group: ten text boxes, each passed with its request field.
		/// </summary>
		private void WriteSettingWritePid()
		{
			var r = _usb100.SettingWritePid.Request;
				
			SetData(TxtPidProportional, r.Proportional);
			SetData(TxtPidIntegralTime, r.IntegralTime);
			// The text box named DifferentialTime feeds the request field DerivativeTime.
			SetData(TxtPidDifferentialTime, r.DerivativeTime);
			SetData(TxtPidAlphaUp, r.AlphaUp);
			SetData(TxtPidAlphaDown, r.AlphaDown);
			SetData(TxtPidBetaUp, r.BetaUp);
			SetData(TxtPidBetaDown, r.BetaDown);
			SetData(TxtPidGammaUp, r.GammaUp);
			SetData(TxtPidGammaDown, r.GammaDown);
			SetData(TxtPidEta, r.Eta);
		}

		/// <summary>
		/// Fuzzy group: maximum, minimum and interval from three text boxes.
		/// </summary>
		private void WriteSettingWriteFuzzy()
		{
			var r = _usb100.SettingWriteFuzzy.Request;
				
			SetData(TxtFuzzyMax, r.Max);
			SetData(TxtFuzzyMin, r.Min);
			SetData(TxtFuzzyInterval, r.Interval);
		}

		/// <summary>
		/// Liquid group: nine text boxes, each passed with its request field.
		/// </summary>
		private void WriteSettingWriteLiquid()
		{
			var r = _usb100.SettingWriteLiquid.Request;
				
			SetData(TxtLiquidSuperheatThreshold, r.SuperheatThreshold);
			SetData(TxtLiquidManipulate, r.Manipulate);
			SetData(TxtLiquidTimeMonitoring, r.TimeMonitoring);
			SetData(TxtLiquidTimeNoLiquid, r.TimeNoLiquid);
			SetData(TxtLiquidTemperature, r.Temperature);
			SetData(TxtLiquidThresholdT2, r.ThresholdT2);
			SetData(TxtLiquidThresholdT3, r.ThresholdT3);
			SetData(TxtLiquidFilterT2, r.FilterT2);
			SetData(TxtLiquidFilterT3, r.FilterT3);
		}

		/// <summary>
		/// EEV group: the Initialize text boxes feed the InitialManipulate and InitialCorrection
		/// fields.
		/// </summary>
		private void WriteSettingWriteEev()
		{
			var r = _usb100.SettingWriteEev.Request;
				
			SetData(TxtEevVoltage, r.Voltage);
			SetData(TxtEevPulseSlow, r.PulseSlow);
			SetData(TxtEevPulseFast, r.PulseFast);
			SetData(TxtEevInitializeManipulate, r.InitialManipulate);
			SetData(TxtEevInitializeCorrection, r.InitialCorrection);
			SetData(TxtEevWarmTemperature, r.WarmTemperature);
			SetData(TxtEevWarmTime, r.WarmTime);
			SetData(TxtEevWarmCycle, r.WarmCycle);
			SetData(TxtEevResistanceTime, r.ResistanceTime);
			SetData(TxtEevResistanceDifference, r.ResistanceDifference);
		}

		/// <summary>
		/// Adjust group: one mode selection, then eleven typed values.
		/// </summary>
		private void WriteSettingWriteAdjust()
		{
			var r = _usb100.SettingWriteAdjust.Request;
				
			CmbSetData(CmbAdjustMode, r.Mode);
			SetData(TxtAdjustSuperheatTargetHigh, r.SuperheatTargetHigh);
			SetData(TxtAdjustSuperheatTargetLow, r.SuperheatTargetLow);
			SetData(TxtAdjustSwitchingTemperatureOffset, r.SwitchingTemperatureOffset);
			SetData(TxtAdjustLowTemperatureTime, r.LowTemperatureTime);
			SetData(TxtAdjustSuperheatCorrectionLiquid, r.SuperheatCorrectionLiquid);
			SetData(TxtAdjustSuperheatCorrectionStable, r.SuperheatCorrectionStable);
			SetData(TxtAdjustTimeCorrectionInvalid, r.TimeCorrectionInvalid);
			SetData(TxtAdjustTimeStable, r.TimeStable);
			SetData(TxtAdjustManipulateStable, r.ManipulateStable);
			SetData(TxtAdjustManipulateFront, r.ManipulateFront);
			SetData(TxtAdjustManipulateRear, r.ManipulateRear);
		}

		/// <summary>
		/// Error group: ResetError is a selection and the other six fields are typed.
		/// </summary>
		private void WriteSettingWriteError()
		{
			var r = _usb100.SettingWriteError.Request;
				
			SetData(TxtErrorPositionFault, r.PositionFault);
			CmbSetData(CmbErrorResetError, r.ResetError);
			SetData(TxtErrorStartAutoReset, r.StartAutoReset);
			SetData(TxtErrorEnableAutoReset, r.EnableAutoReset);
			SetData(TxtErrorJudgeErrorSensor, r.JudgeErrorSensor);
			SetData(TxtErrorJudgeErrorEev, r.JudgeErrorEev);
			SetData(TxtErrorJudgeErrorLink, r.JudgeErrorLink);
		}

		/// <summary>
		/// Spare group: every field is typed. On non-V1 devices SvVariable2 is skipped and its text
		/// box is ignored.
		/// </summary>
		private void WriteSettingWriteSpare()
		{
			var r = _usb100.SettingWriteSpare.Request;
				
			SetData(TxtSpareEnableEcoMode, r.EnableEcoMode);
			SetData(TxtSpareThermoRecordTemperatureTarget, r.ThermoRecordTemperatureTarget);
			SetData(TxtSpareSvVariable0, r.SvVariable0);
			SetData(TxtSpareSvVariable1, r.SvVariable1);
			if (_usb100 is UsbV1) SetData(TxtSpareSvVariable2, r.SvVariable2); // V2 に SvVariable2 はない
			SetData(TxtSpareSvVariable3, r.SvVariable3);
			SetData(TxtSpareSvVariable4, r.SvVariable4);
			SetData(TxtSpareControlVariable0, r.ControlVariable0);
			SetData(TxtSpareControlVariable1, r.ControlVariable1);
			SetData(TxtSpareControlVariable2, r.ControlVariable2);
			SetData(TxtSpareControlVariable3, r.ControlVariable3);
			SetData(TxtSpareControlVariable4, r.ControlVariable4);
		}
		
		/// <summary>
		/// Fills the output request: eleven fields through SetData, then eight segment bytes split
		/// from one hex string in TxtOutputRequestSegOn. The string is normalised before the
		/// SetData calls but parsed only after them, so a SetData failure leaves the segment bytes
		/// untouched.
		/// </summary>
		private void ProcessRequestOutput()
		{
			var r = _usb100.RequestOutput.Request;
			
			//16桁の16進数文字列にそろえる
			string s = TxtOutputRequestSegOn.Text.Trim();
			// Longer input keeps only its last 16 characters, and shorter input is left-padded
			// with zeros. For example, "1A2B" becomes twelve zeros followed by "1A2B", and the
			// 18-character "0123456789ABCDEFFF" becomes "23456789ABCDEFFF".
			string value = (s.Length > 16) ? s.Substring(s.Length - 16, 16) : s.PadLeft(16, '0');
			
				
			SetData(TxtOutputRequestTestResistanceOn, r.TestResistanceOn);
			SetData(TxtOutputRequestEevVoltage, r.EevVoltage);
			SetData(TxtOutputRequestPositionTarget, r.PositionTarget);
			SetData(TxtOutputRequestKeepEevOn, r.KeepEevOn);
			SetData(TxtOutputRequestRelayOnThermo, r.RelayOnThermo);
			SetData(TxtOutputRequestRelayOnAlarm, r.RelayOnAlarm);
			SetData(TxtOutputRequestLedOnRun, r.LedOnRun);
			SetData(TxtOutputRequestLedOnAlarm, r.LedOnAlarm);
			SetData(TxtOutputRequestDisplayOnSensor, r.DisplayOnSensor);
			SetData(TxtOutputRequestDisplayOnUnit, r.DisplayOnUnit);
			SetData(TxtOutputRequestDisplayOnTitle, r.DisplayOnTitle);

			// Two hex digits can reach at most FF, so overflow cannot occur and only
			// FormatException is caught. For "00000000000001FF", SegOn1 is 0x01, SegOn0 is 0xFF
			// and the other six are 0. A bad pair stops parsing, and segments assigned before it
			// keep their new values.
			try
			{
				//16進数2桁ずつbyte型に数値変換 (表示と同じく先頭が SegOn7、末尾が SegOn0)
				r.SegOn7.Value = Convert.ToByte(value.Substring(0, 2), 16);
				r.SegOn6.Value = Convert.ToByte(value.Substring(2, 2), 16);
				r.SegOn5.Value = Convert.ToByte(value.Substring(4, 2), 16);
				r.SegOn4.Value = Convert.ToByte(value.Substring(6, 2), 16);
				r.SegOn3.Value = Convert.ToByte(value.Substring(8, 2), 16);
				r.SegOn2.Value = Convert.ToByte(value.Substring(10, 2), 16);
				r.SegOn1.Value = Convert.ToByte(value.Substring(12, 2), 16);
				r.SegOn0.Value = Convert.ToByte(value.Substring(14, 2), 16);
			}
			catch(FormatException ex)
			{
				// The new exception's message starts with the full text of the caught exception.
				throw new FormatException($"{ex}：7SEGのビット数が不正です");
			}
		}
		
		/// <summary>
		/// Test request: the command and state text boxes, each passed with its request field.
		/// </summary>
		private void ProcessRequestTest()
		{
			var r = _usb100.RequestTest.Request;
			
			
			SetData(TxtTestCommand, r.TestCommand);
			SetData(TxtTestState, r.State);
		}
		/// <summary>
		/// Empties the form group by group in a fixed order: the setting groups first, then the
		/// reading groups, then the output and test request groups.
		/// </summary>
		private void ClearAll()
		{
			ClearSettingProperty();
			ClearSettingRecord();
			ClearSettingProduct();
			ClearSettingBasic();
			ClearSettingThermo();
			ClearSettingPosition();
			ClearSettingLink();
			ClearSettingSensor();
			ClearSettingPid();
			ClearSettingFuzzy();
			ClearSettingLiquid();
			ClearSettingEev();
			ClearSettingAdjust();
			ClearSettingError();
			ClearSettingSpare();
			ClearReadingMonitor();
			ClearReadingCharacter();
			ClearReadingPosition();
			ClearReadingAd();
			ClearReadingSensor();
			ClearReadingShc();
			ClearRequestOutput();
			ClearRequestTest();
		}
		
		/// <summary>
		/// Property group: firmware version, EEPROM version, product type and serial number.
		/// </summary>
		private void ClearSettingProperty()
		{
			ClearTextBox(TxtPropertyFwVersion);
			ClearTextBox(TxtPropertyEepVersion);
			ClearTextBox(TxtPropertyProductType);
			ClearTextBox(TxtPropertySerialNumber);
		}
		
		/// <summary>
		/// Clears every record text box, including the four bit-string boxes that
		/// WriteSettingWriteRecord parses in base 2.
		/// </summary>
		private void ClearSettingRecord()
		{
			ClearTextBox(TxtRecordOperatingTime);
			ClearTextBox(TxtRecordT1Max);
			ClearTextBox(TxtRecordT1Min);
			ClearTextBox(TxtRecordT2Max);
			ClearTextBox(TxtRecordT2Min);
			ClearTextBox(TxtRecordT3Max);
			ClearTextBox(TxtRecordT3Min);
			ClearTextBox(TxtRecordPgMax);
			ClearTextBox(TxtRecordCurrentMax);
			ClearTextBox(TxtRecordThermoCount);
			ClearTextBox(TxtRecordTotalPulse);
			ClearTextBox(TxtRecordResistans1phaseMax);
			ClearTextBox(TxtRecordResistans1phaseMin);
			ClearTextBox(TxtRecordResistans2phaseMax);
			ClearTextBox(TxtRecordResistans2phaseMin);
			ClearTextBox(TxtRecordInitializeCount);
			ClearTextBox(TxtRecordInitializeCountCorrection);
			ClearTextBox(TxtRecordRelayCountThermo);
			ClearTextBox(TxtRecordRelayCountAlarm);
			ClearTextBox(TxtRecordErrorSensor);
			ClearTextBox(TxtRecordErrorEev);
			ClearTextBox(TxtRecordErrorLink);
			ClearTextBox(TxtRecordAlarm);
			ClearTextBox(TxtRecordVariable0);
			ClearTextBox(TxtRecordVariable1);
			ClearTextBox(TxtRecordVariable2);
			ClearTextBox(TxtRecordVariable3);
			ClearTextBox(TxtRecordVariable4);
		}
		
		/// <summary>
		/// Clears every calibration text box, in the same order that WriteSettingWriteProduct reads
		/// them.
		/// </summary>
		private void ClearSettingProduct()
		{
			ClearTextBox(TxtCalibrationTnHighSpan);
			ClearTextBox(TxtCalibrationTnHighOffset);
			ClearTextBox(TxtCalibrationTnLowSpan);
			ClearTextBox(TxtCalibrationTnLowOffset);
			ClearTextBox(TxtCalibrationTnFullSpan);
			ClearTextBox(TxtCalibrationTnFullOffset);
			ClearTextBox(TxtCalibrationPgHighSpan);
			ClearTextBox(TxtCalibrationPgHighOffset);
			ClearTextBox(TxtCalibrationPgMiddleSpan);
			ClearTextBox(TxtCalibrationPgMiddleOffset);
			ClearTextBox(TxtCalibrationPgLowSpan);
			ClearTextBox(TxtCalibrationPgLowOffset);
			ClearTextBox(TxtCalibrationResistanceDivision);
			ClearTextBox(TxtCalibrationResistanceSpan);
			ClearTextBox(TxtCalibrationResistanceOffset);
			ClearTextBox(TxtCalibrationCurrentSpan);
			ClearTextBox(TxtCalibrationCurrentOffset);
			ClearTextBox(TxtCalibrationVoltageSpan);
			ClearTextBox(TxtCalibrationVoltageOffset);
		}
		
		/// <summary>
		/// Clears the basic controls. EevType has no control on the form, so nothing here touches
		/// it.
		/// </summary>
		private void ClearSettingBasic()
		{
			_ = _usb100.SettingReadBasic.Response;
			
			ClearComboBox(CmbBasicModeControl);
			ClearComboBox(CmbBasicModeLink);
			ClearComboBox(CmbBasicRefrigerant);
			ClearTextBox(TxtBasicSuperheat);
			ClearTextBox(TxtBasicTemperatureRoom);
			ClearTextBox(TxtBasicSuperheatMax);
			ClearTextBox(TxtBasicSuperheatMin);
			ClearTextBox(TxtBasicStartupPosition);
			ClearTextBox(TxtBasicStertupTime);
			ClearComboBox(CmbBasicRankPid);
			ClearComboBox(CmbBasicRankFuzzy);
			ClearTextBox(TxtBasicSuperheatOffset);
			ClearTextBox(TxtBasicStandbyPosition);
		}
		
		/// <summary>
		/// Clears the eleven thermo text boxes.
		/// </summary>
		private void ClearSettingThermo()
		{
			ClearTextBox(TxtThermoTemperatureRoom);
			ClearTextBox(TxtThermoDifferential);
			ClearTextBox(TxtThermoAlarmTemperatureMax);
			ClearTextBox(TxtThermoAlarmTemperatureMin);
			ClearTextBox(TxtThermoAlarmTime);
			ClearTextBox(TxtThermoDropTemperature);
			ClearTextBox(TxtThermoDropStartTemperature);
			ClearTextBox(TxtThermoDropTime);
			ClearTextBox(TxtThermoSetbackTemperature);
			ClearTextBox(TxtThermoSetbackTimeStart);
			ClearTextBox(TxtThermoSetbackTemperatureRelease);
		}
		
		/// <summary>
		/// Clears the position controls. CmbPositionSetting serves both PositionMode and Setting,
		/// depending on the device type.
		/// </summary>
		private void ClearSettingPosition()
		{
			_ = _usb100.SettingReadPosition.Response;
			
			ClearComboBox(CmbPositionSetting);
			ClearTextBox(TxtPositionPositionMax);
			ClearTextBox(TxtPositionPositionMin);
			ClearComboBox(CmbPositionTemperatureTarget);
			ClearTextBox(TxtPositionPositionMaxTemperatureTarget);
			ClearComboBox(CmbPositionRefrigerant);
			ClearComboBox(CmbPositionEev);
			ClearComboBox(CmbPositionTemperatureEvaporator);
			ClearTextBox(TxtPositionCapacity);
			ClearComboBox(CmbPositionSubcool);
			ClearComboBox(CmbPositionTemperatureCondenser);
			ClearTextBox(TxtPositionOffsetMax);
			ClearTextBox(TxtPositionOffsetMin);
		}
		
		/// <summary>
		/// Clears the link controls, including the three enable combo boxes whose indices
		/// WriteSettingWriteLink turns into flags.
		/// </summary>
		private void ClearSettingLink()
		{
			_ = _usb100.SettingReadLink.Response;
			
			ClearComboBox(CmbLinkAddress);
			ClearComboBox(CmbLinkEnable1);
			ClearComboBox(CmbLinkEnable2);
			ClearComboBox(CmbLinkEnable3);
			ClearTextBox(TxtLinkSlaveAddress);
			ClearComboBox(CmbLinkBaudrate);
			ClearComboBox(CmbLinkParity);
		}

		/// <summary>
		/// Clears the sensor offset, filter, pressure and cable resistance boxes.
		/// </summary>
		private void ClearSettingSensor()
		{
			ClearTextBox(TxtSensorOffsetT1);
			ClearTextBox(TxtSensorOffsetT2);
			ClearTextBox(TxtSensorOffsetT3);
			ClearTextBox(TxtSensorOffsetPg);
			ClearTextBox(TxtSensorFilterT1);
			ClearTextBox(TxtSensorFilterT2);
			ClearTextBox(TxtSensorFilterT3);
			ClearTextBox(TxtSensorFilterPg);
			ClearTextBox(TxtSensorPressureMax);
			ClearTextBox(TxtSensorPressureMin);
			ClearTextBox(TxtSensorCableResistance);
		}
		
		/// <summary>
		/// Clears the ten PID text boxes.
		/// </summary>
		private void ClearSettingPid()
		{
			ClearTextBox(TxtPidProportional);
			ClearTextBox(TxtPidIntegralTime);
			ClearTextBox(TxtPidDifferentialTime);
			ClearTextBox(TxtPidAlphaUp);
			ClearTextBox(TxtPidAlphaDown);
			ClearTextBox(TxtPidBetaUp);
			ClearTextBox(TxtPidBetaDown);
			ClearTextBox(TxtPidGammaUp);
			ClearTextBox(TxtPidGammaDown);
			ClearTextBox(TxtPidEta);
		}
		
		/// <summary>
		/// Clears the three fuzzy text boxes.
		/// </summary>
		private void ClearSettingFuzzy()
		{
			ClearTextBox(TxtFuzzyMax);
			ClearTextBox(TxtFuzzyMin);
			ClearTextBox(TxtFuzzyInterval);
		}

		/// <summary>
		/// Clears the nine liquid text boxes.
		/// </summary>
		private void ClearSettingLiquid()
		{
			ClearTextBox(TxtLiquidSuperheatThreshold);
			ClearTextBox(TxtLiquidManipulate);
			ClearTextBox(TxtLiquidTimeMonitoring);
			ClearTextBox(TxtLiquidTimeNoLiquid);
			ClearTextBox(TxtLiquidTemperature);
			ClearTextBox(TxtLiquidThresholdT2);
			ClearTextBox(TxtLiquidThresholdT3);
			ClearTextBox(TxtLiquidFilterT2);
			ClearTextBox(TxtLiquidFilterT3);
		}
		
		/// <summary>
		/// Clears the ten EEV text boxes.
		/// </summary>
		private void ClearSettingEev()
		{
			ClearTextBox(TxtEevVoltage);
			ClearTextBox(TxtEevPulseSlow);
			ClearTextBox(TxtEevPulseFast);
			ClearTextBox(TxtEevInitializeManipulate);
			ClearTextBox(TxtEevInitializeCorrection);
			ClearTextBox(TxtEevWarmTemperature);
			ClearTextBox(TxtEevWarmTime);
			ClearTextBox(TxtEevWarmCycle);
			ClearTextBox(TxtEevResistanceTime);
			ClearTextBox(TxtEevResistanceDifference);
		}
		
		/// <summary>
		/// Clears the adjust mode selection and its eleven typed values.
		/// </summary>
		private void ClearSettingAdjust()
		{
			_ = _usb100.SettingReadAdjust.Response;
			
			ClearComboBox(CmbAdjustMode);
			ClearTextBox(TxtAdjustSuperheatTargetHigh);
			ClearTextBox(TxtAdjustSuperheatTargetLow);
			ClearTextBox(TxtAdjustSwitchingTemperatureOffset);
			ClearTextBox(TxtAdjustLowTemperatureTime);
			ClearTextBox(TxtAdjustSuperheatCorrectionLiquid);
			ClearTextBox(TxtAdjustSuperheatCorrectionStable);
			ClearTextBox(TxtAdjustTimeCorrectionInvalid);
			ClearTextBox(TxtAdjustTimeStable);
			ClearTextBox(TxtAdjustManipulateStable);
			ClearTextBox(TxtAdjustManipulateFront);
			ClearTextBox(TxtAdjustManipulateRear);
		}
		
		/// <summary>
		/// Clears the error group, both the ResetError selection and its typed fields.
		/// </summary>
		private void ClearSettingError()
		{
			_ = _usb100.SettingReadError.Response;
			
			ClearTextBox(TxtErrorPositionFault);
			ClearComboBox(CmbErrorResetError);
			ClearTextBox(TxtErrorStartAutoReset);
			ClearTextBox(TxtErrorEnableAutoReset);
			ClearTextBox(TxtErrorJudgeErrorSensor);
			ClearTextBox(TxtErrorJudgeErrorEev);
			ClearTextBox(TxtErrorJudgeErrorLink);
		}
		
		/// <summary>
		/// Clears every spare text box.
		/// </summary>
		private void ClearSettingSpare()
		{
			ClearTextBox(TxtSpareEnableEcoMode);
			ClearTextBox(TxtSpareThermoRecordTemperatureTarget);
			ClearTextBox(TxtSpareSvVariable0);
			ClearTextBox(TxtSpareSvVariable1);
			// This box is cleared for every device type, although it is written only for UsbV1.
			ClearTextBox(TxtSpareSvVariable2);
			ClearTextBox(TxtSpareSvVariable3);
			ClearTextBox(TxtSpareSvVariable4);
			ClearTextBox(TxtSpareControlVariable0);
			ClearTextBox(TxtSpareControlVariable1);
			ClearTextBox(TxtSpareControlVariable2);
			ClearTextBox(TxtSpareControlVariable3);
			ClearTextBox(TxtSpareControlVariable4);
		}
		
		/// <summary>
		/// Clears the monitor reading boxes: signals, filtered values, superheat, positions and
		/// state fields. None of them is read by the write methods above.
		/// </summary>
		private void ClearReadingMonitor()
		{
			ClearTextBox(TxtMonitorSignalStart);
			ClearTextBox(TxtMonitorSignalInitialize);
			ClearTextBox(TxtMonitorFilterT1);
			ClearTextBox(TxtMonitorFilterT2);
			ClearTextBox(TxtMonitorFilterT3);
			ClearTextBox(TxtMonitorFilterPgPressure);
			ClearTextBox(TxtMonitorFilterPgTemperature);
			ClearTextBox(TxtMonitorLiquidTemperature);
			ClearTextBox(TxtMonitorLiquidFront);
			ClearTextBox(TxtMonitorLiquidRear);
			ClearTextBox(TxtMonitorSuperheatTarget);
			ClearTextBox(TxtMonitorSuperheatMeasure);
			ClearTextBox(TxtMonitorPositionTarget);
			ClearTextBox(TxtMonitorPositionNow);
			ClearTextBox(TxtMonitorPositionMax);
			ClearTextBox(TxtMonitorPositionMin);
			ClearTextBox(TxtMonitorEevVoltage);
			ClearTextBox(TxtMonitorErrorStatus);
			ClearTextBox(TxtMonitorState);
			ClearTextBox(TxtMonitorStateSwitch);
			ClearTextBox(TxtMonitorStateThermo);
			ClearTextBox(TxtMonitorStateSuperheat);
			ClearTextBox(TxtMonitorStateOptimization);
			ClearTextBox(TxtMonitorStateLiquid);
			ClearTextBox(TxtMonitorStateEev);
			ClearTextBox(TxtMonitorStateEeprom);
		}
	}
}
