/*
 * Reports why machine registration blocks use, as an enum value together with a Japanese message
 * chosen from that value.
 */
namespace Ns.Common.Exceptions
{
    /// <summary>PC登録チェックの結果</summary>
    public enum MachineRegistrationError
    {
        /// <summary>ユーザーは登録済みだが、この PC は登録された PC ではない</summary>
        UnregisteredMachine,
        /// <summary>この PC は別のユーザーに登録済み</summary>
        MachineAlreadyRegistered,
        /// <summary>ユーザーの PC が未登録</summary>
        NotRegisteredUser,
    }

    /// <summary>PC登録チェックで利用を止めるときの例外</summary>
    public class MachineRegistrationException : Exception
    {
        public MachineRegistrationError Error { get; }

        /// <summary>
        /// NotRegisteredUser, and any value outside the enum, fall to the default message.
        /// </summary>
        public MachineRegistrationException(MachineRegistrationError error)
            : base(error switch
            {
                MachineRegistrationError.UnregisteredMachine => "この PC は登録されていません。",
                MachineRegistrationError.MachineAlreadyRegistered => "この PC は別のアカウントに登録されています。",
                _ => "PC が登録されていません。",
            })
        {
            Error = error;
        }
    }
}
