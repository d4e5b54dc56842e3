/*
 * Declares the enums shared across the program: form kinds, task kinds tagged with Japanese
 * DescriptionAttribute labels that reflection can read back, and numeric protocol version levels.
 */
using System.ComponentModel;

namespace DorvoLin.Common.Enums
{
    public enum FormCategory
    {
        Monitor,
        Setting,
        Update,
        Admin,
    }

    /// <summary>
    /// Each member carries a DescriptionAttribute label, and EOE is the final entry.
    /// </summary>
    public enum TaskE
    {
        #region Common

        [Description("周期的モニタリング")]
        PeriodMonitoring,

        #endregion

        #region Monitor Form

        [Description("手動モニター")]
        ManualMonitor,

        #endregion

        #region Setting Form

        [Description("設定")]
        Setting,

        #endregion

        #region Admin Form

        [Description("管理")]
        Admin,

        #endregion

        #region Update Form

        [Description("更新")]
        Update,

        #endregion

        #region  END

        [Description("END処理")]
        EOE,

        #endregion
    }

    internal enum Versions
    {
        /// <summary>
        /// Values equal the digits in each name, so V100 &lt; V101 &lt; V200 compares in version
        /// order.
        /// </summary>
        V100 = 100,
        V101 = 101,
        V200 = 200,
    }
}
