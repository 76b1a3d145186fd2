namespace Ns.Common.Enums
{
    /// <summary>NsMessageBox のアイコン（別名は同じアイコン）</summary>
    public enum NsMessageBoxIcon
    {
        None,
        Information,
        Question,
        Ask = Question,
        Confirmation = Question,
        Warning,
        WARNING = Warning,
        Exclamation = Warning,
        Error,
        ERROR = Error,
        ErrorIcon = Error,
    }

    /// <summary>NsMessageBox のボタン構成</summary>
    public enum NsMessageButtons
    {
        OK,
        Ok = OK,
        OKCancel,
        YesNo,
        Yes_No = YesNo,
        YesNoCancel,
        /// <summary>はい・いいえ（既定のボタンは いいえ）</summary>
        YesNoDefaultNo,
    }

    /// <summary>NsMessageBox.ShowCustomDialog（文言・ボタン指定）の戻り値</summary>
    public enum NsDialogResult
    {
        None = 0,
        OK = 1,
        Yes = 2,
        No = 3,
        Cancel = 4,
    }

    /// <summary>NsDialogResult と同じ値</summary>
    public enum DialogResultNs
    {
        None = NsDialogResult.None,
        OK = NsDialogResult.OK,
        Yes = NsDialogResult.Yes,
        No = NsDialogResult.No,
        Cancel = NsDialogResult.Cancel,
    }
}
