namespace K_SELVODOR_KYOTSU_CLIENT.Themes
{
    using System.Collections.Generic;
    using Infragistics.Themes;

    /// <summary>
    /// テーマの一覧
    /// </summary>
    /// <remarks>--</remarks>
    public class ThemesData
    {
        /// <summary>
        /// テーマの項目を取得する。
        /// </summary>
        /// <remarks>
        /// 設定値 THEME_ID の既定値のテーマを含む。
        /// </remarks>
        public IList<ThemeItem> ThemeItems { get; } = new List<ThemeItem>()
        {
            new ThemeItem() { ThemeID = "Standard", Theme = new StandardTheme() },
        };
    }
}
