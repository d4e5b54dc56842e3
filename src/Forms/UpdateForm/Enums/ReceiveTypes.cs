namespace DorvoLin.Forms.UpdateForm.Enums
{
    /// <summary>
    /// 受信データ種類
    /// </summary>
    public enum ReceiveTypes
    {
        None,

        /// <summary>
        /// その他受信
        /// </summary>
        Other,

        /// <summary>
        /// 肯定受信
        /// </summary>
        ACK,

        /// <summary>
        /// 否定受信
        /// </summary>
        NACK,
    }
}
