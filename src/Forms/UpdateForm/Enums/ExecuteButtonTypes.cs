/*
 * Names the update form's two action buttons: firmware update and settings write.
 */
namespace DorvoLin.Forms.UpdateForm.Enums
{
    public enum ExecuteButtonTypes
    {
        UpdateButton,
        WriteSettingsButton
    }
}
