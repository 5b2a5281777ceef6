/*
 * Holds the server connection screen's input for data binding: the selected mode, one checked flag
 * per mode, the server name and the customer ID. Every setter stores its value and then raises
 * PropertyChanged with the property's name. The three check setters also pass their value to
 * SetModeIfChecked, so checking a mode sets Mode and raises a second notification for Mode.
 * Unchecking leaves Mode as it was, and the class itself never clears the other two flags.
 */
namespace K_SELVODOR_KYOTSU_COMMON_LIB.DataObject.ViewModel
{
    using System.ComponentModel;
    using K_SELVODOR_KYOTSU_CLIENT_LIB.Constant.ClientConstant;

    /// <summary>
    /// サーバー接続画面(A010_010)の入力情報
    /// </summary>
    /// <remarks>
    /// ラジオボタンがチェックされた場合は、そのモードを選択中のモードとする。
    /// </remarks>
    public class VmServerConnection : INotifyPropertyChanged
    {
        #region イベント

        /// <summary>
        /// プロパティの値が変更された場合のイベント
        /// </summary>
        /// <remarks>--</remarks>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion イベント

        #region プロパティ

        // 選択中のモード
        private SA_CS_CLOUD_MODE _Mode;

        /// <summary>
        /// 選択中のSA・CSクラウドモードを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public SA_CS_CLOUD_MODE Mode
        {
            get
            {
                return this._Mode;
            }

            set
            {
                this._Mode = value;
                // Raised on every assignment, even when the value is unchanged, because the old
                // value is never compared.
                this.OnPropertyChanged(nameof(this.Mode));
            }
        }

        // スタンドアローンのチェック状態
        private bool _StandAloneIsChecked;

        /// <summary>
        /// スタンドアローンのチェック状態を取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public bool StandAloneIsChecked
        {
            get
            {
                return this._StandAloneIsChecked;
            }

            set
            {
                this._StandAloneIsChecked = value;
                this.OnPropertyChanged(nameof(this.StandAloneIsChecked));
                // The flag is notified first and Mode second, so a listener sees
                // StandAloneIsChecked change before Mode. Example: with Mode at Cloud, setting
                // this to true raises StandAloneIsChecked and then Mode, which is now StandAlone.
                this.SetModeIfChecked(value, SA_CS_CLOUD_MODE.StandAlone);
            }
        }

        // クライアントサーバーのチェック状態
        private bool _ClientServerIsChecked;

        /// <summary>
        /// クライアントサーバーのチェック状態を取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public bool ClientServerIsChecked
        {
            get
            {
                return this._ClientServerIsChecked;
            }

            set
            {
                this._ClientServerIsChecked = value;
                this.OnPropertyChanged(nameof(this.ClientServerIsChecked));
                // Same pattern as the other two flags: true makes Mode ClientServer, and false
                // leaves Mode as it was.
                this.SetModeIfChecked(value, SA_CS_CLOUD_MODE.ClientServer);
            }
        }

        // クラウドのチェック状態
        private bool _CloudIsChecked;

        /// <summary>
        /// クラウドのチェック状態を取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public bool CloudIsChecked
        {
            get
            {
                return this._CloudIsChecked;
            }

            set
            {
                this._CloudIsChecked = value;
                this.OnPropertyChanged(nameof(this.CloudIsChecked));
                // Setting this to false leaves Mode as it was. A Cloud mode therefore stays until
                // another flag is set to true.
                this.SetModeIfChecked(value, SA_CS_CLOUD_MODE.Cloud);
            }
        }

        // サーバ名
        private string _ServerName;

        /// <summary>
        /// サーバ名を取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public string ServerName
        {
            get
            {
                return this._ServerName;
            }

            set
            {
                this._ServerName = value;
                // Server name and customer ID only notify; they never change Mode or the check
                // flags.
                this.OnPropertyChanged(nameof(this.ServerName));
            }
        }

        // 顧客ID
        private string _KokyakuId;

        /// <summary>
        /// 顧客IDを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public string KokyakuId
        {
            get
            {
                return this._KokyakuId;
            }

            set
            {
                this._KokyakuId = value;
                this.OnPropertyChanged(nameof(this.KokyakuId));
            }
        }

        #endregion プロパティ

        #region メソッド

        /// <summary>
        /// チェックされた場合は、選択中のモードを設定する。
        /// </summary>
        /// <param name="isChecked">チェック状態</param>
        /// <param name="mode">チェックされたモード</param>
        /// <remarks>
        /// チェックが外れた場合は、他のモードがチェックされるので変更しない。
        /// </remarks>
        private void SetModeIfChecked(bool isChecked, SA_CS_CLOUD_MODE mode)
        {
            // Example: with Mode at Cloud, setting ClientServerIsChecked to true makes Mode
            // ClientServer. A following CloudIsChecked = false reaches here with false, and Mode
            // stays ClientServer.
            if (isChecked)
            {
                // Assigned through the Mode setter rather than the field, so the change of Mode is
                // also notified.
                this.Mode = mode;
            }
        }

        /// <summary>
        /// プロパティ変更を通知する。
        /// </summary>
        /// <param name="propertyName">プロパティ名</param>
        /// <remarks>--</remarks>
        private void OnPropertyChanged(string propertyName)
        {
            // The null-conditional call skips raising when no handler has subscribed, so the
            // setters also work on an instance nothing listens to.
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion メソッド
    }
}
