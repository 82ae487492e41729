/*
 * Builds a failed result from the command-line error code and exception text, loads the message
 * and log tables, then prints the title, the user message and the log line for that code.
 */
using System;

namespace MfKaikeiPlusToCommon
{
    /// <summary>
    /// 結果コードからメッセージとログを表示する使用例
    /// </summary>
    public class Program
    {
        /// <summary>
        /// 引数のエラーコードと例外文字列を失敗した結果に入れ、メッセージとログを表示する
        /// </summary>
        /// <param name="args">エラーコード、例外文字列（省略可）</param>
        public static void Main(string[] args)
        {
            // Missing arguments leave the code or text null, and a null code gives an empty user
            // message.
            TokenUserInfoModel result = new TokenUserInfoModel
            {
                Result = false,
                ErrorCode = args.Length > 0 ? args[0] : null,
                ErrorMSG = args.Length > 1 ? args[1] : null
            };

            CustomMessageLog.InitializeMessages();
            CustomMessageLog.InitializeLogs();

            Console.WriteLine(CustomMessageLog.MessageTitle);
            Console.WriteLine(CustomMessageLog.GetMessage(result.ErrorCode));
            Console.WriteLine(CustomMessageLog.GetLog(result.ErrorCode, result.ErrorMSG));
        }
    }
}
