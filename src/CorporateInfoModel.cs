namespace MfKaikeiPlusToCommon
{
    /// <summary>
    /// 事業者情報モデルクラス（事業者情報for Oauth2、事業者のユーザ情報）
    /// </summary>
    public class CorporateInfoModel
    {
    }
}
