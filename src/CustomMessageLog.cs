/*
 * Holds the Japanese user messages and log prefixes, keyed by error codes such as "E001".
 * InitializeMessages and InitializeLogs each build a dictionary and store it in the shared static
 * Messages or Logs property. GetMessage and GetLog read those properties, so the matching
 * Initialize call must run first; until then the property is null. A code that is not in the table
 * makes the indexer throw KeyNotFoundException.
 */
using System.Collections.Generic;

namespace MfKaikeiPlusToCommon
{
    /// <summary>
    /// カスタムメッセージとログの定義クラス
    /// </summary>
    public class CustomMessageLog
    {
        /// <summary>
        /// 定形メッセージのプレフィックス
        /// </summary>
        public static string FixedMessage = "データ連動でエラーが発生しました。\n";

        /// <summary>
        /// 処理キャンセル時のメッセージ（フル）
        /// </summary>
        public static string CancelMessage = "中間ファイル作成を中止します。\nよろしいですか？";

        /// <summary>
        /// 処理キャンセル時のメッセージ（短）
        /// </summary>
        public static string CancelShortMessage = "中間ファイル作成を中止します。";

        /// <summary>
        /// メッセージタイトル
        /// </summary>
        public static string MessageTitle = "達人連携プログラム";

        /// <summary>
        /// 達人側メッセージ
        /// </summary>
        public static Dictionary<string, string> Messages { get; set; }

        /// <summary>
        /// 達人側ログメッセージ
        /// </summary>
        public static Dictionary<string, string> Logs { get; set; }

        /// <summary>
        /// 達人側メッセージの初期化処理
        /// </summary>
        public static void InitializeMessages()
        {
            // The table is filled in a local dictionary and assigned to Messages only at the end,
            // so readers never see a half-filled table.
            Dictionary<string, string> messages = new Dictionary<string, string>();

            //　メッセージキーリストクリア
            messages.Clear();

            // 通常エラー
            messages.Add("E001", FixedMessage + "エラーコード：E001（呼び出し引数件数不正）");
            // Each text is FixedMessage followed by the code line. Dictionary.Add throws on a
            // duplicate key, so each code may appear only once.
            messages.Add("E002", FixedMessage + "エラーコード：E002（呼び出し引数設定不備）");
            messages.Add("E003", FixedMessage + "エラーコード：E003（プロキシ情報失敗）");
            messages.Add("E004", FixedMessage + "エラーコード：E004（Cube未ログイン）");
            messages.Add("E005", FixedMessage + "エラーコード：E005（メイン処理失敗）");
            messages.Add("E006", FixedMessage + "エラーコード：E006（認証要求作成処理失敗）");
            messages.Add("E007", FixedMessage + "エラーコード：E007（アクセストークン取得失敗）");
            messages.Add("E008", FixedMessage + "エラーコード：E008（会計期間なし）");
            messages.Add("E009", FixedMessage + "エラーコード：E009（事業者情報と会計期間取得失敗）");
            messages.Add("E010", FixedMessage + "エラーコード：E010（中間ファイルデータなし）");
            messages.Add("E011", FixedMessage + "エラーコード：E011（中間ファイル書込み失敗）");
            messages.Add("E012", FixedMessage + "エラーコード：E012（中間ファイルを取得失敗）");
            messages.Add("E013", FixedMessage + "エラーコード：E013（中間ファイルの保存先が未指定）");

            // E999 is the catch-all code for errors that have no entry of their own.
            messages.Add("E999", FixedMessage + "エラーコード：E999（その他の未定義エラー）");

            // インフォメーション
            messages.Add("I001", "中間ファイルの作成が完了しました。\n※達人連携プログラムを終了します。");

            Messages = messages;
        }

        /// <summary>
        /// メッセージ取得処理
        /// </summary>
        /// <param name="errorid">エラーID</param>
        /// <returns>メッセージ</returns>
        public static string GetMessage(string errorid)
        {
            // A null or empty id returns an empty string without touching Messages.
            string message = string.Empty;
            if (!string.IsNullOrEmpty(errorid))
            {
                message = Messages[errorid];
            }

            return message;
        }

        /// <summary>
        /// 達人側ログメッセージの初期化処理
        /// </summary>
        public static void InitializeLogs()
        {
            // Each entry is a prefix that GetLog may extend with exception text, which is why most
            // entries end in a colon.
            Dictionary<string, string> logs = new Dictionary<string, string>();

            // ログキーリストクリア
            logs.Clear();

            // 通常エラー
            logs.Add("E001", "");
            logs.Add("E002", "");
            logs.Add("E003", "「プロキシ情報失敗：」");
            logs.Add("E004", "「Cube未ログイン：」");
            logs.Add("E005", "「メイン処理で例外：」");
            logs.Add("E006", "「マネーフォワードの認証：」");
            logs.Add("E007", "「アクセストークン取得失敗：」");
            logs.Add("E008", "「会計期間が存在しません」");
            logs.Add("E009", "「事業者情報と会計期間取得失敗：」");
            logs.Add("E010", "「リクエスト不正、或は、中間ファイルデータが存在しません」");
            logs.Add("E011", "「中間ファイル書込み失敗：」");
            logs.Add("E012", "「中間ファイルを取得失敗：」");
            logs.Add("E013", "「中間ファイルの保存先が未指定：」");

            logs.Add("E999", "「その他の未定義エラー：」");

            Logs = logs;
        }

        /// <summary>
        /// ログ取得処理
        /// </summary>
        /// <param name="errorid">エラーID</param>
        /// <param name="exmessage">例外メッセージ文字列</param>
        /// <returns>ログ</returns>
        public static string GetLog(string errorid, string exmessage)
        {
            string log = string.Empty;
            // GetLog("E011", "x") returns "「中間ファイル書込み失敗：」x". GetLog(null, "x") returns "x", and
            // two empty arguments give "".
            if (!string.IsNullOrEmpty(errorid))
            {
                log = Logs[errorid];
            }

            if (!string.IsNullOrEmpty(exmessage))
            {
                log += exmessage;
            }

            return log;
        }
    }
}
