/*
 * Contract a monitor form implements: open, append data, and handle a received command byte.
 */
using DorvoLin.Usb;

namespace DorvoLin.Forms.Interfaces
{
    public interface IMonitorForm
    {
        void OpenForm();
        void AddData();
        void Receive(byte cmd);
    }
}
