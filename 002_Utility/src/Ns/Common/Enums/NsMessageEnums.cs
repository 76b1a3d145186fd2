/*
 * Defines message-box icon, button and result values. Alias members share the value of their main
 * name, so either spelling compares equal.
 */
namespace Ns.Common.Enums
{
    /// <summary>メッセージボックスのアイコン（大文字・別名の書き方も同じ値）</summary>
    public enum NsMessageBoxIcon
    {
        None = 0,
        Information,
        Question,
        Warning,
        Error,
        ERROR = Error,
        ErrorIcon = Error,
        WARNING = Warning,
        Exclamation = Warning,
        Ask = Question,
        Confirmation = Question,
    }

    /// <summary>メッセージボックスのボタン構成</summary>
    public enum NsMessageButtons
    {
        OK = 0,
        Ok = OK,
        /// <summary>
        /// An implicit value follows the previous member, here the alias Ok = 0, so OKCancel gets
        /// 1. Likewise YesNoCancel gets 3 after Yes_No = 2, and YesNoDefaultNo gets 4.
        /// </summary>
        OKCancel,
        YesNo,
        Yes_No = YesNo,
        YesNoCancel,
        /// <summary>はい／いいえ（既定は「いいえ」）</summary>
        YesNoDefaultNo,
    }

    /// <summary>メッセージボックスの結果</summary>
    public enum NsDialogResult
    {
        None = 0,
        OK,
        Yes,
        No,
        Cancel,
    }

    /// <summary>ダイアログの結果（NsDialogResult と同じ値）</summary>
    public enum DialogResultNs
    {
        /// <summary>
        /// Values come from NsDialogResult, so casting between the two enums keeps the meaning even
        /// though the members are listed in a different order.
        /// </summary>
        None = NsDialogResult.None,
        OK = NsDialogResult.OK,
        Cancel = NsDialogResult.Cancel,
        Yes = NsDialogResult.Yes,
        No = NsDialogResult.No,
    }
}
