using System.Windows.Forms;

namespace MfKaikeiPlusToCommon
{
    /// <summary>
    /// 実行モードの列挙型
    /// </summary>
    public enum ExecMode
    {
        /// <summary>
        /// 通常起動（OK：要求処理、OK：レスポンス確認、Cancel：ユーザ中止）
        /// </summary>
        Standalone,

        /// <summary>
        /// 達人連携モード（OK：データ取得成功、Cancel：ユーザ中止、Abend：異常終了）
        /// </summary>
        TatujinLink
    }

    /// <summary>
    /// 達人連携プログラムとの結果コード定義
    /// </summary>
    public enum lParamType
    {
        /// <summary>
        /// 処理終了
        /// </summary>
        Success = 0,

        /// <summary>
        /// 処理キャンセル
        /// </summary>
        Cancel = 1,

        /// <summary>
        /// 異常終了
        /// </summary>
        Abend
    }
}
