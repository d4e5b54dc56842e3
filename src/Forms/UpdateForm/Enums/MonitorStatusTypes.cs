/*
 * Distinguishes three monitoring situations: update-button click, write-settings-button click, and
 * after a reboot.
 */
namespace DorvoLin.Forms.UpdateForm.Enums
{
    public enum MonitorStatusTypes
    {
        UpdateButtonClick,
        WriteSettingsButtonClick,
        RebootAfter,
    }
}
