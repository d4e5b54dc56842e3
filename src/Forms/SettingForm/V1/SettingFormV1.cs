/*
 * Reads and writes a device's settings sections over USB and moves their values between the
 * received frames and the form's controls. At setup, two dictionaries map each V1_CommandE to an
 * action. One links read and write commands to response handlers that update the screen. The other
 * links write commands to builders that copy control values into the matching write-request frame.
 * Every transfer goes through ExecuteSettingCommandAndWait, which submits one Setting task, pumps
 * window messages until the shared isProcessing flag drops and then throws if the command failed,
 * so commands run strictly one after another.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DorvoLin.Common;
using DorvoLin.Common.Enums;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Usb.V1;
using DorvoLin.Usb.V1.Enums;
using DorvoLin.Usb.V1.Setting;

namespace DorvoLin.Forms.SettingForm.V1
{
    /// <summary>
    /// DorvoLin の「設定ファイル編集（Setting Form）」（V1）画面です。
    /// 
    /// 概要：
    /// - 接続先デバイスに対して、設定（Property/Basic/Thermo/Position/Link/Sensor/PID/Fuzzy/Adjust/Error 等）を
    ///   読み込み→画面へ反映→必要に応じて画面の値を収集→デバイスへ書き込み…という流れで動作します。
    /// 
    /// 役割：
    /// - USBから受信した「設定応答（V1_CommandE の ReadResponse/WriteResponse）」を解析し、UI（NumericUpDown/ComboBox/DomainUpDown 等）へ反映します。
    /// - UI の入力値を収集して「設定送信要求（SettingWriteXXX.Request のフィールド）」へ代入し、デバイスへ送信します。
    /// - 送信順序の整合性を取るため「送信→完了待ち→次の送信/要求」というシーケンシャル制御を行います。
    /// 
    /// V1 の送信方式：
    /// - 送信時に「V1_CommandE の enum 値（例：V1_CommandE.SettingBasicWriteRequest）」を
    ///   TaskE.Setting の引数（byte にキャスト）として投げます。
    /// 
    /// 使い方（概略）：
    /// 1) 設定の読み出しシーケンスを開始します（LoadAllSettingsFromDevice）
    /// 2) 各 Read 応答受信後に、該当セクションの Apply（受信データを UI に反映）する
    /// 3) 書き込み前に、Model（SettingXXX.Request）に UI の値を Store（収集）する
    /// 4) WriteAllSettingsToDevice で Write を順に送信し、最後に読み直して UI に反映する
    /// 
    /// 注意：
    /// - 本クラスはパーシャルなので、UI コントロール実体は Designer 側にあります。
    /// </summary>
    public partial class SettingFormV1 : Form, ISettingForm
    {
        /// <summary>
        /// 受信コマンド→UI反映処理、書込コマンド→書込要求生成処理 の各マップを構築します。
        /// </summary>
        private void InitializeSettingFormHandlers()
        {
            // Each call replaces both maps with new dictionaries; CreateWriteRequestFromUI reads
            // _writeRequestCreatorsMap, so this must run before the first write.
            RegisterReceiveCommandHandlersMap();
            // The creator map has entries only for write commands, so a read command passed to
            // CreateWriteRequestFromUI finds nothing and changes no request.
            RegisterWriteRequestCreatorsMap();
        }

        /// <summary>
        /// 応答コマンド（V1_CommandE）→ 反映処理（Action）のマップを構築します。
        /// 
        /// 目的：
        /// - switch-case ではなく、辞書（Dictionary）で「受信コマンド」と「UI反映処理」を結びます。
        /// - 受信側（Receive/USB API）は「dataKind（V1_CommandE）」でコールバックを起動するため、
        ///   V1では辞書が「コマンド→処理」の変換表として機能します。
        /// 
        /// 使い方：
        /// - 読み取り応答：V1_CommandE.SettingReadXXX → ReceiveReadResponse_XXX()
        /// - 書き込み応答：V1_CommandE.SettingWriteXXX → ReceiveWriteResponse_XXX()
        /// - StartForm は要求時のコマンドで Receive を呼ぶため、キーは要求のコマンド（読込 0x10-0x1E / 書込 0x20-0x2E）です。
        /// </summary>
        private void RegisterReceiveCommandHandlersMap()
        {
            // V1 Read Response
            _receiveCommandHandlersMap = new Dictionary<V1_CommandE, Action>
            {
                { V1_CommandE.SettingReadProperty,  ReceiveReadResponse_Property },
                { V1_CommandE.SettingReadRecord,    ReceiveReadResponse_Record },
                { V1_CommandE.SettingReadProduct,   ReceiveReadResponse_Product },
                { V1_CommandE.SettingReadBasic,     ReceiveReadResponse_Basic },
                { V1_CommandE.SettingReadThermo,    ReceiveReadResponse_Thermo },
                { V1_CommandE.SettingReadPosition,  ReceiveReadResponse_Position },
                { V1_CommandE.SettingReadLink,      ReceiveReadResponse_Link },
                { V1_CommandE.SettingReadSensor,    ReceiveReadResponse_Sensor },
                { V1_CommandE.SettingReadPid,       ReceiveReadResponse_Pid },
                { V1_CommandE.SettingReadFuzzy,     ReceiveReadResponse_Fuzzy },
                { V1_CommandE.SettingReadLiquid,    ReceiveReadResponse_Liquid },
                { V1_CommandE.SettingReadEev,       ReceiveReadResponse_Eev },
                { V1_CommandE.SettingReadAdjust,    ReceiveReadResponse_Adjust },
                { V1_CommandE.SettingReadError,     ReceiveReadResponse_Error },
                { V1_CommandE.SettingReadSpare,     ReceiveReadResponse_Spare },

                // V1 Write Response
                { V1_CommandE.SettingWriteProperty, ReceiveWriteResponse_Property },
                { V1_CommandE.SettingWriteRecord,   ReceiveWriteResponse_Record },
                { V1_CommandE.SettingWriteProduct,  ReceiveWriteResponse_Product },
                { V1_CommandE.SettingWriteBasic,    ReceiveWriteResponse_Basic },
                { V1_CommandE.SettingWriteThermo,   ReceiveWriteResponse_Thermo },
                { V1_CommandE.SettingWritePosition, ReceiveWriteResponse_Position },
                { V1_CommandE.SettingWriteLink,     ReceiveWriteResponse_Link },
                { V1_CommandE.SettingWriteSensor,   ReceiveWriteResponse_Sensor },
                { V1_CommandE.SettingWritePid,      ReceiveWriteResponse_Pid },
                { V1_CommandE.SettingWriteFuzzy,    ReceiveWriteResponse_Fuzzy },
                { V1_CommandE.SettingWriteLiquid,   ReceiveWriteResponse_Liquid },
                { V1_CommandE.SettingWriteEev,      ReceiveWriteResponse_Eev },
                { V1_CommandE.SettingWriteAdjust,   ReceiveWriteResponse_Adjust },
                { V1_CommandE.SettingWriteError,    ReceiveWriteResponse_Error },
                { V1_CommandE.SettingWriteSpare,    ReceiveWriteResponse_Spare },
            };
        }

        /// <summary>
        /// UI（コントロール）から「Write要求（SettingWriteXXX.Request）」を生成するための処理マップを構築します。
        /// 
        /// 目的：
        /// - 書き込み処理から直接 CreateWriteRequest_Basic() 等を呼ぶのではなく、
        ///   命令に紐づいた生成処理を辞書で呼び出すことで、共通処理化しやすくします。
        /// 
        /// 使い方：
        /// - CreateWriteRequestFromUI(V1_CommandE) が辞書から Action を拾って実行します。
        /// </summary>
        private void RegisterWriteRequestCreatorsMap()
        {
            // V1 Write
            _writeRequestCreatorsMap = new Dictionary<V1_CommandE, Action>
            {
                { V1_CommandE.SettingWriteProperty,  CreateWriteRequest_Property },
                { V1_CommandE.SettingWriteRecord,    CreateWriteRequest_Record },
                { V1_CommandE.SettingWriteProduct,   CreateWriteRequest_Product },
                { V1_CommandE.SettingWriteBasic,     CreateWriteRequest_Basic },
                { V1_CommandE.SettingWriteThermo,    CreateWriteRequest_Thermo },
                { V1_CommandE.SettingWritePosition,  CreateWriteRequest_Position },
                { V1_CommandE.SettingWriteLink,      CreateWriteRequest_Link },
                { V1_CommandE.SettingWriteSensor,    CreateWriteRequest_Sensor },
                { V1_CommandE.SettingWritePid,       CreateWriteRequest_Pid },
                { V1_CommandE.SettingWriteFuzzy,     CreateWriteRequest_Fuzzy },
                { V1_CommandE.SettingWriteLiquid,    CreateWriteRequest_Liquid },
                { V1_CommandE.SettingWriteEev,       CreateWriteRequest_Eev },
                { V1_CommandE.SettingWriteAdjust,    CreateWriteRequest_Adjust },
                { V1_CommandE.SettingWriteError,     CreateWriteRequest_Error },
                { V1_CommandE.SettingWriteSpare,     CreateWriteRequest_Spare },
            };
        }
        /// <summary>
        /// デバイスから所定の設定を読み込み
        /// </summary>
        private void LoadAllSettingsFromDevice()
        {
            // Sections are read one at a time in allReadCommands order, and each read returns only
            // after its transaction ends; a failed read throws out of this loop, so the later
            // sections are not read.
            foreach (var command in allReadCommands)
            {
                // A read needs no request preparation here, so it is just the shared
                // send-and-wait.
                ReadDeviceSetting(command);
            }
        }
        /// <summary>
        /// デバイスに所定の設定を書き込み
        /// </summary>
        private void WriteAllSettingsToDevice()
        {

            // The waits inside pump window messages, so clicks could otherwise start another
            // transfer while this sequence is still running.
            SetAllButtonsEnabled(false);
            // The finally block re-enables the buttons even when a write, the reload or the UI
            // update throws.
            try
            {
                // Writes go out in allWriteCommands order; if one throws, the remaining writes and
                // the reload below are skipped and the exception leaves this method.
                foreach (var command in allWriteCommands)
                {
                    // Builds this section's request from the controls, then sends it and waits for
                    // completion before the next section.
                    WriteDeviceSetting(command);

                }
                // Reading everything back after the writes refreshes the read responses, so what
                // follows works from the values the device reports, not from what was typed.
                LoadAllSettingsFromDevice();
                // Runs only after the reload has finished, so it sees the new responses rather
                // than those from before the write.
                ApplyAllDeviceSettingsToWriteUI();

                // Called last so the replacement sees the values set by both the reload and
                // ApplyAllDeviceSettingsToWriteUI.
                ReplaceCurrentValueToSpecialTexts();
            }
            finally
            {
                SetAllButtonsEnabled(true);
            }
        }

        // --------------------
        // Receive（読み取り/書き込み応答）反映
        // --------------------

        /// <summary>
        /// V1_CommandE.SettingPropertyReadResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private void ReceiveReadResponse_Property() { }

        /// <summary>
        /// V1_CommandE.SettingRecordReadResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private void ReceiveReadResponse_Record() { }

        /// <summary>
        /// V1_CommandE.SettingProductReadResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private void ReceiveReadResponse_Product() { }


        /// <summary>
        /// V1_CommandE.SettingBasicReadResponse を受信したときに、UI へ反映する処理。
        /// </summary>
        private void ReceiveReadResponse_Basic()
        {
            // dynamic defers member lookup to run time, so a response member or Apply overload
            // that does not fit shows up as a RuntimeBinderException when the response is handled,
            // not at build time.
            dynamic setting = _usb100.SettingReadBasic.Response;
            ApplyDeviceSettingsToCurrentUI_Basic(setting);
            // Basic and Thermo are the only read handlers here that follow their Apply call with
            // ReplaceCurrentValueToSpecialTexts; the order matters because the replacement works
            // on the values just applied.
            ReplaceCurrentValueToSpecialTexts();
        }

        /// <summary>
        /// V1_CommandE.SettingThermoReadResponse を受信したときに、UI へ反映する処理。
        /// </summary>
        private void ReceiveReadResponse_Thermo()
        {
            dynamic setting = _usb100.SettingReadThermo.Response;
            ApplyDeviceSettingsToCurrentUI_Thermo(setting);
            // Same order as Basic: the values are applied first, then the special texts are
            // refreshed.
            ReplaceCurrentValueToSpecialTexts();
        }

        /// <summary>
        /// V1_CommandE.SettingPositionReadResponse を受信したときに、UI へ反映する処理。
        /// </summary>
        private void ReceiveReadResponse_Position()
        {
            dynamic setting = _usb100.SettingReadPosition.Response;
            // Position goes to ApplyDeviceSettingsToCuurentUI_Position with no special-text
            // refresh afterwards.
            ApplyDeviceSettingsToCuurentUI_Position(setting);
        }

        /// <summary>
        /// V1_CommandE.SettingLinkReadResponse を受信したときに、UI へ反映する処理。
        /// </summary>
        private void ReceiveReadResponse_Link()
        {
            dynamic setting = _usb100.SettingReadLink.Response;
            // The whole Link response is handed over; which fields reach the screen is decided by
            // the Apply method.
            ApplyDeviceSettingsToCurrentUI_Link(setting);
        }

        /// <summary>
        /// V1_CommandE.SettingSensorReadResponse を受信したときに、UI へ反映する処理。
        /// </summary>
        private void ReceiveReadResponse_Sensor()
        {
            dynamic setting = _usb100.SettingReadSensor.Response;
            // The Sensor response is applied as a unit, with no follow-up step.
            ApplyDeviceSettingsToCurrentUI_Sensor(setting);
        }
        /// <summary>
        /// V1_CommandE.SettingLiquidReadResponse を受信したときに、UI へ反映する処理。
        /// </summary>
        private void ReceiveReadResponse_Liquid()
        {
            dynamic setting = _usb100.SettingReadLiquid.Response;
            // Liquid follows the plain pattern: take the response, apply it, nothing more.
            ApplyDeviceSettingsToCurrentUI_Liquid(setting);

        }


        /// <summary>
        /// V1_CommandE.SettingErrorReadResponse を受信したときに、UI へ反映する処理。
        /// </summary>
        private void ReceiveReadResponse_Error()
        {
            dynamic setting = _usb100.SettingReadError.Response;
            // The Error response is applied without a special-text refresh.
            ApplyDeviceSettingsToCurrentUI_Error(setting);
        }

        /// <summary>
        /// V1_CommandE.SettingAdjustReadResponse を受信したときに、UI へ反映する処理。
        /// </summary>
        private void ReceiveReadResponse_Adjust()
        {
            dynamic setting = _usb100.SettingReadAdjust.Response;
            // Adjust is the one section routed to ApplyAdjustCurrentValues rather than an
            // ApplyDeviceSettingsToCurrentUI_ method.
            ApplyAdjustCurrentValues(setting);
        }


        /// <summary>
        /// V1_CommandE.SettingPidReadResponse を受信したときに、UI へ反映する処理。
        /// </summary>
        private void ReceiveReadResponse_Pid()
        {
            dynamic setting = _usb100.SettingReadPid.Response;
            // The PID response is applied as received; its values are not otherwise checked here.
            ApplyDeviceSettingsToCurrentUI_Pid(setting);
        }
        /// <summary>
        /// V1_CommandE.SettingFuzzyReadResponse を受信したときに、UI へ反映する処理。
        /// </summary>
        private void ReceiveReadResponse_Fuzzy()
        {
            dynamic setting = _usb100.SettingReadFuzzy.Response;
            // Fuzzy follows the same plain read-and-apply pattern as PID.
            ApplyDeviceSettingsToCurrentUI_Fuzzy(setting);
        }
        /// <summary>
        /// V1_CommandE.SettingEevReadResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private void ReceiveReadResponse_Eev() { }

        /// <summary>
        /// V1_CommandE.SettingSpareReadResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private void ReceiveReadResponse_Spare() { }



        /// <summary>
        /// V1_CommandE.SettingPropertyWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Property() { }

        /// <summary>
        /// V1_CommandE.SettingRecordWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Record() { }

        /// <summary>
        /// V1_CommandE.SettingProductWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Product() { }

        /// <summary>
        /// V1_CommandE.SettingBasicWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Basic() { }

        /// <summary>
        /// V1_CommandE.SettingThermoWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Thermo() { }

        /// <summary>
        /// V1_CommandE.SettingPositionWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Position() { }

        /// <summary>
        /// V1_CommandE.SettingLinkWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Link() { }

        /// <summary>
        /// V1_CommandE.SettingSensorWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Sensor() { }

        /// <summary>
        /// V1_CommandE.SettingPidWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Pid() { }

        /// <summary>
        /// V1_CommandE.SettingFuzzyWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Fuzzy() { }

        /// <summary>
        /// V1_CommandE.SettingLiquidWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Liquid() { }

        /// <summary>
        /// V1_CommandE.SettingEevWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Eev() { }

        /// <summary>
        /// V1_CommandE.SettingAdjustWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Adjust() { }

        /// <summary>
        /// V1_CommandE.SettingErrorWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Error() { }

        /// <summary>
        /// V1_CommandE.SettingSpareWriteResponse を受信したときに、UI へ反映する処理。
        /// デフォルトは、なにもしていない。
        /// </summary>
        private async void ReceiveWriteResponse_Spare() { }
        // --------------------
        // Send（読み取り/書き込み要求）
        // --------------------

        /// <summary>
        /// 所定の設定コマンド（V1_CommandE）を使用して、デバイスから設定情報を読み込みます。
        /// -Read は、UI へ書き戻す処理（ApplyDeviceToUI...）が ReceiveReadResponse_***() で呼ばれます。
        /// </summary>
        /// <param name="command">
        /// 読み取り対象セクション（V1_CommandE）※enum変数
        /// 例：
        /// SettingBasicReadRequest
        /// SettingThermoReadRequest
        /// など
        /// </param>
        private void ReadDeviceSetting(V1_CommandE command)
        {
            // Completion and failure handling come entirely from ExecuteSettingCommandAndWait.
            ExecuteSettingCommandAndWait(command);
        }

        /// <summary>
        /// 所定の設定コマンド（V1_CommandE）を使用して、デバイスへ設定情報を書き込みます。
        /// 
        /// 補足：
        /// - 送信前に、UI の値から書き込み要求（SettingWriteXXX.Request）を生成します。
        /// </summary>
        /// <param name="command">
        /// 書き込み対象セクション（V1_CommandE）※enum変数
        /// 例：
        /// SettingBasicWriteRequest
        /// SettingThermoWriteRequest
        /// など
        /// </param>
        private void WriteDeviceSetting(V1_CommandE command)
        {
            // The request must be filled before sending because the send transmits whatever the
            // request frame currently holds; a command with no creator is still sent with the
            // frame's existing contents.
            CreateWriteRequestFromUI(command);

            // Like a read, this blocks until the transaction ends and throws if it failed.
            ExecuteSettingCommandAndWait(command);
        }

        /// <summary>
        /// 設定コマンド（V1_CommandE）をサブスレッドの通信タスクとして登録し、完了まで待機します。
        /// 通信が失敗した場合は例外を送出します。
        /// </summary>
        /// <param name="command">
        /// 送信する設定コマンド（V1_CommandE）※enum変数
        /// 例：
        /// V1_CommandE.SettingBasicReadRequest
        /// V1_CommandE.SettingThermoReadRequest
        /// など
        /// </param>
        private void ExecuteSettingCommandAndWait(V1_CommandE command)
        {
            //サブスレッドの通信中の場合は、処理が終わるまで待つ
            WaitUntilNotProcessing();
            // Cleared before the flag goes up, so ThrowIfLastCommandFailed below reports only this
            // command's outcome, not one left over from an earlier command.
            ResetLastCommandState(command);

            // The flag is raised before SubmitTask so that completion cannot clear it before it is
            // set. In that order, the wait below could otherwise spin forever. Nothing in this
            // method lowers the flag again, so the communication side must clear it when the task
            // ends.
            isProcessing = true;
            //「サブスレッドの通信」のトランザクション（通信コマンド）を１件登録する。

            _startForm.SubmitTask(TaskE.Setting, (byte)command);
            // Blocks until the submitted transaction finishes, so the next read or write cannot
            // overlap this one.
            WaitUntilNotProcessing();
            // A failure throws here, out through ReadDeviceSetting or WriteDeviceSetting into the
            // load or write loop.
            ThrowIfLastCommandFailed();
        }

        /// <summary>
        /// 指定された Write コマンドに対応する WRITE 要求（SettingXXX.Request）を UI の値から生成する
        /// </summary>
        /// <param name="command">対象のWriteコマンド（V1_CommandE）</param>
        private void CreateWriteRequestFromUI(V1_CommandE command)
        {
            // 該当メソット解決
            if (!_writeRequestCreatorsMap.TryGetValue(command, out Action createWriteRequestFromUI))
                return;
            // Commands without an entry return above without touching any request; Property,
            // Record and Product do have entries, but their creators do nothing.
            createWriteRequestFromUI();
        }

        /// <summary>
        /// 書込要求（SettingWriteXXX.Request）を、直前に読み込んだデバイスの値（SettingReadXXX.Response）から始める。
        /// CreateWriteRequest_XXX は画面にある項目だけをセットするため、画面に無い設定値（センサーのフィルタ・PID の α/β/γ/η 等）は
        /// これによりデバイスの値のまま書き込まれる。
        /// </summary>
        private void CopyReadResponsesToWriteRequests()
        {
            // CopyFrameValues copies to.Length bytes, so each read response buffer must be at
            // least as long as its write request's. Property, Record, Product, Eev and Spare are
            // not copied and keep whatever their requests held.
            CopyFrameValues(_usb100.SettingReadBasic.Response, _usb100.SettingWriteBasic.Request);
            CopyFrameValues(_usb100.SettingReadThermo.Response, _usb100.SettingWriteThermo.Request);
            CopyFrameValues(_usb100.SettingReadPosition.Response, _usb100.SettingWritePosition.Request);
            CopyFrameValues(_usb100.SettingReadLink.Response, _usb100.SettingWriteLink.Request);
            CopyFrameValues(_usb100.SettingReadSensor.Response, _usb100.SettingWriteSensor.Request);
            CopyFrameValues(_usb100.SettingReadPid.Response, _usb100.SettingWritePid.Request);
            CopyFrameValues(_usb100.SettingReadFuzzy.Response, _usb100.SettingWriteFuzzy.Request);
            CopyFrameValues(_usb100.SettingReadLiquid.Response, _usb100.SettingWriteLiquid.Request);
            CopyFrameValues(_usb100.SettingReadError.Response, _usb100.SettingWriteError.Request);
            CopyFrameValues(_usb100.SettingReadAdjust.Response, _usb100.SettingWriteAdjust.Request);
        }

        /// <summary>
        /// 書込要求（SettingWriteXXX.Request）を工場出荷値（各設定値の初期値）から始める。画面に無い設定値も初期値で書き込まれる
        /// </summary>
        private void CopyInitialValuesToWriteRequests()
        {
            // The array holds the same ten write requests that CopyReadResponsesToWriteRequests
            // fills; the dynamic elements let each request's runtime type be used below.
            foreach (var request in new dynamic[] { _usb100.SettingWriteBasic.Request, _usb100.SettingWriteThermo.Request, _usb100.SettingWritePosition.Request,
                _usb100.SettingWriteLink.Request, _usb100.SettingWriteSensor.Request, _usb100.SettingWritePid.Request, _usb100.SettingWriteFuzzy.Request,
                _usb100.SettingWriteLiquid.Request, _usb100.SettingWriteError.Request, _usb100.SettingWriteAdjust.Request })
            {
                // A fresh instance of the request's own runtime type carries that type's default
                // values; Activator.CreateInstance needs a public parameterless constructor and
                // throws MissingMethodException otherwise.
                dynamic initial = Activator.CreateInstance(request.GetType());
                // Encodes the defaults into the new frame's buffer, because CopyFrameValues
                // transfers bytes, not decoded values.
                initial.ValueToBuffer();
                // Decodes the default bytes into the live request while keeping the request's own
                // command.
                CopyFrameValues(initial, request);
            }
        }

        /// <summary>
        /// 同じ型のフレームのバッファを写して値へ展開する（コマンドは応答の ACK ではなく書込要求のまま）
        /// </summary>
        private static void CopyFrameValues(FrameC from, FrameC to)
        {
            // The copied bytes come from the source frame, so the request's command is saved first
            // to survive the copy.
            byte command = to.Command;
            // Copies exactly to.Length bytes from the start of each buffer; Array.Copy throws if
            // either buffer is shorter than that.
            Array.Copy(from.Buffer, to.Buffer, to.Length);
            ((dynamic)to).BufferToValue();
            // Restored after BufferToValue, so whatever the copy and the decoding did to Command,
            // the request ends with its own write command.
            to.Command = command;
        }

        /// <summary>
        /// 通信（サブスレッド）完了待ち
        /// 通信が終わっていない場合は、ここへ入って終わるまで待機する。
        /// </summary>
        private void WaitUntilNotProcessing()
        {
            // Nothing in this loop lowers isProcessing, so it returns only after another part of
            // the program clears the flag.
            while (isProcessing == true)
            {
                // Pending window messages are processed on each pass, so the form keeps painting
                // and UI-thread callbacks run during the wait. User input is handled too, so event
                // handlers can run again while a command is still in flight.
                Application.DoEvents();
            }
        }
        /// <summary>
        /// UIコントロールの値を Request の対応フィールドへ代入する汎用メソッド。
        /// </summary>
        /// <typeparam name="TControl">UI コントロールの型</typeparam>
        /// <param name="ctrl">値を取得する UI コントロール</param>
        /// <param name="requestField">書き込み先の Request フィールド</param>
        private void SetRequestValueFromControl<TControl>(
            TControl ctrl,
            dynamic requestField) where TControl : Control
        {
            // The field is bound at run time: its Value and Title are looked up by name, so any
            // field object with those members is accepted.
            dynamic field = requestField;

            // The conversion target is the runtime type of the field's current Value, so the field
            // must already hold a value of the intended type. For example, a ushort field with a
            // NumericUpDown showing 120 receives (ushort)120. A null Value fails every type test
            // first and only then reaches the null branch.
            if (field.Value is float)
                field.Value = GetValueFromControl<float>(ctrl);
            else if (field.Value is short)
                field.Value = GetValueFromControl<short>(ctrl);
            else if (field.Value is ushort)
                field.Value = GetValueFromControl<ushort>(ctrl);
            else if (field.Value is bool)
                field.Value = GetValueFromControl<bool>(ctrl);
            else if (field.Value is byte)
                field.Value = GetValueFromControl<byte>(ctrl);
            else if (field.Value == null)
                throw new ArgumentException($"{field.Title}：Value が未初期化（null）です。型を特定できません。");
            else
                throw new ArgumentException($"{field.Title}：未定義のデータ型です");
        }


        /// <summary>
        /// コントロールから安全に値を取得する共通ヘルパー
        /// </summary>
        public static T GetValueFromControl<T>(Control ctrl)
        {
            // Every supported control is first read as a decimal and converted once at the end, so
            // one switch serves all target types.
            decimal val;
            switch (ctrl)
            {
                case NumericUpDown nud:
                    // A NumericUpDown contributes its value unchanged, fractional part included;
                    // rounding happens only in the final conversion.
                    val = nud.Value;
                    break;

                case ComboBox cmb:
                    // The selected position, not the item text, is the value, so the item order
                    // must match the field's encoding. With nothing selected this is -1, which
                    // Convert.ChangeType rejects with an OverflowException for byte and ushort.
                    val = cmb.SelectedIndex;
                    break;

                case DomainUpDown dud:
                    // The index is counted from the bottom of the list. With 5 items, the top item
                    // (index 0) gives 4 and the bottom item (index 4) gives 0. With nothing
                    // selected (-1), the result is 5, the item count.
                    val = dud.Items.Count - 1 - dud.SelectedIndex;
                    break;

                default:
                    // Controls other than these three types and their subclasses end here.
                    throw new ArgumentException("未定義のコントロール型です");
            }

            // Convert's decimal conversions apply here. Fractions round to the nearest integer
            // with ties to even, so 2.5 becomes 2 for short. A bool is true for any non-zero
            // value. A value outside the target range throws OverflowException.
            return (T)Convert.ChangeType(val, typeof(T));
        }
        // --------------------
        // Create（送信要求作成）
        // --------------------
        /// <summary>
        /// プロパティ設定書き込み要求＜CreateWriteRequest＞
        /// デフォルトは、なにもしていない。
        /// </summary>
        private void CreateWriteRequest_Property() { }

        /// <summary>
        /// 記録設定書き込み要求＜CreateWriteRequest＞
        /// デフォルトは、なにもしていない。
        /// </summary>
        private void CreateWriteRequest_Record() { }

        /// <summary>
        /// 製品設定制御要求書き込み＜CreateWriteRequest＞
        /// デフォルトは、なにもしていない。
        /// </summary>
        private void CreateWriteRequest_Product() { }


        /// <summary>
        /// 基本設定制御要求書き込み＜CreateWriteRequest＞
        /// UI の値を V1_CommandE.SettingBasicWriteRequest の送信要求へ代入する処理。
        /// </summary>
        private void CreateWriteRequest_Basic()
        {
            // The request is filled in place; fields not assigned below keep their previous
            // request values, such as those preloaded by the copy helpers.
            dynamic setting = _usb100.SettingWriteBasic.Request;


            // When the control is a ComboBox, the stored value is its selected index, so the item
            // order must match the ModeControl codes.
            SetRequestValueFromControl(CmbBasicF01W, setting.ModeControl);
            SetRequestValueFromControl(CmbBasicF02W, setting.ModeLink);
            SetRequestValueFromControl(CmbBasicF03W, setting.Refrigerant);
            // Numeric values are converted to each field's own type: a float field takes the
            // decimal as is, while an integer field is rounded as in GetValueFromControl.
            SetRequestValueFromControl(NudBasicF04W, setting.Superheat);
            SetRequestValueFromControl(NudBasicF05W, setting.TemperatureRoom);
            SetRequestValueFromControl(NudBasicF06W, setting.SuperheatMax);
            SetRequestValueFromControl(NudBasicF07W, setting.SuperheatMin);
            SetRequestValueFromControl(NudBasicF08W, setting.StartupPosition);
            SetRequestValueFromControl(NudBasicF09W, setting.StartupTime);
            SetRequestValueFromControl(CmbBasicF10W, setting.RankPid);
            SetRequestValueFromControl(CmbBasicF11W, setting.RankFuzzy);
            SetRequestValueFromControl(NudBasicF12W, setting.SuperheatOffset);
            // Each pair is independent, but a throw midway leaves the fields before it already
            // updated in the request.
            SetRequestValueFromControl(NudBasicF13W, setting.StandbyPosition);
        }


        /// <summary>
        /// サーモ設定制御要求書き込み＜CreateWriteRequest＞
        /// UI の値を V1_CommandE.SettingThermoWriteRequest の送信要求へ代入する処理。
        /// </summary>
        private void CreateWriteRequest_Thermo()
        {
            // Thermo fields are taken from their own controls in the same way as Basic.
            dynamic setting = _usb100.SettingWriteThermo.Request;

            // The Thermo frame has its own TemperatureRoom, filled from NudThermoF05W separately
            // from Basic's NudBasicF05W.
            SetRequestValueFromControl(NudThermoF05W, setting.TemperatureRoom);
            SetRequestValueFromControl(NudThermoT01W, setting.Differential);
            SetRequestValueFromControl(NudThermoT02W, setting.AlarmTemperatureMax);
            SetRequestValueFromControl(NudThermoT03W, setting.AlarmTemperatureMin);
            SetRequestValueFromControl(NudThermoT04W, setting.AlarmTime);
            SetRequestValueFromControl(NudThermoT05W, setting.DropTemperature);
            SetRequestValueFromControl(NudThermoT06W, setting.DropStartTemperature);
            SetRequestValueFromControl(NudThermoT07W, setting.DropTime);
            SetRequestValueFromControl(NudThermoT08W, setting.SetbackTemperature);
            SetRequestValueFromControl(NudThermoT09W, setting.SetbackTimeStart);
            SetRequestValueFromControl(NudThermoT10W, setting.SetbackTemperatureRelease);
        }

        /// <summary>
        /// ポジション設定制御要求書き込み＜CreateWriteRequest＞
        /// UI の値を V1_CommandE.SettingPositionWriteRequest の送信要求へ代入する処理。
        /// </summary>
        private void CreateWriteRequest_Position()
        {
            // The Position request is filled in place, field by field, from its controls.
            dynamic setting = _usb100.SettingWritePosition.Request;


            // The mode field is reached through PositionModeOf rather than a direct member access.
            SetRequestValueFromControl(CmbPositionL01W, PositionModeOf(setting));
            SetRequestValueFromControl(NudPositionL02W, setting.PositionMax);
            SetRequestValueFromControl(NudPositionL03W, setting.PositionMin);
            SetRequestValueFromControl(DudPositionL04W, setting.TemperatureTarget);
            SetRequestValueFromControl(NudPositionL05W, setting.PositionMaxTemperatureTarget);
            // Position sends its own Refrigerant value from CmbPositionF03W, separate from Basic's
            // CmbBasicF03W.
            SetRequestValueFromControl(CmbPositionF03W, setting.Refrigerant);
            SetRequestValueFromControl(CmbPositionL06W, setting.Eev);
            SetRequestValueFromControl(DudPositionL07W, setting.TemperatureEvaporation);
            SetRequestValueFromControl(NudPositionL08W, setting.Capacity);
            SetRequestValueFromControl(DudPositionL09W, setting.Subcool);
            SetRequestValueFromControl(DudPositionL10W, setting.TemperatureCondenser);
            SetRequestValueFromControl(NudPositionL11W, setting.OffsetMax);
            SetRequestValueFromControl(NudPositionL12W, setting.OffsetMin);
        }


        /// <summary>
        /// リンク設定制御要求書き込み＜CreateWriteRequest＞
        /// UI の値を V1_CommandE.SettingLinkWriteRequest の送信要求へ代入する処理。
        /// </summary>
        private void CreateWriteRequest_Link()
        {
            // The Link request is filled in place from its controls.
            dynamic setting = _usb100.SettingWriteLink.Request;

            // Where a control is a ComboBox, as with the other sections, the address or flag
            // stored is its selected index.
            SetRequestValueFromControl(CmbLinkC01W, setting.LinkAddress);
            SetRequestValueFromControl(CmbLinkC02W, setting.LinkEnable1);
            SetRequestValueFromControl(CmbLinkC03W, setting.LinkEnable2);
            SetRequestValueFromControl(CmbLinkC04W, setting.LinkEnable3);
            SetRequestValueFromControl(NudLinkC05W, setting.SlaveAddress);
            SetRequestValueFromControl(CmbLinkC06W, setting.BaudRate);
            SetRequestValueFromControl(CmbLinkC07W, setting.ParityBit);
        }

        /// <summary>
        /// センサー設定制御要求書き込み＜CreateWriteRequest＞
        /// UI の値を V1_CommandE.SettingSensorWriteRequest の送信要求へ代入する処理。
        /// </summary>
        private void CreateWriteRequest_Sensor()
        {
            // The Sensor request is filled in place from its controls.
            dynamic setting = _usb100.SettingWriteSensor.Request;

            // Only the four offsets are set; every other Sensor request value stays as the request
            // already holds it.
            SetRequestValueFromControl(NudSensorS01W, setting.OffsetT1);
            SetRequestValueFromControl(NudSensorS02W, setting.OffsetT2);
            SetRequestValueFromControl(NudSensorS03W, setting.OffsetT3);
            SetRequestValueFromControl(NudSensorS04W, setting.OffsetPg);
        }
    }

}
