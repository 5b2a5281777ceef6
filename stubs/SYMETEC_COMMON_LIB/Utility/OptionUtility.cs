// スタブ：外部ライブラリ SYMETEC_COMMON_LIB（オプションファイル読み込み）の代替。呼ばれるメンバーのみを持つ。
namespace SYMETEC_COMMON_LIB.Utility
{
    using System.IO;
    using System.Xml.Serialization;
    using SYMETEC_COMMON_LIB.DataObject.UserDataType;

    /// <summary>
    /// オプションファイル処理
    /// </summary>
    /// <remarks>--</remarks>
    public static class OptionUtility
    {
        /// <summary>
        /// オプションファイル（UdtOptionのXML）を読み込む。
        /// </summary>
        /// <param name="path">オプションファイルのパス</param>
        /// <returns>オプション情報</returns>
        /// <remarks>--</remarks>
        public static UdtOption LoadFromOptionFile(string path)
        {
            using (StreamReader reader = new StreamReader(path))
            {
                return (UdtOption)new XmlSerializer(typeof(UdtOption)).Deserialize(reader);
            }
        }
    }
}
