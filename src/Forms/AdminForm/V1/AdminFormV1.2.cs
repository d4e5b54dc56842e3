/*
 * Moves values between text boxes and data objects. The two SetTextBox overloads fill a box and,
 * only while the selected tab's text is "設定", show a changed value in bold lime green and an
 * unchanged one in regular system colors. SetData goes the other way: it parses the box text with
 * the _parsers entry for the runtime type of data.Value and stores the result, turning every
 * failure into an ArgumentException naming data.Title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorvoLin.Forms.Interfaces;

namespace DorvoLin.Forms.AdminForm.V1 {
    public partial class AdminFormV1 : Form, IAdminForm {
        /// <summary>
        /// A new Font is built only when the style differs.
        /// </summary>
        private void ApplyChangeStyle(TextBox tb, bool changed, Color changedColor) {
            FontStyle style = changed ? FontStyle.Bold : FontStyle.Regular;
            if (tb.Font.Style != style) tb.Font = new Font(tb.Font, style);
            // 文字色は好みで差し替え
            tb.ForeColor = changed ? changedColor : SystemColors.WindowText;
        }
        /// <summary>
        /// Null tb or data does nothing. If FormatDataText throws, the box is emptied, and that
        /// empty text counts as a change when the old text was not empty.
        /// </summary>
        private void SetTextBox(TextBox tb, dynamic data) {
            if (tb == null || data == null) return;
            string oldText = tb.Text;
            string newText;
            try {
                newText = FormatDataText(data);
            } catch {
                newText = string.Empty;
            }
            tb.Text = newText;
            if (TabMainMenu.SelectedTab?.Text == "設定") {
                // Ordinal comparison, so "1.0" against "1" counts as changed.
                bool changed = !string.Equals(oldText, newText, StringComparison.Ordinal);
                // 見やすい緑にしてるけど任意の色でOK
                ApplyChangeStyle(tb, changed, Color.LimeGreen);
            }
        }
        /// <summary>
        /// The highlight rule is written out here rather than calling ApplyChangeStyle. Any
        /// exception empties the box and resets styling, whatever tab is selected.
        /// </summary>
        private void SetTextBox(TextBox tb, string data) {
            if (tb == null || data == null) return;
            string oldText = tb.Text;
            try {
                tb.Text = data;
                if (TabMainMenu.SelectedTab?.Text == "設定") {
                    if (oldText != data) {
                        if (tb.Font.Style != FontStyle.Bold) tb.Font = new Font(tb.Font, FontStyle.Bold);
                        tb.ForeColor = Color.LimeGreen; // 任意の色
                    }
                    else {
                        if (tb.Font.Style != FontStyle.Regular) tb.Font = new Font(tb.Font, FontStyle.Regular);
                        tb.ForeColor = SystemColors.WindowText;
                    }
                }
            }
            catch {
                tb.Text = string.Empty;
                if (tb.Font.Style != FontStyle.Regular) tb.Font = new Font(tb.Font, FontStyle.Regular);
                tb.ForeColor = SystemColors.WindowText;
            }
        }
        /// <summary>
        /// Blank text, a null Value, or a Value type with no parser all throw the same message as a
        /// parse failure.
        /// </summary>
        public static void SetData(TextBox tb, dynamic data) {
            Func<string, object> parser = null;
            if (tb == null || data == null) return;
            string str = tb.Text;
            if (string.IsNullOrWhiteSpace(str))
                throw new ArgumentException($"{data.Title}：数値に変換できません。");

            var value = data.Value;
            var type = value?.GetType();

            if (type == null || !_parsers.TryGetValue(type, out parser))
                throw new ArgumentException($"{data.Title}：数値に変換できません。");

            try {
                data.Value = (dynamic)parser(str); // 実行時の型 (byte/short/float...) で代入させる
            }
            catch {
                throw new ArgumentException($"{data.Title}：数値に変換できません。");
            }
        }
        /// <summary>
        /// No null check, so a null box throws.
        /// </summary>
        private void ClearTextBox(TextBox iTextBox) {
            iTextBox.Text = string.Empty;
        }
    }
}
