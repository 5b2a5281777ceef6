/*
 * Returns the version of the program that was launched, read from its entry assembly, as a string.
 */
namespace K_SELVODOR_KYOTSU_CLIENT_LIB.Utility
{
    using System.Reflection;

    /// <summary>
    /// バージョン取得処理
    /// </summary>
    /// <remarks>--</remarks>
    public static class VersionUtility
    {
        /// <summary>
        /// 実行中のプログラムのバージョンを取得する。
        /// </summary>
        /// <returns>バージョン</returns>
        /// <remarks>--</remarks>
        public static string GetVersion()
        {
            return Assembly.GetEntryAssembly().GetName().Version.ToString();
        }
    }
}
