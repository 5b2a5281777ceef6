/*
 * Menu window that launches four separate programs and tracks when each was last used. A button
 * click builds the target's path from this assembly's path and checks that the file exists. It
 * then disables the button and stores the current time in user settings and in the button's label.
 * Finally it starts the program with the arguments KyotsuMenu, the numeric mode, the server name
 * and kokyakuId. Each started Process is kept in its own property and watched through its Exited
 * event. The exit handler runs on the UI thread, overwrites the stored time with the exit time and
 * enables the button again. Closing the window is refused while any of the four programs is still
 * running.
 */
namespace K_SELVODOR_KYOTSU_CLIENT.View
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Navigation;
    using IG_CLIENT_CUSTOM;
    using K_SELVODOR_KYOTSU_CLIENT.Properties;
    using K_SELVODOR_KYOTSU_CLIENT.Resource;
    using K_SELVODOR_KYOTSU_CLIENT_LIB.Constant.ClientConstant;

    /// <summary>
    /// 共通メニュー画面(B010_010)
    /// </summary>
    /// <remarks>--</remarks>
    public partial class B010_010_KyotsuMenu : KXamRibbonWindow
    {
        #region 定数

        /// <summary>
        /// 起動した日時の書式を表します。
        /// </summary>
        private const string DATETIME_FORMAT = "yyyy/MM/dd HH:mm:ss";

        /// <summary>
        /// 共通メニューの名称を表します。
        /// </summary>
        private const string KYOTSU = "KyotsuMenu";

        /// <summary>
        /// スペースを表します。
        /// </summary>
        private const string ARG_SPACE = " ";

        #endregion 定数

        #region プロパティ

        /// <summary>
        /// SA・CSクラウドモードを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        private SA_CS_CLOUD_MODE saCsCloudMode { get; set; }

        /// <summary>
        /// サーバ名を取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        private string serverName { get; set; }

        /// <summary>
        /// 顧客IDを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        private string kokyakuId { get; set; }

        /// <summary>
        /// 配車くん起動プロセスを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        private Process rcProcess { get; set; }

        /// <summary>
        /// 輸送費管理くん起動プロセスを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        private Process fnProcess { get; set; }

        /// <summary>
        /// コンパスくん起動プロセスを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        private Process compassProcess { get; set; }

        /// <summary>
        /// エスコートくん起動プロセスを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        private Process escortProcess { get; set; }

        #endregion プロパティ

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mode">SA・CSクラウドモード</param>
        /// <param name="serverName">サーバ名</param>
        /// <param name="kokyakuId">顧客ID</param>
        /// <remarks>--</remarks>
        public B010_010_KyotsuMenu(SA_CS_CLOUD_MODE mode, string serverName, string kokyakuId)
        {
            // 画面パーツの初期化
            InitializeComponent();

            // 各種項目に値を設定
            saCsCloudMode = mode;
            // serverName and kokyakuId are kept only so they can be passed on in the argument
            // string of every launched program.
            this.serverName = serverName;
            this.kokyakuId = kokyakuId;

            // ローカルユーザー設定から最終起動日時と起動回数を取得
            // 文字列だとグローバル設定に保存されてしまうので注意！
            if (Properties.Settings.Default.LAST_RC_USED_DATETIME == DateTime.MinValue)
            {
                // DateTime.MinValue is treated as "no recorded use", so the label stays blank
                // instead of showing a year-one date. The three checks below apply the same rule
                // to the fn, compass and escort labels.
                rcLastUsedDt.Content = string.Empty;
            }
            else
            {
                // 最終起動日時を取得
                rcLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + Properties.Settings.Default.LAST_RC_USED_DATETIME.ToString(DATETIME_FORMAT);
            }

            if (Properties.Settings.Default.LAST_FN_USED_DATETIME == DateTime.MinValue)
            {
                fnLastUsedDt.Content = string.Empty;
            }
            else
            {
                // 最終起動日時を取得
                fnLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + Properties.Settings.Default.LAST_FN_USED_DATETIME.ToString(DATETIME_FORMAT);
            }

            if (Properties.Settings.Default.LAST_COMPASS_USED_DATETIME == DateTime.MinValue)
            {
                compassLastUsedDt.Content = string.Empty;
            }
            else
            {
                // 最終起動日時を取得
                compassLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + Properties.Settings.Default.LAST_COMPASS_USED_DATETIME.ToString(DATETIME_FORMAT);
            }

            if (Properties.Settings.Default.LAST_ESCORT_USED_DATETIME == DateTime.MinValue)
            {
                escortLastUsedDt.Content = string.Empty;
            }
            else
            {
                // 最終起動日時を取得
                escortLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + Properties.Settings.Default.LAST_ESCORT_USED_DATETIME.ToString(DATETIME_FORMAT);
            }
        }

        #endregion コンストラクタ

        #region メソッド

        /// <summary>
        /// 画面の名称を表示する。
        /// </summary>
        /// <remarks>--</remarks>
        public override void setWindowText()
        {
            // 画面タイトル設定
            Title = Display.WIN_B010_010;
        }

        /// <summary>
        /// 配車くんボタン押下時のイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private void rc_Click(object sender, RoutedEventArgs e)
        {
            // パスの取得
            string path = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // String.Replace swaps every occurrence of the Kyotsu folder text anywhere in this
            // assembly's full path. If the text is absent the path is left unchanged, and
            // File.Exists then tests this program's own file instead of the target.
            path = path.Replace(Files.KYOTSU_FOLDER_PATH, Files.RC_FOLDER_PATH);

            // 取得したパスにファイルがなければ、メッセージボックスを表示し、処理を中断
            if (!File.Exists(path))
            {
                // Nothing has changed yet at this point, so the button stays enabled and the
                // stored time is untouched.
                MessageBox.Show(Message.EB010_001, Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 配車くんボタンを無効にする
            rc.IsEnabled = false;

            // 配車くんの最終起動日時を更新
            DateTime current = DateTime.Now;
            // The time is saved before the start attempt, so it is kept even if Process.Start then
            // fails.
            rcLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + current.ToString(DATETIME_FORMAT);
            Properties.Settings.Default.LAST_RC_USED_DATETIME = current;
            // Save writes the change to the user settings at once, so the new time is persisted
            // without waiting for the menu to close.
            Properties.Settings.Default.Save();

            // 起動情報を作成
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = path;
            // Arguments are joined with single spaces and no quoting, so a server name or
            // kokyakuId that contains a space reaches the program as extra arguments. For example,
            // mode value 1, server srv01 and ID A100 give the line KyotsuMenu 1 srv01 A100.
            startInfo.Arguments = KYOTSU + ARG_SPACE + ((int)saCsCloudMode).ToString() + ARG_SPACE + serverName + ARG_SPACE + kokyakuId;
            // The working directory is the target's own folder, so relative paths used by that
            // program resolve there rather than in this program's folder.
            startInfo.WorkingDirectory = Path.GetDirectoryName(path);

            // Any exception from starting the process or subscribing to it lands in the catch.
            // This includes the NullReferenceException raised when Process.Start returns null and
            // the handler is then attached to it.
            try
            {
                // 前回のプロセスを開放
                if (this.rcProcess != null)
                {
                    // Dispose only releases this Process object; it does not stop a program that
                    // was started earlier.
                    this.rcProcess.Dispose();
                }

                // プロセスを起動
                this.rcProcess = Process.Start(startInfo);

                // Exitedイベント設定(すぐに終了しても通知されるよう、発生を可能にする前に設定)
                this.rcProcess.Exited += new EventHandler(this.rcProcess_Exited);

                // Exitedイベントの発生を可能
                this.rcProcess.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                // ｴﾗｰﾒｯｾｰｼﾞを表示する。
                System.Windows.MessageBox.Show(ex.ToString(), Resource.Display.DLG_ERROR, System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);

                // Clearing the field also drops a Process that was disposed above before the
                // failed start, so B010_010_Closing never queries HasExited on it.
                if (this.rcProcess != null)
                {
                    // プロセスを開放
                    this.rcProcess = null;
                }

                // ボタンを有効にしておく
                rc.IsEnabled = true;
            }
        }

        /// <summary>
        /// 輸送費管理くんボタン押下時のイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private void fn_Click(object sender, RoutedEventArgs e)
        {
            // パスの取得
            string path = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // Same launch flow as rc_Click, using the FN folder text, fnProcess, the fn button and
            // LAST_FN_USED_DATETIME.
            path = path.Replace(Files.KYOTSU_FOLDER_PATH, Files.FN_FOLDER_PATH);

            // 取得したパスにファイルがなければ、メッセージボックスを表示し、処理を中断
            if (!File.Exists(path))
            {
                MessageBox.Show(Message.EB010_001, Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // 輸送費管理くんボタンを無効にする
            fn.IsEnabled = false;

            // 輸送費管理くんの最終起動日時を更新
            DateTime current = DateTime.Now;
            // The label and the setting are updated together, so the screen and the saved value
            // show the same launch time.
            fnLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + current.ToString(DATETIME_FORMAT);
            Properties.Settings.Default.LAST_FN_USED_DATETIME = current;
            Properties.Settings.Default.Save();

            // 起動情報を作成
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = path;
            // Same argument line as the other buttons, so each program receives the same four
            // arguments in the same order.
            startInfo.Arguments = KYOTSU + ARG_SPACE + ((int)saCsCloudMode).ToString() + ARG_SPACE + serverName + ARG_SPACE + kokyakuId;
            startInfo.WorkingDirectory = Path.GetDirectoryName(path);

            try
            {
                // 前回のプロセスを開放
                if (this.fnProcess != null)
                {
                    // The field is non-null here only after an earlier fn launch that got as far
                    // as storing its Process.
                    this.fnProcess.Dispose();
                }

                // プロセスを起動
                this.fnProcess = Process.Start(startInfo);

                // Exitedイベント設定(すぐに終了しても通知されるよう、発生を可能にする前に設定)
                this.fnProcess.Exited += new EventHandler(this.fnProcess_Exited);

                // Exitedイベントの発生を可能
                this.fnProcess.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                // ｴﾗｰﾒｯｾｰｼﾞを表示する。
                System.Windows.MessageBox.Show(ex.ToString(), Resource.Display.DLG_ERROR, System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);

                // As in rc_Click, the field is cleared so that Closing does not check a failed or
                // disposed process.
                if (this.fnProcess != null)
                {
                    // プロセスを開放
                    this.fnProcess = null;
                }

                // ボタンを有効にしておく
                fn.IsEnabled = true;
            }
        }

        /// <summary>
        /// コンパスくんボタン押下時のイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private void compass_Click(object sender, RoutedEventArgs e)
        {
            // パスの取得
            string path = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // Follows rc_Click with the COMPASS folder text, compassProcess, the compass button
            // and LAST_COMPASS_USED_DATETIME.
            path = path.Replace(Files.KYOTSU_FOLDER_PATH, Files.COMPASS_FOLDER_PATH);

            // 取得したパスにファイルがなければ、メッセージボックスを表示し、処理を中断
            if (!File.Exists(path))
            {
                MessageBox.Show(Message.EB010_001, Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // コンパスくんボタンを無効にする
            compass.IsEnabled = false;

            // コンパスくんの最終起動日時を更新
            DateTime current = DateTime.Now;
            compassLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + current.ToString(DATETIME_FORMAT);
            Properties.Settings.Default.LAST_COMPASS_USED_DATETIME = current;
            Properties.Settings.Default.Save();

            // 起動情報を作成
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = path;
            // The mode is sent as its integer value, not its name, so the receiving program must
            // read a number in the second position.
            startInfo.Arguments = KYOTSU + ARG_SPACE + ((int)saCsCloudMode).ToString() + ARG_SPACE + serverName + ARG_SPACE + kokyakuId;
            startInfo.WorkingDirectory = Path.GetDirectoryName(path);

            try
            {
                // 前回のプロセスを開放
                if (this.compassProcess != null)
                {
                    // This branch is reached only after an earlier run, because the button stays
                    // disabled from a start until the Exited handler or the catch enables it
                    // again.
                    this.compassProcess.Dispose();
                }

                // プロセスを起動
                this.compassProcess = Process.Start(startInfo);

                // Exitedイベント設定(すぐに終了しても通知されるよう、発生を可能にする前に設定)
                this.compassProcess.Exited += new EventHandler(this.compassProcess_Exited);

                // Exitedイベントの発生を可能
                this.compassProcess.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                // ｴﾗｰﾒｯｾｰｼﾞを表示する。
                System.Windows.MessageBox.Show(ex.ToString(), Resource.Display.DLG_ERROR, System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);

                if (this.compassProcess != null)
                {
                    // プロセスを開放
                    this.compassProcess = null;
                }

                // ボタンを有効にしておく
                compass.IsEnabled = true;
            }
        }

        /// <summary>
        /// エスコートくんボタン押下時のイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private void escort_Click(object sender, RoutedEventArgs e)
        {
            // パスの取得
            string path = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // Follows rc_Click with the ESCORT folder text, escortProcess, the escort button and
            // LAST_ESCORT_USED_DATETIME.
            path = path.Replace(Files.KYOTSU_FOLDER_PATH, Files.ESCORT_FOLDER_PATH);

            // 取得したパスにファイルがなければ、メッセージボックスを表示し、処理を中断
            if (!File.Exists(path))
            {
                MessageBox.Show(Message.EB010_001, Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }

            // エスコートくんボタンを無効にする
            escort.IsEnabled = false;

            // エスコートくんの最終起動日時を更新
            DateTime current = DateTime.Now;
            // DATETIME_FORMAT makes the label read to the second, in year/month/day
            // hour:minute:second order.
            escortLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + current.ToString(DATETIME_FORMAT);
            Properties.Settings.Default.LAST_ESCORT_USED_DATETIME = current;
            Properties.Settings.Default.Save();

            // 起動情報を作成
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = path;
            startInfo.Arguments = KYOTSU + ARG_SPACE + ((int)saCsCloudMode).ToString() + ARG_SPACE + serverName + ARG_SPACE + kokyakuId;
            startInfo.WorkingDirectory = Path.GetDirectoryName(path);

            try
            {
                // 前回のプロセスを開放
                if (this.escortProcess != null)
                {
                    // Releases the Process object kept from the last escort run before the
                    // property is replaced.
                    this.escortProcess.Dispose();
                }

                // プロセスを起動
                this.escortProcess = Process.Start(startInfo);

                // Exitedイベント設定(すぐに終了しても通知されるよう、発生を可能にする前に設定)
                this.escortProcess.Exited += new EventHandler(this.escortProcess_Exited);

                // Exitedイベントの発生を可能
                this.escortProcess.EnableRaisingEvents = true;
            }
            catch (Exception ex)
            {
                // ｴﾗｰﾒｯｾｰｼﾞを表示する。
                System.Windows.MessageBox.Show(ex.ToString(), Resource.Display.DLG_ERROR, System.Windows.MessageBoxButton.OK, MessageBoxImage.Error);

                if (this.escortProcess != null)
                {
                    // プロセスを開放
                    this.escortProcess = null;
                }

                // ボタンを有効にしておく
                escort.IsEnabled = true;
            }
        }

        /// <summary>
        /// 配車くん起動プロセスが終了したときのイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private void rcProcess_Exited(object sender, EventArgs e)
        {
            // 日時を取得
            DateTime currentDt = DateTime.Now;

            // 別スレッドから呼ばれるため、設定の保存とUIの更新はDispatcher経由で行う
            this.Dispatcher.Invoke(
                () =>
                {
                    // 最終終了日時を更新
                    Properties.Settings.Default.LAST_RC_USED_DATETIME = currentDt;
                    // The exit time overwrites the start time, so the stored value becomes the
                    // last time the program closed.
                    Properties.Settings.Default.Save();

                    // 最終起動日時を表示
                    rcLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + currentDt.ToString(DATETIME_FORMAT);
                    // currentDt was read before Invoke, so it reflects when Exited was raised even
                    // if the UI thread was busy. Invoke waits until this block finishes on the UI
                    // thread. Because the button is enabled only here, each button allows one
                    // running copy at a time, and a second click is impossible until this program
                    // has exited.
                    rc.IsEnabled = true;
                });
        }

        /// <summary>
        /// 輸送費管理くん起動プロセスが終了したときのイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private void fnProcess_Exited(object sender, EventArgs e)
        {
            // 日時を取得
            DateTime currentDt = DateTime.Now;

            // 別スレッドから呼ばれるため、設定の保存とUIの更新はDispatcher経由で行う
            this.Dispatcher.Invoke(
                () =>
                {
                    // 最終終了日時を更新
                    Properties.Settings.Default.LAST_FN_USED_DATETIME = currentDt;
                    // Exit time overwrites the start time in the stored freight-cost setting.
                    Properties.Settings.Default.Save();

                    // 最終起動日時を表示
                    fnLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + currentDt.ToString(DATETIME_FORMAT);
                    // As in rcProcess_Exited, the fn button becomes clickable again only once that
                    // program has exited.
                    fn.IsEnabled = true;
                });
        }

        /// <summary>
        /// コンパスくん起動プロセスが終了したときのイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private void compassProcess_Exited(object sender, EventArgs e)
        {
            // 日時を取得
            DateTime currentDt = DateTime.Now;

            // 別スレッドから呼ばれるため、設定の保存とUIの更新はDispatcher経由で行う
            this.Dispatcher.Invoke(
                () =>
                {
                    // 最終終了日時を更新
                    Properties.Settings.Default.LAST_COMPASS_USED_DATETIME = currentDt;
                    // Exit time overwrites the start time in the stored route setting.
                    Properties.Settings.Default.Save();

                    // 最終起動日時を表示
                    compassLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + currentDt.ToString(DATETIME_FORMAT);
                    // The compass button is enabled again only when its program has exited.
                    compass.IsEnabled = true;
                });
        }

        /// <summary>
        /// エスコートくん起動プロセスが終了したときのイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private void escortProcess_Exited(object sender, EventArgs e)
        {
            // 日時を取得
            DateTime currentDt = DateTime.Now;

            // 別スレッドから呼ばれるため、設定の保存とUIの更新はDispatcher経由で行う
            this.Dispatcher.Invoke(
                () =>
                {
                    // 最終終了日時を更新
                    Properties.Settings.Default.LAST_ESCORT_USED_DATETIME = currentDt;
                    // Exit time overwrites the start time in the stored escort setting.
                    Properties.Settings.Default.Save();

                    // 最終起動日時を表示
                    escortLastUsedDt.Content = Display.TXT_LAST_USED_DATETIME + currentDt.ToString(DATETIME_FORMAT);
                    // The escort button is enabled again only when its program has exited.
                    escort.IsEnabled = true;
                });
        }

        /// <summary>
        /// 画面終了時のイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private void B010_010_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // 配車くん
            if (this.rcProcess != null && !this.rcProcess.HasExited)
            {
                // The checks run in the order rc, fn, compass, escort and stop at the first
                // running program, so only one warning appears per close attempt even if several
                // programs are open.
                System.Windows.MessageBox.Show(Resource.Message.WB010_001, Resource.Display.DLG_WARNING, System.Windows.MessageBoxButton.OK, MessageBoxImage.Warning);
                // Cancel keeps the menu open. The field is never cleared when the program exits,
                // so once HasExited is true this check passes on the next attempt.
                e.Cancel = true;
                return;
            }

            // 輸送費管理くん
            if (this.fnProcess != null && !this.fnProcess.HasExited)
            {
                System.Windows.MessageBox.Show(Resource.Message.WB010_002, Resource.Display.DLG_WARNING, System.Windows.MessageBoxButton.OK, MessageBoxImage.Warning);
                e.Cancel = true;
                return;
            }

            // コンパスくん
            if (this.compassProcess != null && !this.compassProcess.HasExited)
            {
                System.Windows.MessageBox.Show(Resource.Message.WB010_003, Resource.Display.DLG_WARNING, System.Windows.MessageBoxButton.OK, MessageBoxImage.Warning);
                e.Cancel = true;
                return;
            }

            // エスコートくん
            if (this.escortProcess != null && !this.escortProcess.HasExited)
            {
                // This is the last check; if none of the four programs is running, the close goes
                // ahead.
                System.Windows.MessageBox.Show(Resource.Message.WB010_004, Resource.Display.DLG_WARNING, System.Windows.MessageBoxButton.OK, MessageBoxImage.Warning);
                e.Cancel = true;
                return;
            }
        }

        /// <summary>
        /// ハイパーリンクボタンの押下
        /// </summary>
        /// <param name="sender">イベントの送信元</param>
        /// <param name="e">イベントのデータ</param>
        /// <remarks>--</remarks>
        private void SelvodorUrlLink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // 既定のブラウザーでリンク先を開く。
            Process.Start(e.Uri.AbsoluteUri);
            // Handled stops the hyperlink's own navigation, since the URI has already been passed
            // to Process.Start to open outside this window.
            e.Handled = true;
        }
        #endregion メソッド
    }
}
