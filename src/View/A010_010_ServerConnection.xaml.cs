/*
 * Runs the connection-setup window where the user chooses stand-alone, client-server or cloud
 * mode, a server name and a customer ID before the common menu opens. The constructor rebuilds a
 * login history from the LOGIN_HISTORY setting, or seeds one entry per mode, splits it into
 * per-mode combo lists and fills the bound view model from its first entry. Radio-button and combo
 * events keep the view model's server name and ID in step with the chosen mode. On connect the
 * input is validated, the settings and a most-recent-first history are saved, and the window hides
 * while the menu runs modally, then closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using K_SELVODOR_KYOTSU_CLIENT.Utility;
using K_SELVODOR_KYOTSU_CLIENT_LIB.Constant;
using K_SELVODOR_KYOTSU_COMMON_LIB.DataObject.DObject;
using K_SELVODOR_KYOTSU_COMMON_LIB.DataObject.ViewModel;
using K_SELVODOR_KYOTSU_CLIENT_LIB.Utility;
using SA_CS_CLOUD_MODE = K_SELVODOR_KYOTSU_CLIENT_LIB.Constant.ClientConstant.SA_CS_CLOUD_MODE;


namespace K_SELVODOR_KYOTSU_CLIENT.View
{
    /// <summary>
    /// A010_010_ServerConnection.xaml の相互作用ロジック
    /// </summary>
    public partial class A010_010_ServerConnection : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// ログイン履歴
        /// </summary>
        IList<DObjLoginInfo> loginHistoryInfo
        {
            // Kept most-recent-first: connect_Click removes any entry with the same server name,
            // ignoring case, and inserts the new one at index 0, so element 0 decides which mode
            // and server the window opens with next time.
            get;
            set;
        }

        /// <summary>
        /// CS区分：01
        /// </summary>
        IList<DObjLoginInfo> serverComboElementsCs
        {
            // Copy of the client-server entries, taken once in the constructor; later changes to
            // the history in connect_Click do not reach this list.
            get;
            set;
        }

        /// <summary>
        /// CS区分：02
        /// </summary>
        IList<DObjLoginInfo> serverComboElementsCloud
        {
            // Copy of the cloud entries, used only as the combo source; the customer ID for a
            // chosen cloud server is looked up in the full history instead.
            get;
            set;
        }

        /// <summary>
        /// 入力情報
        /// </summary>
        VmServerConnection serverInfo
        {
            // Set as DataContext in KWindow_Loaded; the radio and combo handlers write ServerName
            // and KokyakuId through it, and connect_Click reads it back.
            get;
            set;
        }

        /// <summary>
        /// ログインフラグ
        /// </summary>
        bool loginFlg
        {
            // True for the whole run of connect_Click and reset in its finally block, so a second
            // click during a connection returns at once.
            get;
            set;
        }

        #region 初期化
        /// <summary>
        /// 初期化
        /// </summary>
        public A010_010_ServerConnection()
            : base(true)
        {
            this.InitializeComponent();

            // ログイン履歴を取得
            this.loginHistoryInfo = null;
            // The setting holds the history as an XML string, written by connect_Click after each
            // connection.
            var loginHistoryStr = Properties.Settings.Default.LOGIN_HISTORY;
            if (!string.IsNullOrWhiteSpace(loginHistoryStr))
            {
                // A string that cannot be deserialized is ignored and leaves the list null, so the
                // seeding below runs just as on a first start.
                try
                {
                    this.loginHistoryInfo = XmlSerializerUtility.StringToInstance<List<DObjLoginInfo>>(loginHistoryStr);
                }
                catch { }
            }

            // はじめて起動する場合はダミーの値をいれておく
            if (this.loginHistoryInfo == null)
            {
                // Three seed entries in the order stand-alone, client-server, cloud, each with the
                // saved server name and ID; since stand-alone comes first, a fresh start opens in
                // stand-alone mode.
                this.loginHistoryInfo = new List<DObjLoginInfo>();
                this.loginHistoryInfo.Add(new DObjLoginInfo()
                {
                    SaCsCloudMode = SA_CS_CLOUD_MODE.StandAlone,
                    ServerName = Properties.Settings.Default.SERVER_NAME,
                    KokyakuId = Properties.Settings.Default.KOKYAKU_ID
                });
                this.loginHistoryInfo.Add(new DObjLoginInfo()
                {
                    SaCsCloudMode = SA_CS_CLOUD_MODE.ClientServer,
                    ServerName = Properties.Settings.Default.SERVER_NAME,
                    KokyakuId = Properties.Settings.Default.KOKYAKU_ID
                });
                this.loginHistoryInfo.Add(new DObjLoginInfo()
                {
                    SaCsCloudMode = SA_CS_CLOUD_MODE.Cloud,
                    ServerName = Properties.Settings.Default.SERVER_NAME,
                    KokyakuId = Properties.Settings.Default.KOKYAKU_ID
                }); 
            }

            // Stand-alone entries go into neither list, because that mode has no server to choose.
            this.serverComboElementsCs = new List<DObjLoginInfo>(this.loginHistoryInfo.Where(history => history.SaCsCloudMode == SA_CS_CLOUD_MODE.ClientServer));
            // Below, the view model takes element 0 of the history: its mode sets Mode and exactly
            // one of the three IsChecked flags, and its ID and server name fill the text fields.
            this.serverComboElementsCloud = new List<DObjLoginInfo>(this.loginHistoryInfo.Where(history => history.SaCsCloudMode == SA_CS_CLOUD_MODE.Cloud));

            // 入力情報を作成
            this.serverInfo = new VmServerConnection()
            {
                Mode = this.loginHistoryInfo.Select(history => history.SaCsCloudMode).FirstOrDefault(),
                StandAloneIsChecked = this.loginHistoryInfo.Select(history => history.SaCsCloudMode).FirstOrDefault() == SA_CS_CLOUD_MODE.StandAlone,
                ClientServerIsChecked = this.loginHistoryInfo.Select(history => history.SaCsCloudMode).FirstOrDefault() == SA_CS_CLOUD_MODE.ClientServer,
                CloudIsChecked = this.loginHistoryInfo.Select(history => history.SaCsCloudMode).FirstOrDefault() == SA_CS_CLOUD_MODE.Cloud,
                KokyakuId = this.loginHistoryInfo.Select(history => history.KokyakuId).First().ToString(),
                ServerName = this.loginHistoryInfo.Select(history => history.ServerName).First().ToString()
            };
        }


        /// <summary>
        /// ウインドウテキスト設定
        /// (初期表示をオーバーライドして画面に表示する文字を設定します)
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Resource.Display.WIN_A010_010;
            this.standAlone.Content = Resource.Display.TXT_STAND_ALONE;
            this.clientServer.Content = Resource.Display.TXT_CLIENT_SERVER;
            this.cloud.Content = Resource.Display.TXT_CLOUD;

            // お客様IDが存在しない場合、確実にクラウドアクセスはできないので
            // クラウドのラジオボタンを無効化する（ボタンの見た目かえるの面倒いので表示を捏造する）
            if (string.IsNullOrWhiteSpace(Properties.Settings.Default.KOKYAKU_ID))
            {
                // With no saved customer ID, the client-server and cloud buttons move to other
                // grid columns and cloud gets a wider span so the longer caption fits; the caption
                // gets a fixed suffix. Only layout and text change here, not the button's enabled
                // state.
                this.clientServer.SetValue(Grid.ColumnProperty, 5);
                this.cloud.SetValue(Grid.ColumnProperty, 9);
                this.cloud.SetValue(Grid.ColumnSpanProperty, 7);
                this.cloud.Content = Resource.Display.TXT_CLOUD + " （ご契約済のお客様）";
            }

            this.serverTxt.Content = Resource.Display.TXT_SERVER_NAME;
            this.kokyakuIdLabel.Content = Resource.Display.TXT_KOKYAKU_ID;
            this.connect.Content = Resource.Display.BTN_CONNECTION;
            this.cancel.Content = Resource.Display.BTN_CANCEL;

            return;
        }
        #endregion

        #region イベント実装
        /// <summary>
        /// ウィンドウロードイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // バージョン取得
            this.version.Content = VersionUtility.GetVersion();

            // 入力情報と紐ずける
            this.DataContext = this.serverInfo;

            // サーバー名コンボボックスの表示
            switch (this.serverInfo.Mode)
            {
                // The combo source follows the starting mode; selecting the first item raises
                // SelectionChanged, which in cloud mode copies that server's customer ID into the
                // view model.
                case SA_CS_CLOUD_MODE.ClientServer:
                    this.serverName.ItemsSource = this.serverComboElementsCs;
                    this.serverName.SelectedItem = this.serverComboElementsCs.First();
                    break;
                case SA_CS_CLOUD_MODE.Cloud:
                    this.serverName.ItemsSource = this.serverComboElementsCloud;
                    this.serverName.SelectedItem = this.serverComboElementsCloud.First();
                    break;
                default:
                    // Stand-alone, or any other mode, shows no server list, and the server name is
                    // blanked so nothing stale is saved.
                    this.serverName.ItemsSource = null;
                    this.serverInfo.ServerName = string.Empty;
                    break;
            }
        }

        /// <summary>
        /// サーバー名コンボボックス（ロードイベント）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serverName_Loaded(object sender, RoutedEventArgs e)
        {
            // Keyboard focus goes to the combo only when FindVisualChild returns a TextBox from
            // it.
            TextBox textBox = SYMETEC_CLIENT_LIB.Utility.ClientUtility.FindVisualChild<TextBox>(this.serverName);
            if (textBox != null)
            {
                Keyboard.Focus(serverName);
            }
        }

        /// <summary>
        /// サーバー名コンボボックス（選択肢変更）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void serverName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // クラウドのときはお客様IDを紐づける
            if (this.serverInfo.Mode == SA_CS_CLOUD_MODE.Cloud && this.serverName.SelectedValue != null)
            {
                // Searches the full history, first match wins. Example: selecting "Srv1" matches
                // an entry named "SRV1" and copies its KokyakuId into the view model, overwriting
                // what was typed.
                var kokyakuId = this.loginHistoryInfo.Where(item => this.isCaseInsensitiveEquals(item.ServerName, this.serverName.SelectedValue.ToString()))
                                                     .Select(item => item.KokyakuId).FirstOrDefault().ToString();
                this.serverInfo.KokyakuId = kokyakuId;
            }
        }

        /// <summary>
        /// 接続ボタン（クリックイベント）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void connect_Click(object sender, RoutedEventArgs e)
        {
            // 二重ログイン抑止
            if (this.loginFlg) { return; }

            try
            {
                // カーソル待機中
                this.loginFlg = true;
                // Wait cursor and a disabled window block further input; the finally block
                // restores both on every exit, including the early return after failed validation.
                Mouse.OverrideCursor = Cursors.Wait;
                this.IsEnabled = false;

                // 入力チェック
                if (!this.CheckValidation())
                {
                    // 操作がロックされていた場合は解除する
                    return;
                }

                // スタンドアローン
                // ※ローカルIISの起動のみ行わないといけない
                if (this.serverInfo.Mode == SA_CS_CLOUD_MODE.StandAlone)
                {
                    ((App)System.Windows.Application.Current).startIIS();
                }

                // 選択状態を永続化する
                Properties.Settings.Default.SA_CS_CLOUD_MODE = (int)this.serverInfo.Mode;
                // Saved here as well, so they become the seed values if the history string is
                // later missing or unreadable.
                Properties.Settings.Default.SERVER_NAME = this.serverInfo.ServerName;
                Properties.Settings.Default.KOKYAKU_ID = this.serverInfo.KokyakuId;

                // ログイン履歴情報を取得
                var wkLoginInfo = new DObjLoginInfo()
                {
                    SaCsCloudMode = this.serverInfo.Mode,
                    ServerName = this.serverInfo.ServerName,
                    KokyakuId = this.serverInfo.KokyakuId
                };
                // Matches on server name alone, ignoring case and mode;
                // DefaultIfEmpty(null).First() gives null when nothing matches, and only the first
                // match is removed. Example: history [A, b, C] and a connection to "B" gives [B,
                // A, C].
                var deleteTarget = this.loginHistoryInfo.Where(history => this.isCaseInsensitiveEquals(history.ServerName, wkLoginInfo.ServerName)).DefaultIfEmpty(null).First();
                if (deleteTarget != null)
                {
                    this.loginHistoryInfo.Remove(deleteTarget);
                }
                // Placing the new entry at index 0 makes the constructor open in this mode with
                // this server next time.
                this.loginHistoryInfo.Insert(0, wkLoginInfo);

                // ログイン履歴情報を永続化
                Properties.Settings.Default.LOGIN_HISTORY = XmlSerializerUtility.InstanceToString<List<DObjLoginInfo>>((List<DObjLoginInfo>)this.loginHistoryInfo);

                // プロパティを保存
                Properties.Settings.Default.Save();

                // 共通メニュー画面表示
                B010_010_KyotsuMenu b010_010 = new B010_010_KyotsuMenu(this.serverInfo.Mode, this.serverInfo.ServerName, this.serverInfo.KokyakuId);

                // Hide first, and clear the wait cursor so the menu gets a normal cursor;
                // ShowDialog blocks until the menu closes, and this window closes afterwards.
                this.Hide();
                Mouse.OverrideCursor = null;
                b010_010.ShowDialog();
                this.Close();
            }
            catch (Exception ex)
            {
                // Catches failures from starting IIS, serializing, saving settings or the menu
                // itself; the message joins a fixed text with the exception's message and source,
                // and the window stays open so the user can try again.
                MessageBox.Show(Resource.Message.EZ999_000 + Environment.NewLine + Environment.NewLine + ex.Message + ex.Source,
                                Resource.Display.DLG_ERROR,
                                MessageBoxButton.OK,
                                MessageBoxImage.Error);
            }
            finally
            {
                // Runs after Close as well, and after any exception, so the guard flag, window
                // state and cursor always return to normal.
                this.loginFlg = false;
                this.IsEnabled = true;
                Mouse.OverrideCursor = null;
            }
        }

        /// <summary>
        /// 取消ボタン（クリックイベント）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closes without saving the settings or the history.
            this.Close();
        }
        #endregion

        #region 独自関数
        /// <summary>
        /// 入力チェック
        /// </summary>
        /// <returns></returns>
        private bool CheckValidation()
        {
            // 必須チェック
            // スタンドアローンはチェックしない
            // クラウドとクライアントサーバーはサーバー名が必須
            // クラウドの場合はお客様IDが必須
            if (this.serverInfo.Mode != SA_CS_CLOUD_MODE.StandAlone
                && string.IsNullOrWhiteSpace(this.serverInfo.ServerName))
            {
                // A server name is required in every mode except stand-alone.
                MessageBox.Show(Resource.Message.EA010_010,
                                Resource.Display.DLG_ERROR,
                                MessageBoxButton.OK,
                                MessageBoxImage.Error);
                return false;
            }
            if (this.serverInfo.Mode == SA_CS_CLOUD_MODE.Cloud
                && string.IsNullOrWhiteSpace(this.serverInfo.KokyakuId))
            {
                // The customer ID is required only for cloud; it is checked after the server name,
                // so at most one message appears per click.
                MessageBox.Show(Resource.Message.EA010_011,
                                Resource.Display.DLG_ERROR,
                                MessageBoxButton.OK,
                                MessageBoxImage.Error);
                return false;
            }

            // Reaching here means the input passed both checks.
            return true;
        }

        /// <summary>
        /// 大文字小文字を関係なくイコールであるかをチェック
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        private bool isCaseInsensitiveEquals(string value1, string value2)
        {
            // 両方がnullならtrue
            if (value1 == null && value2 == null) { return true; }

            // 片方がnullならfalse
            if (value1 == null || value2 == null) { return false; }

            // Compares lower-cased copies using the current culture. Example: "Server01" and
            // "SERVER01" give true; null and "x" give false.
            return value1.ToLower() == value2.ToLower();
        }
        #endregion

        #region ラジオボタンイベント
        /// <summary>
        /// スタンドアロンボタン（Checkedイベント）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void standAlone_Checked(object sender, RoutedEventArgs e)
        {
            // Blanks both fields for stand-alone; the combo's ItemsSource is not changed here.
            this.serverInfo.ServerName = string.Empty;
            this.serverInfo.KokyakuId = string.Empty;
        }

        /// <summary>
        /// クライアントサーバーボタン（Checkedイベント）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void clientServer_Checked(object sender, RoutedEventArgs e)
        {
            // Loads the client-server list and selects its first entry, or null when the list is
            // empty; the ID is cleared because only cloud mode uses it.
            this.serverName.ItemsSource = this.serverComboElementsCs;
            this.serverName.SelectedItem = this.serverComboElementsCs.FirstOrDefault();
            this.serverInfo.KokyakuId = string.Empty;

            return;
        }

        /// <summary>
        /// クラウドボタン（Checkedイベント）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cloud_Checked(object sender, RoutedEventArgs e)
        {
            // The ID is not cleared here; it changes only if the new selection raises
            // SelectionChanged, which then copies the matching server's ID.
            this.serverName.ItemsSource = this.serverComboElementsCloud;
            this.serverName.SelectedItem = this.serverComboElementsCloud.FirstOrDefault();

            return;
        }
        #endregion
    }
}
