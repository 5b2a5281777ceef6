/*
 * Converts an object to an XML string with the framework's XmlSerializer and back, so a value such
 * as a list of login records can be kept as a single string. The two methods undo each other only
 * when both are called with the same type argument.
 */
namespace K_SELVODOR_KYOTSU_CLIENT_LIB.Utility
{
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// XMLシリアライズ処理
    /// </summary>
    /// <remarks>--</remarks>
    public static class XmlSerializerUtility
    {
        /// <summary>
        /// インスタンスをXML文字列に変換する。
        /// </summary>
        /// <typeparam name="T">インスタンスの型</typeparam>
        /// <param name="instance">インスタンス</param>
        /// <returns>XML文字列</returns>
        /// <remarks>--</remarks>
        public static string InstanceToString<T>(T instance)
        {
            // The serializer is built from the type argument T, not from the runtime type of
            // instance, so the reading side must use the same T.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringWriter writer = new StringWriter())
            {
                serializer.Serialize(writer, instance);
                // Read only after Serialize has finished writing into the in-memory writer; the
                // XML declaration names utf-16 because StringWriter reports UTF-16 encoding.
                return writer.ToString();
            }
        }

        /// <summary>
        /// XML文字列をインスタンスに変換する。
        /// </summary>
        /// <typeparam name="T">インスタンスの型</typeparam>
        /// <param name="value">XML文字列</param>
        /// <returns>インスタンス</returns>
        /// <remarks>
        /// 変換できない文字列の場合は例外を送出する。
        /// </remarks>
        public static T StringToInstance<T>(string value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(value))
            {
                // Malformed or truncated XML makes Deserialize throw InvalidOperationException, as
                // the test with unclosed elements checks. A null value already fails at the
                // StringReader constructor with ArgumentNullException.
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
