namespace DorvoLin.Forms.UpdateForm.Enums
{
    /// <summary>
    /// STEP順で規定している。STEP値の設定と実処理が整合していない場合、不具合が発生する可能性がある。
    /// </summary>
    public enum ProcessSteps
    {
        /// <summary>
        /// 開始
        /// </summary>
        Start,

        /// <summary>
        /// ステータス取得1
        /// </summary>
        CheckStatus_1,

        /// <summary>
        /// 整定値1
        /// </summary>
        ReadSettings,

        /// <summary>
        /// 更新（FW）開始
        /// </summary>
        FwUpdateStart,

        /// <summary>
        /// FWデータ更新送信
        /// </summary>
        FwDataSend,

        /// <summary>
        /// 更新（FW）終了
        /// </summary>
        FwUpdateFinish,

        /// <summary>
        /// 再起動待機
        /// </summary>
        WaitReboot,

        /// <summary>
        /// ステータス取得2
        /// </summary>
        CheckStatus_2,

        /// <summary>
        /// 整定値書込
        /// </summary>
        WriteSettings,

        /// <summary>
        /// 終了
        /// </summary>
        Finish,

    }
}
