/*
 * Lists the three screen action kinds: new, edit, view.
 */
namespace CALVERIA.View.PayrollItemSettingDetails
{
    /// <summary>
    /// 画面アクションのタイプ
    /// </summary>
    enum ActionType
    {
        New,
        Edit,
        View,
    }
}
