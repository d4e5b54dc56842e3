/*
 * Fills the admin form's settings combo boxes and text boxes from the values last read from the
 * device, and turns those values into display text. SettingComboBoxAll runs one filler per combo
 * box. Each filler first reads an Initial index from the matching _usb100 read response, then
 * wires the box through SettingComboBox, loads its fixed item list and selects that index, so the
 * shared change handler fires with the box already registered. The two InitializeTextBox overloads
 * write text and, on the settings tab, mark fields whose text changed in bold red. FormatValue and
 * FormatDataText apply the same bool-then-format rules to Initial and Value respectively.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DorvoLin.Forms.Interfaces;

namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, IAdminForm
    {
        /// <summary>
        /// Each call below reads its Initial value from a response object that must already be
        /// populated, since every filler dereferences the response path with no null check.
        /// </summary>
        private void SettingComboBoxAll()
        {
            CmbSettingBasicModeControl();
            CmbSettingBasicModeLink();
            CmbSettingBasicRefrigerant();
            CmbSettingBasicRankPid();
            CmbSettingBasicRankFuzzy();
            CmbSettingPositionSetting();
            CmbSettingPositionTemperatureTarget();
            CmbSettingPositionRefrigerant();
            CmbSettingPositionEev();
            CmbSettingPositionTemperatureEvaporator();
            CmbSettingPositionSubcool();
            CmbSettingPositionTemperatureCondenser();
            CmbSettingLinkAddress();
            CmbSettingLinkEnable1();
            CmbSettingLinkEnable2();
            CmbSettingLinkEnable3();
            CmbSettingLinkBaudrate();
            CmbSettingLinkParity();
            CmbSettingAdjustMode();
            CmbSettingErrorResetError();
        }

        /// <summary>
        /// Must run before a box's SelectedIndex is first set, so that the handler and both
        /// dictionary entries exist when that assignment raises SelectedIndexChanged. DropDownList
        /// stops free typing, so the selected index is the only way a value can change.
        /// OwnerDrawFixed means items are painted only by ComboBox_DrawItem.
        /// </summary>
        private void SettingComboBox(ComboBox comboBox)
        {
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.DrawMode = DrawMode.OwnerDrawFixed;
            comboBox.DrawItem += ComboBox_DrawItem;
            comboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
            // The entry is keyed by the control itself, so each combo box has its own selection
            // state, and calling this again overwrites its entries rather than adding new ones.
            _selectionTypeMap[comboBox] = SelectionType.Initialize;
            _lastSelectedIndexMap[comboBox] = -1;
        }

        private void CmbSettingBasicModeControl()
        {
            ComboBox cmb = CmbBasicModeControl;
            // The index is taken before the list is rebuilt, and it must be -1 or within the eight
            // items below, otherwise the SelectedIndex assignment throws
            // ArgumentOutOfRangeException.
            int initial = _usb100.SettingReadBasic.Response.ModeControl.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "MODE1", "MODE2", "MODE3", "MODE4", "MODE5", "MODE6", "MODE7", "MODE8" });
            // This assignment raises SelectedIndexChanged while the box is still marked Initialize
            // with a last index of -1.
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingBasicModeLink()
        {
            ComboBox cmb = CmbBasicModeLink;
            int initial = _usb100.SettingReadBasic.Response.ModeLink.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "MODE1", "MODE2", "MODE3", "MODE4", "MODE5", "MODE6", "MODE7" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingBasicRefrigerant()
        {
            ComboBox cmb = CmbBasicRefrigerant;
            int initial = _usb100.SettingReadBasic.Response.Refrigerant.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            // The item order fixes the index mapping, for example Initial 3 selects "R22" and 8
            // selects "R32". The same order is used in CmbSettingPositionRefrigerant.
            cmb.Items.AddRange(new object[] { "R410A", "R404A", "R134A", "R22", "R23", "R448A", "R449A", "R463AJ", "R32" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingBasicRankPid()
        {
            ComboBox cmb = CmbBasicRankPid;
            int initial = _usb100.SettingReadBasic.Response.RankPid.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "MANUAL", "RANK1", "RANK2", "RANK3", "RANK4", "RANK5" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingBasicRankFuzzy()
        {
            ComboBox cmb = CmbBasicRankFuzzy;
            int initial = _usb100.SettingReadBasic.Response.RankFuzzy.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "MANUAL", "RANK1", "RANK2", "RANK3", "RANK4", "RANK5" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingPositionSetting()
        {
            ComboBox cmb = CmbPositionSetting;
            int initial = _usb100.SettingReadPosition.Response.PositionMode.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "MODE1", "MODE2", "MODE3" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingPositionTemperatureTarget()
        {
            ComboBox cmb = CmbPositionTemperatureTarget;
            int initial = _usb100.SettingReadPosition.Response.TemperatureTarget.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            // Index i shows -70 + 5·i degrees across 21 entries, so 0 is "-70℃", 14 is "-0℃", 15
            // is "5℃" and 20 is "30℃".
            cmb.Items.AddRange(new object[] { "-70℃", "-65℃", "-60℃", "-55℃", "-50℃", "-45℃", "-40℃", "-35℃", "-30℃", "-25℃", "-20℃", "-15℃", "-10℃", "-5℃", "-0℃", "5℃", "10℃", "15℃", "20℃", "25℃", "30℃" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingPositionRefrigerant()
        {
            ComboBox cmb = CmbPositionRefrigerant;
            int initial = _usb100.SettingReadPosition.Response.Refrigerant.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "R410A", "R404A", "R134A", "R22", "R23", "R448A", "R449A", "R463AJ", "R32" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingPositionEev()
        {
            ComboBox cmb = CmbPositionEev;
            int initial = _usb100.SettingReadPosition.Response.Eev.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "14D", "18D", "24D", "30D", "34D", "60D" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingPositionTemperatureEvaporator()
        {
            ComboBox cmb = CmbPositionTemperatureEvaporator;
            int initial = _usb100.SettingReadPosition.Response.TemperatureEvaporation.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            // The same steps as the target list, but it stops at index 16 ("10℃"), so any Initial
            // above 16 throws.
            cmb.Items.AddRange(new object[] { "-70℃", "-65℃", "-60℃", "-55℃", "-50℃", "-45℃", "-40℃", "-35℃", "-30℃", "-25℃", "-20℃", "-15℃", "-10℃", "-5℃", "-0℃", "5℃", "10℃" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingPositionSubcool()
        {
            ComboBox cmb = CmbPositionSubcool;
            int initial = _usb100.SettingReadPosition.Response.Subcool.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            // Index 0 is "0K" and the steps start at index 1 with "20K", so index i ≥ 1 shows 15 +
            // 5·i K, for example 3 gives "30K".
            cmb.Items.AddRange(new object[] { "0K", "20K", "25K", "30K", "35K", "40K", "45K", "50K", "55K", "60K" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingPositionTemperatureCondenser()
        {
            ComboBox cmb = CmbPositionTemperatureCondenser;
            int initial = _usb100.SettingReadPosition.Response.TemperatureCondenser.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "25℃", "30℃", "35℃", "40℃", "45℃", "50℃", "55℃", "60℃" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingLinkAddress()
        {
            ComboBox cmb = CmbLinkAddress;
            int initial = _usb100.SettingReadLink.Response.LinkAddress.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "STANDALONE", "MASTER", "SLAVE1", "SLAVE2", "SLAVE3" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingLinkEnable1()
        {
            ComboBox cmb = CmbLinkEnable1;
            // The flag is a bool, so it is turned into an index that lines up with the "OFF", "ON"
            // order: false selects 0 and true selects 1.
            int initial = _usb100.SettingReadLink.Response.LinkEnable1.Initial ? 1 : 0;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "OFF", "ON" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingLinkEnable2()
        {
            ComboBox cmb = CmbLinkEnable2;
            int initial = _usb100.SettingReadLink.Response.LinkEnable2.Initial ? 1 : 0;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "OFF", "ON" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingLinkEnable3()
        {
            ComboBox cmb = CmbLinkEnable3;
            int initial = _usb100.SettingReadLink.Response.LinkEnable3.Initial ? 1 : 0;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "OFF", "ON" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingLinkBaudrate()
        {
            ComboBox cmb = CmbLinkBaudrate;
            int initial = _usb100.SettingReadLink.Response.BaudRate.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            // Index 0 is 4800 bps and each step doubles the rate, so 3 is "38400bps".
            cmb.Items.AddRange(new object[] { "4800bps", "9600bps", "19200bps", "38400bps" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingLinkParity()
        {
            ComboBox cmb = CmbLinkParity;
            int initial = _usb100.SettingReadLink.Response.ParityBit.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "NON", "ODD", "EVEN" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingAdjustMode()
        {
            ComboBox cmb = CmbAdjustMode;
            int initial = _usb100.SettingReadAdjust.Response.Mode.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "ON_FULLRANGE", "ON_LOWRANGE", "OFF" });
            cmb.SelectedIndex = initial;
        }

        private void CmbSettingErrorResetError()
        {
            ComboBox cmb = CmbErrorResetError;
            int initial = _usb100.SettingReadError.Response.ResetError.Initial;
            SettingComboBox(cmb);
            cmb.Items.Clear();
            cmb.Items.AddRange(new object[] { "MANUAL", "AUTO" });
            cmb.SelectedIndex = initial;
        }

        /// <summary>
        /// The header text also serves as the column Name, so cells are addressed by that text.
        /// Only a column titled exactly "Title" is left-aligned, and all others are right-aligned.
        /// </summary>
        private void AddColumn(DataGridView dgv, string title, int width)
        {
            var col = new DataGridViewTextBoxColumn
            {
                HeaderText = title,
                Name = title,
                SortMode = DataGridViewColumnSortMode.NotSortable,
                Width = width,
                DefaultCellStyle =
                {
                    Alignment = (title == "Title") ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleRight
                }
            };
            dgv.Columns.Add(col);
        }

        /// <summary>
        /// data is bound at run time and must expose Initial and Format. A missing member or a
        /// format error lands in the catch and leaves the box empty.
        /// </summary>
        private void InitializeTextBox(TextBox tb, dynamic data)
        {
            if (tb == null || data == null) return;

            // The old text is captured before the overwrite so that the highlight reflects a
            // change against what was last shown.
            string
            oldText = tb.Text,
            newText;

            try { newText = FormatValue(data.Initial, data.Format); } catch { newText = string.Empty; }

            tb.Text = newText;

            // Styling changes only while the selected tab's text is "設定". On any other tab the
            // text is updated, but a highlight set earlier stays until this method runs again on
            // that tab.
            if (TabMainMenu.SelectedTab?.Text == "設定")
            {
                // For example, "12.5" replaced by "13.0" turns bold red, and a later call that
                // writes "13.0" again sets it back to regular WindowText.
                bool isModified = !string.Equals(oldText, newText, StringComparison.Ordinal);
                FontStyle style = isModified ? FontStyle.Bold : FontStyle.Regular;
                // A new Font is created only when the style actually differs, so repeated calls
                // with an unchanged state keep the existing font object.
                if (tb.Font.Style != style) tb.Font = new Font(tb.Font, style);
                tb.ForeColor = isModified ? Color.Red : SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Takes already-formatted text instead of a data object. It uses the same change highlight
        /// as the dynamic overload, and the string != operator gives the same ordinal comparison.
        /// </summary>
        private void InitializeTextBox(TextBox tb, string data)
        {
            if (tb == null || data == null) return;

            string if_txt = tb.Text;

            try
            {
                tb.Text = data;

                if (TabMainMenu.SelectedTab?.Text == "設定")
                {
                    if (if_txt != data)
                    {
                        // Text that differs from what was shown before is marked bold red, and
                        // unchanged text goes back to regular WindowText in the else branch.
                        if (tb.Font.Style != FontStyle.Bold) tb.Font = new Font(tb.Font, FontStyle.Bold);
                        tb.ForeColor = Color.Red;
                    }
                    else
                    {
                        if (tb.Font.Style != FontStyle.Regular) tb.Font = new Font(tb.Font, FontStyle.Regular);
                        tb.ForeColor = SystemColors.WindowText;
                    }
                }
            }
            catch { tb.Text = string.Empty; if (tb.Font.Style != FontStyle.Regular) tb.Font = new Font(tb.Font, FontStyle.Regular); tb.ForeColor = SystemColors.WindowText; }
        }

        /// <summary>
        /// A bool becomes "1" or "0", matching the OFF/ON index convention. A format applies only
        /// when it is not blank and the value is IFormattable. The null provider means the current
        /// culture, so 3.14159 with "F1" gives "3.1". A null value gives an empty string.
        /// </summary>
        private string FormatValue(object value, string format)
        {
            if (value is bool boolValue) return boolValue ? "1" : "0";

            if (!string.IsNullOrWhiteSpace(format))
            {
                if(value is IFormattable formattableValue) return formattableValue.ToString(format, null);
            }

            return value?.ToString() ?? string.Empty;
        }

        /// <summary>
        /// Follows the same rules as FormatValue but reads data.Value instead of Initial. This
        /// produces the live value text, while the text-box path shows the Initial value.
        /// </summary>
        private string FormatDataText(dynamic data)
        {
            dynamic value = data?.Value;

            // 先判斷型別為布林值
            if (value is bool boolValue) return boolValue ? "1" : "0";

            // The cast requires Format to be a string or null, and any other type makes the
            // run-time conversion throw.
            if (!string.IsNullOrWhiteSpace((string)data.Format))
            {
                // Passing the dynamic data.Format makes this call bind at run time as well, and it
                // resolves to the IFormattable ToString with a string format.
                if (value is IFormattable formattableValue) return formattableValue.ToString(data.Format, null);
            }

            // A value of any other type, or one with a blank format, falls back to its own
            // ToString.
            return value?.ToString() ?? string.Empty;
        }
    }
}
