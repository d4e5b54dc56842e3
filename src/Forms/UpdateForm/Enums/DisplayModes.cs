/*
 * Selects which view the update form shows: normal, firmware update, or settings update.
 */
namespace DorvoLin.Forms.UpdateForm.Enums
{
    public enum DisplayModes
    {
        Normal,
        FwUpdate,
        SettingsUpdate,
    }
}
