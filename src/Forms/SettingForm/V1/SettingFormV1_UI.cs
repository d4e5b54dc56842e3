/*
 * Runs the interactive side of the V1 settings window. Writes from the program, such as factory
 * restores, go through the SetControlValue overloads, which also refresh the highlight that
 * compares each editable control against its read-only current-value TextBox. The two are paired
 * by control name (three-letter prefix, menu code, then W for the editable control and R for the
 * current value); the same names give the key for the hover description. Value-change handlers
 * keep linked limits consistent and mirror settings that appear on two tabs. They return early
 * while _isRestoreFactoryDefaults is set, and f_value_adjusting stops nested re-entry. The write
 * and factory-reset buttons confirm with the user first, then send every setting to the device.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DorvoLin.Usb.V1.Setting;
using DorvoLin.Properties;
using DorvoLin.Common;
using DorvoLin.Forms.Interfaces;
using DorvoLin.Usb.V1;

namespace DorvoLin.Forms.SettingForm.V1 {
    public partial class SettingFormV1 : Form, ISettingForm {

		#region 工場出荷状態に戻すための処理

		/// <summary>
		/// UIの「校正状態」「キャリブレーション値」のみに工場出荷値を書き込みます（デバイスへの書込は行いません）。
		/// </summary>
		private void RestoreUIDefaults_Adjust() {
			// The Response object is read through dynamic, so each member such as Mode.Initial is
			// resolved at run time; a misspelled member fails only when this runs, with a runtime
			// binder exception.
			dynamic initial_data = _usb100.SettingReadAdjust.Response;

			SetControlValue(CmbAdjustA01W, initial_data.Mode.Initial);
			SetControlValue(NudAdjustA02W, initial_data.SuperheatTargetHigh.Initial);
			SetControlValue(NudAdjustA03W, initial_data.SuperheatTargetLow.Initial);
			SetControlValue(NudAdjustA04W, initial_data.SwitchingTemperatureOffset.Initial);

			// Runs after all four values are written, so the rule sees the restored values rather
			// than the old ones.
			ApplyAdjustUIRule(false);
		}


		/// <summary>
		/// UIの「PID制御」の値のみに工場出荷値を書き込みます（デバイスへの書込は行いません）。
		/// </summary>
		private void RestoreUIDefaults_Pid(bool isPidEnabled) {
			// Only the three PID values are restored; the caller's flag is passed on to
			// ApplyPidUIRule once they are in place.
			dynamic initial_data = _usb100.SettingReadPid.Response;

			SetControlValue(NudPidP01W, initial_data.Proportional.Initial);
			SetControlValue(NudPidP02W, initial_data.IntegralTime.Initial);
			SetControlValue(NudPidP03W, initial_data.DerivativeTime.Initial);

			ApplyPidUIRule(isPidEnabled);
		}


		/// <summary>
		/// UIの「ファジー制御」の値のみに工場出荷値を書き込みます（デバイスへの書込は行いません）。
		/// </summary>
		private void RestoreUIDefaults_Fuzzy(bool isFuzzyEnabled) {
			// Same pattern as the PID restore: write the three initial values, then apply the
			// fuzzy rule with the caller's flag.
			dynamic initial_data = _usb100.SettingReadFuzzy.Response;

			SetControlValue(NudFuzzyU01W, initial_data.Max.Initial);
			SetControlValue(NudFuzzyU02W, initial_data.Min.Initial);
			SetControlValue(NudFuzzyU03W, initial_data.Interval.Initial);

			ApplyFuzzyUIRule(isFuzzyEnabled);
		}

		#endregion

		#region UIのUIValueChangedを無視するSetControlValue

		/// <summary>
		/// UIの「TextBox（ReadOnly）」に文字列データを書き込みます
		/// </summary>
		private static void SetControlValue(TextBox txt, string string_data) { // 各値ラベルへの書込
			// Plain assignment with no highlight refresh, unlike the other overloads.
			txt.Text = string_data;
		}


		/// <summary>
		/// UIの「ComboBox」にComboBoxの位置で初期値を書き込みます
		/// </summary>
		private void SetControlValue(ComboBox cmb, int value) {
			// Only assigns when the index differs, so an unchanged value raises no
			// SelectedIndexChanged and its linkage handler does not run.
			if (cmb.SelectedIndex != value) {
				cmb.SelectedIndex = value;
			}
			// Called directly, not through an event, so the highlight is recomputed even when the
			// index was already equal and no change event fired.
			RefreshHighlightOnWriteValueChanged(cmb, EventArgs.Empty); // ハイライトで対象値と初期値を比較するので、初期値の書込が終わったら必要に応じて更新する
		}


		/// <summary>
		/// UIの「ComboBox」に真偽値を書き込みます
		/// </summary>
		private void SetControlValue(ComboBox cmb, bool value) {
			// Maps the boolean onto index 0 for false and 1 for true, so the combo's first two
			// items must be in that order.
			if (cmb.SelectedIndex != (value ? 1 : 0)) {
				cmb.SelectedIndex = value ? 1 : 0;
			}
			RefreshHighlightOnWriteValueChanged(cmb, EventArgs.Empty); // ハイライトで対象値と初期値を比較するので、初期値の書込が終わったら必要に応じて更新する
		}


		/// <summary>
		/// UIの「DomainUpDown」に値を書き込みます<br></br>
		/// テンプレート作成時に並び順を反転しているので、反転前の位置に変換して書き込み
		/// </summary>
		private void SetControlValue(DomainUpDown dud, int value) {
			// Converts a position in the original order into the reversed item list. For example,
			// with Items.Count 5 and value 1, real_index is 5 - 1 - 1 = 3; value 0 maps to the
			// last item.
			int real_index = dud.Items.Count - 1 - value;

			// 位置が変わった時だけ書き込み
			if (dud.SelectedIndex != real_index) {
				dud.SelectedIndex = real_index;
			}
			// As in the other overloads, runs whether or not the index changed.
			RefreshHighlightOnWriteValueChanged(dud, EventArgs.Empty); // ハイライトで対象値と初期値を比較するので、初期値の書込が終わったら必要に応じて更新する
		}


		/// <summary>
		/// UIの「NumericUpDown」に値を書き込みます
		/// </summary>
		private void SetControlValue(NumericUpDown nud, object data) {
			// The double cast through dynamic lets a boxed int, double or decimal convert to
			// decimal at run time, where a direct unboxing cast would accept only a boxed decimal.
			// A value outside the control's Minimum..Maximum makes the Value assignment throw
			// ArgumentOutOfRangeException.
			decimal nud_data = (decimal)(dynamic)data;

			if (nud.Value != nud_data) {
				nud.Value = (decimal)(dynamic)data;
			}
			// Runs even when Value was unchanged, so the highlight matches the current-value text
			// after every program write.
			RefreshHighlightOnWriteValueChanged(nud, EventArgs.Empty); // ハイライトで対象値と初期値を比較するので、初期値の書込が終わったら必要に応じて更新する
		}

		#endregion

		#region コントロールの状態やハイライトの更新

		/// <summary>
		///  UIの「無効」設定を行います
		/// </summary>
		private void SetControlEnabled(Control ctrl, bool enabled) {
			// Kept as a single place for enabling and disabling, so changes to that behaviour can
			// be made here.
			ctrl.Enabled = enabled;
		}


		/// <summary>
		/// ハイライト用の色を適用する
		/// </summary>
		/// <param name="ctrl">背景色を変更するコントロール</param>
		/// <param name="hasDifference">true の場合はハイライト色を適用、false の場合は通常色を適用</param>
		private void ApplyHighlightColor(Control ctrl, bool hasDifference) {
			// A disabled control always gets DisabledColor, whatever hasDifference says, so
			// disabled items never show as highlighted.
			if (!ctrl.Enabled) {
				ctrl.BackColor = DisabledColor;
				return;
			}
			ctrl.BackColor = hasDifference ? HighlightColor : EnabledColor;
		}


		/// <summary>
		/// コンボボックス(ComboBox)の値が異なる場合のハイライト処理
		/// </summary>
		/// <param name="txtCurrent">テキスト(TextBox)</param>
		/// <param name="cmbSet">対象コンボボックス(ComboBox)</param>
		/// <returns>差異があれば true</returns>
		private bool CompareControlsForHighlight(TextBox txtCurrent, ComboBox cmbSet) {
			// Null text collapses to empty, and surrounding whitespace is trimmed before
			// comparing.
			string textValue = txtCurrent.Text?.Trim() ?? string.Empty;
			string comboValue = cmbSet.Text?.Trim() ?? string.Empty;

			// When either side is empty (for example before any device read), the combo is painted
			// in the normal colour here, and false is returned so the caller paints it normal too.
			if (string.IsNullOrEmpty(textValue) || string.IsNullOrEmpty(comboValue)) {
				ApplyHighlightColor(cmbSet, false);
				return false;
			}

			// どちらも空でなく、値が異なる場合はハイライト
			bool hasDifference = !string.Equals(textValue, comboValue, StringComparison.Ordinal);
			return hasDifference;
		}


		/// <summary>
		/// カスタム数値(CustomTextNumericUpDown)の値が異なる場合のハイライト処理
		/// </summary>
		/// <param name="txtCurrent">テキスト(TextBox)</param>
		/// <param name="nudSet">対象カスタム数値(CustomTextNumericUpDown)</param>
		/// <returns>差異があれば true</returns>
		private bool CompareControlsForHighlight(TextBox txtCurrent, CustomTextNumericUpDown nudSet) {
			// Only the current-value text is checked for emptiness; the numeric control always has
			// a Value.
			string textValue = txtCurrent.Text?.Trim() ?? string.Empty;

			if (string.IsNullOrEmpty(textValue)) {
				ApplyHighlightColor(nudSet, false);
				return false;
			}

			bool hasDifference;
			// テキストが数値として解釈できるとき
			if (decimal.TryParse(textValue, out decimal numericValue)) {
				hasDifference = numericValue != nudSet.Value;
			} else {
				// テキストが数値として解釈できず対象値のテキストが文字列表現と異なるときハイライト
				hasDifference = nudSet.Value != nudSet.SpecialValue;
			}

			return hasDifference;
		}


		/// <summary>
		/// 数値(NumericUpDown)の値が異なる場合のハイライト処理
		/// </summary>
		/// <param name="txtCurrent">テキスト(TextBox)</param>
		/// <param name="nudSet">対象数値(NumericUpDown)</param>
		/// <returns>差異があれば true</returns>
		private bool CompareControlsForHighlight(TextBox txtCurrent, NumericUpDown nudSet) {
			string textValue = txtCurrent.Text?.Trim() ?? string.Empty;

			// An empty current value paints the control normal and reports no difference, as in
			// the other overloads.
			if (string.IsNullOrEmpty(textValue)) {
				ApplyHighlightColor(nudSet, false);
				return false;
			}

			bool hasDifference = false;
			// テキストが数値として解釈できるとき
			if (decimal.TryParse(textValue, out decimal numericValue)) {
				hasDifference = numericValue != nudSet.Value;
			}

			return hasDifference;
		}


		/// <summary>
		/// ドメイン(DomainUpDown)の値が異なる場合のハイライト処理
		/// </summary>
		/// <param name="txtCurrent">テキスト(TextBox)</param>
		/// <param name="dud">対象ドメイン(DomainUpDown)</param>
		/// <returns>差異があれば true</returns>
		private bool CompareControlsForHighlight(TextBox txtCurrent, DomainUpDown dud) {
			// There is no early return on empty text here. Two empty strings compare equal below,
			// and an empty string against a non-empty one counts as a difference.
			string textValue = txtCurrent.Text?.Trim() ?? string.Empty;
			string domainValue = dud.Text?.Trim() ?? string.Empty;

			bool hasDifference;
			// 文字列で比較
			if (textValue.Equals(domainValue, StringComparison.OrdinalIgnoreCase)) {
				hasDifference = false;
			} else {
				// テキストが数値として解釈できるとき
				if (decimal.TryParse(textValue, out decimal textNumeric) && decimal.TryParse(domainValue, out decimal domainNumeric)) {
					hasDifference = textNumeric != domainNumeric;
				} else {
					// Reached when at least one side is not a number and the texts differ.
					hasDifference = true;
				}
			}

			return hasDifference;
		}


		/// <summary>
		/// 渡された書込側コントロールから、対応する現在値テキストボックスのコントロール名を生成する<br/>
		/// （例: CmbAdjustA01W → TxtAdjustA01R）
		/// </summary>
		/// <param name="writeControl">書込側のコントロール</param>
		/// <returns>現在値テキストボックスのコントロール名（例:TxtErrorE01R）</returns>
		private string? GetCurrentValueTextBoxNameFromWriteControl(Control writeControl) {
			// Works purely on the name. For example "CmbAdjustA01W" drops its first three and its
			// last character, giving "AdjustA01", then becomes "TxtAdjustA01R".
			string strBase = writeControl.Name;

			// Names shorter than five characters are rejected; the last character is not checked
			// to be W.
			if (string.IsNullOrEmpty(strBase) || strBase.Length < 5) {
				return null;
			}

			// UI命名規約 (〇 + メニュー記号 + 項目番号 + W) から、メニュー記号と項目番号を抽出
			string menuCode = strBase.Substring(3, strBase.Length - 3 - 1);
			string currentValueTextBoxName = "Txt" + menuCode + "R";
			return currentValueTextBoxName;
		}


		/// <summary>
		/// テキストボックス（TextBox）からメニュー記号＋項目番号（例: AdjustA01, PositionL02, ErrorE03）を抽出する
		/// </summary>
		private string? GetMenuCodeFromControl(Control ctrl) {
			// UI命名規約 (〇 + メニュー記号 + 項目番号 + R|W) から、メニュー記号と項目番号を抽出
			string strBase = ctrl.Name;

			// Same stripping as the write-side helper: "TxtErrorE01R" gives "ErrorE01", which the
			// caller then combines with Cmb, Nud or Dud plus W.
			if (string.IsNullOrEmpty(strBase) || strBase.Length < 5) {
				return null;
			}

			// 不要な文字列を切り落としている（プレフィックス・サフィックスを除去）
			string menuCode = strBase.Substring(3, strBase.Length - 3 - 1);
			return menuCode;
		}

		#endregion

		#region UI説明欄用の表示処理

		/// <summary>
		/// 説明欄の初期化
		/// </summary>
		private void InitializeDescriptionEvents() {
			// The recursive pass only hooks Label, TextBox, ComboBox, NumericUpDown and
			// DomainUpDown, so the two reset buttons are wired up separately below.
			ApplyDescriptionEvents(this);
			// 再設定ボタンのイベント設定
			BtnPidReset.MouseEnter += Description_MouseEnter;
			BtnPidReset.MouseLeave += Description_MouseLeave;
			BtnFuzzyReset.MouseEnter += Description_MouseEnter;
			BtnFuzzyReset.MouseLeave += Description_MouseLeave;
		}


		/// <summary>
		/// 指定された親コントロール内のすべての Label, TextBox, ComboBox, NumericUpDown, DomainUpDown に対し、
		/// MouseEnter/MouseLeave イベントハンドラを付与する。名前規約に基づき説明キーを取得し、
		/// 対応する説明文を LblDescription に表示・非表示を切り替える。
		/// </summary>
		/// <param name="parent">イベントを付与する親コントロール（this またはスクロールパネルなど）</param>
		private void ApplyDescriptionEvents(Control parent) {
			// Recurses into every control that has children, not only group boxes, so nested
			// containers at any depth are covered.
			foreach (Control ctrl in parent.Controls) {
				// 対象コントロールの種類を判定（Label -> TextBox -> ComboBox -> NumericUpDown -> DomainUpDown）
				if (ctrl is Label || ctrl is TextBox || ctrl is ComboBox || ctrl is NumericUpDown || ctrl is DomainUpDown) {
					ctrl.MouseEnter += Description_MouseEnter;
					ctrl.MouseLeave += Description_MouseLeave;
				}
				// GroupBox内のコントロールも再帰的に処理
				if (ctrl.HasChildren) {
					ApplyDescriptionEvents(ctrl);
				}
			}
		}


		/// <summary>
		/// マウスが入ったコントロールの名前から説明キーを生成し、説明欄に対応文を設定する
		/// </summary>
		private void Description_MouseEnter(object? sender, EventArgs e) {
			if (sender is Control c) {
				// The same key serves a label and its R/W controls, so hovering any of them shows
				// the same text.
				string? key = GetDescriptionKeyFromControlName(c.Name);
				if (string.IsNullOrEmpty(key)) {
					LblDescription.Text = string.Empty;
					return;
				}

				// SettingDescriptions.ResourceManager から直接取得
				string? description = SettingDescriptions.ResourceManager.GetString(key, System.Globalization.CultureInfo.CurrentUICulture);
				LblDescription.Text = description ?? string.Empty;
			}
		}


		/// <summary>
		/// マウスが外れたら説明欄をクリアする
		/// </summary>
		private void Description_MouseLeave(object? sender, EventArgs e) {
			// Clears unconditionally, so moving between two controls relies on the new control's
			// MouseEnter firing after this.
			LblDescription.Text = string.Empty;
		}


		/// <summary>
		/// コントロール名から説明キーを生成する
		/// </summary>
		private string? GetDescriptionKeyFromControlName(string controlName) {
			// プレフィックス（コントロールの種類）を除去して説明キーを作る
			string? prefix = new[] { "Lbl", "Txt", "Cmb", "Nud", "Dud", "Btn"
			}.FirstOrDefault(p => controlName.StartsWith(p, StringComparison.OrdinalIgnoreCase));

			// A name without a known prefix gets no key, and the caller shows an empty
			// description.
			if (prefix == null) return null;

			// For example "TxtBasicF01R" gives "BasicF01R" here and "BasicF01" after the suffix
			// trim; "BtnPidReset" gives "PidReset", which is left alone because it ends in neither
			// R nor W.
			string raw = controlName[prefix.Length..];

			// 末尾の R, W を除去する（命名規約に基づく）
			if (raw.EndsWith("R") || raw.EndsWith("W")) {
				raw = raw[..^1];
			}

			return raw;
		}

		#endregion

		#region UI表示処理

		private void SettingFormV1_Load(object sender, EventArgs e) {
			// Title and fixed border are set in code at load time.
			Text = "SELLERIX Viewer - 設定マネージャー";
			FormBorderStyle = FormBorderStyle.FixedSingle;
			Hide();

			// Event wiring for highlights and descriptions is done once, here at load.
			InitializeHighlightEvents();
			InitializeDescriptionEvents();
		}


		/// <summary>
		/// UIの校正以降はサイズ情報が読み込みまで取れないため、Shown時に初期化を実施
		/// </summary>
		private void SettingFormV1_Shown(object sender, EventArgs e) {
			// Layout work that needs real control sizes waits until Shown, because sizes are not
			// yet settled during Load.
			ConfigureAllValueControlLayouts();
		}


		/// <summary>
		/// フォームの閉じるボタンが押されたときの処理をキャンセルして隠すように動作させる
		/// </summary>
		private void SettingFormV1_FormClosing(object sender, FormClosingEventArgs e) {
			// Only a user close is turned into a hide; other close reasons, such as application
			// exit or system shutdown, let the form actually close.
			if (e.CloseReason != CloseReason.UserClosing) {
				return;
			}

			// Cancelling and hiding keeps the same form instance, with its controls and values,
			// available to be shown again.
			e.Cancel = true;
			Hide();
		}


		/// <summary>
		/// Escキーが押された時、フォーカスを外す
		/// </summary>
		private void SettingFormV1_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Escape) {
				// Moving focus to the tab control takes it away from any edit box. Marking the key
				// handled stops further processing of Escape.
				TabSettingMenu.Select();  // フォーカスを無くす
				e.Handled = true;
			}
		}

		#endregion

		#region タブメニュー（TabSettingMenu）の制御

		/// <summary>
		/// 「書込」ボタンが押された時の処理
		/// </summary>
		private void BtnWriteSettings_Click(object sender, EventArgs e) {
			try {
				// Writes are refused while the start form reports a firmware update in progress.
				if (_startForm.IsFirmwareUpdating) {
					MessageBox.Show("ファームウエアをアップデートしているため、書込 が出来ません。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Button2 (Cancel) is the default, so pressing Enter by accident does not start a
				// write.
				DialogResult dialog_result = MessageBox.Show("設定値を書き込みますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
				if (dialog_result != DialogResult.OK) {
					return;
				}

				// 全設定を書込（画面に無い設定値はデバイスの値のまま）
				CopyReadResponsesToWriteRequests();
				WriteAllSettingsToDevice();
				MessageBox.Show("書き込みが完了しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Information);

			} catch (Exception ex) {
				// Any exception from the copy or the write is reported here and not rethrown, so
				// the form stays open.
				MessageBox.Show($"書き込みに失敗しました。{Environment.NewLine}{ex.Message}", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// 設定中は他のタブに移動させない
		/// </summary>
		private void TabSettingMenu_Selecting(Object? sender, TabControlCancelEventArgs e) {
			// Blocks switching tabs while isProcessing is set.
			if (isProcessing) {
				e.Cancel = true;
			}
		}


		/// <summary>
		/// タブが変更された時の処理
		/// </summary>
		private void TabSettingMenu_SelectedIndexChanged(object sender, EventArgs e) {

		}

		#endregion

		#region 値入力項目 (NumericUpDown, DomainUpDown, ComboBox) の共通処理

		/// <summary>
		/// ドメイン変更処理は無効にする
		/// </summary>
		private void DomainUpDown_KeyPress(object sender, KeyPressEventArgs e) {
			// Swallows every typed character, so a DomainUpDown can only be changed with its spin
			// buttons or arrow keys.
			e.Handled = true;
		}


		/// <summary>
		/// 制御キーが押された時にシステムの SE を無効にする
		/// </summary>
		private void DomainUpDown_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) {
				// Delete and Backspace are suppressed entirely, so they neither edit the text nor
				// trigger the system beep.
				e.SuppressKeyPress = true;
				e.Handled = true;
			}
		}


		/// <summary>
		/// UIの「NumericUpDown」の値が変更されたときの処理（Incrementに従った値にする）
		/// </summary>
		private void NumericUpDown_ValueChanged(object sender, EventArgs e) {
			// Shared handler for every NumericUpDown that is wired to it; other senders are
			// ignored.
			if (sender is not NumericUpDown nud) return;

			decimal increment = nud.Increment;
			decimal current = nud.Value;

			// ★ 特別値（CustomTextNumericUpDown の Special プロパティ）ならスナップをスキップ
			if (nud is CustomTextNumericUpDown cnud &&
				current == cnud.SpecialValue) {

				return;
			}

			// Rounds to the nearest multiple of Increment. For example, with increment 0.5 and
			// value 1.3, 1.3 / 0.5 = 2.6 rounds to 3, giving 1.5. Decimal Math.Round uses banker's
			// rounding, so 1.25 gives 2.5, which rounds to 2 and yields 1.0. An Increment of zero
			// would throw DivideByZeroException.
			decimal snapped = Math.Round(current / increment) * increment;

			// Clamping is needed because rounding can step just outside Minimum or Maximum, and
			// assigning such a value would throw.
			if (snapped < nud.Minimum) snapped = nud.Minimum;
			if (snapped > nud.Maximum) snapped = nud.Maximum;

			if (nud.Value != snapped) {
				// Assigning raises ValueChanged again, but the value is then already on the grid,
				// so the second pass makes no change.
				nud.Value = snapped;
			}
		}


		/// <summary>
		/// 書込値（書込項目）が変更されたとき、該当する 現在値コントロールを探して差異をチェックし、ハイライトを更新する。
		/// </summary>
		private void RefreshHighlightOnWriteValueChanged(object sender, EventArgs e) {
			if (sender is not Control writeControl) {
				return;
			}

			// 「書込側」から「対応する現在値テキストボックスのコントロール名」を推定
			// UI命名規約 (〇 + メニュー記号 + 項目番号 + W) から、メニュー記号と項目番号を抽出
			string? currentValueTextBoxName = GetCurrentValueTextBoxNameFromWriteControl(writeControl);

			if (string.IsNullOrEmpty(currentValueTextBoxName)) {
				return;
			}

			// 現在値コントロールを検索
			Control[] foundControls = Controls.Find(currentValueTextBoxName, true);
			if (foundControls.Length == 0) {
				return;
			}

			// 現在値コントロールがテキストボックス以外の場合は比較をスキップ
			if (foundControls[0] is TextBox currentValueTextBox == false) {
				return;
			}

			// 差異の有無を判定
			bool hasDifference = false;

			// 書込側のコントロールタイプによって処理を分ける
			switch (writeControl) {
				// コンボボックス(ComboBox)の場合のハイライト処理
				case ComboBox comboWrite:
					hasDifference = CompareControlsForHighlight(currentValueTextBox, comboWrite);
					break;
				// カスタム数値(CustomTextNumericUpDown)の場合のハイライト処理
				case CustomTextNumericUpDown customNumericWrite:
					hasDifference = CompareControlsForHighlight(currentValueTextBox, customNumericWrite);
					break;
				// 数値(NumericUpDown)の場合のハイライト処理
				case NumericUpDown numericWrite:
					hasDifference = CompareControlsForHighlight(currentValueTextBox, numericWrite);
					break;
				// ドメイン(DomainUpDown)の場合のハイライト処理
				case DomainUpDown domainWrite:
					hasDifference = CompareControlsForHighlight(currentValueTextBox, domainWrite);
					break;
				// 想定外の場合はハイライトしない
				default:
					// Any other control type, such as a TextBox, keeps hasDifference false and is
					// painted in the normal colour.
					break;
			}

			// 書込側（現在値ではない側）をハイライト
			ApplyHighlightColor(writeControl, hasDifference);
		}


		/// <summary>
		/// 現在値(CurrentValue)が変更されたとき、対応する書込側コントロールを探して差異をチェックし、ハイライトを更新する
		/// </summary>
		private void RefreshHighlightOnCurrentValueChanged(object sender, EventArgs e) {
			/*
			 --基本的な処理の流れ--
			 ①現在値の TextBox からメニュー記号と項目番号を取得する
			 ②書込側のコントロール（Cmb / Nud / Dud）を検索する
			 ③見つかったコントロールの型に応じて差異を判定し、ハイライトを実行する
			 */

			if (sender is not TextBox currentValueTextBox) {
				// Only TextBox senders are handled; the sender is taken to be the current-value
				// (R) control.
				return;
			}

			// ①現在値の TextBox からメニュー記号と項目番号を取得する
			string? currentValueTextBoxMenuCode = GetMenuCodeFromControl(currentValueTextBox);
			if (string.IsNullOrEmpty(currentValueTextBoxMenuCode)) {
				return;
			}

			// ②書込側のコントロール（Cmb / Nud / Dud）を検索する
			string comboName = "Cmb" + currentValueTextBoxMenuCode + "W";
			string numericName = "Nud" + currentValueTextBoxMenuCode + "W";
			string domainName = "Dud" + currentValueTextBoxMenuCode + "W";
			// All three candidate names are searched, and the checks below use the first one
			// found, in the order combo, custom numeric, plain numeric, then domain.
			Control[] foundCombos = Controls.Find(comboName, true);
			Control[] foundNumerics = Controls.Find(numericName, true);
			Control[] foundDomains = Controls.Find(domainName, true);

			// ③見つかったコントロールの型に応じて差異を判定し、ハイライトを実行する
			bool hasDifference = false;
			if (foundCombos.Length != 0 && foundCombos[0] is ComboBox comboWrite) {
				hasDifference = CompareControlsForHighlight(currentValueTextBox, comboWrite);
				ApplyHighlightColor(comboWrite, hasDifference);
				return;
			}

			// The custom type is tested before plain NumericUpDown because a custom control would
			// also match the plain check and use the wrong comparer.
			if (foundNumerics.Length != 0 && foundNumerics[0] is CustomTextNumericUpDown customNumericWrite) {
				hasDifference = CompareControlsForHighlight(currentValueTextBox, customNumericWrite);
				ApplyHighlightColor(customNumericWrite, hasDifference);
				return;
			}

			if (foundNumerics.Length != 0 && foundNumerics[0] is NumericUpDown numericWrite) {
				hasDifference = CompareControlsForHighlight(currentValueTextBox, numericWrite);
				ApplyHighlightColor(numericWrite, hasDifference);
				return;
			}

			if (foundDomains.Length != 0 && foundDomains[0] is DomainUpDown domainWrite) {
				hasDifference = CompareControlsForHighlight(currentValueTextBox, domainWrite);
				ApplyHighlightColor(domainWrite, hasDifference);
			}
		}

		#endregion

		#region 「基本」メニューの処理
		/*  
		 *  基本メニューの処理
		 *  BasicControl
		 *  
		 *  基本（F01/F02/F03/F05/F06/F07/F10/F11）
		 */

		/// <summary>
		/// 動作設定が変更された時、設定内容に応じて他のUIの状態を変更する
		/// </summary>
		private void CmbBasicF01W_SelectedIndexChanged(object sender, EventArgs e) {

			// During a factory restore, none of the linkage below runs, so restored values are not
			// adjusted against one another while they are still loading.
			if (_isRestoreFactoryDefaults) {
				return;
			}

			UpdateBasicUIOnF01Changed();

			// 液返制御のアドレス選択を更新
			UpdateLinkAddressSelection(CmbBasicF01W.SelectedIndex);
		}


		/// <summary>
		/// 出力方式が変更された時の処理
		/// </summary>
		private void CmbBasicF02W_SelectedIndexChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			UpdateBasicUIOnF02Changed();
		}


		/// <summary>
		/// 真空破壊弁用デバイス電圧が変更された時に、位置設定の値を設定
		/// </summary>
		private void CmbBasicF03W_SelectedIndexChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// Basic and Position F03 mirror each other. The inequality test stops the two handlers
			// from bouncing, and nothing is copied while the disabled marker text is shown.
			if (CmbPositionF03W.SelectedIndex != CmbBasicF03W.SelectedIndex && CmbBasicF03W.Text != CmbBasicF03W.DisabledMarkerText) {
				CmbPositionF03W.SelectedIndex = CmbBasicF03W.SelectedIndex;
			}
		}


		/// <summary>
		/// 過熱度制御量目標の値が変更された時
		/// </summary>
		private void NudBasicF05W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// Mirrors into the Thermo tab's F05. That handler writes back here only when the
			// values differ, so the exchange stops after one round.
			if (NudBasicF05W.Value != NudThermoF05W.Value) {
				NudThermoF05W.Value = NudBasicF05W.Value;
			}
		}


		/// <summary>
		/// 上限開度の値が変更された時の処理
		/// </summary>
		private void NudBasicF06W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// The local copy keeps the value fixed while the assignments below trigger other
			// handlers.
			decimal f06 = NudBasicF06W.Value; // このチェック済みの値を他の変数に入れる

			// 下限が上限を超えないように合わせる
			decimal after_value_f07W = f06;
			// Upper limit F06 caps F07, A02 and A03. For example, setting F06 to 80 while F07 is
			// 90 pulls F07 down to 80; values already at or below 80 are left alone.
			if (NudBasicF06W.Value < NudBasicF07W.Value) {
				NudBasicF07W.Value = after_value_f07W;
			}

			// 校正値（優先開度高）が上限を超えないように合わせる
			decimal after_value_a02W = f06;
			if (NudBasicF06W.Value < NudAdjustA02W.Value) {
				NudAdjustA02W.Value = after_value_a02W;
			}

			// 校正値（優先開度低）が上限を超えないように合わせる
			decimal after_value_a03W = f06;
			if (NudBasicF06W.Value < NudAdjustA03W.Value) {
				NudAdjustA03W.Value = after_value_a03W;
			}
		}


		/// <summary>
		/// 下限開度の値が変更された時の処理
		/// </summary>
		private void NudBasicF07W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			decimal f07 = NudBasicF07W.Value; // このチェック済みの値を他の変数に入れる

			// 上限が下限を下回らないように合わせる
			decimal after_value_f06W = f07;
			// Lower limit F07 raises F06, A02 and A03 when they are below it; this mirrors the F06
			// handler in the other direction.
			if (NudBasicF07W.Value > NudBasicF06W.Value) {
				NudBasicF06W.Value = after_value_f06W;
			}

			// 校正値（優先開度高）が下限を下回らないように合わせる
			decimal after_value_a02W = f07;
			if (NudBasicF07W.Value > NudAdjustA02W.Value) {
				NudAdjustA02W.Value = after_value_a02W;
			}

			// 校正値（優先開度低）が下限を下回らないように合わせる
			decimal after_value_a03W = f07;
			if (NudBasicF07W.Value > NudAdjustA03W.Value) {
				NudAdjustA03W.Value = after_value_a03W;
			}
		}


		/// <summary>
		/// PID制御の選択を変更した時の処理
		/// </summary>
		private void CmbBasicF10W_SelectedIndexChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// Passes true to the PID rule when index 0 is selected.
			ApplyPidUIRule(CmbBasicF10W.SelectedIndex == 0);
		}


		/// <summary>
		/// ファジィ制御の選択を変更した時の処理
		/// </summary>
		private void CmbBasicF11W_SelectedIndexChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// Passes true to the fuzzy rule when index 0 is selected.
			ApplyFuzzyUIRule(CmbBasicF11W.SelectedIndex == 0);
		}

		#endregion

		#region 「温度」メニューの処理
		/*  
		 *  温度メニューの処理
		 *  
		 *  ThermoControl
		 *  
		 *  温度（T01/T02/T03/T04/T05/T06/T08/T09/T10）
		 */
		// 過熱度の「目標」と「下限」「上限」はセットで動作するため、色々な処理で更新漏れが発生しやすいです


		/// <summary>
		/// 目標温度値が変更された時の処理
		/// </summary>
		private void NudThermoF05W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// While f_value_adjusting is set, the other Thermo and Adjust handlers return early,
			// so the writes below do not cascade through them.
			if (f_value_adjusting) {
				return;
			}

			try {
				f_value_adjusting = true;

				decimal F05 = NudThermoF05W.Value; // このチェック済みの値を他の変数に入れておく

				// 書き込み対象がT02かT03のとき(0.1℃単位の計算)
				decimal T02Check = F05 + (decimal)0.5;
				if (NudThermoT02W.Text != "----") {
					if (NudThermoT02W.Value < T02Check) {
						NudThermoT02W.Value = T02Check;
					}
				}

				decimal T03Check = F05 - (decimal)0.5;
				if (NudThermoT03W.Text != "----") {
					if (NudThermoT03W.Value > T03Check) {
						NudThermoT03W.Value = T03Check;
					}
				}

				// 目標値+0.5 -（T06-0.5）で動くので、T06の値も変更する必要があります
				decimal T06Check = F05 + (decimal)0.5;
				// T06 has no "----" exemption here and is always raised to at least F05 + 0.5.
				if (NudThermoT06W.Value < T06Check) {
					NudThermoT06W.Value = T06Check;
				}

				// 目標値が変更された(NudBasicF05W.ValueChanged)ときに目標値を反映する必要があるから
				if (NudBasicF05W.Value != F05) {
					// Copies the value to the Basic tab. Its handler sees the values now equal and
					// writes nothing back.
					NudBasicF05W.Value = F05;
				}
			} finally {
				// Cleared in finally so an exception from a Value assignment cannot leave every
				// guarded handler permanently disabled.
				f_value_adjusting = false;
			}
		}


		/// <summary>
		/// 過熱度制御上限値が変更された時の動作
		/// </summary>
		private void NudThermoT02W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			if (f_value_adjusting) {
				return;
			}

			try {
				f_value_adjusting = true;

				// 上限値は 目標＋0.5以上だから、値を + 0.5 して比較する
				decimal T02 = NudThermoF05W.Value + (decimal)0.5; // このチェック済みの値を他の変数に入れておく
																  // もう一回比較演算するのを防ぐために変数に入れてる.

				if (NudThermoT02W.Text != "----") {
					if (NudThermoT02W.Value < T02) {
						NudThermoT02W.Value = T02;
					}
				}
			} finally {
				f_value_adjusting = false;
			}
		}


		/// <summary>
		/// 過熱度制御下限値が変更された時の動作
		/// </summary>
		private void NudThermoT03W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// 比較演算中にイベントハンドラが何回も呼ばれ、速度が低下することがあります
			// 比較演算中はイベントハンドラを何回も呼ばないようにする
			if (f_value_adjusting) {
				return;
			}

			try {
				f_value_adjusting = true;

				// 下限値は 目標-0.5以下だから、値を-0.5して比較する
				decimal T03 = NudThermoF05W.Value - (decimal)0.5; // このチェック済みの値を他の変数に入れておくとよい
																  // もう一回比較演算するのを防ぐために変数に入れてる

				if (NudThermoT03W.Text != "----") {
					// A value above F05 - 0.5 is replaced with SpecialValue rather than with the
					// limit itself. For example, with F05 = 5.0, entering 4.8 sets SpecialValue.
					if (NudThermoT03W.Value > T03) {
						NudThermoT03W.Value = NudThermoT03W.SpecialValue;
					}
				}
				else {
					// 「----」が選択されているときは特別値と等しくなるので、特別値 < (目標-0.5) と等しくなるように書込
					if (NudThermoT03W.Value < NudThermoT03W.SpecialValue) {
						// While "----" is shown, a value below SpecialValue is replaced with F05 -
						// 0.5.
						NudThermoT03W.Value = T03;
					}
				}
			} finally {
				f_value_adjusting = false;
			}
		}


		/// <summary>
		/// 温度調整有効期間（時間）の設定が変更された時の処理
		/// </summary>
		private void NudThermoT05W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// Refreshes the option selection for T05; no limits are checked here.
			UpdateThermoOptionsSelection(NudThermoT05W);
		}


		/// <summary>
		/// 切替開始時温度のオフセット値（前回との差）が値変更された時の処理
		/// </summary>
		private void NudThermoT06W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// T06 is not constrained while T05 is at its SpecialValue.
			if (NudThermoT05W.Value == NudThermoT05W.SpecialValue) {
				return;
			}

			if (f_value_adjusting) {
				return;
			}

			try {
				f_value_adjusting = true;

				// F05 + 0.5 以下に行かないように制限
				decimal T06Check = NudThermoF05W.Value + (decimal)0.5;

				if (NudThermoT06W.Value < T06Check) {
					NudThermoT06W.Value = T06Check;
				}
			} finally {
				f_value_adjusting = false;
			}
		}


		/// <summary>
		/// 液返励行下限温度が変更された時の動作
		/// </summary>
		private void NudThermoT08W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// Runs before the T10 check and on every change, including when T08 is at its
			// SpecialValue.
			UpdateThermoOptionsSelection(NudThermoT08W);

			decimal currentT08 = NudThermoT08W.Value;

			if (currentT08 != NudThermoT08W.SpecialValue) {
				// 温度調整許可温度（T10）は「T08 + 5.0 以上」でないとダメ
				decimal T10min = currentT08 + (decimal)5.0;

				// For example, T08 = 20 requires T10 of at least 25. If 25 exceeds T10's Maximum,
				// T10 is left as it is rather than set to a value that would throw.
				if (NudThermoT10W.Value < T10min && T10min <= NudThermoT10W.Maximum) {
					NudThermoT10W.Value = T10min;   // T10 を自動補正
				}
			}
		}


		/// <summary>
		/// 温度調整許可温度の値が変更された時の処理
		/// </summary>
		private void NudThermoT10W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// T10 is unconstrained while T08 is at its SpecialValue.
			if (NudThermoT08W.Value == NudThermoT08W.SpecialValue) {
				return;
			}

			if (f_value_adjusting) {
				return;
			}

			try {
				f_value_adjusting = true;

				decimal currentT08 = NudThermoT08W.Value;
				decimal T10min = currentT08 + (decimal)5.0;

				// T10 が「T08 + 5.0」より小さければ自動補正
				if (NudThermoT10W.Value < T10min && T10min <= NudThermoT10W.Maximum) {
					// Applies the same T08 + 5.0 minimum as the T08 handler, so edits to either
					// control keep the gap.
					NudThermoT10W.Value = T10min;
				}

			} finally {
				f_value_adjusting = false;
			}
		}

		#endregion

		#region 「位置」メニューの処理
		/*  
		 *  位置メニューの処理
		 *  
		 *  PositionControl
		 *  
		 *  位置（F03/L01/L02/L03/L05）
		 */


		/// <summary>
		/// 位置 制御（F03）  ⇔  基本 制御（F03）
		/// を連動して更新する
		/// </summary>
		private void CmbPositionF03W_SelectedIndexChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// The reverse half of the Basic/Position F03 mirror, with the same inequality and
			// marker-text checks.
			if (CmbBasicF03W.SelectedIndex != CmbPositionF03W.SelectedIndex && CmbPositionF03W.Text != CmbPositionF03W.DisabledMarkerText) {
				CmbBasicF03W.SelectedIndex = CmbPositionF03W.SelectedIndex;
			}
		}


		/// <summary>
		/// 開度設定の選択を変更した時の処理
		/// </summary>
		private void CmbPositionL01W_SelectedIndexChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// Passes the raw L01 index on to the position limit rule.
			ApplyPositionLimitUIRule(CmbPositionL01W.SelectedIndex);
		}


		/// <summary>
		/// 閉じ開度値（上限）の値が変更された時、
		/// 閉じ開度値（下限）が上限以上にならないように小さい値に変更する
		/// </summary>
		private void NudPositionL02W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// Keeps L03 strictly below L02. For example, L02 set to 10 with L03 at 10 moves L03 to
			// 9, whose own handler then pushes L05 above 9 if needed.
			if (NudPositionL03W.Value >= NudPositionL02W.Value) {
				NudPositionL03W.Value = NudPositionL02W.Value - 1;
			}
		}


		/// <summary>
		/// 閉じ開度値（下限）が変更された時の処理
		/// </summary>
		private void NudPositionL03W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// Enforces the L03 < L02 ordering first, then L05 > L03, so the three stay ordered as
			// L03 < L02 and L03 < L05.
			if (NudPositionL03W.Value >= NudPositionL02W.Value) {
				NudPositionL03W.Value = NudPositionL02W.Value - 1;
			}
			if (NudPositionL05W.Value <= NudPositionL03W.Value) {
				NudPositionL05W.Value = NudPositionL03W.Value + 1;
			}
		}


		/// <summary>
		/// 均圧時開度上限値が変更された時の動作
		/// </summary>
		private void NudPositionL05W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// L05 is pushed back up to L03 + 1, never L03 down, so edits to L05 cannot move L03.
			if (NudPositionL05W.Value <= NudPositionL03W.Value) {
				NudPositionL05W.Value = NudPositionL03W.Value + 1;
			}
		}

		#endregion

		#region 「液返」メニューの処理
		/*  
		 *  液返メニューの処理
		 *  
		 *  LinkControl
		 *  
		 *  液返（C01/C04/C05/C06/C07）
		 */


		/// <summary>
		/// 液返ポート設定が変更された時の処理
		/// </summary>
		private void CmbLinkC01W_SelectedIndexChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			if (f_value_adjusting) {
				return;
			}

			try {
				f_value_adjusting = true;

				// The address list is refreshed using the Basic F01 index, not the C01 value.
				UpdateLinkAddressSelection(CmbBasicF01W.SelectedIndex);

				// 液返メニューの各コントロールを更新
				bool isValid = CmbLinkC01W.SelectedIndex == 1;
				ApplyLinkUIRule(isValid);
			} finally {
				f_value_adjusting = false;
			}
		}

		#endregion

		#region 「液圧過昇防止」メニューの処理
		/*  
		 *  液圧過昇防止メニューの処理
		 *  
		 *  LiquidControl
		 *  
		 *  液圧過昇防止（B01/B04/B05/B06/B09）
		 */


		/// <summary>
		/// 入口液温度が変更された時、出口液温度がそれより低くならないように互いにリンクして変更する
		/// </summary>
		private void NudLiquidB01W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// B05 is raised to match B01 when below it; a higher B05 is left unchanged.
			if (NudLiquidB05W.Value < NudLiquidB01W.Value) {
				NudLiquidB05W.Value = NudLiquidB01W.Value;
			}
		}


		/// <summary>
		/// 出口液温度が変更された時、入口液温度より低くならないようにする
		/// </summary>
		private void NudLiquidB05W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// A B05 edit below B01 is snapped back up to B01, so B01 is never lowered from here.
			if (NudLiquidB05W.Value < NudLiquidB01W.Value) {
				NudLiquidB05W.Value = NudLiquidB01W.Value;
			}
		}

		#endregion

		#region 「エラー」メニューの処理
		/*  
		 *  エラーメニューの処理
		 *  
		 *  ErrorControl
		 *  
		 *  エラー（E02/E03）
		 */


		/// <summary>
		/// エラー検知設定のコンボボックスが変更された時の処理
		/// </summary>
		private void CmbErrorE02W_SelectedIndexChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			// Passes the raw E02 index on to the error reset rule.
			ApplyErrorResetUIRule(CmbErrorE02W.SelectedIndex);
		}

		#endregion

		#region 「校正」「PID」「ファジー」メニューの処理
		/*  
		 *  校正メニューの処理
		 *  
		 *  AdjustControl
		 *  
		 *  校正（A01/A02/A03/A04）
		 */


		/// <summary>
		/// 校正値（優先開度高）が変更された時、制御下限値～上限値の範囲内に丸める
		/// </summary>
		private void NudAdjustA02W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			if (f_value_adjusting) {
				return;
			}

			try {
				f_value_adjusting = true;

				// A02 is clamped into the current F07..F06 range. For example, with F07 = 10 and
				// F06 = 80, entering 90 becomes 80 and entering 5 becomes 10.
				decimal minValue = NudBasicF07W.Value;
				decimal maxValue = NudBasicF06W.Value;

				if (NudAdjustA02W.Value < minValue) {
					NudAdjustA02W.Value = minValue;
				}
				else if (NudAdjustA02W.Value > maxValue) {
					NudAdjustA02W.Value = maxValue;
				}
			} finally {
				f_value_adjusting = false;
			}
		}


		/// <summary>
		/// 校正値（優先開度低）が変更された時、制御下限値～上限値の範囲内に丸める
		/// </summary>
		private void NudAdjustA03W_ValueChanged(object sender, EventArgs e) {

			if (_isRestoreFactoryDefaults) {
				return;
			}

			if (f_value_adjusting) {
				return;
			}

			try {
				f_value_adjusting = true;

				// Same clamp to F07..F06 as A02, under the same re-entry guard.
				decimal newMin = NudBasicF07W.Value;
				decimal newMax = NudBasicF06W.Value;

				if (NudAdjustA03W.Value < newMin) {
					NudAdjustA03W.Value = newMin;
				}
				else if (NudAdjustA03W.Value > newMax) {
					NudAdjustA03W.Value = newMax;
				}
			} finally {
				f_value_adjusting = false;
			}
		}


		/// <summary>
		/// 再設定ボタンを押した時の処理
		/// </summary>
		private void BtnPidReset_Click(object sender, EventArgs e) {
			// 現在の基本制御設定に応じて、UIを初期設定に再設定
			RestoreUIDefaults_Pid(IsManualPidMode(CmbBasicF10W.SelectedIndex));
		}


		/// <summary>
		/// 再設定ボタンを押した時の処理
		/// </summary>
		private void BtnFuzzyReset_Click(object sender, EventArgs e) {
			// 現在の基本制御設定に応じて、UIを初期設定に再設定
			RestoreUIDefaults_Fuzzy(IsManualFuzzyMode(CmbBasicF11W.SelectedIndex));
		}

		#endregion

		#region 動作設定・工場出荷時データ設定の処理

		/// <summary>
		/// 工場出荷設定をUIに反映し、デバイスに書き込む
		/// </summary>
		private void BtnResetDefaults_Click(object sender, EventArgs e) {
			const string message = "現在の設定値を破棄して、工場出荷設定を書き込みますか？\n";
			var dr = MessageBox.Show(message, "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			// With Yes/No buttons, any result other than No goes ahead with the reset.
			if (dr == DialogResult.No) {
				return;
			}

			try {
				// Set before any control changes, so all linkage handlers stay silent while
				// factory values are loaded; reset in finally even if the write fails.
				_isRestoreFactoryDefaults = true;

				// The UI is filled first, then the initial values become the write requests, then
				// everything is sent; the device receives factory values, not the on-screen
				// values.
				RestoreDefaultsToAllUI();
				CopyInitialValuesToWriteRequests();
				WriteAllSettingsToDevice();
				MessageBox.Show("書き込みが完了しました。", "完了", MessageBoxButtons.OK, MessageBoxIcon.Information);
			} catch (Exception ex) {
				MessageBox.Show($"工場出荷設定の書き込みに失敗しました。{Environment.NewLine}{ex.Message}", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				_isRestoreFactoryDefaults = false;
			}
		}

		#endregion
	}
}
