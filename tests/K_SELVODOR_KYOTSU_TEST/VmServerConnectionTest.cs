/*
 * Drives VmServerConnection through its public setters. It checks that setting a mode flag to true
 * moves Mode while setting one to false does not, and that the server name and customer ID setters
 * raise PropertyChanged in order.
 */
namespace K_SELVODOR_KYOTSU_TEST
{
    using System.Collections.Generic;
    using K_SELVODOR_KYOTSU_CLIENT_LIB.Constant.ClientConstant;
    using K_SELVODOR_KYOTSU_COMMON_LIB.DataObject.ViewModel;
    using Xunit;

    /// <summary>
    /// サーバー接続画面の入力情報（VmServerConnection）のテスト
    /// </summary>
    /// <remarks>--</remarks>
    public class VmServerConnectionTest
    {
        /// <summary>
        /// ラジオボタンをチェックするとモードが変わり、チェックが外れてもモードは変わらないこと。
        /// </summary>
        /// <remarks>--</remarks>
        [Fact]
        public void CheckingEachModeSetsMode()
        {
            VmServerConnection serverInfo = new VmServerConnection();

            // A new instance starts at StandAlone, the enum's zero value, so checking Cloud first
            // makes the change observable.
            serverInfo.CloudIsChecked = true;
            Assert.Equal(SA_CS_CLOUD_MODE.Cloud, serverInfo.Mode);

            serverInfo.ClientServerIsChecked = true;
            // The old flag is cleared after the new one is set, the order a radio group produces,
            // and the false value does not move Mode back.
            serverInfo.CloudIsChecked = false;
            Assert.Equal(SA_CS_CLOUD_MODE.ClientServer, serverInfo.Mode);

            // Returning to StandAlone checks that the zero member is set through the flag as well,
            // not only left over from construction.
            serverInfo.StandAloneIsChecked = true;
            serverInfo.ClientServerIsChecked = false;
            Assert.Equal(SA_CS_CLOUD_MODE.StandAlone, serverInfo.Mode);
        }

        /// <summary>
        /// サーバ名・顧客IDを設定すると、画面に変更が通知されること。
        /// </summary>
        /// <remarks>--</remarks>
        [Fact]
        public void SettingServerNameAndKokyakuIdNotifies()
        {
            VmServerConnection serverInfo = new VmServerConnection();
            List<string> changed = new List<string>();
            // Records the property name of every notification in the order it was raised.
            serverInfo.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            serverInfo.ServerName = "CLOUD01";
            serverInfo.KokyakuId = "K0001";

            // Exactly two entries are expected, because neither setter touches Mode or the check
            // flags.
            Assert.Equal(new[] { nameof(VmServerConnection.ServerName), nameof(VmServerConnection.KokyakuId) }, changed);
        }
    }
}
