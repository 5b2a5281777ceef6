// スタブ：外部ライブラリ SYMETEC_CLIENT_LIB（クライアント共通処理）の代替。呼ばれるメンバーのみを持つ。
namespace SYMETEC_CLIENT_LIB.Utility
{
    using System.Windows;
    using System.Windows.Media;

    /// <summary>
    /// クライアント共通処理
    /// </summary>
    /// <remarks>--</remarks>
    public static class ClientUtility
    {
        /// <summary>
        /// 指定した型の最初の子要素をビジュアルツリーから取得する。
        /// </summary>
        /// <typeparam name="T">子要素の型</typeparam>
        /// <param name="parent">親要素</param>
        /// <returns>子要素（見つからない場合はnull）</returns>
        /// <remarks>--</remarks>
        public static T FindVisualChild<T>(DependencyObject parent)
            where T : DependencyObject
        {
            for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
            {
                DependencyObject child = VisualTreeHelper.GetChild(parent, i);
                T found = child as T ?? FindVisualChild<T>(child);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }
    }
}
