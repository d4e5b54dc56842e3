/*
 * Connects the admin form's tab captions to device command codes and per-tab actions, manages
 * combo box selections, and sends write and read requests. The Register methods fill lookup
 * tables. Tab captions returned by GetSelectedTab map to write or read commands and to initialize,
 * copy and clear actions. Command codes map to reply handlers and to write actions. Write and Read
 * turn the current tab into a command, stop if the COM port is closed, and pass the command to the
 * start form as an Admin task; Write first runs the tab's write action. The combo helpers set a
 * tag in _selectionTypeMap before each index change, so a change handler can tell who caused it.
 * The Register methods must run before any lookup, because they are where the maps are assigned.
 */
using System.Windows.Forms;
using DorvoLin.Common.Enums;
using DorvoLin.Usb.V1.Enums;
using DorvoLin.Usb.V1;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Forms.StartForm;
using Microsoft.VisualBasic;

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, IAdminForm
    {
        /// <summary>
        /// Copies the combo box's selected index into data.Value as a UInt16, so selecting the
        /// fourth item gives Value = 3. Because data is dynamic, Title and Value are resolved at
        /// run time. A null box or null data returns without doing anything. No selection (index
        /// -1) throws an ArgumentException whose message is the item's Title followed by a "not
        /// selected" suffix.
        /// </summary>
        public static void CmbSetData(ComboBox cb, dynamic data)
        {
            if (data == null || cb == null) return;

            if (cb.SelectedIndex == -1)
            {
                throw new ArgumentException(data.Title + "：選択されていません。");
            }

            // SelectedIndex is at least 0 here, so the cast itself cannot overflow. A failure
            // comes from the dynamic assignment, for example when Value is missing or cannot take
            // a UInt16. That failure is rethrown as an ArgumentException whose message is the full
            // text of the original exception.
            try
            {
                data.Value = (UInt16)cb.SelectedIndex;
            }
            catch (Exception ex)
            {
                throw new ArgumentException(ex.ToString());
            }
        }

        /// <summary>
        /// Sets a registered combo box to newIndex and tags the change as Program. Boxes missing
        /// from _selectionTypeMap are left alone. The tag is written before the assignment because
        /// WinForms raises SelectedIndexChanged while SelectedIndex is being set, so the handler
        /// sees the tag.
        /// </summary>
        private void SetComboBox(ComboBox cb, int newIndex)
        {
            if (!_selectionTypeMap.ContainsKey(cb)) return;

            if (cb.SelectedIndex != newIndex)
            {
                _selectionTypeMap[cb] = SelectionType.Program;
                cb.SelectedIndex = newIndex;
            }
            else
            {
                // Setting the same index raises no change event, so the tag is reset to None here
                // and Invalidate repaints the box.
                _selectionTypeMap[cb] = SelectionType.None;
                cb.Invalidate();
            }
        }

        /// <summary>
        /// Works like SetComboBox, except the change is tagged User, so the change handler treats
        /// it as a user selection.
        /// </summary>
        private void InitializeComboBox(ComboBox? cb, int newIndex)
        {
            if (!_selectionTypeMap.ContainsKey(cb)) return;

            if (cb.SelectedIndex != newIndex)
            {
                _selectionTypeMap[cb] = SelectionType.User;
                cb.SelectedIndex = newIndex;
            }
            else
            {
                _selectionTypeMap[cb] = SelectionType.None;
                cb.Invalidate();
            }
        }

        /// <summary>
        /// Empties a registered box by setting index -1. The tag is set to None only after that
        /// assignment, and Invalidate repaints the box now that it is empty.
        /// </summary>
        private void ClearComboBox(ComboBox? cb)
        {
            if (!_selectionTypeMap.ContainsKey(cb)) return;

            cb.SelectedIndex = -1;
            _selectionTypeMap[cb] = SelectionType.None;
            cb.Invalidate();
        }

        /// <summary>
        /// Maps each command code to the handler for its reply. It covers the fifteen setting
        /// writes, the fifteen setting reads, six reading commands and the output and test
        /// requests. A duplicate key in this initializer throws ArgumentException when the map is
        /// registered.
        /// </summary>
        private void RegisterReceiveMap()
        {
            _receiveMap = new()
            {
                { V1_CommandE.SettingWriteProperty, ReceiveSettingWriteProperty },
                { V1_CommandE.SettingWriteRecord, ReceiveSettingWriteRecord },
                { V1_CommandE.SettingWriteProduct, ReceiveSettingWriteProduct },
                { V1_CommandE.SettingWriteBasic, ReceiveSettingWriteBasic },
                { V1_CommandE.SettingWriteThermo, ReceiveSettingWriteThermo },
                { V1_CommandE.SettingWritePosition, ReceiveSettingWritePosition },
                { V1_CommandE.SettingWriteLink, ReceiveSettingWriteLink },
                { V1_CommandE.SettingWriteSensor, ReceiveSettingWriteSensor },
                { V1_CommandE.SettingWritePid, ReceiveSettingWritePid },
                { V1_CommandE.SettingWriteFuzzy, ReceiveSettingWriteFuzzy },
                { V1_CommandE.SettingWriteLiquid, ReceiveSettingWriteLiquid },
                { V1_CommandE.SettingWriteEev, ReceiveSettingWriteEev },
                { V1_CommandE.SettingWriteAdjust, ReceiveSettingWriteAdjust },
                { V1_CommandE.SettingWriteError, ReceiveSettingWriteError },
                { V1_CommandE.SettingWriteSpare, ReceiveSettingWriteSpare },

                { V1_CommandE.SettingReadProperty, ReceiveSettingReadProperty },
                { V1_CommandE.SettingReadRecord, ReceiveSettingReadRecord },
                { V1_CommandE.SettingReadProduct, ReceiveSettingReadProduct },
                { V1_CommandE.SettingReadBasic, ReceiveSettingReadBasic },
                { V1_CommandE.SettingReadThermo, ReceiveSettingReadThermo },
                { V1_CommandE.SettingReadPosition, ReceiveSettingReadPosition },
                { V1_CommandE.SettingReadLink, ReceiveSettingReadLink },
                { V1_CommandE.SettingReadSensor, ReceiveSettingReadSensor },
                { V1_CommandE.SettingReadPid, ReceiveSettingReadPid },
                { V1_CommandE.SettingReadFuzzy, ReceiveSettingReadFuzzy },
                { V1_CommandE.SettingReadLiquid, ReceiveSettingReadLiquid },
                { V1_CommandE.SettingReadEev, ReceiveSettingReadEev },
                { V1_CommandE.SettingReadAdjust, ReceiveSettingReadAdjust },
                { V1_CommandE.SettingReadError, ReceiveSettingReadError },
                { V1_CommandE.SettingReadSpare, ReceiveSettingReadSpare },

                { V1_CommandE.ReadingReadMonitor, ReceiveReadingReadMonitor },
                { V1_CommandE.ReadingReadCharacter, ReceiveReadingReadCharacter },
                { V1_CommandE.ReadingReadPosition, ReceiveReadingReadPosition},
                { V1_CommandE.ReadingReadAd, ReceiveReadingReadAd },
                { V1_CommandE.ReadingReadSensor, ReceiveReadingReadSensor },
                { V1_CommandE.ReadingReadShc, ReceiveReadingReadShc },

                { V1_CommandE.RequestOutput, ReceiveRequestOutput },
                { V1_CommandE.RequestTest, ReceiveRequestTest },
            };
        }

        /// <summary>
        /// Holds only the setting-write commands. Write runs the matching action before it submits
        /// the command, and a command with no entry is submitted without one.
        /// </summary>
        private void RegisterWriteMap()
        {
            _writeMap = new()
            {
                { V1_CommandE.SettingWriteProperty, WriteSettingWriteProperty },
                { V1_CommandE.SettingWriteRecord, WriteSettingWriteRecord },
                { V1_CommandE.SettingWriteProduct, WriteSettingWriteProduct },
                { V1_CommandE.SettingWriteBasic, WriteSettingWriteBasic },
                { V1_CommandE.SettingWriteThermo, WriteSettingWriteThermo },
                { V1_CommandE.SettingWritePosition, WriteSettingWritePosition },
                { V1_CommandE.SettingWriteLink, WriteSettingWriteLink },
                { V1_CommandE.SettingWriteSensor, WriteSettingWriteSensor },
                { V1_CommandE.SettingWritePid, WriteSettingWritePid },
                { V1_CommandE.SettingWriteFuzzy, WriteSettingWriteFuzzy },
                { V1_CommandE.SettingWriteLiquid, WriteSettingWriteLiquid },
                { V1_CommandE.SettingWriteEev, WriteSettingWriteEev },
                { V1_CommandE.SettingWriteAdjust, WriteSettingWriteAdjust },
                { V1_CommandE.SettingWriteError, WriteSettingWriteError },
                { V1_CommandE.SettingWriteSpare, WriteSettingWriteSpare }
            };
        }

        /// <summary>
        /// The keys are tab page captions and must exactly match the Text values that
        /// GetSelectedTab returns. The same captions appear as keys in the read, initialize, copy
        /// and clear maps.
        /// </summary>
        private void RegisterWriteCommandMap()
        {
            _writeCommandMap = new()
            {
                { "製品プロパティ", V1_CommandE.SettingWriteProperty },
                { "記録値", V1_CommandE.SettingWriteRecord },
                { "工場出荷", V1_CommandE.SettingWriteProduct },
                { "基本", V1_CommandE.SettingWriteBasic },
                { "サーモ", V1_CommandE.SettingWriteThermo },
                { "上下限開度", V1_CommandE.SettingWritePosition },
                { "通信", V1_CommandE.SettingWriteLink },
                { "センサ", V1_CommandE.SettingWriteSensor },
                { "PID", V1_CommandE.SettingWritePid },
                { "FUZZY", V1_CommandE.SettingWriteFuzzy },
                { "液バック", V1_CommandE.SettingWriteLiquid },
                { "EEV", V1_CommandE.SettingWriteEev },
                { "目標過熱度", V1_CommandE.SettingWriteAdjust },
                { "エラー設定", V1_CommandE.SettingWriteError },
                { "予備変数", V1_CommandE.SettingWriteSpare }
            };
        }

        /// <summary>
        /// Contains the fifteen setting tabs plus the six reading tabs. The output and test request
        /// tabs are not here; IsRequestCommand handles them.
        /// </summary>
        private void RegisterReadCommandMap()
        {
            _readCommandMap = new()
            {
                { "製品プロパティ", V1_CommandE.SettingReadProperty },
                { "記録値", V1_CommandE.SettingReadRecord },
                { "工場出荷", V1_CommandE.SettingReadProduct },
                { "基本", V1_CommandE.SettingReadBasic },
                { "サーモ", V1_CommandE.SettingReadThermo },
                { "上下限開度", V1_CommandE.SettingReadPosition },
                { "通信", V1_CommandE.SettingReadLink },
                { "センサ", V1_CommandE.SettingReadSensor },
                { "PID", V1_CommandE.SettingReadPid },
                { "FUZZY", V1_CommandE.SettingReadFuzzy },
                { "液バック", V1_CommandE.SettingReadLiquid },
                { "EEV", V1_CommandE.SettingReadEev },
                { "目標過熱度", V1_CommandE.SettingReadAdjust },
                { "エラー設定", V1_CommandE.SettingReadError },
                { "予備変数", V1_CommandE.SettingReadSpare },
                { "モニタデータ", V1_CommandE.ReadingReadMonitor },
                { "特性データ", V1_CommandE.ReadingReadCharacter },
                { "上下限開度テーブル", V1_CommandE.ReadingReadPosition },
                { "AD値", V1_CommandE.ReadingReadAd },
                { "センサ値", V1_CommandE.ReadingReadSensor },
                { "過熱度制御値", V1_CommandE.ReadingReadShc }
            };
        }

        /// <summary>
        /// Has an entry for every setting tab and both request tabs but none for the reading tabs,
        /// so InitializeTabPage does nothing while a reading tab is selected.
        /// </summary>
        private void RegisterInitializeMap()
        {
            _initializeMap = new()
            {
                { "製品プロパティ", InitializeSettingProperty },
                { "記録値", InitializeSettingRecord },
                { "工場出荷", InitializeSettingProduct },
                { "基本", InitializeSettingBasic },
                { "サーモ", InitializeSettingThermo },
                { "上下限開度", InitializeSettingPosition },
                { "通信", InitializeSettingLink },
                { "センサ", InitializeSettingSensor },
                { "PID", InitializeSettingPid },
                { "FUZZY", InitializeSettingFuzzy },
                { "液バック", InitializeSettingLiquid },
                { "EEV", InitializeSettingEev },
                { "目標過熱度", InitializeSettingAdjust },
                { "エラー設定", InitializeSettingError },
                { "予備変数", InitializeSettingSpare },
                { "出力", InitializeRequestOutput },
                { "テスト", InitializeRequestTest },
            };
        }

        /// <summary>
        /// Has an action for each of the twenty-three tabs across the setting, reading and request
        /// menus.
        /// </summary>
        private void RegisterCopyMap()
        {
            _copyMap = new()
            {
                { "製品プロパティ", CopySettingProperty },
                { "記録値", CopySettingRecord },
                { "工場出荷", CopySettingProduct },
                { "基本", CopySettingBasic },
                { "サーモ", CopySettingThermo },
                { "上下限開度", CopySettingPosition },
                { "通信", CopySettingLink },
                { "センサ", CopySettingSensor },
                { "PID", CopySettingPid },
                { "FUZZY", CopySettingFuzzy },
                { "液バック", CopySettingLiquid },
                { "EEV", CopySettingEev },
                { "目標過熱度", CopySettingAdjust },
                { "エラー設定", CopySettingError },
                { "予備変数", CopySettingSpare },
                { "モニタデータ", CopyReadingMonitor },
                { "特性データ", CopyReadingCharacter },
                { "上下限開度テーブル", CopyReadingPosition },
                { "AD値", CopyReadingAd },
                { "センサ値", CopyReadingSensor },
                { "過熱度制御値", CopyReadingShc },
                { "出力", CopyRequestOutput },
                { "テスト", CopyRequestTest },
            };
        }

        /// <summary>
        /// Covers the same twenty-three captions as the copy map, so every tab has a clear action.
        /// </summary>
        private void RegisterClearMap()
        {
            _clearMap = new()
            {
                { "製品プロパティ", ClearSettingProperty },
                { "記録値", ClearSettingRecord },
                { "工場出荷", ClearSettingProduct },
                { "基本", ClearSettingBasic },
                { "サーモ", ClearSettingThermo },
                { "上下限開度", ClearSettingPosition },
                { "通信", ClearSettingLink },
                { "センサ", ClearSettingSensor },
                { "PID", ClearSettingPid },
                { "FUZZY", ClearSettingFuzzy },
                { "液バック", ClearSettingLiquid },
                { "EEV", ClearSettingEev },
                { "目標過熱度", ClearSettingAdjust },
                { "エラー設定", ClearSettingError },
                { "予備変数", ClearSettingSpare },
                { "モニタデータ", ClearReadingMonitor },
                { "特性データ", ClearReadingCharacter },
                { "上下限開度テーブル", ClearReadingPosition },
                { "AD値", ClearReadingAd },
                { "センサ値", ClearReadingSensor },
                { "過熱度制御値", ClearReadingShc },
                { "出力", ClearRequestOutput },
                { "テスト", ClearRequestTest },
            };
        }

        /// <summary>
        /// Resolves the selection in two levels: the main tab's caption decides which submenu's
        /// selected tab is read. For example, main tab "設定" with submenu tab "PID" gives "PID". If
        /// no tab is selected or the main caption is not recognised, the result is "", and ""
        /// matches no key in any map.
        /// </summary>
        private string GetSelectedTab()
        {
            return TabMainMenu.SelectedTab?.Text switch
            {
                "設定" => TabSettingMenu.SelectedTab?.Text ?? "",
                "読出" => TabReadingMenu.SelectedTab?.Text ?? "",
                "要求" => TabRequestMenu.SelectedTab?.Text ?? "",
                _ => ""
            };
        }

        /// <summary>
        /// Gives EOE when the current tab is not a setting tab, for example while a reading or
        /// request tab is selected.
        /// </summary>
        private V1_CommandE IsWriteCommand()
        {
            return _writeCommandMap.TryGetValue(GetSelectedTab(), out var command) ? command : V1_CommandE.EOE;
        }

        private V1_CommandE IsReadCommand()
        {
            return _readCommandMap.TryGetValue(GetSelectedTab(), out var command) ? command : V1_CommandE.EOE;
        }

        /// <summary>
        /// Only the two request tabs give a command; every other caption gives EOE.
        /// </summary>
        private V1_CommandE IsRequestCommand()
        {
            return GetSelectedTab() switch
            {
                "出力" => V1_CommandE.RequestOutput,
                "テスト" => V1_CommandE.RequestTest,
                _ => V1_CommandE.EOE
            };
        }

        /// <summary>
        /// Runs the current tab's initialize action if it has one; otherwise nothing happens.
        /// </summary>
        private void InitializeTabPage()
        {
            if (_initializeMap.TryGetValue(GetSelectedTab(), out var initializeAction))
            {
                initializeAction();
            }
        }

        /// <summary>
        /// The command is found before the port check. If the port has closed, the user is told to
        /// restart communication from the start screen. isProcessing is then cleared and the
        /// buttons are enabled again so the form can take another action.
        /// </summary>
        private void Write()
        {
            V1_CommandE command = IsWriteCommand();

            if (!_usb100.UsbPort.IsOpen)
            {
                MessageBox.Show("COM ポートの接続が切れました。\nスタート画面から再度通信開始してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isProcessing = false;
                EnableButton(true);
                return;
            }

            try
            {
                // The write action and the submission share one try block. An exception from the
                // write action, such as the ArgumentException thrown by CmbSetData, is shown and
                // the command is not submitted.
                if (_writeMap.TryGetValue(command, out var writeAction))
                {
                    writeAction();
                }

                // The command code is cast to a byte for SubmitTask. The submission happens
                // whether or not a write action was found.
                _startForm.SubmitTask(TaskE.Admin, (byte)command);
            }
            catch (Exception ex)
            {
                // On failure, isProcessing and the buttons are reset in the same way as in the
                // closed-port branch.
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isProcessing = false;
                EnableButton(true);
            }
        }

        /// <summary>
        /// Follows the same port check as Write, but has no write action and no try block, so an
        /// exception thrown by SubmitTask propagates to the caller.
        /// </summary>
        private void Read()
        {
            V1_CommandE command = IsReadCommand();

            if (!_usb100.UsbPort.IsOpen)
            {
                MessageBox.Show("COM ポートの接続が切れました。\nスタート画面から再度通信開始してください。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                isProcessing = false;
                EnableButton(true);
                return;
            }

            _startForm.SubmitTask(TaskE.Admin, (byte)command);
        }
    }
}
