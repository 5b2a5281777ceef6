// スタブ：外部ライブラリ Infragistics.Themes（コントロールスイートのテーマ）の代替。
// テーマの型とアプリケーションのテーマを保持するだけで、スタイルは適用しない。
namespace Infragistics.Themes
{
    /// <summary>
    /// テーマの基底クラス
    /// </summary>
    /// <remarks>--</remarks>
    public abstract class ThemeBase
    {
    }

    /// <summary>
    /// 標準テーマ
    /// </summary>
    /// <remarks>--</remarks>
    public class StandardTheme : ThemeBase
    {
    }

    /// <summary>
    /// テーマ管理
    /// </summary>
    /// <remarks>--</remarks>
    public static class ThemeManager
    {
        /// <summary>
        /// アプリケーション全体のテーマを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public static ThemeBase ApplicationTheme { get; set; }
    }
}
