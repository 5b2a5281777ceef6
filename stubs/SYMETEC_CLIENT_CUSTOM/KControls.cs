// スタブ：外部ライブラリ SYMETEC_CLIENT_CUSTOM（独自コントロール）の代替。
// 各コントロールは名前のもとになった WPF のコントロールそのものとして動く。
namespace SYMETEC_CLIENT_CUSTOM
{
    using System.Windows.Controls;

    /// <summary>
    /// イメージ
    /// </summary>
    /// <remarks>--</remarks>
    public class KImage : Image
    {
    }

    /// <summary>
    /// ラベル
    /// </summary>
    /// <remarks>--</remarks>
    public class KLabel : Label
    {
    }

    /// <summary>
    /// ラジオボタン
    /// </summary>
    /// <remarks>--</remarks>
    public class KRadioButton : RadioButton
    {
    }

    /// <summary>
    /// コンボボックス
    /// </summary>
    /// <remarks>--</remarks>
    public class KComboBox : ComboBox
    {
    }

    /// <summary>
    /// テキストボックス
    /// </summary>
    /// <remarks>--</remarks>
    public class KTextBox : TextBox
    {
    }

    /// <summary>
    /// ボタン
    /// </summary>
    /// <remarks>--</remarks>
    public class KButton : Button
    {
    }
}
