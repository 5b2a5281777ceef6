// スタブ：外部ライブラリ IG_CLIENT_CUSTOM（Infragistics のリボンウィンドウを基にした画面の基底クラス）の代替。
// 呼ばれるメンバーのみを持つ普通の Window であり、リボンの表示は再現しない。
namespace IG_CLIENT_CUSTOM
{
    using System;
    using System.Windows;

    /// <summary>
    /// 画面の基底クラス
    /// </summary>
    /// <remarks>--</remarks>
    public class KXamRibbonWindow : Window
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <remarks>--</remarks>
        public KXamRibbonWindow()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="option">画面のオプション</param>
        /// <remarks>
        /// オプションが指す本来の表示はスタブでは再現しない。
        /// </remarks>
        public KXamRibbonWindow(bool option)
        {
        }

        /// <summary>
        /// 画面に表示する文字を設定する。
        /// </summary>
        /// <remarks>
        /// 派生クラスでオーバーライドする。
        /// </remarks>
        public virtual void setWindowText()
        {
        }

        /// <summary>
        /// 画面の初期化が終わった場合の処理
        /// </summary>
        /// <param name="e">イベントデータ</param>
        /// <remarks>
        /// 画面の内容ができた後に、画面に表示する文字を設定する。
        /// </remarks>
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            this.setWindowText();
        }
    }
}
