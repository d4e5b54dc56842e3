/*
 * Declares shared lookup tables and nested types for the V1 setting form. _dudParsers turns a
 * setting string into a value of a target type: bool is true only for exactly "1", so "01" or
 * "true" give false, while the numeric parsers throw on malformed or out-of-range text and float
 * parsing follows the current culture. The other types hold the write commands, the basic field
 * names, communication outcomes, settings file section names, and list positions for a few
 * choices.
 */
using DorvoLin.Forms.Interfaces;
using DorvoLin.Forms.StartForm;
using DorvoLin.Usb.V1.Enums;

namespace DorvoLin.Forms.SettingForm.V1
{
    public partial class SettingFormV1 : Form, ISettingForm
    {
        // DUD値のパース用ディクショナリ
        private static readonly Dictionary<Type, Func<string, object>> _dudParsers = new()
        {
           [typeof(bool)] = s => s == "1",
            [typeof(byte)] = s => byte.Parse(s),
            [typeof(ushort)] = s => ushort.Parse(s),
            [typeof(short)] = s => short.Parse(s),
            [typeof(uint)] = s => uint.Parse(s),
            [typeof(int)] = s => int.Parse(s),
            [typeof(float)] = s => float.Parse(s)
        };

        /// <summary>
        /// Fifteen write commands, one for each SettingRecord section in the same order; the
        /// HashSet gives fast checks of whether a command is a write.
        /// </summary>
        private static readonly HashSet<V1_CommandE> _writeCommandSet = new()
        {
            V1_CommandE.SettingWriteProperty, V1_CommandE.SettingWriteRecord, V1_CommandE.SettingWriteProduct, V1_CommandE.SettingWriteBasic,
            V1_CommandE.SettingWriteThermo, V1_CommandE.SettingWritePosition, V1_CommandE.SettingWriteLink, V1_CommandE.SettingWriteSensor,
            V1_CommandE.SettingWritePid, V1_CommandE.SettingWriteFuzzy, V1_CommandE.SettingWriteLiquid, V1_CommandE.SettingWriteEev,
            V1_CommandE.SettingWriteAdjust, V1_CommandE.SettingWriteError, V1_CommandE.SettingWriteSpare
        };

        private sealed class BasicModeRule
        {
            /// <summary>
            /// Init-only and empty by default, so the set is not null unless an initializer sets it
            /// to null.
            /// </summary>
            public HashSet<BasicField> EnabledFields { get; init; } = new();
        }

        private enum ActiveThermoOption
        {
            /// <summary>
            /// None is 0, so an unset ActiveThermoOption reads as no option active.
            /// </summary>
            None = 0,
            StepDown,
            SetBack
        }

        private enum BasicField
        {
            /// <summary>
            /// Twelve names F02 through F13 with values 0 through 11, so a field's number minus two
            /// equals its enum value.
            /// </summary>
            F02,
            F03,
            F04,
            F05,
            F06,
            F07,
            F08,
            F09,
            F10,
            F11,
            F12,
            F13
        }

        private enum SettingCommResultE
        {
            /// <summary>
            /// None is the default 0 and stands apart from Success and the three failure outcomes.
            /// </summary>
            None,
            Success,
            Timeout,
            FirmwareUpdatingReadBlocked,
            ResponseHandlerError
        }

        /// <summary>設定ファイルのセクション名（nameof で使用）</summary>
        private enum SettingRecord
        {
            /// <summary>
            /// Fifteen sections with values 0 through 14, in the same order as the write commands.
            /// </summary>
            Property,
            Record,
            Product,
            Basic,
            Thermo,
            Position,
            Link,
            Sensor,
            Pid,
            Fuzzy,
            Liquid,
            Eev,
            Adjust,
            Error,
            Spare
        }

        /// <summary>基板制御モード（F01 の選択位置）</summary>
        private enum BasicControlMode
        {
            /// <summary>MODE8：連動運転（F02 の連動運転モードに従う）</summary>
            CONTROL_LINK_EXTERNAL = 7
        }

        /// <summary>
        /// Nesting the enum in a static class makes usages read as YnLinkE.addr.Child1.
        /// </summary>
        private static class YnLinkE
        {
            /// <summary>親子通信アドレス（C01 の選択位置：items_LinkAddress の並び）</summary>
            public enum addr
            {
                /// <summary>
                /// Values follow list position: Single is 0, Parent 1, Child1 2, Child2 3, Child3
                /// 4.
                /// </summary>
                Single,
                Parent,
                Child1,
                Child2,
                Child3
            }
        }

        private static class YnErrorE
        {
            /// <summary>異常時のリセット（E02 の選択位置：items_ResetError の並び）</summary>
            public enum reset
            {
                /// <summary>
                /// Manual is position 0 and Return is position 1 in the reset list.
                /// </summary>
                Manual,
                Return
            }
        }
    }
}
