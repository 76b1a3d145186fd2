/*
 * Result of RegisterMachineAsync: registered, or refused because another user already holds the
 * machine identifier.
 */
namespace Galvetix.Utility.LinkMachine
{
    /// <summary>
    /// PC登録結果
    /// </summary>
    public enum LinkMachineRegisterStatus
    {
        Success,
        MachineBoundToOtherAccount,
    }
}
