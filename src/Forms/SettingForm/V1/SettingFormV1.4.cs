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

        private static readonly HashSet<V1_CommandE> _writeCommandSet = new()
        {
            V1_CommandE.SetData01, V1_CommandE.SetData02, V1_CommandE.SetData03, V1_CommandE.SetData04,
            V1_CommandE.SetData05, V1_CommandE.SetData06, V1_CommandE.SetData07, V1_CommandE.SetData08,
            V1_CommandE.SetData09, V1_CommandE.SetData10, V1_CommandE.SetData11, V1_CommandE.SetData12,
            V1_CommandE.SetData13, V1_CommandE.SetData14, V1_CommandE.SetData15
        };

        private sealed class BasicModeRule
        {
            public HashSet<BasicField> EnabledFields { get; init; } = new();
        }

        private enum ActiveThermoOption
        {
            None = 0,
            StepDown,
            SetBack
        }

        private enum BasicField
        {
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
            None,
            Success,
            Timeout,
            FirmwareUpdatingReadBlocked,
            ResponseHandlerError
        }
    }
}
