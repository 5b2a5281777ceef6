/*
 * Stores a font family under the application resource key GaijiFontFamily. It uses the system
 * message font and falls back to the EUDC.TTE file in the Windows Fonts folder for characters that
 * font lacks. Application.Current must already exist when this is called.
 */
namespace K_SELVODOR_KYOTSU_CLIENT.Utility
{
    using System;
    using System.IO;
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// ガイジ文字のフォント
    /// </summary>
    /// <remarks>--</remarks>
    public static class GaijiFont
    {
        /// <summary>
        /// ガイジ文字のフォントを参照する動的リソースのキーを表します。
        /// </summary>
        private const string RESOURCE_KEY = "GaijiFontFamily";

        /// <summary>
        /// ガイジ文字のフォントをアプリケーションの動的リソースに設定する。
        /// </summary>
        /// <remarks>
        /// 通常の文字は既定のフォントで、ガイジ文字はWindowsの外字フォント（EUDC.TTE）で表示する。
        /// </remarks>
        public static void InitializeDynamicResource()
        {
            // The trailing separator makes the Uri a folder, so the relative "./EUDC.TTE" resolves
            // inside Fonts and not beside it.
            string fontsFolder = Environment.GetFolderPath(Environment.SpecialFolder.Fonts) + Path.DirectorySeparatorChar;
            // WPF tries the comma-separated families in order for each character, so only
            // characters missing from the message font come from the EUDC family in the file.
            FontFamily fontFamily = new FontFamily(new Uri(fontsFolder), SystemFonts.MessageFontFamily.Source + ", ./EUDC.TTE#EUDC");
            Application.Current.Resources[RESOURCE_KEY] = fontFamily;
        }
    }
}
