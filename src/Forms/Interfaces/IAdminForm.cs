/*
 * Contract an admin form implements: open itself and handle a received command byte.
 */
using DorvoLin.Usb;

namespace DorvoLin.Forms.Interfaces
{
    public interface IAdminForm
    {
        void OpenForm();
        void Receive(byte cmd);
    }
}
