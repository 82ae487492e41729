namespace MfKaikeiPlusToCommon
{
    /// <summary>
    /// パラメータ格納クラス
    /// </summary>
    public class MfKaikeiPlusParamInfo
    {
        /// <summary>
        /// 引数の実行モード
        /// </summary>
        public static ExecMode ExecMode { get; set; } = ExecMode.Standalone;

        /// <summary>
        /// 引数の親ハンドル
        /// </summary>
        public static string ParentHandle { get; set; }

        /// <summary>
        /// 引数のメッセージID
        /// </summary>
        public static string MsgId { get; set; }

        /// <summary>
        /// 引数の処理ID
        /// </summary>
        public static string FunctionID { get; set; }

        /// <summary>
        /// 引数の中間ファイルパス
        /// </summary>
        public static string TempPath { get; set; }

        /// <summary>
        /// 引数のパスワード
        /// </summary>
        public static string Password { get; set; }

        /// <summary>
        /// 引数の当該プログラム（達人）名称
        /// </summary>
        public static string ExeName { get; set; }

        /// <summary>
        /// プロキシアドレス
        /// </summary>
        public static string ProxyAddress { get; set; }

        /// <summary>
        /// プロキシの入力ユーザー名称
        /// </summary>
        public static string ProxyUserName { get; set; }

        /// <summary>
        /// プロキシの入力パスワード
        /// </summary>
        public static string ProxyPassword { get; set; }

        /// <summary>
        /// HTTPリクエストタイムアウト時間
        /// </summary>
        public static int HttpClientTimeout { get; set; } = 1000;
    }
}
