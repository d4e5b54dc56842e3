namespace DorvoLin.Usb.V1.Enums
{
    /// <summary>
    /// コマンド
    /// </summary>
    public enum V1_CommandE : byte
    {
        /// <summary>
        /// 設定 プロパティ読込
        /// </summary>
        SettingReadProperty = 0x10,

        /// <summary>
        /// 設定 記録読込
        /// </summary>
        SettingReadRecord = 0x11,

        /// <summary>
        /// 設定 展開化定数読込
        /// </summary>
        SettingReadProduct = 0x12,

        /// <summary>
        /// 設定 基本制御読込
        /// </summary>
        SettingReadBasic = 0x13,

        /// <summary>
        /// 設定 サーモ制御読込
        /// </summary>
        SettingReadThermo = 0x14,

        /// <summary>
        /// 設定 位置決め制御読込
        /// </summary>
        SettingReadPosition = 0x15,

        /// <summary>
        /// 設定 リンク制御読込
        /// </summary>
        SettingReadLink = 0x16,

        /// <summary>
        /// 設定 センサ読込
        /// </summary>
        SettingReadSensor = 0x17,

        /// <summary>
        /// 設定 PID読込
        /// </summary>
        SettingReadPid = 0x18,

        /// <summary>
        /// 設定 ファジィ制御読込
        /// </summary>
        SettingReadFuzzy = 0x19,

        /// <summary>
        /// 設定 液戻し制御読込
        /// </summary>
        SettingReadLiquid = 0x1A,

        /// <summary>
        /// 設定 電子膨張弁読込
        /// </summary>
        SettingReadEev = 0x1b,

        /// <summary>
        /// 設定 調整機能読込
        /// </summary>
        SettingReadAdjust = 0x1c,

        /// <summary>
        /// 設定 異常停止読込
        /// </summary>
        SettingReadError = 0x1d,

        /// <summary>
        /// 設定 予備読込
        /// </summary>
        SettingReadSpare = 0x1e,

        /// <summary>
        /// 設定 プロパティ書込
        /// </summary>
        SettingWriteProperty = 0x20,

        /// <summary>
        /// 設定 記録書込
        /// </summary>
        SettingWriteRecord = 0x21,

        /// <summary>
        /// 設定 展開化定数書込
        /// </summary>
        SettingWriteProduct = 0x22,

        /// <summary>
        /// 設定 基本制御書込
        /// </summary>
        SettingWriteBasic = 0x23,

        /// <summary>
        /// 設定 サーモ制御書込
        /// </summary>
        SettingWriteThermo = 0x24,

        /// <summary>
        /// 設定 位置決め制御書込
        /// </summary>
        SettingWritePosition = 0x25,

        /// <summary>
        /// 設定 リンク制御書込
        /// </summary>
        SettingWriteLink = 0x26,

        /// <summary>
        /// 設定 センサ書込
        /// </summary>
        SettingWriteSensor = 0x27,

        /// <summary>
        /// 設定 PID書込
        /// </summary>
        SettingWritePid = 0x28,

        /// <summary>
        /// 設定 ファジィ制御書込
        /// </summary>
        SettingWriteFuzzy = 0x29,

        /// <summary>
        /// 設定 液戻し制御書込
        /// </summary>
        SettingWriteLiquid = 0x2A,

        /// <summary>
        /// 設定 電子膨張弁書込
        /// </summary>
        SettingWriteEev = 0x2b,

        /// <summary>
        /// 設定 調整機能書込
        /// </summary>
        SettingWriteAdjust = 0x2c,

        /// <summary>
        /// 設定 異常停止書込
        /// </summary>
        SettingWriteError = 0x2d,

        /// <summary>
        /// 設定 予備書込
        /// </summary>
        SettingWriteSpare = 0x2e,

        /// <summary>
        /// 肯定
        /// </summary>
        Ack = 0x33,

        /// <summary>
        /// 否定
        /// </summary>
        Nack = 0x44,

        /// <summary>
        /// 監視 読出しモニタ読込
        /// </summary>
        ReadingReadMonitor = 0x50,

        /// <summary>
        /// 監視 読出し制御特性読込
        /// </summary>
        ReadingReadCharacter = 0x51,

        /// <summary>
        /// 監視 読出し位置決め偏差読込
        /// </summary>
        ReadingReadPosition = 0x52,

        /// <summary>
        /// 監視 読出しAD値読込
        /// </summary>
        ReadingReadAd = 0x53,

        /// <summary>
        /// 監視 読出しセンサ値読込
        /// </summary>
        ReadingReadSensor = 0x54,

        /// <summary>
        /// 監視 読出し運転モード変更時の圧縮機回転数推移情報読込
        /// </summary>
        ReadingReadShc = 0x55,

        /// <summary>
        /// 要求出力
        /// </summary>
        RequestOutput = 0x60,

        /// <summary>
        /// 要求試験
        /// </summary>
        RequestTest = 0x61,

        /// <summary>
        /// 更新 バージョン
        /// </summary>
        UpdateVersion = 0x80,

        /// <summary>
        /// 更新 開始
        /// </summary>
        UpdateStart = 0x81,

        /// <summary>
        /// 更新 読込
        /// </summary>
        UpdateRead = 0x82,

        /// <summary>
        /// 更新 送信
        /// </summary>
        UpdateSend = 0x90,

        /// <summary>
        /// 更新 起動
        /// </summary>
        UpdateActivated = 0x91,

        /// <summary>
        /// EOE
        /// </summary>
        EOE = 0xFF,
    }

    public enum V1_TabE
    {
        /// <summary>
        /// 設定 プロパティ
        /// </summary>
        SettingProperty,

        /// <summary>
        /// 設定 記録
        /// </summary>
        SettingRecord,

        /// <summary>
        /// 設定 展開化定数
        /// </summary>
        SettingProduct,

        /// <summary>
        /// 設定 基本制御
        /// </summary>
        SettingBasic,

        /// <summary>
        /// 設定 サーモ制御
        /// </summary>
        SettingThermo,

        /// <summary>
        /// 設定 位置決め制御
        /// </summary>
        SettingPosition,

        /// <summary>
        /// 設定 リンク制御
        /// </summary>
        SettingLink,

        /// <summary>
        /// 設定 センサ
        /// </summary>
        SettingSensor,

        /// <summary>
        /// 設定 PID
        /// </summary>
        SettingPid,

        /// <summary>
        /// 設定 ファジィ制御
        /// </summary>
        SettingFuzzy,

        /// <summary>
        /// 設定 液戻し制御
        /// </summary>
        SettingLiquid,

        /// <summary>
        /// 設定 電子膨張弁
        /// </summary>
        SettingEev,

        /// <summary>
        /// 設定 調整機能
        /// </summary>
        SettingAdjust,

        /// <summary>
        /// 設定 異常停止
        /// </summary>
        SettingError,

        /// <summary>
        /// 設定 予備
        /// </summary>
        SettingSpare,

        /// <summary>
        /// 監視 読出しモニタ
        /// </summary>
        ReadingMonitor,

        /// <summary>
        /// 監視 読出し制御特性
        /// </summary>
        ReadingCharacter,

        /// <summary>
        /// 監視 読出し位置決め偏差
        /// </summary>
        ReadingPosition,

        /// <summary>
        /// 監視 読出しAD値
        /// </summary>
        ReadingAd,

        /// <summary>
        /// 監視 読出しセンサ値
        /// </summary>
        ReadingSensor,

        /// <summary>
        /// 監視 読出し運転モード変更時の圧縮機回転数推移情報
        /// </summary>
        ReadingShc,

        /// <summary>
        /// 要求 出力
        /// </summary>
        RequestOutput,

        /// <summary>
        /// 要求 試験
        /// </summary>
        RequestTest,

        /// <summary>
        /// EOE
        /// </summary>
        EOE,
    }
}
