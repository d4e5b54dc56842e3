using DorvoLin.Usb.V1;
using DorvoLin.Usb.V1.Enums;

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, Interfaces.IAdminForm
    {
        private readonly StartForm.StartForm _startForm;
        private dynamic _usb100 => _startForm.ActiveUsbModule!; // StartForm が有効にした通信モジュール (UsbV1 / Usb200C)
        private bool isProcessing = false;

        // Enumerate the command map on a dictionary.
        private Dictionary<V1_CommandE, Action> _receiveMap;
        private Dictionary<V1_CommandE, Action> _writeMap;
        private Dictionary<string, V1_CommandE> _writeCommandMap;
        private Dictionary<string, V1_CommandE> _readCommandMap;
        private Dictionary<string, Action> _initializeMap;
        private Dictionary<string, Action> _copyMap;
        private Dictionary<string, Action> _clearMap;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox GrpDataOperation;
        private System.Windows.Forms.Button BtnResetDefaults;
        private System.Windows.Forms.Button BtnDataCopy;
        private System.Windows.Forms.Button BtnDataClear;
        private System.Windows.Forms.GroupBox GrpUsbCommand;
        private System.Windows.Forms.Button BtnWriteSettings;
        private System.Windows.Forms.Button BtnReadSettings;
        private System.Windows.Forms.Button BtnOutputRequest;
        private System.Windows.Forms.TabControl TabMainMenu;
        private System.Windows.Forms.TabPage tabMainSetting;
        private System.Windows.Forms.TabControl TabSettingMenu;
        private System.Windows.Forms.TabPage tabSettingProperty;
        private System.Windows.Forms.GroupBox GrpProperty;
        private System.Windows.Forms.TextBox TxtPropertySerialNumber;
        private System.Windows.Forms.Label LblPropertySerialNumber;
        private System.Windows.Forms.TextBox TxtPropertyProductType;
        private System.Windows.Forms.Label LblPropertyProductType;
        private System.Windows.Forms.TextBox TxtPropertyEepVersion;
        private System.Windows.Forms.Label LblPropertyEepVersion;
        private System.Windows.Forms.TextBox TxtPropertyFwVersion;
        private System.Windows.Forms.Label LblPropertyFwVersion;
        private System.Windows.Forms.TabPage tabSettingRecord;
        private System.Windows.Forms.GroupBox GrpRecordVariables;
        private System.Windows.Forms.TextBox TxtRecordVariable4;
        private System.Windows.Forms.Label LblRecordVariable4;
        private System.Windows.Forms.TextBox TxtRecordVariable3;
        private System.Windows.Forms.Label LblRecordVariable3;
        private System.Windows.Forms.TextBox TxtRecordVariable2;
        private System.Windows.Forms.Label LblRecordVariable2;
        private System.Windows.Forms.TextBox TxtRecordVariable1;
        private System.Windows.Forms.Label LblRecordVariable1;
        private System.Windows.Forms.TextBox TxtRecordVariable0;
        private System.Windows.Forms.Label LblRecordVariable0;
        private System.Windows.Forms.GroupBox GrpRecordErrorHistory;
        private System.Windows.Forms.TextBox TxtRecordAlarm;
        private System.Windows.Forms.Label LblRecordAlarm;
        private System.Windows.Forms.TextBox TxtRecordErrorLink;
        private System.Windows.Forms.Label LblRecordErrorLink;
        private System.Windows.Forms.TextBox TxtRecordErrorEev;
        private System.Windows.Forms.Label LblRecordErrorEev;
        private System.Windows.Forms.TextBox TxtRecordErrorSensor;
        private System.Windows.Forms.Label LblRecordErrorSensor;
        private System.Windows.Forms.GroupBox GrpRecordCounts;
        private System.Windows.Forms.TextBox TxtRecordRelayCountAlarm;
        private System.Windows.Forms.Label LblRecordRelayCountAlarm;
        private System.Windows.Forms.TextBox TxtRecordRelayCountThermo;
        private System.Windows.Forms.Label LblRecordRelayCountThermo;
        private System.Windows.Forms.TextBox TxtRecordInitializeCountCorrection;
        private System.Windows.Forms.Label LblRecordInitializeCountCorrection;
        private System.Windows.Forms.TextBox TxtRecordInitializeCount;
        private System.Windows.Forms.Label LblRecordInitializeCount;
        private System.Windows.Forms.GroupBox GrpRecordResistans;
        private System.Windows.Forms.TextBox TxtRecordResistans2phaseMin;
        private System.Windows.Forms.Label LblRecordResistans2phaseMin;
        private System.Windows.Forms.TextBox TxtRecordResistans2phaseMax;
        private System.Windows.Forms.Label LblRecordResistans2phaseMax;
        private System.Windows.Forms.TextBox TxtRecordResistans1phaseMin;
        private System.Windows.Forms.Label LblRecordResistans1phaseMin;
        private System.Windows.Forms.TextBox TxtRecordResistans1phaseMax;
        private System.Windows.Forms.Label LblRecordResistans1phaseMax;
        private System.Windows.Forms.GroupBox GrpRecordOutputs;
        private System.Windows.Forms.TextBox TxtRecordTotalPulse;
        private System.Windows.Forms.Label LblRecordTotalPulse;
        private System.Windows.Forms.TextBox TxtRecordThermoCount;
        private System.Windows.Forms.Label LblRecordThermoCount;
        private System.Windows.Forms.TextBox TxtRecordCurrentMax;
        private System.Windows.Forms.Label LblRecordCurrentMax;
        private System.Windows.Forms.GroupBox GrpRecordSensors;
        private System.Windows.Forms.TextBox TxtRecordPgMax;
        private System.Windows.Forms.Label LblRecordPgMax;
        private System.Windows.Forms.TextBox TxtRecordT3Min;
        private System.Windows.Forms.Label LblRecordT3Min;
        private System.Windows.Forms.TextBox TxtRecordT3Max;
        private System.Windows.Forms.Label LblRecordT3Max;
        private System.Windows.Forms.TextBox TxtRecordT2Min;
        private System.Windows.Forms.Label LblRecordT2Min;
        private System.Windows.Forms.TextBox TxtRecordT2Max;
        private System.Windows.Forms.Label LblRecordT2Max;
        private System.Windows.Forms.TextBox TxtRecordT1Min;
        private System.Windows.Forms.Label LblRecordT1Min;
        private System.Windows.Forms.TextBox TxtRecordT1Max;
        private System.Windows.Forms.Label LblRecordT1Max;
        private System.Windows.Forms.GroupBox GrpRecordOperatingTime;
        private System.Windows.Forms.TextBox TxtRecordOperatingTime;
        private System.Windows.Forms.Label LblRecordOperatingTime;
        private System.Windows.Forms.TabPage tabSettingCalibration;
        private System.Windows.Forms.GroupBox GrpCalibrationVoltage;
        private System.Windows.Forms.TextBox TxtCalibrationVoltageOffset;
        private System.Windows.Forms.Label LblCalibrationVoltageOffset;
        private System.Windows.Forms.TextBox TxtCalibrationVoltageSpan;
        private System.Windows.Forms.Label LblCalibrationVoltageSpan;
        private System.Windows.Forms.GroupBox GrpCalibrationCurrent;
        private System.Windows.Forms.TextBox TxtCalibrationCurrentOffset;
        private System.Windows.Forms.Label LblCalibrationCurrentOffset;
        private System.Windows.Forms.TextBox TxtCalibrationCurrentSpan;
        private System.Windows.Forms.Label LblCalibrationCurrentSpan;
        private System.Windows.Forms.GroupBox GrpCalibrationResistance;
        private System.Windows.Forms.TextBox TxtCalibrationResistanceOffset;
        private System.Windows.Forms.Label LblCalibrationResistanceOffset;
        private System.Windows.Forms.TextBox TxtCalibrationResistanceSpan;
        private System.Windows.Forms.Label LblCalibrationResistanceSpan;
        private System.Windows.Forms.TextBox TxtCalibrationResistanceDivision;
        private System.Windows.Forms.Label LblCalibrationResistanceDivision;
        private System.Windows.Forms.GroupBox GrpCalibrationPressure;
        private System.Windows.Forms.TextBox TxtCalibrationPgLowOffset;
        private System.Windows.Forms.Label LblCalibrationPgLowOffset;
        private System.Windows.Forms.TextBox TxtCalibrationPgLowSpan;
        private System.Windows.Forms.Label LblCalibrationPgLowSpan;
        private System.Windows.Forms.TextBox TxtCalibrationPgMiddleOffset;
        private System.Windows.Forms.Label LblCalibrationPgMiddleOffset;
        private System.Windows.Forms.TextBox TxtCalibrationPgMiddleSpan;
        private System.Windows.Forms.Label LblCalibrationPgMiddleSpan;
        private System.Windows.Forms.TextBox TxtCalibrationPgHighOffset;
        private System.Windows.Forms.Label LblCalibrationPgHighOffset;
        private System.Windows.Forms.TextBox TxtCalibrationPgHighSpan;
        private System.Windows.Forms.Label LblCalibrationPgHighSpan;
        private System.Windows.Forms.GroupBox GrpCalibrationTemperature;
        private System.Windows.Forms.TextBox TxtCalibrationTnFullOffset;
        private System.Windows.Forms.Label LblCalibrationTnFullOffset;
        private System.Windows.Forms.TextBox TxtCalibrationTnFullSpan;
        private System.Windows.Forms.Label LblCalibrationTnFullSpan;
        private System.Windows.Forms.TextBox TxtCalibrationTnLowOffset;
        private System.Windows.Forms.Label LblCalibrationTnLowOffset;
        private System.Windows.Forms.TextBox TxtCalibrationTnLowSpan;
        private System.Windows.Forms.Label LblCalibrationTnLowSpan;
        private System.Windows.Forms.TextBox TxtCalibrationTnHighOffset;
        private System.Windows.Forms.Label LblCalibrationTnHighOffset;
        private System.Windows.Forms.TextBox TxtCalibrationTnHighSpan;
        private System.Windows.Forms.Label LblCalibrationTnHighSpan;
        private System.Windows.Forms.TabPage tabSettingBasic;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox TxtBasicStertupTime;
        private System.Windows.Forms.TextBox TxtBasicStartupPosition;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox CmbBasicRefrigerant;
        private System.Windows.Forms.TextBox TxtBasicSuperheatMin;
        private System.Windows.Forms.TextBox TxtBasicSuperheatMax;
        private System.Windows.Forms.TextBox TxtBasicTemperatureRoom;
        private System.Windows.Forms.TextBox TxtBasicSuperheat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.ComboBox CmbBasicRankFuzzy;
        private System.Windows.Forms.ComboBox CmbBasicRankPid;
        private System.Windows.Forms.TextBox TxtBasicStandbyPosition;
        private System.Windows.Forms.TextBox TxtBasicSuperheatOffset;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.ComboBox CmbBasicModeLink;
        private System.Windows.Forms.ComboBox CmbBasicModeControl;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TabPage tabSettingThermo;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.TextBox TxtThermoAlarmTime;
        private System.Windows.Forms.TextBox TxtThermoAlarmTemperatureMin;
        private System.Windows.Forms.TextBox TxtThermoAlarmTemperatureMax;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox TxtThermoDropStartTemperature;
        private System.Windows.Forms.TextBox TxtThermoDropTime;
        private System.Windows.Forms.Label label241;
        private System.Windows.Forms.TextBox TxtThermoDropTemperature;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox TxtThermoSetbackTemperatureRelease;
        private System.Windows.Forms.TextBox TxtThermoSetbackTimeStart;
        private System.Windows.Forms.TextBox TxtThermoSetbackTemperature;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox TxtThermoDifferential;
        private System.Windows.Forms.TextBox TxtThermoTemperatureRoom;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage tabSettingPosition;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.TextBox TxtPositionOffsetMin;
        private System.Windows.Forms.TextBox TxtPositionOffsetMax;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.ComboBox CmbPositionTemperatureCondenser;
        private System.Windows.Forms.ComboBox CmbPositionSubcool;
        private System.Windows.Forms.ComboBox CmbPositionTemperatureEvaporator;
        private System.Windows.Forms.TextBox TxtPositionCapacity;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.ComboBox CmbPositionEev;
        private System.Windows.Forms.ComboBox CmbPositionRefrigerant;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox TxtPositionPositionMaxTemperatureTarget;
        private System.Windows.Forms.ComboBox CmbPositionTemperatureTarget;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox TxtPositionPositionMin;
        private System.Windows.Forms.ComboBox CmbPositionSetting;
        private System.Windows.Forms.TextBox TxtPositionPositionMax;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TabPage tabSettingLink;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox TxtLinkSlaveAddress;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox CmbLinkParity;
        private System.Windows.Forms.ComboBox CmbLinkBaudrate;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.ComboBox CmbLinkEnable3;
        private System.Windows.Forms.ComboBox CmbLinkEnable2;
        private System.Windows.Forms.ComboBox CmbLinkEnable1;
        private System.Windows.Forms.ComboBox CmbLinkAddress;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TabPage tabSettingSensor;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.TextBox TxtSensorCableResistance;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.TextBox TxtSensorPressureMin;
        private System.Windows.Forms.TextBox TxtSensorPressureMax;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.TextBox TxtSensorFilterPg;
        private System.Windows.Forms.TextBox TxtSensorFilterT3;
        private System.Windows.Forms.TextBox TxtSensorFilterT2;
        private System.Windows.Forms.TextBox TxtSensorFilterT1;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.TextBox TxtSensorOffsetPg;
        private System.Windows.Forms.TextBox TxtSensorOffsetT3;
        private System.Windows.Forms.TextBox TxtSensorOffsetT2;
        private System.Windows.Forms.TextBox TxtSensorOffsetT1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TabPage tabSettingPid;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.TextBox TxtPidEta;
        private System.Windows.Forms.TextBox TxtPidGammaDown;
        private System.Windows.Forms.TextBox TxtPidGammaUp;
        private System.Windows.Forms.TextBox TxtPidBetaDown;
        private System.Windows.Forms.TextBox TxtPidBetaUp;
        private System.Windows.Forms.TextBox TxtPidAlphaDown;
        private System.Windows.Forms.TextBox TxtPidAlphaUp;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.TextBox TxtPidDifferentialTime;
        private System.Windows.Forms.TextBox TxtPidIntegralTime;
        private System.Windows.Forms.TextBox TxtPidProportional;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TabPage tabSettingFuzzy;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.TextBox TxtFuzzyInterval;
        private System.Windows.Forms.TextBox TxtFuzzyMin;
        private System.Windows.Forms.TextBox TxtFuzzyMax;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TabPage tabSettingLiquid;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.TextBox TxtLiquidFilterT3;
        private System.Windows.Forms.TextBox TxtLiquidFilterT2;
        private System.Windows.Forms.TextBox TxtLiquidThresholdT3;
        private System.Windows.Forms.TextBox TxtLiquidThresholdT2;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.TextBox TxtLiquidTemperature;
        private System.Windows.Forms.TextBox TxtLiquidTimeNoLiquid;
        private System.Windows.Forms.TextBox TxtLiquidTimeMonitoring;
        private System.Windows.Forms.TextBox TxtLiquidManipulate;
        private System.Windows.Forms.TextBox TxtLiquidSuperheatThreshold;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TabPage tabSettingEev;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.TextBox TxtEevPulseFast;
        private System.Windows.Forms.TextBox TxtEevPulseSlow;
        private System.Windows.Forms.TextBox TxtEevVoltage;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.TextBox TxtEevResistanceDifference;
        private System.Windows.Forms.TextBox TxtEevResistanceTime;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.TextBox TxtEevWarmCycle;
        private System.Windows.Forms.TextBox TxtEevWarmTime;
        private System.Windows.Forms.TextBox TxtEevWarmTemperature;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.GroupBox groupBox33;
        private System.Windows.Forms.TextBox TxtEevInitializeCorrection;
        private System.Windows.Forms.TextBox TxtEevInitializeManipulate;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TabPage tabSettingAdjust;
        private System.Windows.Forms.GroupBox groupBox46;
        private System.Windows.Forms.TextBox TxtAdjustManipulateRear;
        private System.Windows.Forms.TextBox TxtAdjustManipulateFront;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.TextBox TxtAdjustManipulateStable;
        private System.Windows.Forms.TextBox TxtAdjustTimeStable;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.GroupBox groupBox44;
        private System.Windows.Forms.TextBox TxtAdjustTimeCorrectionInvalid;
        private System.Windows.Forms.TextBox TxtAdjustSuperheatCorrectionStable;
        private System.Windows.Forms.TextBox TxtAdjustSuperheatCorrectionLiquid;
        private System.Windows.Forms.TextBox TxtAdjustLowTemperatureTime;
        private System.Windows.Forms.TextBox TxtAdjustSwitchingTemperatureOffset;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.GroupBox groupBox43;
        private System.Windows.Forms.TextBox TxtAdjustSuperheatTargetLow;
        private System.Windows.Forms.TextBox TxtAdjustSuperheatTargetHigh;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.ComboBox CmbAdjustMode;
        private System.Windows.Forms.TabPage tabSettingError;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.TextBox TxtErrorJudgeErrorLink;
        private System.Windows.Forms.ComboBox CmbErrorResetError;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.TextBox TxtErrorJudgeErrorEev;
        private System.Windows.Forms.Label label251;
        private System.Windows.Forms.TextBox TxtErrorJudgeErrorSensor;
        private System.Windows.Forms.Label label252;
        private System.Windows.Forms.TextBox TxtErrorEnableAutoReset;
        private System.Windows.Forms.Label label253;
        private System.Windows.Forms.TextBox TxtErrorStartAutoReset;
        private System.Windows.Forms.Label label254;
        private System.Windows.Forms.Label label255;
        private System.Windows.Forms.TextBox TxtErrorPositionFault;
        private System.Windows.Forms.Label label256;
        private System.Windows.Forms.TabPage tabSettingSpare;
        private System.Windows.Forms.GroupBox groupBox98;
        private System.Windows.Forms.TextBox TxtSpareControlVariable4;
        private System.Windows.Forms.TextBox TxtSpareControlVariable3;
        private System.Windows.Forms.TextBox TxtSpareControlVariable2;
        private System.Windows.Forms.TextBox TxtSpareControlVariable1;
        private System.Windows.Forms.TextBox TxtSpareControlVariable0;
        private System.Windows.Forms.Label label264;
        private System.Windows.Forms.Label label265;
        private System.Windows.Forms.Label label266;
        private System.Windows.Forms.Label label267;
        private System.Windows.Forms.Label label268;
        private System.Windows.Forms.GroupBox groupBox97;
        private System.Windows.Forms.TextBox TxtSpareSvVariable4;
        private System.Windows.Forms.TextBox TxtSpareSvVariable3;
        private System.Windows.Forms.TextBox TxtSpareSvVariable2;
        private System.Windows.Forms.TextBox TxtSpareSvVariable1;
        private System.Windows.Forms.TextBox TxtSpareSvVariable0;
        private System.Windows.Forms.Label label259;
        private System.Windows.Forms.Label label260;
        private System.Windows.Forms.Label label261;
        private System.Windows.Forms.Label label262;
        private System.Windows.Forms.Label label263;
        private System.Windows.Forms.GroupBox groupBox96;
        private System.Windows.Forms.TextBox TxtSpareThermoRecordTemperatureTarget;
        private System.Windows.Forms.Label label258;
        private System.Windows.Forms.GroupBox groupBox95;
        private System.Windows.Forms.TextBox TxtSpareEnableEcoMode;
        private System.Windows.Forms.Label label257;
        private System.Windows.Forms.TabPage tabMainReading;
        private System.Windows.Forms.TabControl TabReadingMenu;
        private System.Windows.Forms.TabPage ReadingMonitorTP;
        private System.Windows.Forms.GroupBox groupBox71;
        private System.Windows.Forms.TextBox TxtMonitorLiquidRear;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.TextBox TxtMonitorLiquidFront;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.TextBox TxtMonitorLiquidTemperature;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.GroupBox groupBox80;
        private System.Windows.Forms.TextBox TxtMonitorStateEeprom;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.TextBox TxtMonitorStateEev;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.TextBox TxtMonitorStateLiquid;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.TextBox TxtMonitorStateOptimization;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.TextBox TxtMonitorStateSuperheat;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.TextBox TxtMonitorStateThermo;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.TextBox TxtMonitorStateSwitch;
        private System.Windows.Forms.Label label224;
        private System.Windows.Forms.TextBox TxtMonitorState;
        private System.Windows.Forms.Label label225;
        private System.Windows.Forms.GroupBox groupBox81;
        private System.Windows.Forms.TextBox TxtMonitorErrorStatus;
        private System.Windows.Forms.Label label226;
        private System.Windows.Forms.GroupBox groupBox82;
        private System.Windows.Forms.TextBox TxtMonitorEevVoltage;
        private System.Windows.Forms.Label label227;
        private System.Windows.Forms.GroupBox groupBox83;
        private System.Windows.Forms.TextBox TxtMonitorPositionMin;
        private System.Windows.Forms.Label label228;
        private System.Windows.Forms.TextBox TxtMonitorPositionMax;
        private System.Windows.Forms.Label label229;
        private System.Windows.Forms.TextBox TxtMonitorPositionNow;
        private System.Windows.Forms.Label label230;
        private System.Windows.Forms.TextBox TxtMonitorPositionTarget;
        private System.Windows.Forms.Label label231;
        private System.Windows.Forms.GroupBox groupBox84;
        private System.Windows.Forms.TextBox TxtMonitorSuperheatMeasure;
        private System.Windows.Forms.Label label232;
        private System.Windows.Forms.TextBox TxtMonitorSuperheatTarget;
        private System.Windows.Forms.Label label233;
        private System.Windows.Forms.GroupBox groupBox85;
        private System.Windows.Forms.TextBox TxtMonitorFilterPgTemperature;
        private System.Windows.Forms.Label label234;
        private System.Windows.Forms.TextBox TxtMonitorFilterPgPressure;
        private System.Windows.Forms.Label label235;
        private System.Windows.Forms.TextBox TxtMonitorFilterT3;
        private System.Windows.Forms.Label label236;
        private System.Windows.Forms.TextBox TxtMonitorFilterT2;
        private System.Windows.Forms.Label label237;
        private System.Windows.Forms.TextBox TxtMonitorFilterT1;
        private System.Windows.Forms.Label label238;
        private System.Windows.Forms.GroupBox groupBox86;
        private System.Windows.Forms.TextBox TxtMonitorSignalInitialize;
        private System.Windows.Forms.Label label239;
        private System.Windows.Forms.TextBox TxtMonitorSignalStart;
        private System.Windows.Forms.Label label240;
        private System.Windows.Forms.TabPage ReadingCharacterTP;
        private System.Windows.Forms.GroupBox groupBox75;
        private System.Windows.Forms.TextBox TxtCharacterCurrentAd;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.TextBox TxtCharacterCurrent;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.GroupBox groupBox74;
        private System.Windows.Forms.TextBox TxtCharacterResistanceAd;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.TextBox TxtCharacterResistanceDifference;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.TextBox TxtCharacterResistanceNow;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.GroupBox groupBox73;
        private System.Windows.Forms.TextBox TxtCharacterPgLowAd;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.TextBox TxtCharacterPgMiddleAd;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.TextBox TxtCharacterPgHighAd;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.GroupBox groupBox72;
        private System.Windows.Forms.TextBox TxtCharacterPgCurrent;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.TextBox TxtCharacterPgPressure;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.TextBox TxtCharacterPgPressureFilter;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.TextBox TxtCharacterPgTemperatureFilter;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.GroupBox groupBox70;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.TextBox TxtCharacterT3FullAd;
        private System.Windows.Forms.TextBox TxtCharacterT2FullAd;
        private System.Windows.Forms.TextBox TxtCharacterT1FullAd;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.TextBox TxtCharacterT3FullResistance;
        private System.Windows.Forms.TextBox TxtCharacterT2FullResistance;
        private System.Windows.Forms.TextBox TxtCharacterT1FullResistance;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.TextBox TxtCharacterT3FullTemperature;
        private System.Windows.Forms.TextBox TxtCharacterT2FullTemperature;
        private System.Windows.Forms.TextBox TxtCharacterT1FullTemperature;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.TextBox TxtCharacterT3LowAd;
        private System.Windows.Forms.TextBox TxtCharacterT2LowAd;
        private System.Windows.Forms.TextBox TxtCharacterT1LowAd;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.TextBox TxtCharacterT3HighAd;
        private System.Windows.Forms.TextBox TxtCharacterT2HighAd;
        private System.Windows.Forms.TextBox TxtCharacterT1HighAd;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.TextBox TxtCharacterT3Resistance;
        private System.Windows.Forms.TextBox TxtCharacterT2Resistance;
        private System.Windows.Forms.TextBox TxtCharacterT1Resistance;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.TextBox TxtCharacterT3Temperature;
        private System.Windows.Forms.TextBox TxtCharacterT2Temperature;
        private System.Windows.Forms.TextBox TxtCharacterT1Temperature;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.TextBox TxtCharacterT3TemperatureFilter;
        private System.Windows.Forms.TextBox TxtCharacterT2TemperatureFilter;
        private System.Windows.Forms.TextBox TxtCharacterT1TemperatureFilter;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.TabPage ReadingPositionTP;
        private System.Windows.Forms.GroupBox groupBox87;
        private System.Windows.Forms.GroupBox groupBox88;
        private System.Windows.Forms.DataGridView PositionDGV;
        private System.Windows.Forms.TabPage ReadingAdTP;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView AdDGV;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox TxtAdTemperatureSensor;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox TxtAdIndex;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.TabPage ReadingSensorTP;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.GroupBox groupBox49;
        private System.Windows.Forms.DataGridView SensorCurrentAdDGV;
        private System.Windows.Forms.GroupBox groupBox42;
        private System.Windows.Forms.TextBox TxtSensorCurrentAd100ms;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.TextBox TxtSensorCurrent;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.GroupBox groupBox40;
        private System.Windows.Forms.TextBox TxtSensorResistanceAd10ms;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox TxtSensorResistanceDifferential;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox TxtSensorResistanceLast;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtSensorResistanceNow;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox48;
        private System.Windows.Forms.TextBox TxtSensorPgAdIndex;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.DataGridView SensorPgAdDGV;
        private System.Windows.Forms.GroupBox groupBox39;
        private System.Windows.Forms.DataGridView SensorPgDGV;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.GroupBox groupBox47;
        private System.Windows.Forms.TextBox TxtSensorTemperatureAdIndex;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox TxtSensorTemperature;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.DataGridView SensorTnAdDGV;
        private System.Windows.Forms.GroupBox groupBox37;
        private System.Windows.Forms.DataGridView SensorTnDGV;
        private System.Windows.Forms.TabPage ReadingShcTP;
        private System.Windows.Forms.GroupBox groupBox52;
        private System.Windows.Forms.DataGridView Shc3DGV;
        private System.Windows.Forms.GroupBox groupBox51;
        private System.Windows.Forms.DataGridView Shc2DGV;
        private System.Windows.Forms.GroupBox groupBox50;
        private System.Windows.Forms.DataGridView Shc1DGV;
        private System.Windows.Forms.TabPage tabMainRequest;
        private System.Windows.Forms.TabControl TabRequestMenu;
        private System.Windows.Forms.TabPage RequestOutputTP;
        private System.Windows.Forms.GroupBox groupBox53;
        private System.Windows.Forms.GroupBox groupBox59;
        private System.Windows.Forms.TextBox TxtOutputRequestSegOn;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.GroupBox groupBox58;
        private System.Windows.Forms.TextBox TxtOutputRequestDisplayOnTitle;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox TxtOutputRequestDisplayOnUnit;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox TxtOutputRequestDisplayOnSensor;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.GroupBox groupBox54;
        private System.Windows.Forms.TextBox TxtOutputRequestLedOnAlarm;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox TxtOutputRequestLedOnRun;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.GroupBox groupBox56;
        private System.Windows.Forms.TextBox TxtOutputRequestRelayOnAlarm;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox TxtOutputRequestRelayOnThermo;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.GroupBox groupBox55;
        private System.Windows.Forms.TextBox TxtOutputRequestKeepEevOn;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox TxtOutputRequestPositionTarget;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox TxtOutputRequestEevVoltage;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox TxtOutputRequestTestResistanceOn;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.GroupBox groupBox57;
        private System.Windows.Forms.GroupBox groupBox92;
        private System.Windows.Forms.TextBox TxtOutputResponseVersion;
        private System.Windows.Forms.Label label223;
        private System.Windows.Forms.GroupBox groupBox91;
        private System.Windows.Forms.TextBox TxtOutputResponseStateEeprom;
        private System.Windows.Forms.Label label220;
        private System.Windows.Forms.TextBox TxtOutputResponseStateEev;
        private System.Windows.Forms.Label label221;
        private System.Windows.Forms.TextBox TxtOutputResponseStateLiquid;
        private System.Windows.Forms.Label label222;
        private System.Windows.Forms.TextBox TxtOutputResponseStateAdjust;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.TextBox TxtOutputResponseStateShc;
        private System.Windows.Forms.Label label216;
        private System.Windows.Forms.TextBox TxtOutputResponseStateThermo;
        private System.Windows.Forms.Label label217;
        private System.Windows.Forms.TextBox TxtOutputResponseStateSw;
        private System.Windows.Forms.Label label218;
        private System.Windows.Forms.TextBox TxtOutputResponseState;
        private System.Windows.Forms.Label label219;
        private System.Windows.Forms.GroupBox groupBox90;
        private System.Windows.Forms.TextBox TxtOutputResponseErrorStatus;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.GroupBox groupBox89;
        private System.Windows.Forms.TextBox TxtOutputResponseEevVoltage;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.TextBox TxtOutputResponsePositionMin;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.TextBox TxtOutputResponsePositionMax;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.TextBox TxtOutputResponsePositionNow;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.TextBox TxtOutputResponsePositionTarget;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.GroupBox groupBox79;
        private System.Windows.Forms.TextBox TxtOutputResponseSuperheatMeasure;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.TextBox TxtOutputResponseSuperheatTarget;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.GroupBox groupBox78;
        private System.Windows.Forms.TextBox TxtOutputResponseLiquidSensorDown;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.TextBox TxtOutputResponseLiquidSensorUp;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.TextBox TxtOutputResponseLiquidDefferenceDelta;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.GroupBox groupBox77;
        private System.Windows.Forms.TextBox TxtOutputResponsePgTemperature;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.TextBox TxtOutputResponsePgPressure;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.TextBox TxtOutputResponseT3;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox TxtOutputResponseT2;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.TextBox TxtOutputResponseT1;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.GroupBox groupBox76;
        private System.Windows.Forms.TextBox TxtOutputResponseSignalInitialize;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.TextBox TxtOutputResponseSignalStart;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.TabPage RequestTestTP;
        private System.Windows.Forms.GroupBox groupBox126;
        private System.Windows.Forms.TextBox TxtTestErrorCode;
        private System.Windows.Forms.Label label347;
        private System.Windows.Forms.GroupBox groupBox130;
        private System.Windows.Forms.TextBox TxtTestState;
        private System.Windows.Forms.Label label359;
        private System.Windows.Forms.TextBox TxtTestCommand;
        private System.Windows.Forms.Label label360;
        private System.IO.FileSystemWatcher fileSystemWatcher1;
        private System.Windows.Forms.DataVisualization.Charting.Chart PositionChart;

#if LEGACY_DESIGN // 別設計の引数なしコンストラクタ (StartForm._Instance, UsbConnection 等は存在しない)。StartForm は AdminFormV1(StartForm) を使う
        public AdminFormV1()
        {
            try
            {
                InitializeComponent();

                _startForm = StartForm.StartForm._Instance;
                _usb100 = _startForm.UsbConnection;

                // Command receive map
                _receiveMap = new Dictionary<V1_CommandE, Action>
                {

                    // 入力応答
                    [V1_CommandE.PropertyRead] = () => (_usb100.command as V1_PropertyReadE)?.ReceiveData(TxtPropertySerialNumber, TxtPropertyProductType, TxtPropertyFwVersion, TxtPropertyEepVersion),
                    [V1_CommandE.RecordRead] = () => (_usb100.command as V1_RecordReadE)?.ReceiveData(TxtRecordInitializeCount, TxtRecordInitializeCountCorrection, TxtRecordResistans1phaseMin, TxtRecordResistans1phaseMax, TxtRecordResistans2phaseMin, TxtRecordResistans2phaseMax, TxtRecordRelayCountThermo, TxtRecordRelayCountAlarm, TxtRecordT1Max, TxtRecordT1Min, TxtRecordT2Max, TxtRecordT2Min, TxtRecordT3Max, TxtRecordT3Min, TxtRecordPgMax, TxtRecordCurrentMax, TxtRecordThermoCount, TxtRecordTotalPulse, TxtRecordOperatingTime, TxtRecordErrorSensor, TxtRecordErrorEev, TxtRecordErrorLink, TxtRecordAlarm, TxtRecordVariable0, TxtRecordVariable1, TxtRecordVariable2, TxtRecordVariable3, TxtRecordVariable4),
                    [V1_CommandE.CalibrationRead] = () => (_usb100.command as V1_CalibrationReadE)?.ReceiveData(TxtCalibrationVoltageSpan, TxtCalibrationVoltageOffset, TxtCalibrationCurrentSpan, TxtCalibrationCurrentOffset, TxtCalibrationResistanceSpan, TxtCalibrationResistanceOffset, TxtCalibrationResistanceDivision, TxtCalibrationPgLowSpan, TxtCalibrationPgLowOffset, TxtCalibrationPgMiddleSpan, TxtCalibrationPgMiddleOffset, TxtCalibrationPgHighSpan, TxtCalibrationPgHighOffset, TxtCalibrationTnLowSpan, TxtCalibrationTnLowOffset, TxtCalibrationTnFullSpan, TxtCalibrationTnFullOffset, TxtCalibrationTnHighSpan, TxtCalibrationTnHighOffset),
                    [V1_CommandE.BasicSettingRead] = () => (_usb100.command as V1_BasicSettingReadE)?.ReceiveData(TxtBasicStartupPosition, TxtBasicStertupTime, CmbBasicModeControl, CmbBasicModeLink, CmbBasicRefrigerant, CmbBasicRankPid, CmbBasicRankFuzzy, TxtBasicTemperatureRoom, TxtBasicStandbyPosition, TxtBasicSuperheat, TxtBasicSuperheatOffset, TxtBasicSuperheatMax, TxtBasicSuperheatMin),
                    [V1_CommandE.SettingThermoRead] = () => (_usb100.command as V1_SettingThermoReadE)?.ReceiveData(TxtThermoDifferential, TxtThermoTemperatureRoom, TxtThermoSetbackTemperature, TxtThermoSetbackTimeStart, TxtThermoSetbackTemperatureRelease, TxtThermoDropTemperature, TxtThermoDropTime, TxtThermoDropStartTemperature, TxtThermoAlarmTemperatureMax, TxtThermoAlarmTemperatureMin, TxtThermoAlarmTime),
                    [V1_CommandE.SettingPositionRead] = () => (_usb100.command as V1_SettingPositionReadE)?.ReceiveData(TxtPositionPositionMax, TxtPositionPositionMin, CmbPositionSetting, TxtPositionPositionMaxTemperatureTarget, CmbPositionTemperatureTarget, CmbPositionTemperatureEvaporator, CmbPositionSubcool, CmbPositionTemperatureCondenser, TxtPositionCapacity, CmbPositionEev, CmbPositionRefrigerant, TxtPositionOffsetMax, TxtPositionOffsetMin),
                    [V1_CommandE.SettingLinkRead] = () => (_usb100.command as V1_SettingLinkReadE)?.ReceiveData(TxtLinkSlaveAddress, CmbLinkEnable1, CmbLinkEnable2, CmbLinkEnable3, CmbLinkBaudrate, CmbLinkParity, CmbLinkAddress),
                    [V1_CommandE.SettingSensorRead] = () => (_usb100.command as V1_SettingSensorReadE)?.ReceiveData(TxtSensorFilterT1, TxtSensorFilterT2, TxtSensorFilterT3, TxtSensorOffsetT1, TxtSensorOffsetT2, TxtSensorOffsetT3, TxtSensorFilterPg, TxtSensorOffsetPg, TxtSensorPressureMax, TxtSensorPressureMin, TxtSensorCableResistance),
                    [V1_CommandE.SettingPidRead] = () => (_usb100.command as V1_SettingPidReadE)?.ReceiveData(TxtPidProportional, TxtPidIntegralTime, TxtPidDifferentialTime, TxtPidAlphaUp, TxtPidBetaUp, TxtPidGammaUp, TxtPidAlphaDown, TxtPidBetaDown, TxtPidGammaDown, TxtPidEta),
                    [V1_CommandE.SettingFuzzyRead] = () => (_usb100.command as V1_SettingFuzzyReadE)?.ReceiveData(TxtFuzzyInterval, TxtFuzzyMax, TxtFuzzyMin),
                    [V1_CommandE.SettingLiquidRead] = () => (_usb100.command as V1_SettingLiquidReadE)?.ReceiveData(TxtLiquidSuperheatThreshold, TxtLiquidManipulate, TxtLiquidTimeMonitoring, TxtLiquidTimeNoLiquid, TxtLiquidThresholdT2, TxtLiquidThresholdT3, TxtLiquidFilterT2, TxtLiquidFilterT3, TxtLiquidTemperature),
                    [V1_CommandE.SettingEevRead] = () => (_usb100.command as V1_SettingEevReadE)?.ReceiveData(TxtEevPulseFast, TxtEevPulseSlow, TxtEevVoltage, TxtEevResistanceDifference, TxtEevResistanceTime, TxtEevWarmCycle, TxtEevWarmTime, TxtEevWarmTemperature, TxtEevInitializeCorrection, TxtEevInitializeManipulate),
                    [V1_CommandE.SettingAdjustRead] = () => (_usb100.command as V1_SettingAdjustReadE)?.ReceiveData(CmbAdjustMode, TxtAdjustLowTemperatureTime, TxtAdjustManipulateStable, TxtAdjustManipulateFront, TxtAdjustManipulateRear, TxtAdjustSuperheatCorrectionLiquid, TxtAdjustSuperheatCorrectionStable, TxtAdjustSuperheatTargetHigh, TxtAdjustSuperheatTargetLow, TxtAdjustSwitchingTemperatureOffset, TxtAdjustTimeCorrectionInvalid, CmbAdjustMode, TxtAdjustTimeStable),
                    [V1_CommandE.SettingErrorRead] = () => (_usb100.command as V1_SettingErrorReadE)?.ReceiveData(CmbErrorResetError, TxtErrorJudgeErrorSensor, TxtErrorJudgeErrorEev, TxtErrorJudgeErrorLink, TxtErrorEnableAutoReset, TxtErrorStartAutoReset, TxtErrorPositionFault),
                    [V1_CommandE.SettingSpareRead] = () => (_usb100.command as V1_SettingSpareReadE)?.ReceiveData(TxtSpareEnableEcoMode, TxtSpareThermoRecordTemperatureTarget, TxtSpareSvVariable4, TxtSpareSvVariable3, TxtSpareSvVariable2, TxtSpareSvVariable1, TxtSpareSvVariable0, TxtSpareControlVariable4, TxtSpareControlVariable3, TxtSpareControlVariable2, TxtSpareControlVariable1, TxtSpareControlVariable0),

                    // Output
                    [V1_CommandE.MonitoringInputRead] = () => (_usb100.command as V1_MonitoringInputReadE)?.ReceiveData(AdDGV, PositionDGV, TxtAdIndex, TxtAdTemperatureSensor, TxtSensorCurrentAd100ms, TxtSensorResistanceAd10ms, TxtSensorResistanceNow, TxtSensorResistanceLast, TxtSensorResistanceDifferential, TxtSensorCurrent, SensorPgAdDGV, TxtSensorPgAdIndex, SensorPgDGV, SensorTnDGV, SensorTnAdDGV, TxtSensorTemperatureAdIndex, TxtSensorTemperature, SensorCurrentAdDGV, Shc1DGV, Shc2DGV, Shc3DGV),
                    [V1_CommandE.MonitoringSeg0Read] = () => (_usb100.command as V1_MonitoringSeg0ReadE)?.ReceiveData(TxtMonitorErrorStatus, TxtMonitorState, TxtMonitorStateSwitch, TxtMonitorStateThermo, TxtMonitorStateSuperheat, TxtMonitorStateLiquid, TxtMonitorStateOptimization, TxtMonitorStateEev, TxtMonitorStateEeprom, TxtMonitorPositionNow, TxtMonitorPositionTarget, TxtMonitorPositionMax, TxtMonitorPositionMin, TxtMonitorEevVoltage, TxtMonitorSuperheatTarget, TxtMonitorSuperheatMeasure, TxtMonitorLiquidTemperature, TxtMonitorLiquidFront, TxtMonitorLiquidRear),
                    [V1_CommandE.MonitoringSeg1Read] = () => (_usb100.command as V1_MonitoringSeg1ReadE)?.ReceiveData(TxtMonitorSignalStart, TxtMonitorSignalInitialize, TxtMonitorFilterT1, TxtMonitorFilterT2, TxtMonitorFilterT3, TxtMonitorFilterPgPressure, TxtMonitorFilterPgTemperature),
                    [V1_CommandE.MonitoringSeg2Read] = () => (_usb100.command as V1_MonitoringSeg2ReadE)?.ReceiveData(TxtCharacterT1Temperature, TxtCharacterT1Resistance, TxtCharacterT1FullResistance, TxtCharacterT1TemperatureFilter, TxtCharacterT1HighAd, TxtCharacterT1LowAd, TxtCharacterT1FullAd, TxtCharacterT1FullTemperature, TxtCharacterT2Temperature, TxtCharacterT2Resistance, TxtCharacterT2FullResistance, TxtCharacterT2TemperatureFilter, TxtCharacterT2HighAd, TxtCharacterT2LowAd, TxtCharacterT2FullAd, TxtCharacterT2FullTemperature, TxtCharacterT3Temperature, TxtCharacterT3Resistance, TxtCharacterT3FullResistance, TxtCharacterT3TemperatureFilter, TxtCharacterT3HighAd, TxtCharacterT3LowAd, TxtCharacterT3FullAd, TxtCharacterT3FullTemperature, TxtCharacterPgPressure, TxtCharacterPgCurrent, TxtCharacterPgPressureFilter, TxtCharacterPgTemperatureFilter, TxtCharacterPgHighAd, TxtCharacterPgMiddleAd, TxtCharacterPgLowAd, TxtCharacterResistanceNow, TxtCharacterResistanceDifference, TxtCharacterCurrent, TxtCharacterCurrentAd),
                    [V1_CommandE.OutputRead] = () => (_usb100.command as V1_OutputReadE)?.ReceiveData(TxtOutputResponseVersion, TxtOutputResponseState, TxtOutputResponseStateSw, TxtOutputResponseStateThermo, TxtOutputResponseStateShc, TxtOutputResponseStateLiquid, TxtOutputResponseStateAdjust, TxtOutputResponseStateEev, TxtOutputResponseStateEeprom, TxtOutputResponseErrorStatus, TxtOutputResponsePositionNow, TxtOutputResponsePositionTarget, TxtOutputResponsePositionMax, TxtOutputResponsePositionMin, TxtOutputResponseEevVoltage, TxtOutputResponseSignalStart, TxtOutputResponseSignalInitialize, TxtOutputResponseT1, TxtOutputResponseT2, TxtOutputResponseT3, TxtOutputResponsePgPressure, TxtOutputResponsePgTemperature, TxtOutputResponseSuperheatTarget, TxtOutputResponseSuperheatMeasure, TxtOutputResponseLiquidDefferenceDelta, TxtOutputResponseLiquidSensorUp, TxtOutputResponseLiquidSensorDown),
                    [V1_CommandE.OutputTestRead] = () => (_usb100.command as V1_OutputTestReadE)?.ReceiceData(TxtTestErrorCode, TxtTestState, TxtTestCommand, SensorCurrentAdDGV, PositionChart),
                };

                // Command transmit map
                _writeCommandMap = new Dictionary<string, V1_CommandE>
                {
                    ["Read"] = V1_CommandE.Read,
                    ["Write"] = V1_CommandE.Write,
                    ["Erase"] = V1_CommandE.Erase,
                    ["PropertyRead"] = V1_CommandE.PropertyRead,
                    ["RecordRead"] = V1_CommandE.RecordRead,
                    ["CalibrationRead"] = V1_CommandE.CalibrationRead,
                    ["BasicSettingRead"] = V1_CommandE.BasicSettingRead,
                    ["SettingThermoRead"] = V1_CommandE.SettingThermoRead,
                    ["SettingPositionRead"] = V1_CommandE.SettingPositionRead,
                    ["SettingLinkRead"] = V1_CommandE.SettingLinkRead,
                    ["SettingSensorRead"] = V1_CommandE.SettingSensorRead,
                    ["SettingPidRead"] = V1_CommandE.SettingPidRead,
                    ["SettingFuzzyRead"] = V1_CommandE.SettingFuzzyRead,
                    ["SettingLiquidRead"] = V1_CommandE.SettingLiquidRead,
                    ["SettingEevRead"] = V1_CommandE.SettingEevRead,
                    ["SettingAdjustRead"] = V1_CommandE.SettingAdjustRead,
                    ["SettingErrorRead"] = V1_CommandE.SettingErrorRead,
                    ["SettingSpareRead"] = V1_CommandE.SettingSpareRead,
                    ["MonitoringInputRead"] = V1_CommandE.MonitoringInputRead,
                    ["MonitoringSeg0Read"] = V1_CommandE.MonitoringSeg0Read,
                    ["MonitoringSeg1Read"] = V1_CommandE.MonitoringSeg1Read,
                    ["MonitoringSeg2Read"] = V1_CommandE.MonitoringSeg2Read,
                    ["OutputRead"] = V1_CommandE.OutputRead,
                    ["OutputTestRead"] = V1_CommandE.OutputTestRead,
                    ["OutputTestWrite"] = V1_CommandE.OutputTestWrite,
                };
                // Command transmit map
                _writeMap = new Dictionary<V1_CommandE, Action>
                {
                    // Write to a process
                    [V1_CommandE.Read] = ReadCommand,
                    [V1_CommandE.Write] = WriteCommand,
                    [V1_CommandE.Erase] = EraseCommand,

                    // input request
                    [V1_CommandE.PropertyRead] = () => (_usb100.command as V1_PropertyReadE)?.WriteData(),
                    [V1_CommandE.RecordRead] = () => (_usb100.command as V1_RecordReadE)?.WriteData(),
                    [V1_CommandE.CalibrationRead] = () => (_usb100.command as V1_CalibrationReadE)?.WriteData(),
                    [V1_CommandE.BasicSettingRead] = () => (_usb100.command as V1_BasicSettingReadE)?.WriteData(),
                    [V1_CommandE.SettingThermoRead] = () => (_usb100.command as V1_SettingThermoReadE)?.WriteData(),
                    [V1_CommandE.SettingPositionRead] = () => (_usb100.command as V1_SettingPositionReadE)?.WriteData(),
                    [V1_CommandE.SettingLinkRead] = () => (_usb100.command as V1_SettingLinkReadE)?.WriteData(),
                    [V1_CommandE.SettingSensorRead] = () => (_usb100.command as V1_SettingSensorReadE)?.WriteData(),
                    [V1_CommandE.SettingPidRead] = () => (_usb100.command as V1_SettingPidReadE)?.WriteData(),
                    [V1_CommandE.SettingFuzzyRead] = () => (_usb100.command as V1_SettingFuzzyReadE)?.WriteData(),
                    [V1_CommandE.SettingLiquidRead] = () => (_usb100.command as V1_SettingLiquidReadE)?.WriteData(),
                    [V1_CommandE.SettingEevRead] = () => (_usb100.command as V1_SettingEevReadE)?.WriteData(),
                    [V1_CommandE.SettingAdjustRead] = () => (_usb100.command as V1_SettingAdjustReadE)?.WriteData(),
                    [V1_CommandE.SettingErrorRead] = () => (_usb100.command as V1_SettingErrorReadE)?.WriteData(),
                    [V1_CommandE.SettingSpareRead] = () => (_usb100.command as V1_SettingSpareReadE)?.WriteData(),

                    // output
                    [V1_CommandE.MonitoringInputRead] = () => (_usb100.command as V1_MonitoringInputReadE)?.WriteData(),
                    [V1_CommandE.MonitoringSeg0Read] = () => (_usb100.command as V1_MonitoringSeg0ReadE)?.WriteData(),
                    [V1_CommandE.MonitoringSeg1Read] = () => (_usb100.command as V1_MonitoringSeg1ReadE)?.WriteData(),
                    [V1_CommandE.MonitoringSeg2Read] = () => (_usb100.command as V1_MonitoringSeg2ReadE)?.WriteData(),
                    [V1_CommandE.OutputRead] = () => (_usb100.command as V1_OutputReadE)?.WriteData(),
                    [V1_CommandE.OutputTestWrite] = () => (_usb100.command as V1_OutputTestWriteE)?.WriteData(),
                    [V1_CommandE.OutputTestRead] = () => (_usb100.command as V1_OutputTestReadE)?.WriteData(),
                };

                // Init button map
                _initializeMap = new Dictionary<string, Action>
                {
                    // Property
                    ["PropertyRead"] = () => (_usb100.command as V1_PropertyReadE)?.InitializeButton(TxtPropertySerialNumber, TxtPropertyProductType, TxtPropertyFwVersion, TxtPropertyEepVersion),
                    // Record
                    ["RecordRead"] = () => (_usb100.command as V1_RecordReadE)?.InitializeButton(TxtRecordInitializeCount, TxtRecordInitializeCountCorrection, TxtRecordResistans1phaseMin, TxtRecordResistans1phaseMax, TxtRecordResistans2phaseMin, TxtRecordResistans2phaseMax, TxtRecordRelayCountThermo, TxtRecordRelayCountAlarm, TxtRecordT1Max, TxtRecordT1Min, TxtRecordT2Max, TxtRecordT2Min, TxtRecordT3Max, TxtRecordT3Min, TxtRecordPgMax, TxtRecordCurrentMax, TxtRecordThermoCount, TxtRecordTotalPulse, TxtRecordOperatingTime, TxtRecordErrorSensor, TxtRecordErrorEev, TxtRecordErrorLink, TxtRecordAlarm, TxtRecordVariable0, TxtRecordVariable1, TxtRecordVariable2, TxtRecordVariable3, TxtRecordVariable4),
                    // Calibration
                    ["CalibrationRead"] = () => (_usb100.command as V1_CalibrationReadE)?.InitializeButton(TxtCalibrationVoltageSpan, TxtCalibrationVoltageOffset, TxtCalibrationCurrentSpan, TxtCalibrationCurrentOffset, TxtCalibrationResistanceSpan, TxtCalibrationResistanceOffset, TxtCalibrationResistanceDivision, TxtCalibrationPgLowSpan, TxtCalibrationPgLowOffset, TxtCalibrationPgMiddleSpan, TxtCalibrationPgMiddleOffset, TxtCalibrationPgHighSpan, TxtCalibrationPgHighOffset, TxtCalibrationTnLowSpan, TxtCalibrationTnLowOffset, TxtCalibrationTnFullSpan, TxtCalibrationTnFullOffset, TxtCalibrationTnHighSpan, TxtCalibrationTnHighOffset),
                    // Basic setting
                    ["BasicSettingRead"] = () => (_usb100.command as V1_BasicSettingReadE)?.InitializeButton(TxtBasicStartupPosition, TxtBasicStertupTime, CmbBasicModeControl, CmbBasicModeLink, CmbBasicRefrigerant, CmbBasicRankPid, CmbBasicRankFuzzy, TxtBasicTemperatureRoom, TxtBasicStandbyPosition, TxtBasicSuperheat, TxtBasicSuperheatOffset, TxtBasicSuperheatMax, TxtBasicSuperheatMin),
                    // Thermo setting
                    ["SettingThermoRead"] = () => (_usb100.command as V1_SettingThermoReadE)?.InitializeButton(TxtThermoDifferential, TxtThermoTemperatureRoom, TxtThermoSetbackTemperature, TxtThermoSetbackTimeStart, TxtThermoSetbackTemperatureRelease, TxtThermoDropTemperature, TxtThermoDropTime, TxtThermoDropStartTemperature, TxtThermoAlarmTemperatureMax, TxtThermoAlarmTemperatureMin, TxtThermoAlarmTime),
                    // Position setting
                    ["SettingPositionRead"] = () => (_usb100.command as V1_SettingPositionReadE)?.InitializeButton(TxtPositionPositionMax, TxtPositionPositionMin, CmbPositionSetting, TxtPositionPositionMaxTemperatureTarget, CmbPositionTemperatureTarget, CmbPositionTemperatureEvaporator, CmbPositionSubcool, CmbPositionTemperatureCondenser, TxtPositionCapacity, CmbPositionEev, CmbPositionRefrigerant, TxtPositionOffsetMax, TxtPositionOffsetMin),
                    // Link setting
                    ["SettingLinkRead"] = () => (_usb100.command as V1_SettingLinkReadE)?.InitializeButton(TxtLinkSlaveAddress, CmbLinkEnable1, CmbLinkEnable2, CmbLinkEnable3, CmbLinkBaudrate, CmbLinkParity, CmbLinkAddress),
                    // Sensor setting
                    ["SettingSensorRead"] = () => (_usb100.command as V1_SettingSensorReadE)?.InitializeButton(TxtSensorFilterT1, TxtSensorFilterT2, TxtSensorFilterT3, TxtSensorOffsetT1, TxtSensorOffsetT2, TxtSensorOffsetT3, TxtSensorFilterPg, TxtSensorOffsetPg, TxtSensorPressureMax, TxtSensorPressureMin, TxtSensorCableResistance),
                    // Pid setting
                    ["SettingPidRead"] = () => (_usb100.command as V1_SettingPidReadE)?.InitializeButton(TxtPidProportional, TxtPidIntegralTime, TxtPidDifferentialTime, TxtPidAlphaUp, TxtPidBetaUp, TxtPidGammaUp, TxtPidAlphaDown, TxtPidBetaDown, TxtPidGammaDown, TxtPidEta),
                    // Fuzzy setting
                    ["SettingFuzzyRead"] = () => (_usb100.command as V1_SettingFuzzyReadE)?.InitializeButton(TxtFuzzyInterval, TxtFuzzyMax, TxtFuzzyMin),
                    // Liquid setting
                    ["SettingLiquidRead"] = () => (_usb100.command as V1_SettingLiquidReadE)?.InitializeButton(TxtLiquidSuperheatThreshold, TxtLiquidManipulate, TxtLiquidTimeMonitoring, TxtLiquidTimeNoLiquid, TxtLiquidThresholdT2, TxtLiquidThresholdT3, TxtLiquidFilterT2, TxtLiquidFilterT3, TxtLiquidTemperature),
                    // Eev setting
                    ["SettingEevRead"] = () => (_usb100.command as V1_SettingEevReadE)?.InitializeButton(TxtEevPulseFast, TxtEevPulseSlow, TxtEevVoltage, TxtEevResistanceDifference, TxtEevResistanceTime, TxtEevWarmCycle, TxtEevWarmTime, TxtEevWarmTemperature, TxtEevInitializeCorrection, TxtEevInitializeManipulate),
                    // Adjust setting
                    ["SettingAdjustRead"] = () => (_usb100.command as V1_SettingAdjustReadE)?.InitializeButton(CmbAdjustMode, TxtAdjustLowTemperatureTime, TxtAdjustManipulateStable, TxtAdjustManipulateFront, TxtAdjustManipulateRear, TxtAdjustSuperheatCorrectionLiquid, TxtAdjustSuperheatCorrectionStable, TxtAdjustSuperheatTargetHigh, TxtAdjustSuperheatTargetLow, TxtAdjustSwitchingTemperatureOffset, TxtAdjustTimeCorrectionInvalid, CmbAdjustMode, TxtAdjustTimeStable),
                    // Error setting
                    ["SettingErrorRead"] = () => (_usb100.command as V1_SettingErrorReadE)?.InitializeButton(CmbErrorResetError, TxtErrorJudgeErrorSensor, TxtErrorJudgeErrorEev, TxtErrorJudgeErrorLink, TxtErrorEnableAutoReset, TxtErrorStartAutoReset, TxtErrorPositionFault),
                    // Spare setting
                    ["SettingSpareRead"] = () => (_usb100.command as V1_SettingSpareReadE)?.InitializeButton(TxtSpareEnableEcoMode, TxtSpareThermoRecordTemperatureTarget, TxtSpareSvVariable4, TxtSpareSvVariable3, TxtSpareSvVariable2, TxtSpareSvVariable1, TxtSpareSvVariable0, TxtSpareControlVariable4, TxtSpareControlVariable3, TxtSpareControlVariable2, TxtSpareControlVariable1, TxtSpareControlVariable0),

                    // Input monitoring
                    ["MonitoringInputRead"] = () => (_usb100.command as V1_MonitoringInputReadE)?.InitializeButton(AdDGV, PositionDGV, TxtAdIndex, TxtAdTemperatureSensor, TxtSensorCurrentAd100ms, TxtSensorResistanceAd10ms, TxtSensorResistanceNow, TxtSensorResistanceLast, TxtSensorResistanceDifferential, TxtSensorCurrent, SensorPgAdDGV, TxtSensorPgAdIndex, SensorPgDGV, SensorTnDGV, SensorTnAdDGV, TxtSensorTemperatureAdIndex, TxtSensorTemperature, SensorCurrentAdDGV, Shc1DGV, Shc2DGV, Shc3DGV),
                    // Monitoring seg0
                    ["MonitoringSeg0Read"] = () => (_usb100.command as V1_MonitoringSeg0ReadE)?.InitializeButton(TxtMonitorErrorStatus, TxtMonitorState, TxtMonitorStateSwitch, TxtMonitorStateThermo, TxtMonitorStateSuperheat, TxtMonitorStateLiquid, TxtMonitorStateOptimization, TxtMonitorStateEev, TxtMonitorStateEeprom, TxtMonitorPositionNow, TxtMonitorPositionTarget, TxtMonitorPositionMax, TxtMonitorPositionMin, TxtMonitorEevVoltage, TxtMonitorSuperheatTarget, TxtMonitorSuperheatMeasure, TxtMonitorLiquidTemperature, TxtMonitorLiquidFront, TxtMonitorLiquidRear),
                    // Monitoring seg1
                    ["MonitoringSeg1Read"] = () => (_usb100.command as V1_MonitoringSeg1ReadE)?.InitializeButton(TxtMonitorSignalStart, TxtMonitorSignalInitialize, TxtMonitorFilterT1, TxtMonitorFilterT2, TxtMonitorFilterT3, TxtMonitorFilterPgPressure, TxtMonitorFilterPgTemperature),
                    // Monitoring seg2
                    ["MonitoringSeg2Read"] = () => (_usb100.command as V1_MonitoringSeg2ReadE)?.InitializeButton(TxtCharacterT1Temperature, TxtCharacterT1Resistance, TxtCharacterT1FullResistance, TxtCharacterT1TemperatureFilter, TxtCharacterT1HighAd, TxtCharacterT1LowAd, TxtCharacterT1FullAd, TxtCharacterT1FullTemperature, TxtCharacterT2Temperature, TxtCharacterT2Resistance, TxtCharacterT2FullResistance, TxtCharacterT2TemperatureFilter, TxtCharacterT2HighAd, TxtCharacterT2LowAd, TxtCharacterT2FullAd, TxtCharacterT2FullTemperature, TxtCharacterT3Temperature, TxtCharacterT3Resistance, TxtCharacterT3FullResistance, TxtCharacterT3TemperatureFilter, TxtCharacterT3HighAd, TxtCharacterT3LowAd, TxtCharacterT3FullAd, TxtCharacterT3FullTemperature, TxtCharacterPgPressure, TxtCharacterPgCurrent, TxtCharacterPgPressureFilter, TxtCharacterPgTemperatureFilter, TxtCharacterPgHighAd, TxtCharacterPgMiddleAd, TxtCharacterPgLowAd, TxtCharacterResistanceNow, TxtCharacterResistanceDifference, TxtCharacterCurrent, TxtCharacterCurrentAd),
                    // Output
                    ["OutputRead"] = () => (_usb100.command as V1_OutputReadE)?.InitializeButton(TxtOutputResponseVersion, TxtOutputResponseState, TxtOutputResponseStateSw, TxtOutputResponseStateThermo, TxtOutputResponseStateShc, TxtOutputResponseStateLiquid, TxtOutputResponseStateAdjust, TxtOutputResponseStateEev, TxtOutputResponseStateEeprom, TxtOutputResponseErrorStatus, TxtOutputResponsePositionNow, TxtOutputResponsePositionTarget, TxtOutputResponsePositionMax, TxtOutputResponsePositionMin, TxtOutputResponseEevVoltage, TxtOutputResponseSignalStart, TxtOutputResponseSignalInitialize, TxtOutputResponseT1, TxtOutputResponseT2, TxtOutputResponseT3, TxtOutputResponsePgPressure, TxtOutputResponsePgTemperature, TxtOutputResponseSuperheatTarget, TxtOutputResponseSuperheatMeasure, TxtOutputResponseLiquidDefferenceDelta, TxtOutputResponseLiquidSensorUp, TxtOutputResponseLiquidSensorDown),

                    // Test
                    ["OutputTestWrite"] = () => (_usb100.command as V1_OutputTestWriteE)?.InitializeButton(TxtTestCommand),
                    ["OutputTestRead"] = () => (_usb100.command as V1_OutputTestReadE)?.InitializeButton(TxtTestErrorCode, TxtTestState, TxtTestCommand, SensorCurrentAdDGV, PositionChart),
                };

                // Copy reflection map
                _copyMap = new Dictionary<string, Action>
                {
                    ["BasicSettingWrite"] = () => (_usb100.command as V1_BasicSettingWriteE)?.TxtCopy(TxtBasicStartupPosition, TxtBasicStertupTime, CmbBasicModeControl, CmbBasicModeLink, CmbBasicRefrigerant, CmbBasicRankPid, CmbBasicRankFuzzy, TxtBasicTemperatureRoom, TxtBasicStandbyPosition, TxtBasicSuperheat, TxtBasicSuperheatOffset, TxtBasicSuperheatMax, TxtBasicSuperheatMin),
                    ["SettingThermoWrite"] = () => (_usb100.command as V1_SettingThermoWriteE)?.TxtCopy(TxtThermoDifferential, TxtThermoTemperatureRoom, TxtThermoSetbackTemperature, TxtThermoSetbackTimeStart, TxtThermoSetbackTemperatureRelease, TxtThermoDropTemperature, TxtThermoDropTime, TxtThermoDropStartTemperature, TxtThermoAlarmTemperatureMax, TxtThermoAlarmTemperatureMin, TxtThermoAlarmTime),
                    ["SettingPositionWrite"] = () => (_usb100.command as V1_SettingPositionWriteE)?.TxtCopy(TxtPositionPositionMax, TxtPositionPositionMin, CmbPositionSetting, TxtPositionPositionMaxTemperatureTarget, CmbPositionTemperatureTarget, CmbPositionTemperatureEvaporator, CmbPositionSubcool, CmbPositionTemperatureCondenser, TxtPositionCapacity, CmbPositionEev, CmbPositionRefrigerant, TxtPositionOffsetMax, TxtPositionOffsetMin),
                    ["SettingLinkWrite"] = () => (_usb100.command as V1_SettingLinkWriteE)?.TxtCopy(TxtLinkSlaveAddress, CmbLinkEnable1, CmbLinkEnable2, CmbLinkEnable3, CmbLinkBaudrate, CmbLinkParity, CmbLinkAddress),
                    ["SettingSensorWrite"] = () => (_usb100.command as V1_SettingSensorWriteE)?.TxtCopy(TxtSensorFilterT1, TxtSensorFilterT2, TxtSensorFilterT3, TxtSensorOffsetT1, TxtSensorOffsetT2, TxtSensorOffsetT3, TxtSensorFilterPg, TxtSensorOffsetPg, TxtSensorPressureMax, TxtSensorPressureMin, TxtSensorCableResistance),
                    ["SettingPidWrite"] = () => (_usb100.command as V1_SettingPidWriteE)?.TxtCopy(TxtPidProportional, TxtPidIntegralTime, TxtPidDifferentialTime, TxtPidAlphaUp, TxtPidBetaUp, TxtPidGammaUp, TxtPidAlphaDown, TxtPidBetaDown, TxtPidGammaDown, TxtPidEta),
                    ["SettingFuzzyWrite"] = () => (_usb100.command as V1_SettingFuzzyWriteE)?.TxtCopy(TxtFuzzyInterval, TxtFuzzyMax, TxtFuzzyMin),
                    ["SettingLiquidWrite"] = () => (_usb100.command as V1_SettingLiquidWriteE)?.TxtCopy(TxtLiquidSuperheatThreshold, TxtLiquidManipulate, TxtLiquidTimeMonitoring, TxtLiquidTimeNoLiquid, TxtLiquidThresholdT2, TxtLiquidThresholdT3, TxtLiquidFilterT2, TxtLiquidFilterT3, TxtLiquidTemperature),
                    ["SettingEevWrite"] = () => (_usb100.command as V1_SettingEevWriteE)?.TxtCopy(TxtEevPulseFast, TxtEevPulseSlow, TxtEevVoltage, TxtEevResistanceDifference, TxtEevResistanceTime, TxtEevWarmCycle, TxtEevWarmTime, TxtEevWarmTemperature, TxtEevInitializeCorrection, TxtEevInitializeManipulate),
                    ["SettingAdjustWrite"] = () => (_usb100.command as V1_SettingAdjustWriteE)?.TxtCopy(CmbAdjustMode, TxtAdjustLowTemperatureTime, TxtAdjustManipulateStable, TxtAdjustManipulateFront, TxtAdjustManipulateRear, TxtAdjustSuperheatCorrectionLiquid, TxtAdjustSuperheatCorrectionStable, TxtAdjustSuperheatTargetHigh, TxtAdjustSuperheatTargetLow, TxtAdjustSwitchingTemperatureOffset, TxtAdjustTimeCorrectionInvalid, CmbAdjustMode, TxtAdjustTimeStable),
                    ["SettingErrorWrite"] = () => (_usb100.command as V1_SettingErrorWriteE)?.TxtCopy(CmbErrorResetError, TxtErrorJudgeErrorSensor, TxtErrorJudgeErrorEev, TxtErrorJudgeErrorLink, TxtErrorEnableAutoReset, TxtErrorStartAutoReset, TxtErrorPositionFault),
                    ["SettingSpareWrite"] = () => (_usb100.command as V1_SettingSpareWriteE)?.TxtCopy(TxtSpareEnableEcoMode, TxtSpareThermoRecordTemperatureTarget, TxtSpareSvVariable4, TxtSpareSvVariable3, TxtSpareSvVariable2, TxtSpareSvVariable1, TxtSpareSvVariable0, TxtSpareControlVariable4, TxtSpareControlVariable3, TxtSpareControlVariable2, TxtSpareControlVariable1, TxtSpareControlVariable0),
                };

                // Clear Reflection map
                _clearMap = new Dictionary<string, Action>
                {
                    ["BasicSettingWrite"] = () => (_usb100.command as V1_BasicSettingWriteE)?.TBClear(TxtBasicStartupPosition, TxtBasicStertupTime, CmbBasicModeControl, CmbBasicModeLink, CmbBasicRefrigerant, CmbBasicRankPid, CmbBasicRankFuzzy, TxtBasicTemperatureRoom, TxtBasicStandbyPosition, TxtBasicSuperheat, TxtBasicSuperheatOffset, TxtBasicSuperheatMax, TxtBasicSuperheatMin),
                    ["SettingThermoWrite"] = () => (_usb100.command as V1_SettingThermoWriteE)?.TBClear(TxtThermoDifferential, TxtThermoTemperatureRoom, TxtThermoSetbackTemperature, TxtThermoSetbackTimeStart, TxtThermoSetbackTemperatureRelease, TxtThermoDropTemperature, TxtThermoDropTime, TxtThermoDropStartTemperature, TxtThermoAlarmTemperatureMax, TxtThermoAlarmTemperatureMin, TxtThermoAlarmTime),
                    ["SettingPositionWrite"] = () => (_usb100.command as V1_SettingPositionWriteE)?.TBClear(TxtPositionPositionMax, TxtPositionPositionMin, CmbPositionSetting, TxtPositionPositionMaxTemperatureTarget, CmbPositionTemperatureTarget, CmbPositionTemperatureEvaporator, CmbPositionSubcool, CmbPositionTemperatureCondenser, TxtPositionCapacity, CmbPositionEev, CmbPositionRefrigerant, TxtPositionOffsetMax, TxtPositionOffsetMin),
                    ["SettingLinkWrite"] = () => (_usb100.command as V1_SettingLinkWriteE)?.TBClear(TxtLinkSlaveAddress, CmbLinkEnable1, CmbLinkEnable2, CmbLinkEnable3, CmbLinkBaudrate, CmbLinkParity, CmbLinkAddress),
                    ["SettingSensorWrite"] = () => (_usb100.command as V1_SettingSensorWriteE)?.TBClear(TxtSensorFilterT1, TxtSensorFilterT2, TxtSensorFilterT3, TxtSensorOffsetT1, TxtSensorOffsetT2, TxtSensorOffsetT3, TxtSensorFilterPg, TxtSensorOffsetPg, TxtSensorPressureMax, TxtSensorPressureMin, TxtSensorCableResistance),
                    ["SettingPidWrite"] = () => (_usb100.command as V1_SettingPidWriteE)?.TBClear(TxtPidProportional, TxtPidIntegralTime, TxtPidDifferentialTime, TxtPidAlphaUp, TxtPidBetaUp, TxtPidGammaUp, TxtPidAlphaDown, TxtPidBetaDown, TxtPidGammaDown, TxtPidEta),
                    ["SettingFuzzyWrite"] = () => (_usb100.command as V1_SettingFuzzyWriteE)?.TBClear(TxtFuzzyInterval, TxtFuzzyMax, TxtFuzzyMin),
                    ["SettingLiquidWrite"] = () => (_usb100.command as V1_SettingLiquidWriteE)?.TBClear(TxtLiquidSuperheatThreshold, TxtLiquidManipulate, TxtLiquidTimeMonitoring, TxtLiquidTimeNoLiquid, TxtLiquidThresholdT2, TxtLiquidThresholdT3, TxtLiquidFilterT2, TxtLiquidFilterT3, TxtLiquidTemperature),
                    ["SettingEevWrite"] = () => (_usb100.command as V1_SettingEevWriteE)?.TBClear(TxtEevPulseFast, TxtEevPulseSlow, TxtEevVoltage, TxtEevResistanceDifference, TxtEevResistanceTime, TxtEevWarmCycle, TxtEevWarmTime, TxtEevWarmTemperature, TxtEevInitializeCorrection, TxtEevInitializeManipulate),
                    ["SettingAdjustWrite"] = () => (_usb100.command as V1_SettingAdjustWriteE)?.TBClear(CmbAdjustMode, TxtAdjustLowTemperatureTime, TxtAdjustManipulateStable, TxtAdjustManipulateFront, TxtAdjustManipulateRear, TxtAdjustSuperheatCorrectionLiquid, TxtAdjustSuperheatCorrectionStable, TxtAdjustSuperheatTargetHigh, TxtAdjustSuperheatTargetLow, TxtAdjustSwitchingTemperatureOffset, TxtAdjustTimeCorrectionInvalid, CmbAdjustMode, TxtAdjustTimeStable),
                    ["SettingErrorWrite"] = () => (_usb100.command as V1_SettingErrorWriteE)?.TBClear(CmbErrorResetError, TxtErrorJudgeErrorSensor, TxtErrorJudgeErrorEev, TxtErrorJudgeErrorLink, TxtErrorEnableAutoReset, TxtErrorStartAutoReset, TxtErrorPositionFault),
                    ["SettingSpareWrite"] = () => (_usb100.command as V1_SettingSpareWriteE)?.TBClear(TxtSpareEnableEcoMode, TxtSpareThermoRecordTemperatureTarget, TxtSpareSvVariable4, TxtSpareSvVariable3, TxtSpareSvVariable2, TxtSpareSvVariable1, TxtSpareSvVariable0, TxtSpareControlVariable4, TxtSpareControlVariable3, TxtSpareControlVariable2, TxtSpareControlVariable1, TxtSpareControlVariable0),
                };

                // Create map
                foreach (var control in this.Controls.OfType<Control>())
                {
                    BindControl(control);
                }
                AdjustGrid00();
                AdjustGrid01();
                AdjustGrid02();
                AdjustGrid03();
                AdjustGrid04();
                AdjustGrid05();
                AdjustGrid06();
                AdjustGrid07();
                AdjustGrid08();

                SetControlState(false);

                this.Activated += AdminFormV1_Activated;
                this.Deactivate += AdminFormV1_Deactivate;
            }
            catch (Exception ex)
            {
                Log.Error($"[Phase 1: Form Initialization] Exception occurred: {ex.Message} - Stack Trace: {ex.StackTrace}");
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK);
                return;
            }
        }
#endif
    }
}
