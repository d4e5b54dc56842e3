/*
 * Maps a target type to a function that turns a string into a boxed value of that type.
 */
using DorvoLin.Common;
using DorvoLin.Forms.Interfaces;


namespace DorvoLin.Forms.AdminForm.V1
{
    public partial class AdminFormV1 : Form, IAdminForm
    {

        /// <summary>
        /// A bool is true only for exactly "1". Every other type uses Parse, so bad or out-of-range
        /// text throws, as "300" does for byte.
        /// </summary>
        static readonly Dictionary<Type, Func<string, object>> _parsers = new()
        {
            [typeof(bool)] = static s => s == "1",
            [typeof(byte)] = static s => byte.Parse(s),
            [typeof(ushort)] = static s => ushort.Parse(s),
            [typeof(short)] = static s => short.Parse(s),
            [typeof(uint)] = static s => uint.Parse(s),
            [typeof(int)] = static s => int.Parse(s),
            [typeof(float)] = static s => float.Parse(s),
        };
    }
}
