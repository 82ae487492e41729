namespace MfKaikeiPlusToCommon
{
    /// <summary>
    /// 基本結果モデルクラス
    /// </summary>
    public class BaseResultModel
    {
        /// <summary>
        /// 取得結果
        /// </summary>
        public bool Result { get; set; }

        /// <summary>
        /// エラーコード（E001、E002・・・の形式）
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// エラーメッセージ（主に、Newtonsoft.JSONのエラー用文字列）
        /// </summary>
        public string ErrorMSG { get; set; }
    }

    /// <summary>
    /// TokenUserInfoクラスの結果用モデルクラス
    /// </summary>
    public class TokenUserInfoModel : BaseResultModel
    {
        /// <summary>
        /// TokenUserInfoクラスのトークンユーザ情報（事業者情報for Oauth2、事業者のユーザ情報）
        /// </summary>
        public CorporateInfoModel TokenUserInfo { get; set; } = null;
    }
}
