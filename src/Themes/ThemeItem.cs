namespace K_SELVODOR_KYOTSU_CLIENT.Themes
{
    using Infragistics.Themes;

    /// <summary>
    /// テーマの項目
    /// </summary>
    /// <remarks>--</remarks>
    public class ThemeItem
    {
        /// <summary>
        /// テーマIDを取得・設定する。
        /// </summary>
        /// <remarks>
        /// 設定値 THEME_ID と比較する。
        /// </remarks>
        public string ThemeID { get; set; }

        /// <summary>
        /// テーマを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public ThemeBase Theme { get; set; }
    }
}
