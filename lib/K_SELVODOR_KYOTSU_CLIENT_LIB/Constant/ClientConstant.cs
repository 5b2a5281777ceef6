namespace K_SELVODOR_KYOTSU_CLIENT_LIB.Constant.ClientConstant
{
    /// <summary>
    /// スタンドアローン・クライアントサーバー・クラウドの区分
    /// </summary>
    /// <remarks>
    /// 起動する各プログラムには数値で引き渡す。
    /// </remarks>
    public enum SA_CS_CLOUD_MODE
    {
        /// <summary>
        /// スタンドアローン
        /// </summary>
        StandAlone = 0,

        /// <summary>
        /// クライアントサーバー（CS区分：01）
        /// </summary>
        ClientServer = 1,

        /// <summary>
        /// クラウド（CS区分：02）
        /// </summary>
        Cloud = 2,
    }

    /// <summary>
    /// オプションコード
    /// </summary>
    /// <remarks>--</remarks>
    public enum OPT_CODE
    {
        /// <summary>
        /// デフォルト
        /// </summary>
        DEFAULT = 0,
    }

    /// <summary>
    /// オプションサブコード
    /// </summary>
    /// <remarks>--</remarks>
    public enum OPT_SUB_CODE
    {
        /// <summary>
        /// デフォルト
        /// </summary>
        DEFAULT = 0,
    }
}
