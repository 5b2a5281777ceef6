/*
 * Starts the client. The constructor shows a splash image. Application_Startup then gathers the
 * startup state and opens the first window, and Application_Exit reads the flag that Startup
 * leaves behind. Startup marks a second running copy in process_exist and loads the option file
 * beside the executable. It turns the two option codes into enums, falling back to DEFAULT,
 * prepares the gaiji font resources and applies the theme whose ID is saved in settings. It then
 * either warns and shuts down, or shows the server connection dialog modally and shuts down once
 * that dialog closes. startIIS runs a command file with no visible window and keeps its Process in
 * piis.
 */
namespace K_SELVODOR_KYOTSU_CLIENT
{
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows;
    using Infragistics.Themes;
    using K_SELVODOR_KYOTSU_CLIENT.Themes;
    using K_SELVODOR_KYOTSU_CLIENT.View;
    using K_SELVODOR_KYOTSU_CLIENT_LIB.Constant.ClientConstant;
    using SYMETEC_COMMON_LIB.DataObject.UserDataType;
    using SYMETEC_COMMON_LIB.Utility;

    /// <summary>
    /// App.xaml の相互作用ロジック
    /// </summary>
    /// <remarks>--</remarks>
    public partial class App : Application
    {
        // OPTION_CODE
        private OPT_CODE _OptionCode;

        /// <summary>
        /// OPTION_CODEを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public OPT_CODE OptionCode
        {
            get
            {
                return this._OptionCode;
            }

            // Only Application_Startup assigns this, so a read made before Startup has run returns
            // the enum's default value rather than the value from the option file.
            private set
            {
                this._OptionCode = value;
            }
        }

        // OPTION_SUB_CODE
        private OPT_SUB_CODE _OptionSubCode;

        /// <summary>
        /// OPTION_SUB_CODEを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public OPT_SUB_CODE OptionSubCode
        {
            get
            {
                return this._OptionSubCode;
            }

            private set
            {
                this._OptionSubCode = value;
            }
        }

        /// <summary>
        /// クライアントの起動用プロセスを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        private Process piis { get; set; }

        /// <summary>
        /// クライアントが起動していた場合のフラグを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        internal bool process_exist { get; set; }

        /// <summary>
        /// スプラッシュスクリーン表示処理
        /// </summary>
        public App()
        {
            // The splash image is loaded as a resource of the assembly that defines App.
            // Show(true) lets WPF close the splash by itself once the application has loaded, so
            // no later code closes it.
            Assembly assembly = Assembly.Load(this.GetType().Assembly.GetName().Name);
            SplashScreen splashScreen = new SplashScreen(assembly, @"Image/SplashScreen.png");
            splashScreen.Show(true);
        }

        /// <summary>
        /// アプリケーションが開始した場合のイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private async void Application_Startup(object sender, StartupEventArgs e)
        {
            Process process = Process.GetCurrentProcess();
            // The returned list includes this process too, so a count above 1 means another
            // process with the same name is already running. For example, one open copy plus this
            // one gives a count of 2.
            Process[] localByName = Process.GetProcessesByName(process.ProcessName);
            if (localByName.Length > 1)
            {
                // 二重起動
                this.process_exist = true;
            }

            // オプションファイルと言語設定ファイルの読み込み
            string assemblyPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // The path is resolved against the folder of the executing assembly, so the option
            // file is found beside the program whatever the current directory is.
            string optionFilePath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(assemblyPath), Resource.Files.OPTION_FILE_NAME);
            UdtOption option = OptionUtility.LoadFromOptionFile(optionFilePath);

            // OPTION_CODEの設定
            try
            {
                // If the cast throws, DEFAULT is used so that startup continues. OptionSubCode
                // below follows the same rule.
                this.OptionCode = (OPT_CODE)option.OPTION_CODE;
            }
            catch
            {
                // 万が一キャストできなかった場合

                // デフォルト値を設定
                this.OptionCode = OPT_CODE.DEFAULT;
            }

            // OPTION_SUB_CODEの設定
            try
            {
                this.OptionSubCode = (OPT_SUB_CODE)option.OPTION_SUB_CODE;
            }
            catch
            {
                // 万が一キャストできなかった場合

                // デフォルト値を設定
                this.OptionSubCode = OPT_SUB_CODE.DEFAULT;
            }

            // ガイジ文字のフォントを初期化
            Utility.GaijiFont.InitializeDynamicResource();

            // テーマの設定を作成
            ThemesData themesData = new ThemesData();
            // First throws if no theme has the ID saved in THEME_ID, so the saved setting must
            // match an entry of ThemesData.
            ThemeItem selectItem = themesData.ThemeItems.Where(theme => theme.ThemeID == K_SELVODOR_KYOTSU_CLIENT.Properties.Settings.Default.THEME_ID).First();

            // テーマを設定
            ThemeManager.ApplicationTheme = selectItem.Theme;

            if (this.process_exist)
            {
                // Because the message box task is awaited, Shutdown below runs only after the user
                // has closed the warning.
                await Task.Run(
                    () =>
                    {
                        // ｴﾗｰﾒｯｾｰｼﾞを表示する。
                        return System.Windows.MessageBox.Show(Resource.Message.WZ999_004, Resource.Display.DLG_WARNING, System.Windows.MessageBoxButton.OK, MessageBoxImage.Warning);
                    });

                System.Windows.Application.Current.Shutdown();
            }
            else
            {
                // サーバー接続画面起動
                A010_010_ServerConnection w = new A010_010_ServerConnection();
                w.WindowStartupLocation = WindowStartupLocation.CenterScreen;

                // ShowDialog blocks until the connection window closes, and Shutdown follows at
                // once, so the application ends when that dialog returns.
                w.ShowDialog();

                System.Windows.Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// アプリケーションが終了する場合のイベント
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>
        /// IISの終了処理はしない
        /// </remarks>
        private async void Application_Exit(object sender, ExitEventArgs e)
        {
            // 二重起動
            if (this.process_exist)
            {
                // ポップアップの場合は処理しない
                return;
            }
            return;
        }

        /// <summary>
        /// 例外ハンドラ定義
        /// </summary>
        /// <param name="sender">発生元のオブジェクト</param>
        /// <param name="e">イベントデータ</param>
        /// <remarks>--</remarks>
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
        }

        /// <summary>
        /// IIS起動処理
        /// </summary>
        /// <remarks>--</remarks>
        public void startIIS()
        {
            ProcessStartInfo psi = new ProcessStartInfo();

            // バッチファイルのパスを作成
            string path = System.Reflection.Assembly.GetExecutingAssembly().Location;
            path = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(path), Resource.Files.KICK_IISEXP_CMD);

            // プロセス起動情報を作成
            psi.FileName = path;
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            psi.CreateNoWindow = true;
            // CreateNoWindow only takes effect when UseShellExecute is false, so these two
            // settings go together to keep the command file's console hidden.
            psi.UseShellExecute = false;

            // プロセスを起動
            this.piis = System.Diagnostics.Process.Start(psi);
        }
    }
}
