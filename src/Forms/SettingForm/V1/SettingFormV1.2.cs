/*
 * Holds one part of the V1 settings form: the read and write command lists, the tables and item
 * lists behind the write inputs, and the methods that enable or disable groups of inputs from the
 * current combo and numeric values. OpenForm loads every setting from the device, copies it into
 * the write inputs and only then shows the form. Receive is the completion callback for one
 * command. It checks that the response is complete, blocks write commands while firmware is
 * updating, and runs the handler registered in _receiveCommandHandlersMap. It then records the
 * outcome in _lastCommandResult and _lastCommandErrorMessage and always clears isProcessing. The
 * UI rule methods share one step: SetControlEnabled followed by
 * RefreshHighlightOnWriteValueChanged with empty event args for each affected control.
 * f_value_adjusting keeps the thermo option logic from re-entering itself while it changes values.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DorvoLin.Common;
using DorvoLin.Forms.StartForm;
using DorvoLin.Usb.V1;
using DorvoLin.Usb.V1.Enums;
using DorvoLin.Usb.V1.Setting;

namespace DorvoLin.Forms.SettingForm.V1
{
    public partial class SettingFormV1 : Form, Interfaces.ISettingForm
    {
        #region --- V1 通信用の定義 ---

        /// <summary>
        /// Fifteen read commands in a fixed order. Besides one entry per writable group, the list
        /// has Property, Record, Product, Eev and Spare, which have no counterpart in
        /// allWriteCommands.
        /// </summary>
        private readonly V1_CommandE[] allReadCommands =
        {
            V1_CommandE.SettingReadProperty,
            V1_CommandE.SettingReadRecord,
            V1_CommandE.SettingReadProduct,
            V1_CommandE.SettingReadBasic,
            V1_CommandE.SettingReadThermo,
            V1_CommandE.SettingReadPosition,
            V1_CommandE.SettingReadLink,
            V1_CommandE.SettingReadSensor,
            V1_CommandE.SettingReadPid,
            V1_CommandE.SettingReadFuzzy,
            V1_CommandE.SettingReadLiquid,
            V1_CommandE.SettingReadEev,
            V1_CommandE.SettingReadError,
            V1_CommandE.SettingReadAdjust,
            V1_CommandE.SettingReadSpare
        };

        /// <summary>
        /// Ten write commands, one for each read group except Property, Record, Product, Eev and
        /// Spare. This instance array is separate from the static _writeCommandSet that
        /// IsWriteCommand checks, so adding a command here does not make Receive treat it as a
        /// write.
        /// </summary>
        private readonly V1_CommandE[] allWriteCommands =
        {
            V1_CommandE.SettingWriteBasic,
            V1_CommandE.SettingWriteThermo,
            V1_CommandE.SettingWritePosition,
            V1_CommandE.SettingWriteLink,
            V1_CommandE.SettingWriteSensor,
            V1_CommandE.SettingWritePid,
            V1_CommandE.SettingWriteFuzzy,
            V1_CommandE.SettingWriteLiquid,
            V1_CommandE.SettingWriteError,
            V1_CommandE.SettingWriteAdjust
        };

        #endregion

        #region --- 基板設定（F項） 表示制御ルール ---
        // 画面状態に応じて、どの入力欄を活性化するか を制御する
        // 制御に関係しない入力欄は常に表示・常に活性化とする

        // 制御モードに対する個別のルール
        private readonly Dictionary<int, BasicModeRule> _basicControlModeRules =
        new()
        {
            // 制御モード：XV無し（リレー無し）
            [0] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F03, // 膨張弁制御モード
                    BasicField.F05, // 冷媒種類
                    BasicField.F06, // RANKモード（PID）
                    BasicField.F07, // RANKモード（ファジー）
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 制御モード：XV有り（リレー無し 当 の制御）
            [1] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F03, // 膨張弁制御モード
                    BasicField.F05, // 冷媒種類
                    BasicField.F06, // RANKモード（PID）
                    BasicField.F07, // RANKモード（ファジー）
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 制御モード：RELAY有り
            [2] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F03, // 膨張弁制御モード
                    BasicField.F04, // 膨張弁タイプ
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 制御モード：RELAY有り XV有り
            [3] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F03, // 膨張弁制御モード
                    BasicField.F04, // 膨張弁タイプ
                    BasicField.F05, // 冷媒種類
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 制御モード：ステッピングモータ制御
            [4] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    // このモードでは F03:PWM周期設定 が非表示
                    BasicField.F05, // 冷媒種類
                    BasicField.F06, // RANKモード（PID）
                    BasicField.F07, // RANKモード（ファジー）
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 制御モード：ステッピングモータ制御 RELAY有り
            [5] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    // このモードでは F03:PWM周期設定 F05:冷媒種類 が非表示
                    // このモードでは F06:RANKモード（PID）,F07:RANKモード（ファジー）も非表示
                    BasicField.F04, // 膨張弁タイプ
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 制御モード：ステッピングモータ制御 XV有り
            [6] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F04, // 膨張弁タイプ
                    BasicField.F05, // 冷媒種類
                    BasicField.F06, // RANKモード（PID）
                    BasicField.F07, // RANKモード（ファジー）
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },
        };

        // 連動運転モードに対する個別のルール
        private readonly Dictionary<int, BasicModeRule> _basicLinkModeRules =
        new()
        {
            // 連動方式１：PWM出力
            [0] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F02, // 連動運転モード
                    BasicField.F05, // 冷媒種類
                    BasicField.F06, // RANKモード（PID）
                    BasicField.F07, // RANKモード（ファジー）
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 連動方式１：PWM出力 RELAY有り
            [1] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F02, // 連動運転モード
                    BasicField.F03, // 膨張弁制御モード
                    BasicField.F05, // 冷媒種類
                    BasicField.F06, // RANKモード（PID）
                    BasicField.F07, // RANKモード（ファジー）
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 連動方式２：自然落差 RELAY有り
            [2] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F02, // 連動運転モード
                    BasicField.F04, // 膨張弁タイプ
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 連動方式２：自然落差 XV有り
            [3] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F02, // 連動運転モード
                    BasicField.F03, // 膨張弁制御モード
                    BasicField.F04, // 膨張弁タイプ
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 連動方式３：シリアル通信
            [4] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F02, // 連動運転モード
                    BasicField.F05, // 冷媒種類
                    BasicField.F06, // RANKモード（PID）
                    BasicField.F07, // RANKモード（ファジー）
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 連動方式３：シリアル通信 RELAY有り
            [5] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F02, // 連動運転モード
                    BasicField.F04, // 膨張弁タイプ
                    BasicField.F08, // 液膜検知DTスイッチ
                    BasicField.F09, // ランプヒーター出力
                    BasicField.F10, // 相補電源出力弁動作
                    BasicField.F11, // POS-Fコンプリレー出力
                    BasicField.F12, // 時グラフ記録データ
                    BasicField.F13  // 応答速度
                }
            },

            // 連動方式３：シリアル通信 XV有り
            [6] = new BasicModeRule
            {
                EnabledFields = new HashSet<BasicField>
                {
                    BasicField.F02 // 連動運転モード
                }
            }
        };

        #endregion

        #region --- 初期化アイテムコレクション ---

        /// <summary>
        /// Eight control modes. Index 7 (MODE8) is the value that UpdateBasicUIOnF02Changed,
        /// UpdateLinkAddressSelection and IsAdjustTabAvailable treat as linked operation, so
        /// reordering this list changes all three.
        /// </summary>
        private string[] items_ControlMode = { "MODE1", "MODE2", "MODE3", "MODE4", "MODE5", "MODE6", "MODE7", "MODE8" };

        /// <summary>
        /// Seven link modes. Indices 0–6 line up with the keys 0–6 of _basicLinkModeRules, which
        /// UpdateBasicUIOnF02Changed looks up by selected index.
        /// </summary>
        private string[] items_LinkMode = { "MODE1", "MODE2", "MODE3", "MODE4", "MODE5", "MODE6", "MODE7" };

        private string[] items_Refrigerant = { "R410A", "R404A", "R134A", "R22", "R23", "R448A", "R449A", "R463AJ", "R32" };

        /// <summary>
        /// Index 0 (manual) must stay first, because IsManualPidMode tests for index 0 and nothing
        /// else.
        /// </summary>
        private string[] items_RankPid = { "手動", "RANK1", "RANK2", "RANK3", "RANK4", "RANK5" };

        /// <summary>
        /// Same layout as the PID list; IsManualFuzzyMode also treats only index 0 as manual.
        /// </summary>
        private string[] items_RankFuzzy = { "手動", "RANK1", "RANK2", "RANK3", "RANK4", "RANK5" };

        /// <summary>
        /// ApplyPositionLimitUIRule maps index 1 to Mode 2 and index 2 to Mode 3. Index 0, or any
        /// other value, gets the Mode 1 set.
        /// </summary>
        private string[] items_PositionLimitMode = { "Mode 1", "Mode 2", "Mode 3" };

        private string[] items_EevKind = { "14D", "18D", "24D", "30D", "34D", "60D" };

        /// <summary>
        /// UpdateLinkAddressSelection compares the selected index with YnLinkE.addr values cast to
        /// int, so this order and that enum must stay aligned.
        /// </summary>
        private string[] items_LinkAddress = { "単独運転", "親機", "子機1", "子機2", "子機3" };

        private string[] items_LinkEnable = { "未登録", "登録" };

        private string[] items_BaudRate = { "4800bps", "9600bps", "19200bps", "38400bps" };

        private string[] items_Parity = { "パリティなし", "奇数", "偶数" };

        /// <summary>
        /// ApplyErrorResetUIRule enables E03 and E04 only when the selected index equals
        /// (int)YnErrorE.reset.Return.
        /// </summary>
        private string[] items_ResetError = { "手動操作", "自動復帰" };

        private string[] items_AdjustMode = { "Mode 1", "Mode 2", "Mode 3" };

        /// <summary>
        /// Twenty-one entries from -70 to 30 in steps of 5, so index i is -70 + 5i; for example,
        /// index 14 is "0" and index 20 is "30".
        /// </summary>
        private string[] items_TemperatureTarget = { "-70", "-65", "-60", "-55", "-50", "-45", "-40", "-35", "-30", "-25", "-20", "-15", "-10", "-5", "0", "5", "10", "15", "20", "25", "30" };

        /// <summary>
        /// Seventeen entries from -70 to 10 in steps of 5, following the same -70 + 5i pattern as
        /// the target list but ending at index 16.
        /// </summary>
        private string[] items_TemperatureEvaporation = { "-70", "-65", "-60", "-55", "-50", "-45", "-40", "-35", "-30", "-25", "-20", "-15", "-10", "-5", "0", "5", "10" };

        /// <summary>
        /// Not evenly spaced: index 0 is "0" and index 1 jumps to "20", then steps of 5 up to "60"
        /// at index 9, so the value cannot be computed from the index.
        /// </summary>
        private string[] items_Subcool = { "0", "20", "25", "30", "35", "40", "45", "50", "55", "60" };

        /// <summary>
        /// Eight entries from 25 to 60 in steps of 5; index i is 25 + 5i.
        /// </summary>
        private string[] items_TemperatureCondenser = { "25", "30", "35", "40", "45", "50", "55", "60" };

        #endregion

        #region --- UI表示用の色定数 ---

        /// <summary>
        /// These are readonly fields rather than const because Color values, including SystemColors
        /// members, are not compile-time constants.
        /// </summary>
        private readonly Color HighlightColor = Color.LightPink;

        private readonly Color EnabledColor = SystemColors.Window;

        private readonly Color DisabledColor = SystemColors.Control;

        #endregion

        #region --- フィールド ---

        /// <summary>直近のコマンド処理のエラーメッセージ</summary>
        private string _lastCommandErrorMessage = string.Empty;

        /// <summary>StartFormクラスのインスタンス変数</summary>
        private readonly StartForm.StartForm _startForm;

        /// <summary>通信クラス（StartForm が有効にしたモジュール：V1 は UsbV1、ファームウェア 200 は Usb200C。フレームは同じメンバー名）</summary>
        private dynamic _usb100 => _startForm.ActiveUsbModule!;

        /// <summary>受信コマンド → UI反映処理</summary>
        private Dictionary<V1_CommandE, Action> _receiveCommandHandlersMap = new();

        /// <summary>書込コマンド → 書込要求生成処理</summary>
        private Dictionary<V1_CommandE, Action> _writeRequestCreatorsMap = new();

        /// <summary>サブスレッドの通信中（応答待ち）</summary>
        private bool isProcessing;

        /// <summary>直近のコマンド処理の結果</summary>
        private SettingCommResultE _lastCommandResult = SettingCommResultE.None;

        /// <summary>値の連動調整中（ValueChanged の再入防止）</summary>
        private bool f_value_adjusting;

        /// <summary>工場出荷設定の復元中（UIの連動処理を止める）</summary>
        private bool _isRestoreFactoryDefaults;

        /// <summary>T08 設定温度ダウン：この値以上は OFF（NudThermoT08W の特殊値）</summary>
        private const float setback_disable_temp = 20.5f;

        /// <summary>T05 ステップダウン：この値以上は OFF（NudThermoT05W の特殊値）</summary>
        private const float stepdown_disable_temp = 10.1f;

        #endregion

        #region --- V1用 初期化（コンストラクタ） ---

        /// <summary>
        /// コンストラクタ処理。フォーム初期化等を行う
        /// </summary>
        /// <param name="startForm">StartFormクラスのインスタンス変数</param>
        public SettingFormV1(StartForm.StartForm startForm)
        {
            // The designer controls must exist before the initialization calls below touch them.
            InitializeComponent();
            // This must be set before anything uses _usb100, because that property dereferences
            // _startForm.ActiveUsbModule on every access rather than caching it.
            _startForm = startForm;

            // Runs after _startForm is assigned, so anything in it that reaches _usb100 finds a
            // module reference.
            InitializeSettingFormControls();
            InitializeSettingFormHandlers();
            RegisterNumericUpDownRoundEvents(this);

            // デフォルトのボタンを専用ボタンに変更
            AcceptButton = BtnWriteSettings;
        }

        #endregion

        #region --- 基板制御モード・連動モードによるUI表示ルールの更新 ---

        /// <summary>
        /// 基板制御モード・連動モード変更時のUI表示ルールを更新
        /// </summary>
        private void UpdateBasicUIOnF02Changed()
        {
            // _usb100 is dynamic, so SettingReadBasic and Response are resolved at run time; a
            // missing member fails only when this line executes, not at compile time.
            var basic = _usb100.SettingReadBasic.Response;
            var adjust = _usb100.SettingReadAdjust.Response;

            int cmbF01_Index = CmbBasicF01W.SelectedIndex;
            int cmbF02_Index = CmbBasicF02W.SelectedIndex;

            // Link-mode rules apply only when F01 is index 7 (MODE8). For any other control mode
            // the method returns before changing basic fields or the adjust inputs.
            if (CmbBasicF01W.SelectedIndex != 7)
            {
                return;
            }

            // F02 indices 0–6 find a rule. SelectedIndex -1 (nothing selected) or any other key
            // finds none, and the basic fields keep their current state, although the adjust rule
            // below still runs.
            if (_basicLinkModeRules.TryGetValue(cmbF02_Index, out var rule))
            {
                ApplyBasicModeUIRule(basic, rule);
            }

            // F01 is always 7 at this point, so only F02 decides. For example, F02=4 (MODE5) gives
            // true and enables the four adjust inputs, while F02=2 gives false and disables them.
            bool isAdjustEnabled = IsAdjustTabAvailable(cmbF01_Index, cmbF02_Index);
            ApplyAdjustUIRule(isAdjustEnabled);
        }

        #endregion

        #region --- サーモオン機能UIルール ---

        /// <summary>
        /// サーモオン機能有効/無効に基づいて、ステップダウン機能OFF温度・設定温度OFF温度によるUI表示ルールを適用
        /// </summary>
        private void ApplyThermoUIRule(dynamic res, bool isThermoEnabled)
        {
            // Both temperatures come from the dynamic object passed in, not from the on-screen
            // numeric inputs, so the rule reflects whatever values that object carries.
            float stepTemp = res.DropTemperature.Value;
            float setbackTemp = res.SetbackTemperature.Value;
            // The two results cannot both be true: step-down needs stepTemp below 10.1, and
            // set-back needs stepTemp at 10.1 or above. For example, step 5.0 with setback 20.5
            // enables only step-down. Step 5.0 with setback 18.0 enables neither, and both at
            // their OFF values (10.1 and 20.5) also enable neither.
            bool isStepDownEnabled = IsStepDownEnabled(isThermoEnabled, stepTemp, setbackTemp);
            bool isSetBackEnabled = IsSetBackEnabled(isThermoEnabled, stepTemp, setbackTemp);

            // 制御対象とUI表示ルール
            var rules = new[]
            {
                // サーモオン機能
                (NudThermoF05W, isThermoEnabled),
                (NudThermoT01W, isThermoEnabled),
                (NudThermoT02W, isThermoEnabled),
                (NudThermoT03W, isThermoEnabled),
                (NudThermoT04W, isThermoEnabled),
                (NudThermoT05W, isThermoEnabled),

                // ステップダウン機能
                (NudThermoT06W, isStepDownEnabled),
                (NudThermoT07W, isStepDownEnabled),
                (NudThermoT08W, isThermoEnabled),

                // 設定温度ダウン機能
                (NudThermoT09W, isSetBackEnabled),
                (NudThermoT10W, isSetBackEnabled)
            };

            // T05 and T08, whose values decide the two sub-features, follow only the thermo flag
            // and stay editable. T06/T07 and T09/T10 follow the derived flags instead.
            foreach (var (ctrl, enabled) in rules)
            {
                SetControlEnabled(ctrl, enabled);
                RefreshHighlightOnWriteValueChanged(ctrl, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only indices 1, 3 and 6 (MODE2, MODE4, MODE7) return true; every other index, including
        /// 7 and -1, returns false.
        /// </summary>
        private static bool IsThermoModeIndex(int ctrlModeIndex)
        {
            // MODE2 / MODE4 / MODE7 にサーモオン機能
            return ctrlModeIndex is 1 or 3 or 6;
        }

        /// <summary>設定とサーモOFF解除条件からステップダウン機能の可否を判定</summary>
        private static bool IsStepDownEnabled(bool isThermoEnabled, float stepTemp, float setbackTemp)
        {
            // With thermo off, neither sub-feature can be enabled, whatever the temperatures are.
            if (!isThermoEnabled)
            {
                return false;
            }

            // A setback temperature below 20.5 means set-back is in use, and this excludes
            // step-down.
            if (setbackTemp < setback_disable_temp)
            {
                return false;
            }

            // 10.1 and above is T05's OFF value, so only a real step temperature enables
            // step-down; for example, 8.0 returns true and 10.1 returns false.
            if (stepTemp < stepdown_disable_temp)
            {
                return true;
            }

            return false;
        }

        /// <summary>設定とサーモOFF解除条件から設定温度ダウン機能の可否を判定</summary>
        private static bool IsSetBackEnabled(bool isThermoEnabled, float stepTemp, float setbackTemp)
        {
            if (!isThermoEnabled)
            {
                return false;
            }

            // Mirror of IsStepDownEnabled: a step temperature in use (below 10.1) rules out
            // set-back.
            if (stepTemp < stepdown_disable_temp)
            {
                return false;
            }

            // For example, setback 18.0 with step 10.1 returns true, while setback 20.5 returns
            // false because it is T08's OFF value.
            if (setbackTemp < setback_disable_temp)
            {
                return true;
            }

            return false;

        }

        #endregion

        #region --- サーモオン機能オプション排他制御 ---
        /// <summary>
        /// Keeps step-down (T05) and set-back (T08) mutually exclusive, based on which control just
        /// changed. If both are on, the changed control wins, and the other is forced to its
        /// special (OFF) value.
        /// </summary>
        private void UpdateThermoOptionsSelection(CustomTextNumericUpDown changedControl)
        {
            // Leaves at once while an adjustment is in progress. Values that
            // ApplyThermoOptionState writes into T05 or T08 therefore do not start a second
            // selection pass if their change events lead back here.
            if (f_value_adjusting)
            {
                return;
            }

            try
            {
                f_value_adjusting = true;

                // A value other than the control's SpecialValue counts as ON; equality with
                // SpecialValue means the option is OFF.
                bool t05NotOff = NudThermoT05W.Value != NudThermoT05W.SpecialValue;
                bool t08NotOff = NudThermoT08W.Value != NudThermoT08W.SpecialValue;

                // どちらかの有効仮定を実施
                // 同時ONの場合は直近の変更を採用
                ActiveThermoOption active;
                // Example: T05=5.0 and T08=18.0, both ON. If T08 changed, the result is SetBack
                // and T05 is set to OFF. If T05 or any other control changed, the result is
                // StepDown and T08 is set to OFF.
                if (changedControl == NudThermoT08W)
                {
                    if (t08NotOff)
                    {
                        active = ActiveThermoOption.SetBack;
                    }
                    else if (t05NotOff)
                    {
                        active = ActiveThermoOption.StepDown;
                    }
                    else
                    {
                        active = ActiveThermoOption.None;
                    }
                }
                else
                {
                    if (t05NotOff)
                    {
                        active = ActiveThermoOption.StepDown;
                    }
                    else if (t08NotOff)
                    {
                        active = ActiveThermoOption.SetBack;
                    }
                    else
                    {
                        active = ActiveThermoOption.None;
                    }
                }
                    
                ApplyThermoOptionState(active);
            }
            finally
            {
                // Cleared in finally, so an exception while setting values does not leave the
                // guard stuck and block every later call.
                f_value_adjusting = false;
            }
        }

        /// <summary>
        /// Applies the chosen option by switching the other option's switch to OFF and enabling
        /// only the matching group of dependent inputs.
        /// </summary>
        private void ApplyThermoOptionState(ActiveThermoOption active)
        {
            switch (active)
            {
                case ActiveThermoOption.StepDown:
                    // T08 を無効化
                    if (!IsSpecialValue(NudThermoT08W))
                    {
                        // The write happens only when IsSpecialValue reports that T08 is not
                        // already OFF, so an OFF value is not assigned again.
                        NudThermoT08W.Value = NudThermoT08W.SpecialValue;
                    }

                    SetT05GroupEnabled(true);
                    SetT08GroupEnabled(false);
                    break;

                case ActiveThermoOption.SetBack:
                    // T05 を無効化
                    if (!IsSpecialValue(NudThermoT05W))
                    {
                        // Same pattern for T05 when set-back wins.
                        NudThermoT05W.Value = NudThermoT05W.SpecialValue;
                    }

                    SetT05GroupEnabled(false);
                    SetT08GroupEnabled(true);
                    break;

                case ActiveThermoOption.None:
                // None, and any enum value not listed, disables both dependent groups but leaves
                // T05 and T08 themselves editable.
                default:
                    SetT05GroupEnabled(false);
                    SetT08GroupEnabled(false);
                    break;
            }
        }

        /// <summary>T05 関連（T06,T07）の enable 制御</summary>
        private void SetT05GroupEnabled(bool enabled)
        {
            // Only T06 and T07 are toggled, never T05 itself, so the user can still turn step-down
            // back on.
            SetControlEnabled(NudThermoT06W, enabled);
            SetControlEnabled(NudThermoT07W, enabled);

            RefreshHighlightOnWriteValueChanged(NudThermoT06W, EventArgs.Empty);
            RefreshHighlightOnWriteValueChanged(NudThermoT07W, EventArgs.Empty);
        }

        /// <summary>T08 関連（T09,T10）の enable 制御</summary>
        private void SetT08GroupEnabled(bool enabled)
        {
            // Only T09 and T10 are toggled, never T08 itself, so set-back can always be switched
            // back on.
            SetControlEnabled(NudThermoT09W, enabled);
            SetControlEnabled(NudThermoT10W, enabled);

            RefreshHighlightOnWriteValueChanged(NudThermoT09W, EventArgs.Empty);
            RefreshHighlightOnWriteValueChanged(NudThermoT10W, EventArgs.Empty);
        }

        #endregion

        #region --- 位置リミッター機能UIルール ---

        /// <summary>
        /// 制御モードに応じて、位置リミッター設定項目のUI表示ルールを適用
        /// </summary>
        /// <param name="mode_index">位置リミッターの制御モード</param>
        private void ApplyPositionLimitUIRule(int mode_index)
        {
            // 制御対象
            var controls = new Control[]
            {
                NudPositionL02W,
                NudPositionL03W,
                DudPositionL04W,
                NudPositionL05W,
                CmbPositionF03W,
                CmbPositionL06W,
                DudPositionL07W,
                NudPositionL08W,
                DudPositionL09W,
                DudPositionL10W,
                NudPositionL11W,
                NudPositionL12W
            };

            // 制御モード別の活性化項目の判定
            Control[] activeControls = mode_index switch
            {
                1 => new Control[] { NudPositionL02W, NudPositionL03W, DudPositionL04W, NudPositionL05W, NudPositionL11W, NudPositionL12W }, // Mode 2
                2 => new Control[] { CmbPositionF03W, CmbPositionL06W, DudPositionL07W, NudPositionL08W, DudPositionL09W, DudPositionL10W, NudPositionL11W, NudPositionL12W }, // Mode 3
                _ => new Control[] { NudPositionL02W, NudPositionL03W }    // Mode 1
            };

            // Each of the twelve controls is enabled only if it appears in the chosen active set;
            // Contains compares control references. Example: mode_index 2 enables eight inputs and
            // disables L02, L03, L04 and L05. Mode 1, which covers any index other than 1 or 2,
            // enables only L02 and L03.
            foreach (var control in controls)
            {
                bool enabled = activeControls.Contains(control);
                SetControlEnabled(control, enabled);
                RefreshHighlightOnWriteValueChanged(control, EventArgs.Empty);
            }
        }

        #endregion

        #region --- 連動運転有効UIルール ---

        /// <summary>
        /// Toggles C02–C04 only; C01 (the address) is not included and keeps its state whatever
        /// enable is.
        /// </summary>
        private void ApplyLinkUIRule(bool enable)
        {
            var targets = new[]
            {
                CmbLinkC02W,
                CmbLinkC03W,
                CmbLinkC04W,
            };

            foreach (var ctrl in targets)
            {
                SetControlEnabled(ctrl, enable);
                RefreshHighlightOnWriteValueChanged(ctrl, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Keeps the link address consistent with F01. With F01 at index 7, Single or Parent is
        /// replaced by Child1. With any other F01, an address at Child1 or above is reset to
        /// Single, which relies on every child value being at least Child1. For example, Parent
        /// becomes Child1 in linked mode, and Child2 becomes Single otherwise.
        /// </summary>
        private void UpdateLinkAddressSelection(int cmbF01_index)
        {
            if (cmbF01_index == 7)
            {
                if (CmbLinkC01W.SelectedIndex == (int)YnLinkE.addr.Single
                    || CmbLinkC01W.SelectedIndex == (int)YnLinkE.addr.Parent)
                {
                    // Changing SelectedIndex here raises SelectedIndexChanged on CmbLinkC01W, as
                    // any WinForms ComboBox index change does.
                    CmbLinkC01W.SelectedIndex = (int)YnLinkE.addr.Child1;
                }
            }
            else
            {
                if (CmbLinkC01W.SelectedIndex >= (int)YnLinkE.addr.Child1)
                {
                    CmbLinkC01W.SelectedIndex = (int)YnLinkE.addr.Single;
                }
            }
        }


        #endregion

        #region --- 異常時の自動復帰機能有効UIルール ---

        private void ApplyErrorResetUIRule(int cmbE02_index)
        {
            var targets = new[]
            {
                NudErrorE03W,
                NudErrorE04W,
            };

            foreach (var ctrl in targets)
            {
                // The same comparison is used for both controls, so E03 and E04 are always enabled
                // or disabled together.
                SetControlEnabled(ctrl, cmbE02_index == (int)YnErrorE.reset.Return);
                RefreshHighlightOnWriteValueChanged(ctrl, EventArgs.Empty);
            }
        }

        #endregion

        #region --- 垂発調整有効UIルール ---

        /// <summary>
        /// The four adjust inputs share one flag; there is no per-control distinction.
        /// </summary>
        private void ApplyAdjustUIRule(bool isAdjustEnabled)
        {
            var targets = new Control[]
            {
                CmbAdjustA01W,
                NudAdjustA02W,
                NudAdjustA03W,
                NudAdjustA04W,
            };

            foreach (var ctrl in targets)
            {
                SetControlEnabled(ctrl, isAdjustEnabled);
                RefreshHighlightOnWriteValueChanged(ctrl, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Examples: (0, any), (1, any) and (4, any) return true. (7, 1) and (7, 4) return true,
        /// while (7, 5), (2, 0) and (7, -1) return false.
        /// </summary>
        private static bool IsAdjustTabAvailable(int modeControl, int modeLink)
        {
            return modeControl switch
            {
                // 基板制御モードのアドレスUIが有効な場合は垂発調整のUIは有効
                0 or 1 or 4 => true,
                // 連動制御モードのアドレスUIが有効な場合は垂発調整のUIは有効
                7 when modeLink is 0 or 1 or 4 => true,
                _ => false,
            };
        }
        #endregion

        #region --- PID制御有効UIルール ---

        private void ApplyPidUIRule(bool enable)
        {

            // P01–P03 are toggled as one block by the caller's flag, which IsManualPidMode can
            // supply.
            foreach (var ctrl in new[] { NudPidP01W, NudPidP02W, NudPidP03W })
            {
                SetControlEnabled(ctrl, enable);
                RefreshHighlightOnWriteValueChanged(ctrl, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only the first entry of items_RankPid counts as manual; -1 (no selection) and every RANK
        /// index return false.
        /// </summary>
        private static bool IsManualPidMode(int pidRankIndex)
        {
            return pidRankIndex == 0; // 手動を選択
        }

        #endregion

        #region --- ファジー制御有効UIルール ---

        private void ApplyFuzzyUIRule(bool enable)
        {
            // U01–U03 are toggled as one block, in the same way as the PID inputs.
            foreach (var ctrl in new[] { NudFuzzyU01W, NudFuzzyU02W, NudFuzzyU03W })
            {
                SetControlEnabled(ctrl, enable);
                RefreshHighlightOnWriteValueChanged(ctrl, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Only index 0 of items_RankFuzzy counts as manual; any other index, including -1, returns
        /// false.
        /// </summary>
        private static bool IsManualFuzzyMode(int fuzzyRankIndex)
        {
            return fuzzyRankIndex == 0; // 手動を選択
        }

        #endregion

        #region --- コントロール変更処理メソッド群 ---

        /// <summary>
        /// 値テキスト に 特殊値（OFFなど）テキストを表示する
        /// </summary>
        private void ReplaceCurrentValueToSpecialTexts()
        {
            // The check is an exact string comparison with SpecialValue.ToString(), so a read text
            // formatted differently (for example, with an extra trailing zero) is left unchanged.
            // It covers only F08, T02, T03, T05 and T08, and it must run after those text boxes
            // have been filled, because it overwrites them.
            if (TxtBasicF08R.Text == NudBasicF08W.SpecialValue.ToString())
            {
                TxtBasicF08R.Text = NudBasicF08W.SpecialText;
            }
            if (TxtThermoT02R.Text == NudThermoT02W.SpecialValue.ToString())
            {
                TxtThermoT02R.Text = NudThermoT02W.SpecialText;
            }
            if (TxtThermoT03R.Text == NudThermoT03W.SpecialValue.ToString())
            {
                TxtThermoT03R.Text = NudThermoT03W.SpecialText;
            }
            if (TxtThermoT05R.Text == NudThermoT05W.SpecialValue.ToString())
            {
                TxtThermoT05R.Text = NudThermoT05W.SpecialText;
            }
            if (TxtThermoT08R.Text == NudThermoT08W.SpecialValue.ToString())
            {
                TxtThermoT08R.Text = NudThermoT08W.SpecialText;
            }
        }

        /// <summary>
        /// 接続状態に応じてUIを更新（接続時）
        /// </summary>
        public void ConfigureUIForConnected()
        {
            // フォームが表示中なら最新値を反映
            if (Visible)
            {
                // A hidden form is not reloaded here; OpenForm loads fresh values the next time it
                // is shown.
                LoadAllSettingsFromDevice();
            }

            // BtnExportToFile is not touched here, unlike in SetAllButtonsEnabled, so connecting
            // leaves its state unchanged.
            BtnWriteSettings.Enabled = true;
            BtnImportToDevice.Enabled = true;
            BtnResetDefaults.Enabled = true;
        }

        /// <summary>
        /// 接続状態に応じてUIを更新（切断時）
        /// </summary>
        public void ConfigureUIForDisconnected()
        {
            // Export stays as it is on disconnect; only the three buttons that talk to the device
            // are disabled.
            BtnWriteSettings.Enabled = false;
            BtnImportToDevice.Enabled = false;
            BtnResetDefaults.Enabled = false;
        }

        /// <summary>
        /// 読出/書込/復帰/取込ボタンの 活性/非活性 を制御する
        /// </summary>
        private void SetAllButtonsEnabled(bool isEnabled)
        {
            // Unlike the connect and disconnect handlers, this method also switches
            // BtnExportToFile.
            if (isEnabled)
            {
                BtnWriteSettings.Enabled = true;
                BtnExportToFile.Enabled = true;
                BtnImportToDevice.Enabled = true;
                BtnResetDefaults.Enabled = true;
            }
            else
            {
                BtnWriteSettings.Enabled = false;
                BtnExportToFile.Enabled = false;
                BtnImportToDevice.Enabled = false;
                BtnResetDefaults.Enabled = false;
            }
        }

        #endregion

        #region --- コントロール操作・通信デリゲートでのコールバック用メソッド群 ---

        #region --- SettingFormV1 共通用メソッド ---

        /// <summary>
        /// Lazy depth-first, pre-order walk: each control is yielded before its children, and
        /// parent itself is never yielded. For example, a panel holding a text box yields the
        /// panel, then the text box.
        /// </summary>
        private IEnumerable<Control> GetAllControls(Control parent)
        {
            foreach (Control ctrl in parent.Controls)
            {
                yield return ctrl;
                foreach (Control child in GetAllControls(ctrl))
                    yield return child;
            }
        }

        /// <summary>
        /// 設定フォームを表示する。表示中の場合は前面に表示する
        /// </summary>
        public void OpenForm()
        {
            // An already visible form is only restored and brought to the front; its values are
            // not reloaded.
            if (Visible)
            {
                // 最小化されている場合は元に戻す
                if (WindowState == FormWindowState.Minimized)
                {
                    WindowState = FormWindowState.Normal;
                }

                Activate();
                return;
            }

            // Opening is refused during a firmware update, before any device read is attempted.
            if (_startForm.IsFirmwareUpdating)
            {
                MessageBox.Show(
                    "ファームウエアをアップデートしているため、設定マネージャーを開けません。" + Environment.NewLine +
                    "ファームウエアのアップデートが終わりましたら、もう一度 設定マネージャー ボタンをクリックし表示処理をしてください。",
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The form is shown only after both the load and the copy into the write UI succeed.
            // On an exception, the message box appears and the form stays hidden.
            try
            {
                // 設定値を読み込んで書込UIへ反映
                LoadAllSettingsFromDevice();
                ApplyAllDeviceSettingsToWriteUI();
                Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "設定値の読出に失敗しました。" + Environment.NewLine + ex.Message,
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region --- 共通処理メソッド ---

        /// <summary>
        /// コマンドの受信結果判定～受信完了処理を行う
        /// </summary>
        /// <param name="command"></param>
        public void Receive(byte command)
        {
            // Any byte is cast without checking, so a value with no enum member simply finds no
            // handler below.
            var cmd = (V1_CommandE)command;

            try
            {
                // Returns inside the try, so the finally block still clears isProcessing when a
                // timeout occurs.
                if (!_usb100.IsResponseCompleted())
                {
                    _lastCommandResult = SettingCommResultE.Timeout;
                    _lastCommandErrorMessage = $"通信エラーが発生しました（タイムアウト）。Command={cmd}";
                    return;
                }

                // Write-command responses that arrive during a firmware update are not passed to
                // their handlers, and the result is recorded as blocked instead of Success.
                if (IsWriteCommand(cmd) && _startForm.IsFirmwareUpdating)
                {
                    _lastCommandResult = SettingCommResultE.FirmwareUpdatingReadBlocked;
                    _lastCommandErrorMessage =
                        "ファームウエアをアップデートしているため、" +
                        "書込 を実行した後の 読込 を実行出来ません。" + Environment.NewLine +
                        "ファームウエアのアップデートが終わりましたら、" +
                        "読出 ボタンの押下などで情報値を更新してください。";
                    return;
                }

                // A command without a registered handler is still reported as Success with an
                // empty message.
                if (_receiveCommandHandlersMap.TryGetValue(cmd, out var receiveAction))
                {
                    receiveAction();
                }

                _lastCommandResult = SettingCommResultE.Success;
                _lastCommandErrorMessage = string.Empty;
            }
            catch (Exception ex)
            {
                // Handler exceptions are recorded rather than rethrown, so callers must check
                // _lastCommandResult to see that the handler failed.
                _lastCommandResult = SettingCommResultE.ResponseHandlerError;
                _lastCommandErrorMessage =
                    $"受信処理中にエラーが発生しました。Command={cmd}{Environment.NewLine}{ex.Message}";
            }
            finally
            {
                // Runs on every path, including the early returns and the catch, so anything
                // polling isProcessing sees the command as finished whatever the outcome.
                isProcessing = false;
            }
        }

        /// <summary>
        /// Static, so it consults only the static _writeCommandSet, not the instance array
        /// allWriteCommands.
        /// </summary>
        private static bool IsWriteCommand(V1_CommandE command)
        {
            return _writeCommandSet.Contains(command);
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップする
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, while base.Dispose
            // runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
