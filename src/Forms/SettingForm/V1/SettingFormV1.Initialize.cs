/*
 * Exports the device's setting sections to a file and imports them back, and it also prepares the
 * setting tabs' input controls. Export flattens each read-response frame into a "Section.Field"
 * dictionary by reflection, then writes it as indented JSON in admin mode or as salted AES
 * ciphertext otherwise. Import runs the same path in reverse: it parses each value into the
 * matching write-request field, refreshes the write-side UI and sends everything to the device.
 * The initialization methods copy each setting's range, step and initial value onto NumericUpDown,
 * ComboBox and DomainUpDown controls. Further helpers wire value-changed events, align write
 * controls with their read text boxes, and enable or disable basic-tab fields by control mode and
 * link mode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using DorvoLin.Common;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Usb;
using DorvoLin.Usb.V1.Setting;

namespace DorvoLin.Forms.SettingForm.V1
{
    public partial class SettingFormV1 : Form, ISettingForm
    {
        /// <summary>
        /// Builds the export from the frames in the _usb100 read responses, not from the write-side
        /// controls, so the file holds whatever those responses contain when the button is pressed.
        /// </summary>
        private void BtnExportToFile_Click(object sender, EventArgs e)
        {
            // The admin flag decides both the suggested extension and whether the text is
            // encrypted; the extension the user finally types does not change the format written.
            string strFilter = _startForm.IsAdminMode
                                ? "JSON (*.json)|*.json|すべてのファイル (*.*)|*.*"
                                : "暗号化ファイル (*.sellerix)|*.sellerix|すべてのファイル (*.*)|*.*";
            using SaveFileDialog sfd = new SaveFileDialog
            {
                //専用拡張子なら sellerix がデフォルトの SELLERIX_yymmddhhmmss.sellerix　ユーザにより拡張子を変更は可能
                Filter = strFilter,
                InitialDirectory = _startForm.WorkDirectoryInfo.FullName,
                FileName = $"SELLERIX_{DateTime.Now:yyyyMMdd_HHmmss}" + (_startForm.IsAdminMode ? ".json" : ".sellerix"),
            };
            // Cancelling the dialog returns before any dictionary is built or any file is touched.
            if (sfd.ShowDialog() != DialogResult.OK) { return; }

            try
            {
                //直接クラスを引数や返り値することは出来ないが、辞書型を使ってシリアライズ可能であることがわかった
                Dictionary<string, object?> dict = new Dictionary<string, object?>();
                // Every section is stored under keys prefixed with its SettingRecord member name,
                // for example "Basic.Superheat". Import looks up these same prefixes, so both
                // lists must name the same sections for a file to round-trip.
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Property), _usb100.SettingReadProperty.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Record),   _usb100.SettingReadRecord.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Product),  _usb100.SettingReadProduct.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Basic),    _usb100.SettingReadBasic.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Thermo),   _usb100.SettingReadThermo.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Position), _usb100.SettingReadPosition.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Link),     _usb100.SettingReadLink.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Sensor),   _usb100.SettingReadSensor.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Pid),      _usb100.SettingReadPid.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Fuzzy),    _usb100.SettingReadFuzzy.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Liquid),   _usb100.SettingReadLiquid.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Eev),      _usb100.SettingReadEev.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Adjust),   _usb100.SettingReadAdjust.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Error),    _usb100.SettingReadError.Response);
                ExtractDeviceSettingsToDictionary(dict, nameof(SettingRecord.Spare),    _usb100.SettingReadSpare.Response);
                var options = new JsonSerializerOptions
                {
                    WriteIndented = true
                };
                // The dictionary values are boxed DynamicValue objects, so each one is written
                // according to its runtime type.
                string json = JsonSerializer.Serialize(dict, options);
                if (_startForm.IsAdminMode)
                {
                    // File.WriteAllText with Encoding.UTF8 writes a byte order mark; the import
                    // reads with the same encoding, which accepts it.
                    File.WriteAllText(sfd.FileName, json, System.Text.Encoding.UTF8);
                }
                else
                {
                    // Each export gets a fresh salt and IV, so exporting the same settings twice
                    // produces different bytes.
                    byte[] encrypted = Encrypt(json, Password);
                    File.WriteAllBytes(sfd.FileName, encrypted);
                }

                MessageBox.Show("エクスポートが完了しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure while serializing, encrypting or writing is only reported in this
                // message box; nothing is retried.
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads a file, copies its values into the _usb100 write requests, shows them on the
        /// write-side controls and then writes all settings to the device.
        /// </summary>
        private void BtnImportToDevice_Click(object sender, EventArgs e)
        {
            const string strFilterP = "暗号化ファイル (*.json;*.sellerix)|*.json;*.sellerix|JSON (*.json)|*.json|YNE設定ファイル (*.sellerix)|*.sellerix";
            const string strFilterC = "YNE設定ファイル (*.sellerix)|*.sellerix";
            using OpenFileDialog ofd = new OpenFileDialog
            {
                Filter = _startForm.IsAdminMode ? strFilterP : strFilterC,
                InitialDirectory = _startForm.WorkDirectoryInfo.FullName
            };
            if (ofd.ShowDialog() != DialogResult.OK) { return; }

            // The prompt appears only after a file is chosen; answering No leaves the requests,
            // controls and device untouched.
            var confirm = MessageBox.Show("現在の設定値を破棄して、設定をインポートしますか？\n", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (confirm == DialogResult.No) { return; }

            try
            {
                //管理者の場合はjsonファイルが保存可能である、クライアント向けはyneデフォルト ユーザによる拡張子変更で暗号化jsonになる可能性もある
                string ext = Path.GetExtension(ofd.FileName).ToLower();
                // Non-admin users always go through Decrypt whatever the extension. An admin gets
                // Decrypt only for ".sellerix", compared lower-cased so "a.SELLERIX" qualifies,
                // and plain UTF-8 text for anything else, such as "a.json".
                string json = (_startForm.IsAdminMode == false || ext == ".sellerix")
                            ? Decrypt(File.ReadAllBytes(ofd.FileName), Password)
                            : File.ReadAllText(ofd.FileName, Encoding.UTF8);

                // Values stay as JsonElement here; each is converted later to the type its target
                // field currently holds.
                var dict = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(json);
                // Sections run in this order and a bad value throws out of the try. Sections
                // before it keep their copied values in the requests, but ApplyAllRequestToWriteUI
                // and WriteAllSettingsToDevice are then skipped, so nothing is sent.
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Property), _usb100.SettingWriteProperty.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Record),   _usb100.SettingWriteRecord.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Product),  _usb100.SettingWriteProduct.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Basic),    _usb100.SettingWriteBasic.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Thermo),   _usb100.SettingWriteThermo.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Position), _usb100.SettingWritePosition.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Link),     _usb100.SettingWriteLink.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Sensor),   _usb100.SettingWriteSensor.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Pid),      _usb100.SettingWritePid.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Fuzzy),    _usb100.SettingWriteFuzzy.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Liquid),   _usb100.SettingWriteLiquid.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Eev),      _usb100.SettingWriteEev.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Adjust),   _usb100.SettingWriteAdjust.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Error),    _usb100.SettingWriteError.Request);
                CopyImportedValuesToRequest(dict, nameof(SettingRecord.Spare),    _usb100.SettingWriteSpare.Request);

                // The write-side controls are refreshed from the requests before the device write
                // starts.
                ApplyAllRequestToWriteUI();
                WriteAllSettingsToDevice();

                MessageBox.Show("インポートが完了しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 設定ファイル（.sellerix）の暗号化キー。UpdateFormV200 も同じキーで読み書きするため、ファイルは両画面で相互に使える
        /// </summary>
        internal const string Password = "SETTINGS_FILE_KEY_PLACEHOLDER";

        /// <summary>設定ファイル先頭のソルトのバイト数（続いて IV 16バイト、残りが暗号文）</summary>
        private const int SaltSize = 16;

        /// <summary>キー導出（PBKDF2）の反復回数</summary>
        private const int KeyIterations = 10000;

        /// <summary>
        /// JSON 文字列を AES で暗号化する。出力は ソルト + IV + 暗号文
        /// </summary>
        public static byte[] Encrypt(string json, string key)
        {
            // A random 16-byte salt makes the derived key differ per file, even when the key
            // string is the same.
            byte[] salt = new byte[SaltSize];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(salt);
            }
            using Aes aes = Aes.Create();
            // The key is derived from the key string and this file's salt; Decrypt repeats the
            // same derivation with the salt it reads back.
            aes.Key = DeriveKey(key, salt);
            // The IV is generated per call and stored in the output because Decrypt needs it;
            // AES's 128-bit block makes it 16 bytes.
            aes.GenerateIV();
            byte[] plain = Encoding.UTF8.GetBytes(json);
            using ICryptoTransform encryptor = aes.CreateEncryptor();
            // With the default PKCS7 padding, the ciphertext is rounded up to the next 16-byte
            // multiple, and a full block is added when the input is already aligned. A 100-byte
            // JSON gives 112 bytes of ciphertext, and a 96-byte one also gives 112.
            byte[] cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
            // The layout is salt in bytes 0–15, IV in bytes 16–31, and ciphertext from byte 32 on;
            // a 100-byte JSON thus becomes a 144-byte file.
            return salt.Concat(aes.IV).Concat(cipher).ToArray();
        }

        /// <summary>
        /// Encrypt で暗号化したデータを JSON 文字列に戻す（ヘッダーのソルト・IV を読み、残りを復号）
        /// </summary>
        public static string Decrypt(byte[] data, string key)
        {
            using var ms = new MemoryStream(data);
            // Reads the header in the order Encrypt wrote it, starting with the salt, which is
            // needed to rederive the same key.
            byte[] salt = ms.ReadExactly(SaltSize);
            using Aes aes = Aes.Create();
            aes.Key = DeriveKey(key, salt);
            // BlockSize is given in bits, so 128 / 8 = 16 bytes of IV follow the salt.
            aes.IV = ms.ReadExactly(aes.BlockSize / 8);
            // Everything after the 32 header bytes is treated as ciphertext.
            byte[] cipher = ms.ReadToEndBytes();
            using ICryptoTransform decryptor = aes.CreateDecryptor();
            // With a different key string or altered bytes, the padding check can fail and throw
            // here; the import handler's catch then shows the message.
            byte[] plain = decryptor.TransformFinalBlock(cipher, 0, cipher.Length);
            return Encoding.UTF8.GetString(plain);
        }

        /// <summary>キー文字列とソルトから AES-256 のキーを導出する</summary>
        private static byte[] DeriveKey(string key, byte[] salt)
        {
            // The same key string, salt and iteration count always give the same bytes, which is
            // what lets Decrypt rebuild the key Encrypt used.
            using var kdf = new Rfc2898DeriveBytes(key, salt, KeyIterations);
            // 32 bytes of key material select AES-256.
            return kdf.GetBytes(32);
        }

        /// <summary>
        /// フレームの設定値（ISettingValue のフィールド）を "セクション.フィールド名" をキーにして辞書へ格納する（V1/V2 共通）
        /// </summary>
        public static void ExtractDeviceSettingsToDictionary<T>(Dictionary<string, object?> dict, string section, T frame)
        {
            // typeof(T) is the compile-time type of the argument, not its runtime type. Only
            // public instance fields are read; properties are never visited.
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Fields whose value is null or not an ISettingValue fail this pattern and are
                // left out of the file.
                if (field.GetValue(frame) is ValueConverterC.ISettingValue setting)
                {
                    // Assignment through the indexer, so a repeated key overwrites the earlier
                    // value instead of throwing.
                    dict[$"{section}.{field.Name}"] = setting.DynamicValue;
                }
            }
        }

        /// <summary>
        /// JSON の値を指定の型の値（ボックス化）にする。読めない場合は null
        /// </summary>
        public static object? ParseJson(JsonElement element, Type type)
        {
            try
            {
                // Goes through the raw JSON text so the target type can be chosen at run time. For
                // example, "12" with typeof(int) gives a boxed 12, while "12.5" with typeof(int)
                // throws JsonException and yields null.
                return JsonSerializer.Deserialize(element.GetRawText(), type);
            }
            catch (JsonException)
            {
                // Only JsonException is mapped to null; other exceptions from the deserializer
                // propagate to the caller.
                return null;
            }
        }

        /// <summary>
        /// 辞書の "セクション.フィールド名" の値を、フレームの設定値（ISettingValue のフィールド）へセットする（V1/V2 共通）
        /// </summary>
        public static void CopyImportedValuesToRequest<T>(Dictionary<string, JsonElement> dict, string section, T target)
        {
            // Mirrors ExtractDeviceSettingsToDictionary: it walks the same field set and builds
            // the same "Section.Field" keys.
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Fields without a setting, and keys missing from the file, are skipped, so that
                // request field keeps its current value. Keys in the file with no matching field
                // are ignored.
                if (field.GetValue(target) is not ValueConverterC.ISettingValue setting
                    || !dict.TryGetValue($"{section}.{field.Name}", out JsonElement element))
                {
                    continue;
                }

                // The target type is the runtime type of the value the field holds now, so the
                // file must carry a value of that shape. A null from ParseJson, including a JSON
                // null for a value type, stops the whole import with an InvalidDataException
                // naming the setting and the raw text.
                object value = ParseJson(element, setting.DynamicValue.GetType())
                    ?? throw new InvalidDataException($"{setting.Title}：設定ファイルの値を読み込めません。（{element.GetRawText()}）");
                // The converted value is stored through the setting object itself, so the request
                // frame sees it without the field being reassigned.
                setting.SetDynamicValue(value);
            }
        }

        private void InitializeSettingFormControls()
        {
            this.isProcessing = false;
            LblDescription.Text = "";
            // Each tab initializer reads its limits from the matching _usb100 read response, so
            // those responses must exist before this runs.
            InitializeControl_Basic();
            InitializeControl_Thermo();
            InitializeControl_Position();
            InitializeControl_Link();
            InitializeControl_Sensor();
            InitializeControl_Liquid();
            InitializeControl_Error();
            InitializeControl_Adjust();
            InitializeControl_Pid();
            InitializeControl_Fuzzy();
        }

        private void InitializeControl_Basic()
        {
            // Numeric limits come from the read-response setting objects, while combo boxes are
            // filled from fixed item arrays.
            var res = _usb100.SettingReadBasic.Response;
            InitializeCmb(CmbBasicF01W, items_ControlMode);
            InitializeCmb(CmbBasicF02W, items_LinkMode);
            InitializeCmb(CmbBasicF03W, items_Refrigerant);
            InitializeNud(NudBasicF04W, res.Superheat);
            InitializeNud(NudBasicF05W, res.TemperatureRoom);
            InitializeNud(NudBasicF06W, res.SuperheatMax);
            InitializeNud(NudBasicF07W, res.SuperheatMin);
            // Passing specialValue selects the CustomTextNumericUpDown overload, so this control
            // must be of that type; here 481 is paired with the text "AUTO".
            InitializeNud(NudBasicF08W, res.StartupPosition, specialValue: 481, specialText: "AUTO");
            InitializeNud(NudBasicF09W, res.StartupTime);
            InitializeCmb(CmbBasicF10W, items_RankPid);
            InitializeCmb(CmbBasicF11W, items_RankFuzzy);
            InitializeNud(NudBasicF12W, res.SuperheatOffset);
            InitializeNud(NudBasicF13W, res.StandbyPosition);
        }

        private void InitializeControl_Thermo()
        {
            var res = _usb100.SettingReadThermo.Response;
            InitializeNud(NudThermoF05W, res.TemperatureRoom);
            InitializeNud(NudThermoT01W, res.Differential);
            // Markers may be fractional, such as 20.5M; IsSpecialValue compares them for exact
            // equality with the control's value.
            InitializeNud(NudThermoT02W, res.AlarmTemperatureMax, specialValue: 20.5M, specialText: "----");
            InitializeNud(NudThermoT03W, res.AlarmTemperatureMin, specialValue: 10, specialText: "----");
            InitializeNud(NudThermoT04W, res.AlarmTime);
            InitializeNud(NudThermoT05W, res.DropTemperature, specialValue: 10.1M, specialText: "----");
            InitializeNud(NudThermoT06W, res.DropStartTemperature);
            InitializeNud(NudThermoT07W, res.DropTime);
            InitializeNud(NudThermoT08W, res.SetbackTemperature, specialValue: 20.5M, specialText: "----");
            InitializeNud(NudThermoT09W, res.SetbackTimeStart);
            InitializeNud(NudThermoT10W, res.SetbackTemperatureRelease);
        }

        private void InitializeControl_Position()
        {
            var res = _usb100.SettingReadPosition.Response;
            InitializeCmb(CmbPositionL01W, items_PositionLimitMode);
            InitializeNud(NudPositionL02W, res.PositionMax);
            InitializeNud(NudPositionL03W, res.PositionMin);
            // DomainUpDown controls are filled from fixed item arrays, which InitializeDud shows
            // in reversed order.
            InitializeDud(DudPositionL04W, res.TemperatureTarget, items_TemperatureTarget);
            InitializeNud(NudPositionL05W, res.PositionMaxTemperatureTarget);
            InitializeCmb(CmbPositionF03W, items_Refrigerant);
            InitializeCmb(CmbPositionL06W, items_EevKind);
            InitializeDud(DudPositionL07W, res.TemperatureEvaporation, items_TemperatureEvaporation);
            InitializeNud(NudPositionL08W, res.Capacity);
            InitializeDud(DudPositionL09W, res.Subcool, items_Subcool);
            InitializeDud(DudPositionL10W, res.TemperatureCondenser, items_TemperatureCondenser);
            InitializeNud(NudPositionL11W, res.OffsetMax);
            InitializeNud(NudPositionL12W, res.OffsetMin);
        }

        private void InitializeControl_Link()
        {
            var res = _usb100.SettingReadLink.Response;
            InitializeCmb(CmbLinkC01W, items_LinkAddress);
            InitializeCmb(CmbLinkC02W, items_LinkEnable);
            InitializeCmb(CmbLinkC03W, items_LinkEnable);
            InitializeCmb(CmbLinkC04W, items_LinkEnable);
            InitializeNud(NudLinkC05W, res.SlaveAddress);
            InitializeCmb(CmbLinkC06W, items_BaudRate);
            InitializeCmb(CmbLinkC07W, items_Parity);
        }

        private void InitializeControl_Sensor()
        {
            var res = _usb100.SettingReadSensor.Response;
            InitializeNud(NudSensorS01W, res.OffsetT1);
            InitializeNud(NudSensorS02W, res.OffsetT2);
            InitializeNud(NudSensorS03W, res.OffsetT3);
            // OffsetPg forces three decimal places; without this argument, the automatic rule in
            // InitializeNud would show only one for any step below 1.
            InitializeNud(NudSensorS04W, res.OffsetPg, decimalPlaces: 3);
        }
        
        private void InitializeControl_Liquid()
        {
            var res = _usb100.SettingReadLiquid.Response;
            InitializeNud(NudLiquidB01W, res.SuperheatThreshold);
            InitializeNud(NudLiquidB02W, res.Manipulate);
            InitializeNud(NudLiquidB03W, res.TimeMonitoring);
            InitializeNud(NudLiquidB04W, res.TimeNoLiquid);
            InitializeNud(NudLiquidB05W, res.Temperature);
        }

        private void InitializeControl_Error()
        {
            var res = _usb100.SettingReadError.Response;
            InitializeNud(NudErrorE01W, res.PositionFault);
            InitializeCmb(CmbErrorE02W, items_ResetError);
            InitializeNud(NudErrorE03W, res.StartAutoReset);
            InitializeNud(NudErrorE04W, res.EnableAutoReset);
        }

        private void InitializeControl_Adjust()
        {
            var res = _usb100.SettingReadAdjust.Response;
            InitializeCmb(CmbAdjustA01W, items_AdjustMode);
            InitializeNud(NudAdjustA02W, res.SuperheatTargetHigh);
            InitializeNud(NudAdjustA03W, res.SuperheatTargetLow);
            InitializeNud(NudAdjustA04W, res.SwitchingTemperatureOffset);
        }

        private void InitializeControl_Pid()
        {
            var res = _usb100.SettingReadPid.Response;
            InitializeNud(NudPidP01W, res.Proportional);
            InitializeNud(NudPidP02W, res.IntegralTime);
            InitializeNud(NudPidP03W, res.DerivativeTime);
        }

        private void InitializeControl_Fuzzy()
        {
            var res = _usb100.SettingReadFuzzy.Response;
            InitializeNud(NudFuzzyU01W, res.Max);
            InitializeNud(NudFuzzyU02W, res.Min);
            InitializeNud(NudFuzzyU03W, res.Interval);
        }

        private static void InitializeCmb(ComboBox cmb, string[] items)
        {
            // Clearing first keeps a repeated initialization from duplicating the items.
            cmb.Items.Clear();
            cmb.Items.AddRange(items);
        }

        private static void InitializeDud(DomainUpDown dud, UsbXXXGenericC.SettingUshortC setting, string[] items)
        {
            dud.Items.Clear();
            // Enumerable.Reverse is called explicitly so a reversed copy of the array is added;
            // for example, {"a","b","c"} becomes {"c","b","a"}. Since DomainUpDown's up button
            // moves to the previous item, pressing up then steps toward later entries of the
            // original array.
            dud.Items.AddRange(Enumerable.Reverse(items).ToArray());
        }

        private static void InitializeNud(NumericUpDown nud, ISettingRange setting, int? decimalPlaces = null)
        {
            // Minimum and Maximum are set before Value, so the initial value is checked against
            // the new range; an Initial outside it makes the assignment throw
            // ArgumentOutOfRangeException.
            nud.Minimum = setting.Min;
            nud.Maximum = setting.Max;
            nud.Increment = setting.Step;
            if (decimalPlaces.HasValue)
            {
                nud.DecimalPlaces = decimalPlaces.Value;
            }
            else
            {
                // Automatic precision: a step of 0.1 or 0.5 gives one decimal place, and a step of
                // 1 or more gives none. A step of 0.01 would still show only one, which is why
                // callers can pass decimalPlaces.
                nud.DecimalPlaces = setting.Step < 1 ? 1 : 0;
            }
            nud.Value = setting.Initial;
        }

        private static void InitializeNud(CustomTextNumericUpDown nud, ISettingRange setting, decimal specialValue, string specialText, int? decimalPlaces = null)
        {
            nud.Minimum = setting.Min;
            nud.Maximum = setting.Max;
            nud.Increment = setting.Step;
            if (decimalPlaces.HasValue)
            {
                nud.DecimalPlaces = decimalPlaces.Value;
            }
            else
            {
                nud.DecimalPlaces = setting.Step < 1 ? 1 : 0;
            }
            nud.Value = setting.Initial;
            // The marker is stored after Value is assigned, so the initial value goes in as an
            // ordinary number first.
            nud.SpecialValue = specialValue;
            nud.SpecialText = specialText;
        }

        /// <summary>
        /// すべてのUpDown系に配置して丸めを行う
        /// </summary>
        /// <param name="parent"></param>
        private void RegisterNumericUpDownRoundEvents(Control parent)
        {
            // Recurses through every nested container, so all NumericUpDown controls under parent
            // are covered. Each call adds another handler, so it should run only once per control
            // tree.
            foreach (Control ctrl in parent.Controls)
            {
                if (ctrl is NumericUpDown nud)
                {
                    nud.ValueChanged += NumericUpDown_ValueChanged;
                }
                if (ctrl.HasChildren)
                {
                    RegisterNumericUpDownRoundEvents(ctrl);
                }
            }
        }

        /// <summary>
        /// 各タブの TableLayoutPanel 内のコントロールにハイライト更新イベントを登録する
        /// </summary>
        private void InitializeHighlightEvents()
        {
            // Unlike RegisterNumericUpDownRoundEvents, this does not recurse: only controls placed
            // directly in a TableLayoutPanel that sits directly on a tab page are wired.
            foreach (TabPage page in TabSettingMenu.TabPages)
            {
                foreach (TableLayoutPanel tlp in page.Controls.OfType<TableLayoutPanel>())
                {
                    foreach (ComboBox cmb in tlp.Controls.OfType<ComboBox>())
                    {
                        cmb.SelectedIndexChanged += RefreshHighlightOnWriteValueChanged;
                    }
                    foreach (NumericUpDown nud in tlp.Controls.OfType<NumericUpDown>())
                    {
                        nud.ValueChanged += RefreshHighlightOnWriteValueChanged;
                    }
                    foreach (DomainUpDown dud in tlp.Controls.OfType<DomainUpDown>())
                    {
                        dud.SelectedItemChanged += RefreshHighlightOnWriteValueChanged;
                    }
                    foreach (TextBox txt in tlp.Controls.OfType<TextBox>())
                    {
                        // 読み込み側(R)の TextBox のみ対象
                        if (txt.Name.EndsWith("R", StringComparison.OrdinalIgnoreCase))
                        {
                            // Read-side boxes get a different handler from the write controls; for
                            // example, TxtBasicF01R passes the suffix test, while a name ending in
                            // W does not.
                            txt.TextChanged += RefreshHighlightOnCurrentValueChanged;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 全タブの書き込み側コントロールの見た目を読み込み側 TextBox に揃える
        /// </summary>
        private void ConfigureAllValueControlLayouts()
        {
            // Only TableLayoutPanels placed directly on each tab page are processed; panels nested
            // deeper are not reached.
            foreach (TabPage page in TabSettingMenu.TabPages)
            {
                foreach (Control ctrl in page.Controls)
                {
                    if (ctrl is TableLayoutPanel tlp)
                    {
                        ConfigureValueControlsInTableLayout(tlp);
                    }
                }
            }
        }

        /// <summary>
        /// TextBox の右隣のセルにある書き込み側コントロールを TextBox に揃える
        /// </summary>
        /// <param name="tlp"></param>
        private void ConfigureValueControlsInTableLayout(TableLayoutPanel tlp)
        {
            foreach (Control ctrl in tlp.Controls)
            {
                // 設定名称のラベルは「基本設定」タブと同じくセルに合わせる（高さ 19 固定では行の高いフォントで文字が描かれない）
                if (ctrl is Label lbl && lbl.Dock == DockStyle.None) lbl.Dock = DockStyle.Fill;
                // Only TextBoxes start a pairing; the control to align is then looked up relative
                // to each one.
                if (ctrl is not TextBox txt) continue;

                var pos = tlp.GetPositionFromControl(txt);
                // Looks one column to the right in the same row. An empty cell, or a position past
                // the last column, yields null, which fails every type test below and is skipped.
                Control next = tlp.GetControlFromPosition(pos.Column + 1, pos.Row);
                if (next is NumericUpDown || next is DomainUpDown || next is ComboBox)
                {
                    AlignWriteControlToTextBox(txt, next);
                }
            }
        }

        private void AlignWriteControlToTextBox(TextBox txt, Control target)
        {
            // The font is copied before Height, so the height taken from the text box is the last
            // size applied here.
            target.Font = txt.Font;
            if (target is NumericUpDown || target is DomainUpDown)
            {
                // UpDown系は AutoSize を切らないと高さが変更できない
                target.AutoSize = false;
            }
            target.Height = txt.Height;
            target.Margin = txt.Margin;
            target.Anchor = txt.Anchor;
        }

        private static bool IsSpecialValue(CustomTextNumericUpDown nud)
        {
            // Uses plain decimal equality, so 20.5 and 20.50 count as the same value.
            return nud.Value == nud.SpecialValue;
        }

        /// <summary>
        /// F01(CmbBasicF01W)のSelectedIndexChangedイベントで呼ばれるメソッド。
        /// 制御モード/連動モード/温度センサーの特性変更 に関わる制御専用
        /// </summary>
        private void UpdateBasicUIOnF01Changed()
        {
            var basic = _usb100.SettingReadBasic.Response;
            var thermo = _usb100.SettingReadThermo.Response;

            // 現在値を取得
            int modeControl = CmbBasicF01W.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, and that -1 is passed on to the rule
            // lookups unchanged.
            int modeLink = CmbBasicF02W.SelectedIndex;
            int rankPid = CmbBasicF10W.SelectedIndex;
            int rankFuzzy = CmbBasicF11W.SelectedIndex;

            // Basic-tab fields are switched first, then the thermo, adjust, PID and fuzzy rules.
            // ReplaceCurrentValueToSpecialTexts runs last, after all enabled states are settled.
            BasicModeRule rule = GetBasicModeRule(modeControl, modeLink);
            ApplyBasicModeUIRule(basic, rule);

            // --- サーモ関係
            // 温度サーモの条件
            bool isThermoMode = IsThermoModeIndex(modeControl);
            ApplyThermoUIRule(thermo, isThermoMode);

            // --- 調整関係
            bool isAdjustTabAvailable = IsAdjustTabAvailable(modeControl, modeLink);
            ApplyAdjustUIRule(isAdjustTabAvailable);

            // --- PID制御が自動モードの時は入力不可
            bool isManualPid = IsManualPidMode(rankPid);
            ApplyPidUIRule(isManualPid);
            
            // --- ファジィ制御が自動モードの時は入力不可
            bool isManualFuzzy = IsManualFuzzyMode(rankFuzzy);
            ApplyFuzzyUIRule(isManualFuzzy);

            ReplaceCurrentValueToSpecialTexts();
        }

        private SettingFormV1.BasicModeRule GetBasicModeRule(int modeControl, int modeLink)
        {
            // Only the external-link control mode lets the link mode decide the rule; every other
            // control mode is looked up by its own index.
            if (modeControl != (int)BasicControlMode.CONTROL_LINK_EXTERNAL)
            {
                if (_basicControlModeRules.TryGetValue(modeControl, out var controlRule))
                    return controlRule;
            }
            else
            {
                if (_basicLinkModeRules.TryGetValue(modeLink, out var rule))
                    return rule;
            }

            // An index absent from the rule tables, which includes -1 unless it has an entry,
            // falls back to a rule with every BasicField enabled.
            return new BasicModeRule
            {
                EnabledFields = Enum.GetValues(typeof(BasicField))
                                    .Cast<BasicField>()
                                    .ToHashSet()
            };
        }

        private void ApplyBasicModeUIRule(dynamic resBasic, BasicModeRule rule)
        {
            // ベーシック画面 モード
            SetControlEnabled(CmbBasicF01W, true);
            // The mode selector and its read box are enabled before the field loop runs.
            SetControlEnabled(TxtBasicF01R, true);

            // フィールドの制御 開始
            foreach (BasicField field in Enum.GetValues(typeof(BasicField)))
            {
                string bsk = field.ToString();
                bool isEnabled = rule.EnabledFields.Contains(field);
                // Control names are matched by substring; a field named F04 would match both
                // NudBasicF04W and TxtBasicF04R. A control whose name contains several fields'
                // patterns is set once per match, and the field later in enum order wins.
                string pattern = "Basic" + bsk;
                // GetAllControls(tabBasic) is enumerated again for every field value.
                foreach (Control ctrl in GetAllControls(tabBasic))
                {
                    // Labels are skipped, so captions keep their enabled look whatever the rule
                    // says.
                    if (ctrl is Label) continue;
                    if (ctrl.Name.Contains(pattern))
                    {
                        SetControlEnabled(ctrl, isEnabled);
                        if (ctrl is NumericUpDown || ctrl is ComboBox || ctrl is DomainUpDown)
                        {
                            // The highlight handler is called directly because toggling Enabled
                            // does not raise the value-changed events it is wired to.
                            RefreshHighlightOnWriteValueChanged(ctrl, EventArgs.Empty);
                        }
                    }
                }
            }
        }
    }
}
