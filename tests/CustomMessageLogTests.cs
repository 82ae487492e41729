/*
 * Tests the lookups of messages and logs by result code, covering empty, null and unknown codes
 * and loading the message table again. Also checks the parameter defaults and the result code
 * values shared with the calling program.
 */
using System.Collections.Generic;
using Xunit;

namespace MfKaikeiPlusToCommon
{
    /// <summary>
    /// メッセージ、ログ、結果モデル、パラメータのテストクラス
    /// </summary>
    public class CustomMessageLogTests
    {
        /// <summary>
        /// 結果コードから利用者向けメッセージを取得できること
        /// </summary>
        [Fact]
        public void GetMessageReturnsTextByResultCode()
        {
            CustomMessageLog.InitializeMessages();

            Assert.Equal(CustomMessageLog.FixedMessage + "エラーコード：E007（アクセストークン取得失敗）", CustomMessageLog.GetMessage("E007"));
            Assert.Equal("中間ファイルの作成が完了しました。\n※達人連携プログラムを終了します。", CustomMessageLog.GetMessage("I001"));
            Assert.Equal("", CustomMessageLog.GetMessage(null));
            Assert.Equal("", CustomMessageLog.GetMessage(""));
            // An unregistered code does not fall back to an empty string; the lookup throws
            // instead.
            Assert.Throws<KeyNotFoundException>(() => CustomMessageLog.GetMessage("E100"));

            // 再初期化してもキー重複にならないこと
            CustomMessageLog.InitializeMessages();
            Assert.StartsWith(CustomMessageLog.FixedMessage, CustomMessageLog.GetMessage("E999"));
        }

        /// <summary>
        /// 失敗した結果のエラーコードと例外文字列からログを取得できること
        /// </summary>
        [Fact]
        public void GetLogJoinsLogTextAndExceptionTextOfResult()
        {
            CustomMessageLog.InitializeLogs();
            TokenUserInfoModel result = new TokenUserInfoModel { Result = false, ErrorCode = "E007", ErrorMSG = "timeout" };

            // For code E007 with exception text timeout, the result is the bracketed E007 log text
            // followed directly by timeout.
            Assert.Equal("「アクセストークン取得失敗：」timeout", CustomMessageLog.GetLog(result.ErrorCode, result.ErrorMSG));
            // With no exception text the log is empty even for a known code, and with no code only
            // the exception text comes back.
            Assert.Equal("", CustomMessageLog.GetLog("E001", null));
            Assert.Equal("timeout", CustomMessageLog.GetLog(null, "timeout"));
        }

        /// <summary>
        /// パラメータの既定値と達人連携プログラムとの結果コードの値
        /// </summary>
        [Fact]
        public void ParamInfoDefaultsAndResultCodesMatchCallingProgram()
        {
            Assert.Equal(ExecMode.Standalone, MfKaikeiPlusParamInfo.ExecMode);
            Assert.Equal(1000, MfKaikeiPlusParamInfo.HttpClientTimeout);
            // The integer values are pinned so that success, cancel and abnormal end stay 0, 1 and
            // 2.
            Assert.Equal(0, (int)lParamType.Success);
            Assert.Equal(1, (int)lParamType.Cancel);
            Assert.Equal(2, (int)lParamType.Abend);
        }
    }
}
