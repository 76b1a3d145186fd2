/*
 * Holds string constants whose value equals their own name, so callers pass message-master codes
 * and input-check message IDs without typing literals.
 */
namespace Ns.Common
{
    /// <summary>メッセージマスタのメッセージコード（NsMessageBox.ShowCustomDialog に渡す）</summary>
    public static class NSMsgCode
    {
        public const string SYSCOMMON_E000001 = "SYSCOMMON_E000001";
    }

    /// <summary>入力チェックのメッセージID（ucTextBox.SetMessage などに渡す）</summary>
    public static class MessageId
    {
        public const string I9007 = "I9007";
        public const string I9010 = "I9010";
        public const string I9036 = "I9036";
    }
}
