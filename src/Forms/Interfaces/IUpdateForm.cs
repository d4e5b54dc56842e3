/*
 * Update form contract: open, close, handle command bytes, report bytes sent, and cancel
 * asynchronously.
 */
namespace DorvoLin.Forms.Interfaces
{
    public interface IUpdateForm
    {
        void OpenForm();
        void Close();
        void Receive(byte cmd);
        void ProgressUpdate(byte cmd, int sentBytesLength);
        Task CancelExecute();
    }
}
