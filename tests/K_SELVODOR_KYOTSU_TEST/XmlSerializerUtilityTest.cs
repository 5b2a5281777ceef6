/*
 * Checks that XmlSerializerUtility turns a list of login records into a string and restores it
 * with count, order and every field intact. It also checks that a truncated XML string throws
 * instead of giving a partial list.
 */
namespace K_SELVODOR_KYOTSU_TEST
{
    using System;
    using System.Collections.Generic;
    using K_SELVODOR_KYOTSU_CLIENT_LIB.Constant.ClientConstant;
    using K_SELVODOR_KYOTSU_CLIENT_LIB.Utility;
    using K_SELVODOR_KYOTSU_COMMON_LIB.DataObject.DObject;
    using Xunit;

    /// <summary>
    /// ログイン履歴の永続化（XmlSerializerUtility）のテスト
    /// </summary>
    /// <remarks>--</remarks>
    public class XmlSerializerUtilityTest
    {
        /// <summary>
        /// 保存したログイン履歴が、すべての項目と順序を保って復元されること。
        /// </summary>
        /// <remarks>--</remarks>
        [Fact]
        public void LoginHistoryRoundTripsWholeAndInOrder()
        {
            // The three records cover each mode and both filled and empty strings. Empty strings
            // are written as empty elements and read back as empty strings; a null string would be
            // left out of the XML and read back as null.
            List<DObjLoginInfo> history = new List<DObjLoginInfo>()
            {
                new DObjLoginInfo() { SaCsCloudMode = SA_CS_CLOUD_MODE.Cloud, ServerName = "CLOUD01", KokyakuId = "K0001" },
                new DObjLoginInfo() { SaCsCloudMode = SA_CS_CLOUD_MODE.ClientServer, ServerName = "SV01", KokyakuId = string.Empty },
                new DObjLoginInfo() { SaCsCloudMode = SA_CS_CLOUD_MODE.StandAlone, ServerName = string.Empty, KokyakuId = string.Empty },
            };

            // Both calls use the same type argument, List<DObjLoginInfo>, which the serializer
            // needs on both sides.
            string value = XmlSerializerUtility.InstanceToString<List<DObjLoginInfo>>(history);
            List<DObjLoginInfo> restored = XmlSerializerUtility.StringToInstance<List<DObjLoginInfo>>(value);

            Assert.Equal(history.Count, restored.Count);
            // Compared field by field because DObjLoginInfo does not override Equals, so comparing
            // the lists whole would compare references.
            for (int i = 0; i < history.Count; i++)
            {
                // XmlSerializer writes the mode as its member name, for example Cloud, and reads
                // it back as the same value.
                Assert.Equal(history[i].SaCsCloudMode, restored[i].SaCsCloudMode);
                Assert.Equal(history[i].ServerName, restored[i].ServerName);
                Assert.Equal(history[i].KokyakuId, restored[i].KokyakuId);
            }
        }

        /// <summary>
        /// 壊れたログイン履歴の文字列は例外となること（画面は初回起動として扱う）。
        /// </summary>
        /// <remarks>--</remarks>
        [Fact]
        public void BrokenHistoryThrows()
        {
            // The string opens two elements and closes neither, so Deserialize reaches the end of
            // input and throws InvalidOperationException. ThrowsAny also accepts derived exception
            // types.
            Assert.ThrowsAny<InvalidOperationException>(
                () => XmlSerializerUtility.StringToInstance<List<DObjLoginInfo>>("<ArrayOfDObjLoginInfo><DObjLoginInfo>"));
        }
    }
}
