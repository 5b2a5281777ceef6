// スタブ：外部ライブラリ SYMETEC_COMMON_LIB（共通データ型）の代替。呼ばれるメンバーのみを持つ。
namespace SYMETEC_COMMON_LIB.DataObject.UserDataType
{
    /// <summary>
    /// オプション情報
    /// </summary>
    /// <remarks>--</remarks>
    public class UdtOption
    {
        /// <summary>
        /// OPTION_CODEを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public int OPTION_CODE { get; set; }

        /// <summary>
        /// OPTION_SUB_CODEを取得・設定する。
        /// </summary>
        /// <remarks>--</remarks>
        public int OPTION_SUB_CODE { get; set; }
    }
}
