namespace K_SELVODOR_KYOTSU_COMMON_LIB.DataObject.DObject
{
    using K_SELVODOR_KYOTSU_CLIENT_LIB.Constant.ClientConstant;

    /// <summary>
    /// ログイン履歴情報
    /// </summary>
    /// <remarks>--</remarks>
    public class DObjLoginInfo
    {
        /// <summary>
        /// SA・CSクラウドモードを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public SA_CS_CLOUD_MODE SaCsCloudMode { get; set; }

        /// <summary>
        /// サーバ名を取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public string ServerName { get; set; }

        /// <summary>
        /// 顧客IDを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public string KokyakuId { get; set; }
    }
}
